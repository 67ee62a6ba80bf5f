/*
 * Checks that Adapter.Initialize skips a null context, keeps the first SynchronizationContext it
 * captures, and that Invoke and BeginInvoke run through it.
 */
using System.Threading;
using Xunit;

namespace Mirivik.Tests
{
    public class AdapterTests
    {
        [Fact]
        public void InitializeKeepsFirstContextAndCallbacksRunThroughIt()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            Adapter.Initialize();
            Assert.Null(Adapter.Dispacher);

            var first = new SynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(first);
            Adapter.Initialize();
            // A later context must not replace the first.
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            Adapter.Initialize();
            Assert.Same(first, Adapter.Dispacher);

            int caller = Thread.CurrentThread.ManagedThreadId, ran = 0;
            object got = null;
            // The base context's Send runs inline, so the callback stays on the calling thread.
            Adapter.Invoke(s => { got = s; ran = Thread.CurrentThread.ManagedThreadId; }, "state");
            Assert.Equal("state", got);
            Assert.Equal(caller, ran);

            var posted = new ManualResetEventSlim();
            // Its Post queues to the thread pool, so the callback runs elsewhere; wait up to five
            // seconds.
            Adapter.BeginInvoke(s => { ran = Thread.CurrentThread.ManagedThreadId; posted.Set(); }, null);
            Assert.True(posted.Wait(5000));
            Assert.NotEqual(caller, ran);
        }
    }
}
