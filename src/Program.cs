using System;
using System.Windows.Forms;
using System.Threading;
using Melvevio.Util;

namespace ServerMask
{
    static class Program
    {
        static string mutexName = "ServerMask.Mutex";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Mutex mutex = null;
            try
            {
                // Success means another instance already created the named mutex, so this copy
                // only reports it and exits.
                mutex = Mutex.OpenExisting(mutexName);
                MessageBox.Show("ServerMask is already running.", "ServerMask", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                // Only reached when OpenExisting throws, i.e. no other copy held the name. A copy
                // started at the same moment may still create it first; then this one doesn't own
                // it and reports that copy as above.
                bool owned;
                mutex = new Mutex(true, mutexName, out owned);
                if (!owned)
                {
                    MessageBox.Show("ServerMask is already running.", "ServerMask", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Global g = Global.GetInstance();

                if (g.act.IsActivated())
                {
                    Application.Run(new ServerMaskForm());
                }
                else
                {
                    g.act.RunActivation();
                    // An expired trial ends here without a window; any other result from
                    // activation opens the form in trial mode.
                    if (g.act.m_RetAction != Actions.eExpired)
                    {
                        //Activation not purchased, run app in trial mode
                        Application.Run(new ServerMaskForm());
                    }
                }

                // Not reached if the form throws, so ownership then ends only with the process.
                mutex.ReleaseMutex();
            }
        }
    }
}
