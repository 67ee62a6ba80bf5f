/*
 * Shows a window, then from a worker thread retitles it via Adapter.Invoke, prints whether that
 * ran on the window thread, and closes it via Adapter.BeginInvoke.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Mirivik.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var form = new Form();
            form.Load += (sender, e) =>
            {
                // Runs in Load, on the window thread once its Windows Forms synchronization
                // context is in place.
                Adapter.Initialize();
                var window = Thread.CurrentThread;
                new Thread(() =>
                {
                    bool onWindow = false;
                    Adapter.Invoke(title =>
                    {
                        form.Text = (string)title;
                        onWindow = Thread.CurrentThread == window;
                    }, "Mirivik example");
                    Console.WriteLine("Invoke ran on the window thread: " + onWindow);
                    Adapter.BeginInvoke(state => form.Close(), null);
                }).Start();
            };
            Application.Run(form);
        }
    }
}
