using System;
using System.Threading;
using System.Windows.Forms;

namespace Bradavan
{
    /// <summary>
    /// Shows the splash form on its own thread while the main form is built, and forwards
    /// status texts to it.
    /// </summary>
    public static class Splasher
    {
        private static Form splashForm;
        private static readonly ManualResetEvent shown = new ManualResetEvent(false);

        public static void Show(Type splashFormType)
        {
            if (splashForm != null)
                return;
            Thread splashThread = new Thread(delegate ()
            {
                splashForm = (Form)Activator.CreateInstance(splashFormType);
                splashForm.Shown += delegate { shown.Set(); };
                Application.Run(splashForm);
            });
            splashThread.IsBackground = true;
            splashThread.SetApartmentState(ApartmentState.STA);
            splashThread.Start();
            shown.WaitOne(5000);
        }

        public static string Status
        {
            set
            {
                ISplashForm form = splashForm as ISplashForm;
                if (form != null)
                    form.SetStatusInfo(value);
            }
        }

        public static void Close()
        {
            Form form = splashForm;
            splashForm = null;
            if (form == null)
                return;
            try
            {
                form.Invoke(new MethodInvoker(form.Close));
            }
            catch (Exception) { }
        }
    }
}
