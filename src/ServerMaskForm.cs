/*
 * Runs the main settings window: it reads IIS web sites and per-profile settings from the
 * registry, shows the sites grouped under profiles in a tree, and writes changes back when the
 * user saves. The constructor loads everything once. After that, tree selection swaps the controls
 * between the profile or site being left and the one being entered, through the profile's SaveUI
 * and LoadUI. The loading flag keeps change handlers quiet while controls are filled in code.
 * Every edit goes through EnableApply, and SaveSettings commits the current controls before each
 * profile writes itself to the registry.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using Melvevio.Util;
using Melvevio.IIS7ConifgUitlRegistry;
using IPAddressControlLib;
using System.IO;

namespace ServerMask
{
    public partial class ServerMaskForm : Form
    {
        /// <summary>
        /// Product version read from the registry in LoadSettings; it is passed to the About
        /// dialog.
        /// </summary>
        private string version = "";
        /// <summary>
        /// Install folder from the registry. LoadSettings makes sure it ends in a backslash, so
        /// file names can be appended directly.
        /// </summary>
        private string progFiles = "";
        private bool noFileExtWarn = true;
        /// <summary>
        /// Whether clicking the hide screen shows the default-profile warning. It is saved as "1"
        /// or "0" under DefProfileWarn.
        /// </summary>
        private bool defProfileWarn = true;
        /// <summary>
        /// True while controls are being filled from code. The CheckedChanged, SelectedIndexChanged
        /// and AfterSelect handlers do nothing while it is set, so loading never counts as a user
        /// edit. It starts true and LoadSettings clears it at its end.
        /// </summary>
        private bool loading = true;
        private System.Collections.Generic.List<string> secpolicies;
        private string stricttransval;

        /// <summary>
        /// Set from the registry value Is32bitApp equal to "1". SaveSettings uses it to decide
        /// whether to copy keys into the Wow6432Node view.
        /// </summary>
        private bool Is32bitApp;
        private bool noEnCustomErrWarn = false;
        /// <summary>
        /// Profiles in the order the combo box lists them. Index 0 is always "Hide", which receives
        /// newly found sites.
        /// </summary>
        private List<Profile> profiles = new List<Profile>();
        private Global global = Global.GetInstance();
        /// <summary>
        /// Every list group, kept together so one loop can attach the Apply-enabling handler to
        /// each of them.
        /// </summary>
        private ListGroup[] listGroupArr;
        private HeaderGroup addHeaderGroup;
        private HeaderGroup removeHeaderGroup;
        private CookieMaskGroup cookieMaskGroup;
        private CookieDecoyGroup cookieDecoyGroup;
        private IPMaskGroup ipMaskGroup;
        /// <summary>
        /// The profile whose settings the controls show. sites_AfterSelect saves into it before
        /// switching away.
        /// </summary>
        private Profile curProfile;
        /// <summary>
        /// The selected site, or null when a profile node is selected. With null, settings and the
        /// on/off switch act on the whole profile, and the IP masking group stays disabled.
        /// </summary>
        private Profile.Site curSite;

        private System.ComponentModel.IContainer components;
        private Button activateAbout;
        private Button ok;
        private Button cancel;
        private Button apply;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem importSettingsToolStripMenuItem;
        private ToolStripMenuItem exportSettingsToolStripMenuItem;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem serverMaskHelpToolStripMenuItem;
        private ToolStripMenuItem aboutServerMaskToolStripMenuItem;
        private CheckBox honorXFF;
        private Button deleteIPMask;
        private LidorSystems.IntegralUI.Lists.ListView ipMasks;
        private Button addIPMask;
        private CheckBox enIPMask;
        private CheckBox maskErrors;
        private CheckBox noFileExt;
        private CheckBox randETag;
        private CheckBox emulateETag;
        private ComboBox eTagValue;
        private CheckBox allowEM;
        private CheckBox headerOrder;
        private LidorSystems.IntegralUI.Lists.ListView headersR;
        private LidorSystems.IntegralUI.Lists.ListView headersA;
        private Button deleteHeaderR;
        private Button addHeaderR;
        private CheckBox enHeaderR;
        private Button deleteHeaderA;
        private Button addHeaderA;
        private CheckBox enHeaderA;
        private Label cookieIntL2;
        private Label cookieIntL1;
        private TextBox cookieInt;
        private TextBox decoyInt;
        private LidorSystems.IntegralUI.Lists.ListView decoys;
        private LidorSystems.IntegralUI.Lists.ListView cookies;
        private Label decoyIntL2;
        private Label decoyIntL1;
        private Button generateNames;
        private LinkLabel generateNamesHelp;
        private Button deleteDecoy;
        private Button addDecoy;
        private CheckBox enDecoy;
        private Button deleteCookie;
        private Button addCookie;
        private CheckBox enCookie;
        private GroupBox serverHeaderGroupBox;
        private TextBox customHeaderVal;
        private RadioButton customHeader;
        private Label headerIntL2;
        private ComboBox masqHeaderVal;
        private Label headerIntL1;
        private TextBox headerInt;
        private RadioButton randHeader;
        private RadioButton masqHeader;
        private RadioButton remHeader;
        private CheckBox enHeader;
        private Label eTagIntL2;
        private Label eTagIntL1;
        private TextBox eTagInt;
        private PictureBox pictureBox1;
        private CheckBox enCustomErrors;
        private RadioButton searchModeReq;
        private RadioButton searchModeRoot;
        private Label errorDirectoryL2;
        private TextBox errorDirectory;
        private Label errorDirectoryL1;
        private Label errorFilesLabel;
        private CheckBox enDyn404;
        private Button configureStatic404;
        private CheckBox enImage404;
        private Button configureDyn404;
        private Button configureImage404;
        private LidorSystems.IntegralUI.Lists.TreeListView sites;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private Panel onOff;
        private Label status;
        private RadioButton off;
        private RadioButton on;
        private GroupBox mainGroup;
        private Label profileStatus;
        private ComboBox profile;
        private GroupBox groupBox2;
        private TabControl headersTab;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private GroupBox addHeadersGroupBox;
        private GroupBox removeHeadersGroupBox;
        private TabControl cookiesTab;
        private TabPage tabPage7;
        private GroupBox cookieMaskingGroupBox;
        private TabPage tabPage8;
        private GroupBox cookieDecoysGroupBox;
        private TabPage tabPage4;
        private GroupBox groupBox5;
        private TextBox textBox1;
        private RadioButton radioButton1;
        private Label label2;
        private ComboBox comboBox2;
        private Label label3;
        private TextBox textBox2;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private CheckBox checkBox1;
        private TabPage tabPage5;
        private GroupBox groupBox6;
        private LidorSystems.IntegralUI.Lists.ListView listView1;
        private CheckBox checkBox2;
        private Button button1;
        private Button button2;
        private TabPage tabPage6;
        private GroupBox groupBox7;
        private LidorSystems.IntegralUI.Lists.ListView listView2;
        private Button button3;
        private CheckBox checkBox3;
        private Button button4;
        private TabControl errorsTab;
        private TabPage tabPage9;
        private GroupBox generalGroupBox;
        private TabPage tabPage10;
        private GroupBox errorDirectoryGroupBox;
        private TabPage tabPage11;
        private GroupBox errorFilesGroupBox;
        private TabControl advancedTab;
        private TabPage tabPage12;
        private GroupBox emulationGroupBox;
        private TabPage tabPage13;
        private GroupBox fileExtGroupBox;
        private TabPage responseCodeTabPage;
        private TabPage tabPage15;
        private GroupBox responseCodeGroupBox;
        private CheckBox normResp;
        private GroupBox ipExceptionsGroupBox;
        private ImageList icons;
        private Button remove;
        private PictureBox showHeaders;
        private PictureBox showCookies;
        private PictureBox showErrors;
        private PictureBox showAdvanced;
        private ContextMenuStrip sitesMenu;
        private ToolStripMenuItem startProtectingToolStripMenuItem;
        private ToolStripMenuItem stopProtectingToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem hideToolStripMenuItem;
        private ToolStripMenuItem emulateToolStripMenuItem;
        private ToolStripMenuItem randomizeToolStripMenuItem;
        private ToolStripMenuItem customizeToolStripMenuItem;
        private TransparentPanel hideScreen;
        private Button generateDecoys;
        private TabPage ipMaskingTabPage;
        private GroupBox ipMaskingGroupBox;
        private CheckBox enInternalIPMask;
        private ComboBox internalIPMask;
        private Label internalIPMaskLabel;
        private TabPage tabPage14;
        private CheckBox contSecPol;
        private RadioButton xFrmOpt_SameOrigin;
        private RadioButton xFrmOpt_Deny;
        private CheckBox xFrameOptions;
        private CheckBox xXssProtection;
        private CheckBox xContentTypeOptions;
        private GroupBox appSecGroupBox;
        private Button conSecPolAdd;
        private CheckBox acsCtrlAllowOrg;
        private CheckBox xframeopt;
        private TextBox acsCtrlAllowOrgName;
        private CheckBox strictTransSec;
        private Button stricttransList;

        public ServerMaskForm()
        {
            // The load screen covers the whole constructor, including the registry and IIS reads,
            // and is stopped at the end whether or not IIS was found.
            LoadScreen.Start();
            InitializeComponent();
            // Each header group is also given the other group's list view: adding takes headersR
            // and removing takes headersA.
            addHeaderGroup = new HeaderGroup(new int[] { 255, 512 },
                "Header", enHeaderA, headersA, addHeaderA, deleteHeaderA, headersR, true);
            removeHeaderGroup = new HeaderGroup(new int[] { 255 },
                "RemoveHeader", enHeaderR, headersR, addHeaderR, deleteHeaderR, headersA, false);
            cookieMaskGroup = new CookieMaskGroup(new int[] { 255, 255 },
                "Cookie", enCookie, cookies, addCookie, deleteCookie, cookieInt, cookieIntL1, cookieIntL2, generateNames);
            cookieDecoyGroup = new CookieDecoyGroup(new int[] { 255 },
                "Cookie", enDecoy, decoys, addDecoy, deleteDecoy, decoyInt, decoyIntL1, decoyIntL2);
            ipMaskGroup = new IPMaskGroup(null, "192.168.0.1", enIPMask, ipMasks, addIPMask, deleteIPMask);
            listGroupArr = new ListGroup[] { addHeaderGroup, removeHeaderGroup, cookieMaskGroup, cookieDecoyGroup,
                ipMaskGroup};
            // Any item added, edited or removed in these lists enables Apply.
            foreach (var lg in listGroupArr) lg.ItemChanged += new ListGroup.ItemChangedHandler(this.EnableApply);
            activateAbout.Text = "&About...";

            bool webs;
            // IIS 7 and later (Windows Vista and later, major version 6) is read through iis7ConfigUtil;
            // older versions are read through the metabase utility. The same split is used in Load
            // and LoadSettings.
            if (Global.os.Version.Major >= 6)
            {
                webs = Global.GetInstance().iis7ConfigUtil.GetWebFolderInfo(true);
            }
            else
            {
                webs = Global.GetInstance().metaUtl.GetWebFolderInfo();
            }

            // If no IIS web folder info was found, settings are neither loaded nor toggled.
            // ServerMaskForm_Load then disposes the form when the site list is empty.
            if (!webs)
                MessageBox.Show("IIS must be installed to use Servermask.", "Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                LoadSettings();
                ToggleAll();
            }
            LoadScreen.Stop();
            
        }

        void ServerMaskForm_Load(object sender, EventArgs e)
        {
            // Dispose rather than Close: Mono validates every field on Close, and the interval
            // fields left empty here would keep the window open.
            if (Global.os.Version.Major >= 6)
            {
                // A window with no web sites has nothing to configure, so it is disposed before it
                // is shown.
                if (Global.GetInstance().iis7ConfigUtil.webInfo.Count == 0) { Dispose(); }
            }
            else
            {
                if (Global.GetInstance().metaUtl.webInfo.Count == 0) { Dispose(); }
            }
        }

        private void LoadSettings()
        {
            try
            {
                RegistryKey statickey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMask\Value");
                // Each of these values must exist. A missing key or value throws, which the catch
                // below reports in a message box.
                Is32bitApp = (statickey.GetValue("Is32bitApp").ToString() == "1");
                version = statickey.GetValue("Version").ToString();
                progFiles = statickey.GetValue("ProgFiles").ToString();
                // For example, a registry value of C:\Tools becomes C:\Tools\. An empty value
                // would throw here.
                if (progFiles[progFiles.Length - 1] != '\\') progFiles += '\\';
                defProfileWarn = (statickey.GetValue("DefProfileWarn").ToString() == "1");

                // The machine node is the tree's root and cannot be selected. Profile nodes sit
                // under it, and site nodes under those.
                LidorSystems.IntegralUI.Lists.TreeListViewNode machine = new LidorSystems.IntegralUI.Lists.TreeListViewNode(System.Environment.MachineName);
                machine.CanSelect = false;
                machine.ImageIndex = machine.SelectedImageIndex = (int)Icons.Machine;
                sites.Nodes.Clear();
                sites.Nodes.Add(machine);

                // The three built-in profiles always come first, in this order. Registry subkeys
                // are added after them unless they match one by case-insensitive name. For
                // example, subkeys "emulate" and "Mine" give Hide, Emulate, Randomize, Mine.
                List<string> knowns = new List<string> { "Hide", "Emulate", "Randomize" };
                RegistryKey profilesKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMask\Value\Profiles");
                foreach (string l in profilesKey.GetSubKeyNames())
                    if (knowns.FindIndex(k => string.Compare(k, l, true) == 0) == -1)
                        knowns.Add(l);
                profiles.Clear();
                profile.Items.Clear();
                // The custom profiles' entries of the sites menu lie between Randomize and "Customize...".
                while (sitesMenu.Items.Count > (int)Constants.FirstCustomProfileMenuIdx + 1) sitesMenu.Items.RemoveAt((int)Constants.FirstCustomProfileMenuIdx);
                foreach (string n in knowns)
                {
                    profile.Items.Add(n);
                    profiles.Add(new Profile(n));
                    // Each profile adds its own node and its saved sites to the tree, so profile
                    // node order matches the combo box and the profiles list.
                    profiles[profiles.Count - 1].LoadSitesUI(this, null);
                }
                // IIS 7 and later list sites through the IIS 7 utility; older versions use the
                // metabase utility.
                ArrayList webInfo = Global.os.Version.Major >= 6 ? Global.GetInstance().iis7ConfigUtil.webInfo : Global.GetInstance().metaUtl.webInfo;
                foreach (Melvevio.MetabaseUtl.WebEntry w in webInfo)
                {
                    int i;
                    // A site already placed in some profile keeps that placement. When the loop
                    // runs to the end, i equals profiles.Count, meaning no profile has the site.
                    for (i = 0; i < profiles.Count; ++i)
                        if (profiles[i].FindSite(w.name))
                            break;
                    if (i == profiles.Count)
                    {
                        // A new site joins the "Hide" profile, not protected. Apply is enabled so
                        // this placement gets saved.
                        Profile.Site site = new Profile.Site(w.name, w.comment, false, "", false);
                        profiles[0].AddSite(site);
                        profiles[0].AddSiteUI(this, site, false);
                        apply.Enabled = true;
                    }
                }
                // "Customize..." is added after all profiles, so it is always the combo's last
                // item.
                profile.Items.Add("Customize...");

                RegistryKey serverheaders = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMask\Value\ServerList");
                masqHeaderVal.Items.Clear();
                foreach (string header in serverheaders.GetValueNames())
                    if (header.Length > 0)
                        masqHeaderVal.Items.Add(serverheaders.GetValue(header));

                // Selection starts on the first profile node. curSite is null because a profile,
                // not a site, is selected.
                sites.Nodes[0].Nodes[0].Selected = true;
                curProfile = profiles[0];
                curSite = null;
                curProfile.LoadUI(this, null, false);
                UpdateSitesMenu();
                sites.Nodes[0].Expand();
                sites.Nodes[0].Nodes[0].Expand();
                profilesKey.Close();
                serverheaders.Close();
                statickey.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading settings from Registry/IIS Metabase\n\n" + ex.Message + "\n\n" + ex.StackTrace,
                    "Load Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This is cleared even after a failure, so the form still reacts to the user.
            loading = false;
        }

        private void SaveSettings()
        {
            try
            {
                // The controls' current state is written into the current profile first. Otherwise
                // edits made since the last selection change would be lost when each profile saves
                // itself.
                curProfile.SaveUI(this, curSite, false);
                foreach (Profile p in profiles) p.SaveSettings();
                //Get Registry info

                RegistryKey statickey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMask\Value", true);

                //Default profile warning
                statickey.SetValue("DefProfileWarn", defProfileWarn ? "1" : "0");

                RegistryKey profilesKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMask\Value\Profiles", true);
                // Profiles deleted in the form survive only as registry subkeys. Any subkey whose
                // name is no longer in the combo box is deleted with its whole tree.
                // FindStringExact matches without regard to case.
                foreach (string l in profilesKey.GetSubKeyNames())
                    if (profile.FindStringExact(l) == -1)
                        profilesKey.DeleteSubKeyTree(l);
                profilesKey.Close();

                RegistryKey ekey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMask\Value\EKey", true);
                // The value is read as a string but written back as the integer 0 or 1, so a
                // stored "1" becomes 0 and anything else becomes 1.
                ekey.SetValue("estate", ekey.GetValue("estate").ToString() == "1" ? 0 : 1);     // Flip estate to reverify ekey

                // In these cases the Profiles and Ekey trees are copied under Wow6432Node, so the
                // 32-bit registry view holds the same settings. This test uses
                // Environment.OSVersion rather than Global.os.
                if (System.Environment.OSVersion.Version.Major >= 6 || Is32bitApp)
                {
                    RegistryUtil registryUtility = new RegistryUtil();
                    registryUtility.CopyKeyTree("SOFTWARE\\Melvevio\\ServerMask\\Value\\Profiles", "SOFTWARE\\Wow6432Node\\Melvevio\\ServerMask\\Value\\Profiles");
                    registryUtility.CopyKeyTree("SOFTWARE\\Melvevio\\ServerMask\\Value\\Ekey", "SOFTWARE\\Wow6432Node\\Melvevio\\ServerMask\\Value\\Ekey");

                }

                // Apply is turned off only after every write succeeded. An exception skips this
                // line and leaves Apply enabled.
                apply.Enabled = false;
                statickey.Close();
                profilesKey.Close();
                ekey.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error saving settings to Registry/IIS Metabase\n\n" + ex.Message + "\n\n" + ex.StackTrace,
                    "Save Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void ToggleHeadersGroup(bool en)
        {
            ToggleServerHeaderTab(en);
            addHeadersGroupBox.Enabled = en;
            addHeaderGroup.Enable(en);
            removeHeadersGroupBox.Enabled = en;
            removeHeaderGroup.Enable(en);
        }

        /// <summary>
        /// Each server-header control is enabled only when the group is enabled and enHeader is
        /// checked. The value fields also need their own radio button checked. For example,
        /// headerInt needs en, enHeader and randHeader.
        /// </summary>
        private void ToggleServerHeaderTab(bool en)
        {
            serverHeaderGroupBox.Enabled = en;
            bool e = enHeader.Checked;
            remHeader.Enabled = en && e;
            masqHeader.Enabled = en && e;
            masqHeaderVal.Enabled = en && e && masqHeader.Checked;
			randHeader.Enabled = en && e;
            headerInt.Enabled = headerIntL1.Enabled = headerIntL2.Enabled = en && e && randHeader.Checked;
			customHeader.Enabled = en && e;
            customHeaderVal.Enabled = en && e && customHeader.Checked;
        }

        private void ToggleCookiesGroup(bool en)
        {
            cookieMaskingGroupBox.Enabled = en;
            cookieMaskGroup.Enable(en);
            cookieDecoysGroupBox.Enabled = en;
            cookieDecoyGroup.Enable(en);
        }

        /// <summary>
        /// Everything beyond the enCustomErrors box itself also needs that box checked. The dynamic
        /// and image configure buttons also need their own check boxes.
        /// </summary>
        private void ToggleErrorsGroup(bool en)
        {
            bool both = en && enCustomErrors.Checked;
            generalGroupBox.Enabled = enCustomErrors.Enabled = en;
            maskErrors.Enabled = both;
            errorDirectoryGroupBox.Enabled = errorDirectoryL1.Enabled = errorDirectoryL2.Enabled =
                errorFilesLabel.Enabled = errorDirectory.Enabled = searchModeRoot.Enabled = searchModeReq.Enabled = both;
            errorFilesGroupBox.Enabled = enDyn404.Enabled = enImage404.Enabled =
                configureStatic404.Enabled = both;
            configureDyn404.Enabled = both && enDyn404.Checked;
            configureImage404.Enabled = both && enImage404.Checked;
        }

        private void ToggleAdvancedGroup(bool en)
        {
            emulationGroupBox.Enabled = en;
            emulateETag.Enabled = en;
            // The fixed ETag value applies only when emulating without randomizing. The interval
            // fields apply only when both are checked, so at most one of the two inputs is ever
            // enabled.
            eTagValue.Enabled = en && emulateETag.Checked && !randETag.Checked;
            randETag.Enabled = en && emulateETag.Checked;
            eTagInt.Enabled = eTagIntL1.Enabled = eTagIntL2.Enabled =
                en && emulateETag.Checked && randETag.Checked;
            headerOrder.Enabled = en;
            allowEM.Enabled = en;
            // IP masking is configured per site, so it stays disabled while a profile node is
            // selected.
            ipMaskingGroupBox.Enabled = (en && curSite != null);
            enInternalIPMask.Enabled = en;
            internalIPMaskLabel.Enabled = en && enInternalIPMask.Checked;
            internalIPMask.Enabled = en && enInternalIPMask.Checked;
            normResp.Enabled = en;
            responseCodeGroupBox.Enabled = en;
            fileExtGroupBox.Enabled = en;
            noFileExt.Enabled = en;
            ipExceptionsGroupBox.Enabled = en;
            ipMaskGroup.Enable(en);
            honorXFF.Enabled = (en && enIPMask.Checked);
            appSecGroupBox.Enabled = en;
        }

        /// <summary>
        /// Every settings group follows one rule: editable only while the selected profile can be
        /// customized.
        /// </summary>
        private void ToggleAll()
        {
            bool en = CustomizableProfile();
            ToggleHeadersGroup(en);
            ToggleCookiesGroup(en);
            ToggleErrorsGroup(en);
            ToggleAdvancedGroup(en);
        }

        private void importSettingsToolStripMenuItem_Click(object sender, EventArgs e)

        {
            OpenFileDialog file = new OpenFileDialog();
            file.Filter = "BRATETRO Registry Files (*.zeg)|*.zeg|Registry Files (*.reg)|*.reg|All Files (*.*)|*.*";
            if (file.ShowDialog() == DialogResult.OK)
            {
                // regedit /S merges the chosen file silently. Waiting for it to exit ensures the
                // registry holds the imported values before they are read back.
                Process p = Process.Start("regedit.exe", "/S \"" + file.FileName + "\"");
                p.WaitForInputIdle();
                p.WaitForExit();
                // LoadSettings clears the flag at its end. Setting it first keeps the control
                // changes made during the reload from counting as edits.
                loading = true;
                LoadSettings();
                ToggleAll();
                // The form now matches the registry. This also overrides the Apply that
                // LoadSettings enables when it places new sites.
                apply.Enabled = false;
                
            }
        }

        private void exportSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog file = new SaveFileDialog();
            file.Filter = "BRATETRO Registry Files (*.zeg)|*.zeg|Registry Files (*.reg)|*.reg|All Files (*.*)|*.*";
            if (file.ShowDialog() == DialogResult.OK)
            {
                // Saving first makes the exported key tree match what the form shows. The export
                // runs in regedit without being waited for.
                SaveSettings();
                apply.Enabled = false;
                Process.Start("regedit.exe", "/E \"" + file.FileName + "\" HKEY_LOCAL_MACHINE\\Software\\Melvevio\\ServerMask");
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void enableAdvancedDiagnosticsMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void serverMaskHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The local documentation is opened when it is installed; otherwise the online
            // documentation page is opened.
            if (File.Exists(progFiles + "Documentation.htm"))
                Process.Start(progFiles + "Documentation.htm");
            else Process.Start("http://docs.example/products/servermask/docs");
        }

        private void aboutServerMaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            About about = new About(version);
            about.ShowDialog();
        }

        private void toolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripItem item = (ToolStripItem)sender;
            // Dispatch is by the item's text. Setting the radio buttons triggers
            // on_CheckedChanged. Any text other than these three is a profile name, and the
            // selected site is moved to that profile.
            if (item.Text == "Start Protecting") on.Checked = true; else
                if (item.Text == "Stop Protecting") off.Checked = true; else
                    if (item.Text == "Customize...")
                        CustomizeSite();
                    else MoveSite(item.Text);
        }

        private void on_CheckedChanged(object sender, EventArgs e)
        {
            // Pending list edits must be saved before the on/off state changes.
            if (!SaveListGroups())
            {
                return;
            }
            if (!loading)
            {
                onOff.BackColor = on.Checked ? global.green : global.red;
                int serverMaskEnabledImage = (int)(on.Checked ? Icons.SiteOn : Icons.SiteOff);
                this.sites.SuspendUpdate();
                // With a profile node selected, every site under it gets the new icon and Enabled
                // state. With a site selected, only that node's icon changes here.
                if (curSite == null)
                {
                    foreach (LidorSystems.IntegralUI.Lists.TreeListViewNode tlv in sites.SelectedNode.Nodes)
                    {
                        tlv.ImageIndex = tlv.SelectedImageIndex = serverMaskEnabledImage;
                        ((Profile.Site)(tlv.Tag)).Enabled = on.Checked;
                    }
                }
                else sites.SelectedNode.ImageIndex = sites.SelectedNode.SelectedImageIndex = serverMaskEnabledImage;
                startProtectingToolStripMenuItem.Enabled = !on.Checked;
                stopProtectingToolStripMenuItem.Enabled = on.Checked;
                this.sites.ResumeUpdate();
                // The status label text ends in the word for the state it last showed, after its
                // last space; that word is replaced by the new state's.
                status.Text = status.Text.Substring(0, status.Text.LastIndexOf(' ') + 1);
                status.Text += (on.Checked ? "ON" : "OFF");


                
                ToggleAll();
                EnableApply();
            }
        }

        private void sites_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e)
        {
            // Selection does not change while the list groups cannot be saved, so the current
            // item's edits are not dropped.
            if (!SaveListGroups()) e.Cancel = true;
        }

        private void sites_AfterSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            if (!loading && (sites.SelectedNode != null))
            {
                // Clicking the node already shown changes nothing. A switch first saves the
                // controls into the old profile and site, then loads the new ones. The flag tells
                // SaveUI and LoadUI whether the profile stays the same.
                if ((curProfile != GetProfile()) || (curSite != GetSite()))
                {
                    // Raised so that filling the controls from the new profile does not fire
                    // change handlers or enable Apply.
                    loading = true;
                    bool same = (curProfile == GetProfile());
                    if (curProfile != null) curProfile.SaveUI(this, curSite, same);
                    curProfile = GetProfile();
                    curSite = GetSite();
                    curProfile.LoadUI(this, curSite, same);
                    UpdateSitesMenu();
                    // The overlay blocks the settings of profiles that cannot be customized,
                    // unless the diagnostics tab is showing.
                    hideScreen.Visible = !CustomizableProfile() && !DiagnosticsTab();
                    loading = false;
                    ToggleAll();
                }
            }
        }

        private void profile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Ignored while loading, because LoadSettings and LoadUI refill this combo and set its
            // text from code.
            if (!loading)
                if (profile.Text == "Customize...")
                    CustomizeSite(); else MoveSite(profile.Text);
        }

        private void hideScreen_Click(object sender, EventArgs e)
        {
            if (defProfileWarn)
            {
                DefaultProfileWarning w = new DefaultProfileWarning();
                w.ShowDialog();
                // The dialog's answer decides whether the warning appears on the next click.
                defProfileWarn = w.ShowWarning;
                // Apply saves the choice as DefProfileWarn.
                if (!defProfileWarn) EnableApply();
            }
        }

        private void remove_Click(object sender, EventArgs e)
        {
            // Removing the combo item and tree node must not start a profile switch through the
            // change handlers.
            loading = true;
            profile.Items.Remove(curProfile.Name);
            profiles.Remove(curProfile);
            sites.SelectedNode.Parent.Nodes.Remove(sites.SelectedNode);
            int i = (int)Constants.FirstCustomProfileMenuIdx;
            // The search covers the custom-profile entries only, from the first custom index up to
            // but not including the final "Customize..." entry.
            for (; i < sitesMenu.Items.Count - 1; ++i)
                if (String.Compare(curProfile.Name, sitesMenu.Items[i].Text) == 0) break;
            sitesMenu.Items.RemoveAt(i);
            loading = false;
            // Cleared before the new selection, so sites_AfterSelect does not save controls into
            // the removed profile, because its save step needs a non-null curProfile.
            curProfile = null;
            // Selecting the last profile node fires sites_AfterSelect, which loads that profile
            // into the controls.
            sites.Nodes[0].Nodes[sites.Nodes[0].Nodes.Count - 1].Selected = true;
            // The profile's registry subkey is deleted only when settings are saved, because
            // SaveSettings removes subkeys that are no longer in the combo box.
            EnableApply();
        }

        private void showHeaders_Click(object sender, EventArgs e)
        {
            // The group switches only after the visible list edits are saved.
            if (!SaveListGroups()) return;
            ShowGroup(TabGroup.Headers);
        }

        private void showHeaders_MouseEnter(object sender, EventArgs e)
        {
            showHeaders.Image = global::ServerMask.Properties.Resources.btn_headers_hover;
        }

        private void showHeaders_MouseLeave(object sender, EventArgs e)
        {
            // When the pointer leaves, the button shows its "on" image if its tab group is visible
            // and its plain image otherwise.
            showHeaders.Image = headersTab.Visible ? global::ServerMask.Properties.Resources.btn_headers_on :
                                                      global::ServerMask.Properties.Resources.btn_headers;
        }

        private void showCookies_Click(object sender, EventArgs e)
        {
            if (!SaveListGroups()) return;
            ShowGroup(TabGroup.Cookies);
        }

        private void showCookies_MouseEnter(object sender, EventArgs e)
        {
            showCookies.Image = global::ServerMask.Properties.Resources.btn_cookies_hover;
        }

        private void showCookies_MouseLeave(object sender, EventArgs e)
        {
            showCookies.Image = cookiesTab.Visible ? global::ServerMask.Properties.Resources.btn_cookies_on :
                                                     global::ServerMask.Properties.Resources.btn_cookies;
        }
    }
}
