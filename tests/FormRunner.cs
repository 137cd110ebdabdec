using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FindMyResultPercentage.Tests
{
    // Opens the real Form1 as Program.Main does, on a thread of its own, and runs a test in it once it is shown.
    internal static class FormRunner
    {
        public static void Run(Action<Form1> test)
        {
            Exception failure = null;
            Form1 form = null;
            var thread = new Thread(() =>
            {
                form = new Form1();
                form.Shown += (sender, e) =>
                {
                    try
                    {
                        test(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                    }
                    if (!form.IsDisposed)
                        form.Close();
                };
                Application.Run(form);
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the form did not close");
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        public static T Get<T>(Form1 form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        // Lets the form handle its messages (its timer among them) until the condition holds.
        public static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Raises a control's event as Windows Forms does, through its protected On... method.
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }
    }
}
