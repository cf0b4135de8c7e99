using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MatrixBuilderCanvas.Tests
{
    /// <summary>
    /// Runs every test on one UI thread, and answers the modal dialogs a test opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> Queue = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() => { foreach (Action action in Queue.GetConsumingEnumerable()) action(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                Queue.Add(() =>
                {
                    try { test(); }
                    catch (Exception ex) { error = ex; }
                    finally
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Dispose();
                        done.Set();
                    }
                });
                done.Wait();
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Calls answer on the next visible form of type T once it shows (a modal dialog opened
        /// after this call). Gives up after ten seconds and closes the modal forms then open.
        /// </summary>
        public static void When<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            int ticks = 0;
            timer.Tick += (sender, e) =>
            {
                T form = Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
                if (form == null && ++ticks < 200) return;
                timer.Dispose();
                if (form != null) answer(form);
                else foreach (Form modal in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) modal.Close();
            };
            timer.Start();
        }

        /// <summary>Clicks a control as the user would: its Click event runs its handlers.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Clicks the button of a form that shows this text.</summary>
        public static void Click(Control form, string buttonText)
        {
            Click(All<ButtonBase>(form).First(b => b.Text == buttonText));
        }

        /// <summary>Types a file's path into the open file dialog and clicks Open.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.Text == string.Empty).Text = path;
            Click(dialog, "Open");
        }

        /// <summary>Every control of type T at any depth below control.</summary>
        public static System.Collections.Generic.IEnumerable<T> All<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T found) yield return found;
                foreach (T below in All<T>(child)) yield return below;
            }
        }

        public static void DoEvents()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }

        /// <summary>A named field of a form or control, such as a designer's control.</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>Calls a named event handler of a form, as its control would.</summary>
        public static void Invoke(object owner, string handler, EventArgs e = null)
        {
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { owner, e ?? EventArgs.Empty });
        }
    }
}
