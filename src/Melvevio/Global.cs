using System;
using System.Drawing;
using Melvevio.IIS7ConifgUitlRegistry;
using Melvevio.MetabaseUtl;
using Melvevio.ProductActivation;

namespace Melvevio.Util
{
    /// <summary>
    /// The outcomes of activation, kept in Activation.m_RetAction.
    /// </summary>
    public enum Actions
    {
        eTrial, eExpired
    }

    /// <summary>
    /// The one instance shared by the program: activation, the IIS readers and the colours of the
    /// on/off panel.
    /// </summary>
    public class Global
    {
        private static Global instance;

        // Major version 6 and later (Vista and later) run IIS 7 or later.
        public static OperatingSystem os = Environment.OSVersion;

        public Activation act = new Activation();
        public IIS7ConfigUtil iis7ConfigUtil = new IIS7ConfigUtil();
        public MetaBaseUtil metaUtl = new MetaBaseUtil();
        public Color green = Color.FromArgb(30, 175, 96);
        public Color red = Color.FromArgb(200, 50, 50);

        public static Global GetInstance()
        {
            if (instance == null)
                instance = new Global();
            return instance;
        }
    }
}
