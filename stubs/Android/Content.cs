// Plain stand-in of the Android host (Mono.Android), which is not on these machines: Context,
// Intent and the app's resources, read from the Resources folder beside the app's assembly
// through the Resource class that ResourceDesignerAttribute names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
    public class Context
    {
        public Resources Resources
        {
            get { return Application.resources; }
        }

        /// <summary>The host creates the activity that the intent names and shows it on top.</summary>
        public void StartActivity(Intent intent)
        {
            Application.Start(intent);
        }
    }

    public class Intent
    {
        internal readonly Type component;
        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(Context packageContext, Type type)
        {
            component = type;
        }

        public void PutExtra(string name, object value)
        {
            extras[name] = value;
        }

        public string GetStringExtra(string name)
        {
            return extras.GetValueOrDefault(name) as string;
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return extras.GetValueOrDefault(name) is int value ? value : defaultValue;
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        readonly Type designer;
        readonly string folder;

        internal Resources(Assembly app)
        {
            designer = app.GetType(app.GetCustomAttribute<ResourceDesignerAttribute>().FullName, true);
            folder = Path.Combine(Path.GetDirectoryName(app.Location), "Resources");
        }

        /// <summary>The name of an id in the Resource class: kind String, Layout or Id.</summary>
        string Name(string kind, int id)
        {
            return designer.GetNestedType(kind).GetFields().First(field => (int)field.GetRawConstantValue() == id).Name;
        }

        public string GetString(int id)
        {
            return XDocument.Load(Path.Combine(folder, "values", "strings.xml")).Root.Elements("string")
                .First(element => (string)element.Attribute("name") == Name("String", id)).Value;
        }

        /// <summary>Each element of the layout is a view; @+id/NAME is Resource.Id.NAME.</summary>
        internal View Inflate(int layout)
        {
            return Inflate(XDocument.Load(Path.Combine(folder, "layout", Name("Layout", layout) + ".xml")).Root);
        }

        View Inflate(XElement element)
        {
            Type type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View);
            var view = (View)Activator.CreateInstance(type);
            string id = (string)element.Attribute(android + "id");
            if (id != null)
            {
                view.Id = (int)designer.GetNestedType("Id").GetField(id.Replace("@+id/", "")).GetRawConstantValue();
            }
            foreach (XElement child in element.Elements())
            {
                view.children.Add(Inflate(child));
            }
            return view;
        }
    }
}

namespace Android.Runtime
{
    /// <summary>Names the app's Resource class.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public bool IsApplication { get; set; }
    }
}
