using System;
using System.Windows.Forms;

namespace ServerMask
{
    /// <summary>
    /// A small window shown while the main window reads IIS and the settings.
    /// </summary>
    public partial class LoadScreen : Form
    {
        private static LoadScreen screen;

        public LoadScreen()
        {
            InitializeComponent();
        }

        public static void Start()
        {
            screen = new LoadScreen();
            screen.Show();
            // Loading runs on this thread, so the window is painted now rather than by the message loop.
            screen.Refresh();
        }

        public static void Stop()
        {
            if (screen != null)
            {
                screen.Close();
                screen = null;
            }
        }
    }
}
