using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VideoConVerterApp.Tests
{
    /// <summary>
    /// Opens AdjustmentForm on playlist items as the start does and works it from inside its
    /// message loop, as a user would.
    /// </summary>
    internal static class Dialog
    {
        public static List<PlayListItem> Items(params string[] files)
        {
            var items = new List<PlayListItem>();
            foreach (string file in files)
                items.Add(new PlayListItem("Data/" + file));
            return items;
        }

        /// <summary>
        /// Shows the dialog, runs the body once it is up and closes it unless the body did.
        /// </summary>
        public static DialogResult Run(List<PlayListItem> items, Action<AdjustmentForm> body, bool is3D = false)
        {
            var form = new AdjustmentForm();
            var timer = new System.Windows.Forms.Timer();
            Exception error = null;
            bool ran = false;
            timer.Interval = 20;
            timer.Tick += (sender, e) =>
            {
                if (!ran)
                {
                    ran = true;
                    try
                    {
                        body(form);
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
                if (form.Visible && form.DialogResult == DialogResult.None)
                    form.Close();
            };
            timer.Start();
            DialogResult result = form.ShowDialog(items, is3D);
            timer.Dispose();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        public static T Find<T>(this Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// A click on the named control, through its own OnClick.
        /// </summary>
        public static void Press(this Form form, string name)
        {
            Invoke(form.Find<Control>(name), "OnClick", EventArgs.Empty);
        }

        public static void MouseDown(Control control, int x, int y)
        {
            Invoke(control, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        /// <summary>
        /// Sends a window message to the form, as the engine posts it.
        /// </summary>
        public static void Send(Form form, int msg, int wParam, int lParam)
        {
            Message m = Message.Create(form.Handle, msg, (IntPtr)wParam, (IntPtr)lParam);
            form.WindowTarget.OnMessage(ref m);
        }

        /// <summary>
        /// Pumps the message loop until the condition holds, or fails after the time given.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < milliseconds, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        private static void Invoke(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(control, new object[] { e });
        }
    }
}
