using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace SOLLATRA.Desktop.UI
{
    public static class AsyncHelpers
    {
        /// <summary>
        /// Runs an async method to completion on the calling thread: its continuations are queued back to this
        /// thread and run here, so the method may use the calling thread's controls without a deadlock. An
        /// exception of the method is thrown again here.
        /// </summary>
        public static void RunSync(Func<Task> task)
        {
            var previous = SynchronizationContext.Current;
            var context = new QueueSynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(context);
            Exception error = null;
            try
            {
                context.Post(async state =>
                {
                    try
                    {
                        await task();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        context.Complete();
                    }
                }, null);
                context.Run();
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }

            if (error != null)
                throw new AggregateException(error);
        }

        private class QueueSynchronizationContext : SynchronizationContext
        {
            private readonly BlockingCollection<Tuple<SendOrPostCallback, object>> _queue = new BlockingCollection<Tuple<SendOrPostCallback, object>>();

            public override void Post(SendOrPostCallback d, object state) => _queue.Add(Tuple.Create(d, state));

            public override void Send(SendOrPostCallback d, object state) => d(state);

            public override SynchronizationContext CreateCopy() => this;

            public void Complete() => _queue.CompleteAdding();

            public void Run()
            {
                foreach (var item in _queue.GetConsumingEnumerable())
                    item.Item1(item.Item2);
            }
        }
    }
}
