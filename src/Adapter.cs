using System.Threading;

namespace Mirivik
{
    public static class Adapter
    {
        public static SynchronizationContext Dispacher { get; private set; }

        /// <summary>
        ///  想要调用 Invoke 或 BeginInvoke 方法在 UI 线程等特性线程里执行方法，必须先获取上下文
        ///  第一个在窗口线程里执行的代码里调用该方法以获取窗口线程的上下文
        /// </summary>
        public static void Initialize()
        {
            // Keeps the first non-null context; later calls never replace it, and a null Current
            // leaves it unset.
            if (Dispacher == null)
                Dispacher = SynchronizationContext.Current;
        }

        /// <summary>
        /// 相当于 UI 线程里的 Invoke
        /// </summary>
        public static void Invoke(SendOrPostCallback d, object state)
        {
            // Blocks until d finishes; Post below queues and returns.
            Dispacher.Send(d, state);
        }

        /// <summary>
        /// 相当于 UI 线程里的 BeginInvoke
        /// </summary>
        public static void BeginInvoke(SendOrPostCallback d, object state)
        {
            Dispacher.Post(d, state);
        }
    }	
}
