using System;
using System.Globalization;
using System.Windows.Forms;
using Microsoft.Win32;
using Melvevio.Licensing;
using Melvevio.Util;

namespace Melvevio.ProductActivation
{
    /// <summary>
    /// A purchased activation counts only when the licence server confirms it; without one the
    /// program runs as a trial of TrialDays days from its first run.
    /// </summary>
    public class Activation
    {
        private const string KeyPath = @"SOFTWARE\Melvevio\ServerMask";
        // Outside KeyPath, which File > Export writes and File > Import reads whole.
        private const string TrialKeyPath = @"SOFTWARE\Melvevio\ServerMaskTrial";
        private const int TrialDays = 30;

        public Actions m_RetAction = Actions.eTrial;

        public bool IsActivated()
        {
            RegistryKey key = Registry.LocalMachine.OpenSubKey(KeyPath);
            if (key == null)
                return false;
            string activation = key.GetValue("Activation") as string;
            key.Close();
            return !string.IsNullOrEmpty(activation) &&
                LicenseServer.ConfirmActivation(activation, Environment.MachineName);
        }

        /// <summary>
        /// Starts the trial on the first run and ends it TrialDays later. A start date that can't
        /// be read or lies in the future counts as expired.
        /// </summary>
        public void RunActivation()
        {
            RegistryKey key = Registry.LocalMachine.CreateSubKey(TrialKeyPath);
            string start = key.GetValue("TrialStart") as string;
            if (start == null)
            {
                start = DateTime.UtcNow.ToString("o", CultureInfo.InvariantCulture);
                key.SetValue("TrialStart", start);
            }
            key.Close();

            DateTime begun;
            DateTime now = DateTime.UtcNow;
            if (DateTime.TryParse(start, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out begun) &&
                begun <= now && (now - begun).TotalDays <= TrialDays)
            {
                m_RetAction = Actions.eTrial;
                return;
            }
            m_RetAction = Actions.eExpired;
            MessageBox.Show("Your " + TrialDays + " day trial of ServerMask has expired.", "ServerMask",
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
