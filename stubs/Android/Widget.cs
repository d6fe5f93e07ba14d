// Plain stand-in of the Android host (Mono.Android), which is not on these machines: the views
// that the app's layouts hold, and ArrayAdapter. A view prints itself into its screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Views;

namespace Android.Views
{
    public class View
    {
        internal readonly List<View> children = new List<View>();

        public int Id { get; set; }

        /// <summary>This view or the first one under it that matches.</summary>
        internal View Find(Func<View, bool> match)
        {
            return match(this) ? this : children.Select(child => child.Find(match)).FirstOrDefault(view => view != null);
        }

        internal virtual void Render(StringBuilder screen)
        {
            foreach (View child in children)
            {
                child.Render(screen);
            }
        }
    }
}

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; }

        internal override void Render(StringBuilder screen)
        {
            screen.AppendLine(Text);
        }
    }

    public abstract class AdapterView : View
    {
        public class ItemClickEventArgs : EventArgs
        {
            public int Position { get; internal set; }
            public View View { get; internal set; }
        }
    }

    public class ListView : AdapterView
    {
        public ArrayAdapter Adapter { get; set; }
        public bool TextFilterEnabled { get; set; }
        public event EventHandler<ItemClickEventArgs> ItemClick;

        /// <summary>A tap on a row that the list shows.</summary>
        internal void Tap(int position)
        {
            if (Adapter != null && position >= 0 && position < Adapter.rows.Count)
            {
                ItemClick?.Invoke(this, new ItemClickEventArgs { Position = position, View = Adapter.rows[position] });
            }
        }

        internal override void Render(StringBuilder screen)
        {
            for (int position = 0; Adapter != null && position < Adapter.rows.Count; position++)
            {
                screen.AppendLine(position + ": " + Adapter.rows[position].Text);
            }
        }
    }

    public class ArrayAdapter
    {
        internal readonly List<TextView> rows = new List<TextView>();
    }

    /// <summary>Each row is the row layout inflated, holding the item's text.</summary>
    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects)
        {
            foreach (T item in objects)
            {
                var row = (TextView)context.Resources.Inflate(textViewResourceId);
                row.Text = item.ToString();
                rows.Add(row);
            }
        }
    }
}
