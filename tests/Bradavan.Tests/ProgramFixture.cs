using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bradavan.Tests
{
    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>
    /// Starts the program once for the tests that share it, as Program.Main does: builds mainForm
    /// and runs it on its own UI thread. The trial screen is passed with its Continue button, as a
    /// user passes it; other modal dialogs are answered by OnDialog (closed by default) and their
    /// texts kept in Dialogs.
    /// </summary>
    public class ProgramFixture : IDisposable
    {
        public mainForm Main;
        public readonly List<string> Dialogs = new List<string>();
        public Action<Form> OnDialog;
        private readonly Thread uiThread;

        public ProgramFixture()
        {
            uiThread = new Thread(() =>
            {
                mainForm form = new mainForm();
                System.Windows.Forms.Timer watcher = new System.Windows.Forms.Timer { Interval = 100 };
                watcher.Tick += delegate { AnswerDialogs(); };
                watcher.Start();
                Main = form;
                Application.Run(form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.IsBackground = true;
            uiThread.Start();
            WaitFor(() => Main != null && Main.IsHandleCreated && CommonVariables.frmMain == Main, 60000);
            WaitFor(() => Ui(() => !OpenDialogs().Any()), 30000);
        }

        private static IEnumerable<Form> OpenDialogs()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
        }

        private void AnswerDialogs()
        {
            foreach (Form dialog in OpenDialogs())
            {
                frmTrailScreen trial = dialog as frmTrailScreen;
                if (trial != null && trial.btnContinue.Enabled)
                {
                    trial.btnContinue.PerformClick();
                    continue;
                }
                object message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(dialog);
                Dialogs.Add(dialog.Text + ": " + message + " " + string.Join(" ", AllTexts(dialog)));
                if (OnDialog != null)
                    OnDialog(dialog);
                else
                    dialog.Close();
            }
        }

        private static IEnumerable<string> AllTexts(Control control)
        {
            foreach (Control child in control.Controls)
            {
                if (!string.IsNullOrEmpty(child.Text))
                    yield return child.Text;
                foreach (string text in AllTexts(child))
                    yield return text;
            }
        }

        /// <summary>Runs the action on the program's UI thread.</summary>
        public void Ui(Action action)
        {
            Main.Invoke(action);
        }

        public T Ui<T>(Func<T> func)
        {
            return (T)Main.Invoke(func);
        }

        /// <summary>Waits, with the UI thread running, until the condition holds.</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!condition())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException("condition not met in " + timeoutMs + " ms");
                Thread.Sleep(50);
            }
        }

        /// <summary>Closes the program as a user does, passing the trial screen it shows on close.</summary>
        public void Dispose()
        {
            Main.BeginInvoke(new MethodInvoker(Main.Close));
            uiThread.Join(30000);
        }
    }
}
