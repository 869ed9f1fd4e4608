using System;
using System.IO;
using System.Windows.Forms;

namespace Bradavan
{
    static class Program
    {
        /// <summary>
        /// Starts the splash, builds the main form and runs it. When an instance already runs,
        /// the first argument is handed to it through the SwitchScreen key that its timer polls.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            FileStream instanceLock = LockInstance();
            if (instanceLock == null)
            {
                Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Bradavan\SwitchScreen");
                regkey.SetValue("param", args.Length > 0 ? args[0] : "");
                regkey.SetValue("run", "true");
                regkey.Close();
                return;
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Splasher.Show(typeof(frmSplash));
            mainForm form = new mainForm();
            Splasher.Close();
            // Under Mono, Application.Exit from a modal dialog (the trial screen's Cancel) ends
            // only the dialog's loop; the main loop is ended here once it idles without its form.
            ApplicationContext context = new ApplicationContext(form);
            Application.Idle += delegate
            {
                if (form.IsDisposed && context.MainForm != null)
                {
                    context.MainForm = null;
                    Application.ExitThread();
                }
            };
            Application.Run(context);
            GC.KeepAlive(instanceLock);
        }

        private static FileStream LockInstance()
        {
            FileStream stream = null;
            try
            {
                string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Bradavan.lock");
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                stream.Lock(0, 1);
                return stream;
            }
            catch (IOException)
            {
                if (stream != null)
                    stream.Dispose();
                return null;
            }
        }
    }
}
