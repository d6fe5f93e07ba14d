// Plain stand-in of the Android host (Mono.Android), which is not on these machines: Bundle, and
// the main thread's Looper.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public class Bundle
    {
    }

    /// <summary>
    /// The main thread's queue, as the app's SynchronizationContext: await continuations come
    /// back to it, and it counts the async void methods that still run.
    /// </summary>
    internal class Looper : SynchronizationContext
    {
        readonly BlockingCollection<(SendOrPostCallback, object)> queue = new BlockingCollection<(SendOrPostCallback, object)>();
        int operations;

        /// <summary>The exception that escaped the app's code; the app runs no more after it.</summary>
        internal Exception crash;

        public override void Post(SendOrPostCallback work, object state)
        {
            queue.Add((work, state));
        }

        public override void OperationStarted()
        {
            Interlocked.Increment(ref operations);
        }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref operations);
        }

        /// <summary>
        /// Runs the queued work on the calling thread until the screen settles: nothing queued
        /// and no async void method of the app still running.
        /// </summary>
        internal void RunUntilIdle()
        {
            SynchronizationContext caller = Current;
            SetSynchronizationContext(this);
            while (crash == null)
            {
                if (queue.TryTake(out var work, 20))
                {
                    try
                    {
                        work.Item1(work.Item2);
                    }
                    catch (Exception e)
                    {
                        crash = e;
                    }
                }
                else if (Volatile.Read(ref operations) == 0)
                {
                    break;
                }
            }
            SetSynchronizationContext(caller);
        }
    }
}
