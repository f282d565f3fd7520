using System;

namespace ServerMask
{
	public partial class ServerMaskForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerMaskForm));
			LidorSystems.IntegralUI.Lists.ListViewColumn firstIPCol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn lastIPCol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn nameHeaderRCol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn nameHeaderACol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn valueHeaderACol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn cookieCol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn cookieMaskCol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn nameCookieAddCol = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.TreeListViewColumn treeListViewColumn1 = new LidorSystems.IntegralUI.Lists.TreeListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn nameHeaderACol2 = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn valueHeaderACol2 = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			LidorSystems.IntegralUI.Lists.ListViewColumn nameHeaderRCol2 = new LidorSystems.IntegralUI.Lists.ListViewColumn();
			this.activateAbout = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.cancel = new System.Windows.Forms.Button();
			this.apply = new System.Windows.Forms.Button();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.importSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.serverMaskHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutServerMaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.honorXFF = new System.Windows.Forms.CheckBox();
			this.deleteIPMask = new System.Windows.Forms.Button();
			this.ipMasks = new LidorSystems.IntegralUI.Lists.ListView();
			this.addIPMask = new System.Windows.Forms.Button();
			this.enIPMask = new System.Windows.Forms.CheckBox();
			this.maskErrors = new System.Windows.Forms.CheckBox();
			this.noFileExt = new System.Windows.Forms.CheckBox();
			this.eTagIntL2 = new System.Windows.Forms.Label();
			this.eTagIntL1 = new System.Windows.Forms.Label();
			this.eTagInt = new System.Windows.Forms.TextBox();
			this.randETag = new System.Windows.Forms.CheckBox();
			this.emulateETag = new System.Windows.Forms.CheckBox();
			this.eTagValue = new System.Windows.Forms.ComboBox();
			this.allowEM = new System.Windows.Forms.CheckBox();
			this.headerOrder = new System.Windows.Forms.CheckBox();
			this.headersR = new LidorSystems.IntegralUI.Lists.ListView();
			this.headersA = new LidorSystems.IntegralUI.Lists.ListView();
			this.deleteHeaderR = new System.Windows.Forms.Button();
			this.addHeaderR = new System.Windows.Forms.Button();
			this.enHeaderR = new System.Windows.Forms.CheckBox();
			this.deleteHeaderA = new System.Windows.Forms.Button();
			this.addHeaderA = new System.Windows.Forms.Button();
			this.enHeaderA = new System.Windows.Forms.CheckBox();
			this.cookieIntL2 = new System.Windows.Forms.Label();
			this.cookieIntL1 = new System.Windows.Forms.Label();
			this.cookieInt = new System.Windows.Forms.TextBox();
			this.decoyInt = new System.Windows.Forms.TextBox();
			this.decoys = new LidorSystems.IntegralUI.Lists.ListView();
			this.cookies = new LidorSystems.IntegralUI.Lists.ListView();
			this.decoyIntL2 = new System.Windows.Forms.Label();
			this.decoyIntL1 = new System.Windows.Forms.Label();
			this.generateNames = new System.Windows.Forms.Button();
			this.generateNamesHelp = new System.Windows.Forms.LinkLabel();
			this.deleteDecoy = new System.Windows.Forms.Button();
			this.addDecoy = new System.Windows.Forms.Button();
			this.enDecoy = new System.Windows.Forms.CheckBox();
			this.deleteCookie = new System.Windows.Forms.Button();
			this.addCookie = new System.Windows.Forms.Button();
			this.enCookie = new System.Windows.Forms.CheckBox();
			this.serverHeaderGroupBox = new System.Windows.Forms.GroupBox();
			this.customHeaderVal = new System.Windows.Forms.TextBox();
			this.customHeader = new System.Windows.Forms.RadioButton();
			this.headerIntL2 = new System.Windows.Forms.Label();
			this.masqHeaderVal = new System.Windows.Forms.ComboBox();
			this.headerIntL1 = new System.Windows.Forms.Label();
			this.headerInt = new System.Windows.Forms.TextBox();
			this.randHeader = new System.Windows.Forms.RadioButton();
			this.masqHeader = new System.Windows.Forms.RadioButton();
			this.remHeader = new System.Windows.Forms.RadioButton();
			this.enHeader = new System.Windows.Forms.CheckBox();
			this.enCustomErrors = new System.Windows.Forms.CheckBox();
			this.configureImage404 = new System.Windows.Forms.Button();
			this.enImage404 = new System.Windows.Forms.CheckBox();
			this.configureDyn404 = new System.Windows.Forms.Button();
			this.enDyn404 = new System.Windows.Forms.CheckBox();
			this.configureStatic404 = new System.Windows.Forms.Button();
			this.errorFilesLabel = new System.Windows.Forms.Label();
			this.searchModeReq = new System.Windows.Forms.RadioButton();
			this.searchModeRoot = new System.Windows.Forms.RadioButton();
			this.errorDirectoryL2 = new System.Windows.Forms.Label();
			this.errorDirectory = new System.Windows.Forms.TextBox();
			this.errorDirectoryL1 = new System.Windows.Forms.Label();
			this.sites = new LidorSystems.IntegralUI.Lists.TreeListView();
			this.sitesMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.startProtectingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.stopProtectingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.hideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.emulateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.randomizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.icons = new System.Windows.Forms.ImageList(this.components);
			this.onOff = new System.Windows.Forms.Panel();
			this.off = new System.Windows.Forms.RadioButton();
			this.on = new System.Windows.Forms.RadioButton();
			this.status = new System.Windows.Forms.Label();
			this.mainGroup = new System.Windows.Forms.GroupBox();
			this.remove = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.showAdvanced = new System.Windows.Forms.PictureBox();
			this.showErrors = new System.Windows.Forms.PictureBox();
			this.showCookies = new System.Windows.Forms.PictureBox();
			this.showHeaders = new System.Windows.Forms.PictureBox();
			this.profile = new System.Windows.Forms.ComboBox();
			this.profileStatus = new System.Windows.Forms.Label();
			this.headersTab = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.addHeadersGroupBox = new System.Windows.Forms.GroupBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.removeHeadersGroupBox = new System.Windows.Forms.GroupBox();
			this.cookiesTab = new System.Windows.Forms.TabControl();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.cookieMaskingGroupBox = new System.Windows.Forms.GroupBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.cookieDecoysGroupBox = new System.Windows.Forms.GroupBox();
			this.generateDecoys = new System.Windows.Forms.Button();
			this.errorsTab = new System.Windows.Forms.TabControl();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.generalGroupBox = new System.Windows.Forms.GroupBox();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.errorDirectoryGroupBox = new System.Windows.Forms.GroupBox();
			this.tabPage11 = new System.Windows.Forms.TabPage();
			this.errorFilesGroupBox = new System.Windows.Forms.GroupBox();
			this.hideScreen = new ServerMask.TransparentPanel();
			this.advancedTab = new System.Windows.Forms.TabControl();
			this.tabPage12 = new System.Windows.Forms.TabPage();
			this.emulationGroupBox = new System.Windows.Forms.GroupBox();
			this.tabPage13 = new System.Windows.Forms.TabPage();
			this.fileExtGroupBox = new System.Windows.Forms.GroupBox();
			this.responseCodeTabPage = new System.Windows.Forms.TabPage();
			this.responseCodeGroupBox = new System.Windows.Forms.GroupBox();
			this.normResp = new System.Windows.Forms.CheckBox();
			this.ipMaskingTabPage = new System.Windows.Forms.TabPage();
			this.ipMaskingGroupBox = new System.Windows.Forms.GroupBox();
			this.internalIPMaskLabel = new System.Windows.Forms.Label();
			this.internalIPMask = new System.Windows.Forms.ComboBox();
			this.enInternalIPMask = new System.Windows.Forms.CheckBox();
			this.tabPage15 = new System.Windows.Forms.TabPage();
			this.ipExceptionsGroupBox = new System.Windows.Forms.GroupBox();
			this.tabPage14 = new System.Windows.Forms.TabPage();
			this.appSecGroupBox = new System.Windows.Forms.GroupBox();
			this.stricttransList = new System.Windows.Forms.Button();
			this.strictTransSec = new System.Windows.Forms.CheckBox();
			this.acsCtrlAllowOrgName = new System.Windows.Forms.TextBox();
			this.xframeopt = new System.Windows.Forms.CheckBox();
			this.conSecPolAdd = new System.Windows.Forms.Button();
			this.acsCtrlAllowOrg = new System.Windows.Forms.CheckBox();
			this.contSecPol = new System.Windows.Forms.CheckBox();
			this.xFrmOpt_SameOrigin = new System.Windows.Forms.RadioButton();
			this.xFrmOpt_Deny = new System.Windows.Forms.RadioButton();
			this.xXssProtection = new System.Windows.Forms.CheckBox();
			this.xContentTypeOptions = new System.Windows.Forms.CheckBox();
			this.xFrameOptions = new System.Windows.Forms.CheckBox();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.listView1 = new LidorSystems.IntegralUI.Lists.ListView();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.listView2 = new LidorSystems.IntegralUI.Lists.ListView();
			this.button3 = new System.Windows.Forms.Button();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.button4 = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ipMasks)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headersR)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.headersA)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.decoys)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cookies)).BeginInit();
			this.serverHeaderGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sites)).BeginInit();
			this.sitesMenu.SuspendLayout();
			this.onOff.SuspendLayout();
			this.mainGroup.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.showAdvanced)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showErrors)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showCookies)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.showHeaders)).BeginInit();
			this.headersTab.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.addHeadersGroupBox.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.removeHeadersGroupBox.SuspendLayout();
			this.cookiesTab.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.cookieMaskingGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.cookieDecoysGroupBox.SuspendLayout();
			this.errorsTab.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.generalGroupBox.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.errorDirectoryGroupBox.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.errorFilesGroupBox.SuspendLayout();
			this.advancedTab.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.emulationGroupBox.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.fileExtGroupBox.SuspendLayout();
			this.responseCodeTabPage.SuspendLayout();
			this.responseCodeGroupBox.SuspendLayout();
			this.ipMaskingTabPage.SuspendLayout();
			this.ipMaskingGroupBox.SuspendLayout();
			this.tabPage15.SuspendLayout();
			this.ipExceptionsGroupBox.SuspendLayout();
			this.tabPage14.SuspendLayout();
			this.appSecGroupBox.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listView1)).BeginInit();
			this.tabPage6.SuspendLayout();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.listView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.SuspendLayout();
			// 
			// activateAbout
			// 
			this.activateAbout.Location = new System.Drawing.Point(15, 520);
			this.activateAbout.Name = "activateAbout";
			this.activateAbout.Size = new System.Drawing.Size(75, 23);
			this.activateAbout.TabIndex = 7;
			this.activateAbout.Text = "Acti&vation...";
			this.activateAbout.UseVisualStyleBackColor = true;
			this.activateAbout.Click += new System.EventHandler(this.activateAbout_Click);
			// 
			// ok
			// 
			this.ok.Location = new System.Drawing.Point(510, 520);
			this.ok.Name = "ok";
			this.ok.Size = new System.Drawing.Size(75, 23);
			this.ok.TabIndex = 9;
			this.ok.Text = "&OK";
			this.ok.UseVisualStyleBackColor = true;
			this.ok.Click += new System.EventHandler(this.ok_Click);
			// 
			// cancel
			// 
			this.cancel.Location = new System.Drawing.Point(591, 520);
			this.cancel.Name = "cancel";
			this.cancel.Size = new System.Drawing.Size(75, 23);
			this.cancel.TabIndex = 10;
			this.cancel.Text = "&Cancel";
			this.cancel.UseVisualStyleBackColor = true;
			this.cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// apply
			// 
			this.apply.Enabled = false;
			this.apply.Location = new System.Drawing.Point(672, 520);
			this.apply.Name = "apply";
			this.apply.Size = new System.Drawing.Size(75, 23);
			this.apply.TabIndex = 11;
			this.apply.Text = "&Apply";
			this.apply.UseVisualStyleBackColor = true;
			this.apply.Click += new System.EventHandler(this.apply_Click);
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(762, 24);
			this.menuStrip1.TabIndex = 0;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importSettingsToolStripMenuItem,
            this.exportSettingsToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
			this.fileToolStripMenuItem.Text = "&File";
			// 
			// importSettingsToolStripMenuItem
			// 
			this.importSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("importSettingsToolStripMenuItem.Image")));
			this.importSettingsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.importSettingsToolStripMenuItem.Name = "importSettingsToolStripMenuItem";
			this.importSettingsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.importSettingsToolStripMenuItem.Text = "&Import Settings";
			this.importSettingsToolStripMenuItem.Click += new System.EventHandler(this.importSettingsToolStripMenuItem_Click);
			// 
			// exportSettingsToolStripMenuItem
			// 
			this.exportSettingsToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportSettingsToolStripMenuItem.Image")));
			this.exportSettingsToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.exportSettingsToolStripMenuItem.Name = "exportSettingsToolStripMenuItem";
			this.exportSettingsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.exportSettingsToolStripMenuItem.Text = "&Export Settings";
			this.exportSettingsToolStripMenuItem.Click += new System.EventHandler(this.exportSettingsToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
			this.exitToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
			this.exitToolStripMenuItem.Text = "E&xit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serverMaskHelpToolStripMenuItem,
            this.aboutServerMaskToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.ShortcutKeyDisplayString = "";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "&Help";
			// 
			// serverMaskHelpToolStripMenuItem
			// 
			this.serverMaskHelpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("serverMaskHelpToolStripMenuItem.Image")));
			this.serverMaskHelpToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.serverMaskHelpToolStripMenuItem.Name = "serverMaskHelpToolStripMenuItem";
			this.serverMaskHelpToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.serverMaskHelpToolStripMenuItem.Text = "&ServerMask Help";
			this.serverMaskHelpToolStripMenuItem.Click += new System.EventHandler(this.serverMaskHelpToolStripMenuItem_Click);
			// 
			// aboutServerMaskToolStripMenuItem
			// 
			this.aboutServerMaskToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("aboutServerMaskToolStripMenuItem.Image")));
			this.aboutServerMaskToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.aboutServerMaskToolStripMenuItem.Name = "aboutServerMaskToolStripMenuItem";
			this.aboutServerMaskToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
			this.aboutServerMaskToolStripMenuItem.Text = "&About ServerMask";
			this.aboutServerMaskToolStripMenuItem.Click += new System.EventHandler(this.aboutServerMaskToolStripMenuItem_Click);
			// 
			// honorXFF
			// 
			this.honorXFF.AutoSize = true;
			this.honorXFF.Location = new System.Drawing.Point(41, 45);
			this.honorXFF.Name = "honorXFF";
			this.honorXFF.Size = new System.Drawing.Size(192, 17);
			this.honorXFF.TabIndex = 14;
			this.honorXFF.Text = "Honor the &X-Forwarded-For Header";
			this.honorXFF.UseVisualStyleBackColor = true;
			this.honorXFF.CheckedChanged += new System.EventHandler(this.honorXFF_CheckedChanged);
			// 
			// deleteIPMask
			// 
			this.deleteIPMask.Enabled = false;
			this.deleteIPMask.Location = new System.Drawing.Point(376, 201);
			this.deleteIPMask.Name = "deleteIPMask";
			this.deleteIPMask.Size = new System.Drawing.Size(91, 23);
			this.deleteIPMask.TabIndex = 13;
			this.deleteIPMask.Text = "D&elete";
			this.deleteIPMask.UseVisualStyleBackColor = true;
			this.deleteIPMask.Click += new System.EventHandler(this.deleteIPMask_Click);
			// 
			// ipMasks
			// 
			firstIPCol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			firstIPCol.FooterText = "Footer 1";
			firstIPCol.HeaderText = "First IP In Range";
			firstIPCol.Width = 162;
			lastIPCol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			lastIPCol.FooterText = "Footer 2";
			lastIPCol.HeaderText = "Last IP In Range";
			lastIPCol.Width = 162;
			this.ipMasks.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            firstIPCol,
            lastIPCol});
			this.ipMasks.Footer = false;
			this.ipMasks.Location = new System.Drawing.Point(15, 74);
			this.ipMasks.Name = "ipMasks";
			this.ipMasks.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.ipMasks.Size = new System.Drawing.Size(348, 151);
			this.ipMasks.TabIndex = 11;
			this.ipMasks.Text = "listView1";
			this.ipMasks.UseTheme = true;
			this.ipMasks.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.ipMasks_AfterSelect);
			this.ipMasks.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.ipMasks_BeforeSelect);
			this.ipMasks.Click += new System.EventHandler(this.ipMasks_Click);
			// 
			// addIPMask
			// 
			this.addIPMask.Location = new System.Drawing.Point(376, 172);
			this.addIPMask.Name = "addIPMask";
			this.addIPMask.Size = new System.Drawing.Size(91, 23);
			this.addIPMask.TabIndex = 12;
			this.addIPMask.Text = "A&dd";
			this.addIPMask.UseVisualStyleBackColor = true;
			this.addIPMask.Click += new System.EventHandler(this.addIPMask_Click);
			// 
			// enIPMask
			// 
			this.enIPMask.AutoSize = true;
			this.enIPMask.Location = new System.Drawing.Point(19, 24);
			this.enIPMask.Name = "enIPMask";
			this.enIPMask.Size = new System.Drawing.Size(229, 17);
			this.enIPMask.TabIndex = 10;
			this.enIPMask.Text = "Do not &mask responses to the following IPs";
			this.enIPMask.UseVisualStyleBackColor = true;
			this.enIPMask.CheckedChanged += new System.EventHandler(this.enIPMask_CheckedChanged);
			// 
			// maskErrors
			// 
			this.maskErrors.AutoSize = true;
			this.maskErrors.Location = new System.Drawing.Point(38, 51);
			this.maskErrors.Name = "maskErrors";
			this.maskErrors.Size = new System.Drawing.Size(330, 17);
			this.maskErrors.TabIndex = 0;
			this.maskErrors.Text = "&Replace application layer errors (5xx) with non-IIS 404 responses";
			this.maskErrors.UseVisualStyleBackColor = true;
			this.maskErrors.CheckedChanged += new System.EventHandler(this.maskErrors_CheckedChanged);
			// 
			// noFileExt
			// 
			this.noFileExt.AutoSize = true;
			this.noFileExt.Location = new System.Drawing.Point(22, 29);
			this.noFileExt.Name = "noFileExt";
			this.noFileExt.Size = new System.Drawing.Size(434, 17);
			this.noFileExt.TabIndex = 0;
			this.noFileExt.Text = "&Support URLs and HTTP requests without file extensions to mask extension signatu" +
                "res";
			this.noFileExt.UseVisualStyleBackColor = true;
			this.noFileExt.CheckedChanged += new System.EventHandler(this.noFileExt_CheckedChanged);
			// 
			// eTagIntL2
			// 
			this.eTagIntL2.AutoSize = true;
			this.eTagIntL2.Location = new System.Drawing.Point(270, 108);
			this.eTagIntL2.Name = "eTagIntL2";
			this.eTagIntL2.Size = new System.Drawing.Size(47, 13);
			this.eTagIntL2.TabIndex = 24;
			this.eTagIntL2.Text = "seconds";
			// 
			// eTagIntL1
			// 
			this.eTagIntL1.AutoSize = true;
			this.eTagIntL1.Location = new System.Drawing.Point(68, 107);
			this.eTagIntL1.Name = "eTagIntL1";
			this.eTagIntL1.Size = new System.Drawing.Size(134, 13);
			this.eTagIntL1.TabIndex = 23;
			this.eTagIntL1.Text = "Chan&ge ETag format every";
			// 
			// eTagInt
			// 
			this.eTagInt.Location = new System.Drawing.Point(207, 105);
			this.eTagInt.MaxLength = 8;
			this.eTagInt.Name = "eTagInt";
			this.eTagInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.eTagInt.Size = new System.Drawing.Size(58, 20);
			this.eTagInt.TabIndex = 22;
			this.eTagInt.TextChanged += new System.EventHandler(this.eTagInt_TextChanged);
			this.eTagInt.Validating += new System.ComponentModel.CancelEventHandler(this.eTagInt_Validating);
			// 
			// randETag
			// 
			this.randETag.AutoSize = true;
			this.randETag.Location = new System.Drawing.Point(47, 85);
			this.randETag.Name = "randETag";
			this.randETag.Size = new System.Drawing.Size(140, 17);
			this.randETag.TabIndex = 6;
			this.randETag.Text = "&Randomize ETag format";
			this.randETag.UseVisualStyleBackColor = true;
			this.randETag.CheckedChanged += new System.EventHandler(this.randETag_CheckedChanged);
			// 
			// emulateETag
			// 
			this.emulateETag.AutoSize = true;
			this.emulateETag.Location = new System.Drawing.Point(22, 29);
			this.emulateETag.Name = "emulateETag";
			this.emulateETag.Size = new System.Drawing.Size(242, 17);
			this.emulateETag.TabIndex = 5;
			this.emulateETag.Text = "&Emulate common non-IIS server ETag formats";
			this.emulateETag.UseVisualStyleBackColor = true;
			this.emulateETag.CheckedChanged += new System.EventHandler(this.emulateETag_CheckedChanged);
			// 
			// eTagValue
			// 
			this.eTagValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.eTagValue.FormattingEnabled = true;
			this.eTagValue.Items.AddRange(new object[] {
            "Apache format (~-~-~)",
            "Apache format 2 (~;~)",
            "Sun format (~-~)",
            "Tomcat (W/\"~-~\")"});
			this.eTagValue.Location = new System.Drawing.Point(47, 55);
			this.eTagValue.Name = "eTagValue";
			this.eTagValue.Size = new System.Drawing.Size(179, 21);
			this.eTagValue.TabIndex = 2;
			this.eTagValue.SelectedIndexChanged += new System.EventHandler(this.eTagValue_SelectedIndexChanged);
			// 
			// allowEM
			// 
			this.allowEM.AutoSize = true;
			this.allowEM.Location = new System.Drawing.Point(24, 159);
			this.allowEM.Name = "allowEM";
			this.allowEM.Size = new System.Drawing.Size(219, 17);
			this.allowEM.TabIndex = 4;
			this.allowEM.Text = "E&mulate Apache (ALLOW) header format";
			this.allowEM.UseVisualStyleBackColor = true;
			this.allowEM.CheckedChanged += new System.EventHandler(this.allowEM_CheckedChanged);
			// 
			// headerOrder
			// 
			this.headerOrder.AutoSize = true;
			this.headerOrder.Location = new System.Drawing.Point(24, 135);
			this.headerOrder.Name = "headerOrder";
			this.headerOrder.Size = new System.Drawing.Size(262, 17);
			this.headerOrder.TabIndex = 3;
			this.headerOrder.Text = "Emulate Apache &Web server HTTP headers order";
			this.headerOrder.UseVisualStyleBackColor = true;
			this.headerOrder.CheckedChanged += new System.EventHandler(this.headerOrder_CheckedChanged);
			// 
			// headersR
			// 
			nameHeaderRCol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			nameHeaderRCol.FooterText = "Footer 1";
			nameHeaderRCol.HeaderText = "Header Name";
			nameHeaderRCol.Width = 322;
			this.headersR.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            nameHeaderRCol});
			this.headersR.Cursor = System.Windows.Forms.Cursors.Default;
			this.headersR.Footer = false;
			this.headersR.Location = new System.Drawing.Point(15, 49);
			this.headersR.Name = "headersR";
			this.headersR.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.headersR.Size = new System.Drawing.Size(348, 176);
			this.headersR.TabIndex = 6;
			this.headersR.Text = "listView1";
			this.headersR.UseTheme = true;
			this.headersR.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.headersR_AfterSelect);
			this.headersR.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.headersR_BeforeSelect);
			this.headersR.Click += new System.EventHandler(this.headersR_Click);
			// 
			// headersA
			// 
			nameHeaderACol.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.ItemSelected;
			nameHeaderACol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			nameHeaderACol.FooterText = "Footer 1";
			nameHeaderACol.HeaderText = "Header Name";
			nameHeaderACol.Width = 202;
			valueHeaderACol.ContentControlVisibility = LidorSystems.IntegralUI.Lists.ContentControlVisibility.ItemSelected;
			valueHeaderACol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			valueHeaderACol.FooterText = "Footer 2";
			valueHeaderACol.HeaderText = "Header Value";
			valueHeaderACol.Width = 121;
			this.headersA.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            nameHeaderACol,
            valueHeaderACol});
			this.headersA.Cursor = System.Windows.Forms.Cursors.Default;
			this.headersA.Footer = false;
			this.headersA.Location = new System.Drawing.Point(15, 49);
			this.headersA.Name = "headersA";
			this.headersA.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.headersA.Size = new System.Drawing.Size(348, 176);
			this.headersA.TabIndex = 1;
			this.headersA.Text = "listView1";
			this.headersA.UseTheme = true;
			this.headersA.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.headersA_AfterSelect);
			this.headersA.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.headersA_BeforeSelect);
			this.headersA.Click += new System.EventHandler(this.headersA_Click);
			// 
			// deleteHeaderR
			// 
			this.deleteHeaderR.Enabled = false;
			this.deleteHeaderR.Location = new System.Drawing.Point(376, 201);
			this.deleteHeaderR.Name = "deleteHeaderR";
			this.deleteHeaderR.Size = new System.Drawing.Size(91, 23);
			this.deleteHeaderR.TabIndex = 8;
			this.deleteHeaderR.Text = "D&elete";
			this.deleteHeaderR.UseVisualStyleBackColor = true;
			this.deleteHeaderR.Click += new System.EventHandler(this.deleteHeaderR_Click);
			// 
			// addHeaderR
			// 
			this.addHeaderR.Location = new System.Drawing.Point(376, 172);
			this.addHeaderR.Name = "addHeaderR";
			this.addHeaderR.Size = new System.Drawing.Size(91, 23);
			this.addHeaderR.TabIndex = 7;
			this.addHeaderR.Text = "A&dd";
			this.addHeaderR.UseVisualStyleBackColor = true;
			this.addHeaderR.Click += new System.EventHandler(this.addHeaderR_Click);
			// 
			// enHeaderR
			// 
			this.enHeaderR.AutoSize = true;
			this.enHeaderR.Location = new System.Drawing.Point(18, 24);
			this.enHeaderR.Name = "enHeaderR";
			this.enHeaderR.Size = new System.Drawing.Size(140, 17);
			this.enHeaderR.TabIndex = 5;
			this.enHeaderR.Text = "E&nable Header Remove";
			this.enHeaderR.UseVisualStyleBackColor = true;
			this.enHeaderR.CheckedChanged += new System.EventHandler(this.enHeaderR_CheckedChanged);
			// 
			// deleteHeaderA
			// 
			this.deleteHeaderA.Enabled = false;
			this.deleteHeaderA.Location = new System.Drawing.Point(376, 201);
			this.deleteHeaderA.Name = "deleteHeaderA";
			this.deleteHeaderA.Size = new System.Drawing.Size(91, 23);
			this.deleteHeaderA.TabIndex = 3;
			this.deleteHeaderA.Text = "D&elete";
			this.deleteHeaderA.UseVisualStyleBackColor = true;
			this.deleteHeaderA.Click += new System.EventHandler(this.deleteHeaderA_Click);
			// 
			// addHeaderA
			// 
			this.addHeaderA.Location = new System.Drawing.Point(376, 172);
			this.addHeaderA.Name = "addHeaderA";
			this.addHeaderA.Size = new System.Drawing.Size(91, 23);
			this.addHeaderA.TabIndex = 2;
			this.addHeaderA.Text = "A&dd";
			this.addHeaderA.UseVisualStyleBackColor = true;
			this.addHeaderA.Click += new System.EventHandler(this.addHeaderA_Click);
			// 
			// enHeaderA
			// 
			this.enHeaderA.AutoSize = true;
			this.enHeaderA.Location = new System.Drawing.Point(18, 24);
			this.enHeaderA.Name = "enHeaderA";
			this.enHeaderA.Size = new System.Drawing.Size(119, 17);
			this.enHeaderA.TabIndex = 0;
			this.enHeaderA.Text = "E&nable Header Add";
			this.enHeaderA.UseVisualStyleBackColor = true;
			this.enHeaderA.CheckedChanged += new System.EventHandler(this.enHeaderA_CheckedChanged);
			// 
			// cookieIntL2
			// 
			this.cookieIntL2.AutoSize = true;
			this.cookieIntL2.Location = new System.Drawing.Point(244, 48);
			this.cookieIntL2.Name = "cookieIntL2";
			this.cookieIntL2.Size = new System.Drawing.Size(47, 13);
			this.cookieIntL2.TabIndex = 3;
			this.cookieIntL2.Text = "seconds";
			// 
			// cookieIntL1
			// 
			this.cookieIntL1.AutoSize = true;
			this.cookieIntL1.Location = new System.Drawing.Point(40, 47);
			this.cookieIntL1.Name = "cookieIntL1";
			this.cookieIntL1.Size = new System.Drawing.Size(136, 13);
			this.cookieIntL1.TabIndex = 1;
			this.cookieIntL1.Text = "Chan&ge cookie mask every";
			// 
			// cookieInt
			// 
			this.cookieInt.Location = new System.Drawing.Point(182, 45);
			this.cookieInt.MaxLength = 8;
			this.cookieInt.Name = "cookieInt";
			this.cookieInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.cookieInt.Size = new System.Drawing.Size(58, 20);
			this.cookieInt.TabIndex = 2;
			this.cookieInt.TextChanged += new System.EventHandler(this.cookieInt_TextChanged);
			this.cookieInt.Validating += new System.ComponentModel.CancelEventHandler(this.cookieInt_Validating);
			// 
			// decoyInt
			// 
			this.decoyInt.Location = new System.Drawing.Point(230, 45);
			this.decoyInt.MaxLength = 8;
			this.decoyInt.Name = "decoyInt";
			this.decoyInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.decoyInt.Size = new System.Drawing.Size(58, 20);
			this.decoyInt.TabIndex = 11;
			this.decoyInt.TextChanged += new System.EventHandler(this.decoyInt_TextChanged);
			this.decoyInt.Validating += new System.ComponentModel.CancelEventHandler(this.decoyInt_Validating);
			// 
			// decoys
			// 
			nameCookieAddCol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			nameCookieAddCol.FooterText = "Footer 1";
			nameCookieAddCol.HeaderText = "Cookie name to add";
			nameCookieAddCol.Width = 322;
			this.decoys.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            nameCookieAddCol});
			this.decoys.Cursor = System.Windows.Forms.Cursors.Default;
			this.decoys.Footer = false;
			this.decoys.Location = new System.Drawing.Point(15, 74);
			this.decoys.Name = "decoys";
			this.decoys.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.decoys.Size = new System.Drawing.Size(348, 151);
			this.decoys.TabIndex = 13;
			this.decoys.Text = "listView1";
			this.decoys.UseTheme = true;
			this.decoys.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.decoys_AfterSelect);
			this.decoys.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.decoys_BeforeSelect);
			this.decoys.Click += new System.EventHandler(this.decoys_Click);
			// 
			// cookies
			// 
			cookieCol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			cookieCol.FooterText = "Footer 1";
			cookieCol.HeaderText = "Cookie name to mask";
			cookieCol.Width = 162;
			cookieMaskCol.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			cookieMaskCol.FooterText = "Footer 2";
			cookieMaskCol.HeaderText = "Masked cookie name";
			cookieMaskCol.Width = 161;
			this.cookies.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            cookieCol,
            cookieMaskCol});
			this.cookies.Cursor = System.Windows.Forms.Cursors.Default;
			this.cookies.Footer = false;
			this.cookies.Location = new System.Drawing.Point(15, 74);
			this.cookies.Name = "cookies";
			this.cookies.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.cookies.Size = new System.Drawing.Size(348, 151);
			this.cookies.TabIndex = 4;
			this.cookies.Text = "listView1";
			this.cookies.UseTheme = true;
			this.cookies.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.cookies_AfterSelect);
			this.cookies.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.cookies_BeforeSelect);
			this.cookies.Click += new System.EventHandler(this.cookies_Click);
			// 
			// decoyIntL2
			// 
			this.decoyIntL2.AutoSize = true;
			this.decoyIntL2.Location = new System.Drawing.Point(292, 48);
			this.decoyIntL2.Name = "decoyIntL2";
			this.decoyIntL2.Size = new System.Drawing.Size(47, 13);
			this.decoyIntL2.TabIndex = 12;
			this.decoyIntL2.Text = "seconds";
			// 
			// decoyIntL1
			// 
			this.decoyIntL1.AutoSize = true;
			this.decoyIntL1.Location = new System.Drawing.Point(40, 47);
			this.decoyIntL1.Name = "decoyIntL1";
			this.decoyIntL1.Size = new System.Drawing.Size(185, 13);
			this.decoyIntL1.TabIndex = 10;
			this.decoyIntL1.Text = "&Randomize decoy cookie value every";
			// 
			// generateNames
			// 
			this.generateNames.Enabled = false;
			this.generateNames.Location = new System.Drawing.Point(376, 76);
			this.generateNames.Name = "generateNames";
			this.generateNames.Size = new System.Drawing.Size(91, 23);
			this.generateNames.TabIndex = 5;
			this.generateNames.Text = "Ge&nerate";
			this.generateNames.UseVisualStyleBackColor = true;
			this.generateNames.Click += new System.EventHandler(this.generateNames_Click);
			// 
			// generateNamesHelp
			// 
			this.generateNamesHelp.AutoSize = true;
			this.generateNamesHelp.Location = new System.Drawing.Point(398, 105);
			this.generateNamesHelp.Name = "generateNamesHelp";
			this.generateNamesHelp.Size = new System.Drawing.Size(69, 13);
			this.generateNamesHelp.TabIndex = 6;
			this.generateNamesHelp.TabStop = true;
			this.generateNamesHelp.Text = "What\'s This?";
			this.generateNamesHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.generateNamesHelp_LinkClicked);
			// 
			// deleteDecoy
			// 
			this.deleteDecoy.Enabled = false;
			this.deleteDecoy.Location = new System.Drawing.Point(376, 201);
			this.deleteDecoy.Name = "deleteDecoy";
			this.deleteDecoy.Size = new System.Drawing.Size(91, 23);
			this.deleteDecoy.TabIndex = 15;
			this.deleteDecoy.Text = "D&elete";
			this.deleteDecoy.UseVisualStyleBackColor = true;
			this.deleteDecoy.Click += new System.EventHandler(this.deleteDecoy_Click);
			// 
			// addDecoy
			// 
			this.addDecoy.Location = new System.Drawing.Point(376, 172);
			this.addDecoy.Name = "addDecoy";
			this.addDecoy.Size = new System.Drawing.Size(91, 23);
			this.addDecoy.TabIndex = 14;
			this.addDecoy.Text = "A&dd";
			this.addDecoy.UseVisualStyleBackColor = true;
			this.addDecoy.Click += new System.EventHandler(this.addDecoy_Click);
			// 
			// enDecoy
			// 
			this.enDecoy.AutoSize = true;
			this.enDecoy.Location = new System.Drawing.Point(18, 25);
			this.enDecoy.Name = "enDecoy";
			this.enDecoy.Size = new System.Drawing.Size(156, 17);
			this.enDecoy.TabIndex = 9;
			this.enDecoy.Text = "Add all deco&y cookies in list";
			this.enDecoy.UseVisualStyleBackColor = true;
			this.enDecoy.CheckedChanged += new System.EventHandler(this.enDecoy_CheckedChanged);
			// 
			// deleteCookie
			// 
			this.deleteCookie.Enabled = false;
			this.deleteCookie.Location = new System.Drawing.Point(376, 201);
			this.deleteCookie.Name = "deleteCookie";
			this.deleteCookie.Size = new System.Drawing.Size(91, 23);
			this.deleteCookie.TabIndex = 8;
			this.deleteCookie.Text = "D&elete";
			this.deleteCookie.UseVisualStyleBackColor = true;
			this.deleteCookie.Click += new System.EventHandler(this.deleteCookie_Click);
			// 
			// addCookie
			// 
			this.addCookie.Location = new System.Drawing.Point(376, 172);
			this.addCookie.Name = "addCookie";
			this.addCookie.Size = new System.Drawing.Size(91, 23);
			this.addCookie.TabIndex = 7;
			this.addCookie.Text = "A&dd";
			this.addCookie.UseVisualStyleBackColor = true;
			this.addCookie.Click += new System.EventHandler(this.addCookie_Click);
			// 
			// enCookie
			// 
			this.enCookie.AutoSize = true;
			this.enCookie.Location = new System.Drawing.Point(18, 25);
			this.enCookie.Name = "enCookie";
			this.enCookie.Size = new System.Drawing.Size(169, 17);
			this.enCookie.TabIndex = 0;
			this.enCookie.Text = "&Mask all session cookies in list";
			this.enCookie.UseVisualStyleBackColor = true;
			this.enCookie.CheckedChanged += new System.EventHandler(this.enCookie_CheckedChanged);
			// 
			// serverHeaderGroupBox
			// 
			this.serverHeaderGroupBox.Controls.Add(this.customHeaderVal);
			this.serverHeaderGroupBox.Controls.Add(this.customHeader);
			this.serverHeaderGroupBox.Controls.Add(this.headerIntL2);
			this.serverHeaderGroupBox.Controls.Add(this.masqHeaderVal);
			this.serverHeaderGroupBox.Controls.Add(this.headerIntL1);
			this.serverHeaderGroupBox.Controls.Add(this.headerInt);
			this.serverHeaderGroupBox.Controls.Add(this.randHeader);
			this.serverHeaderGroupBox.Controls.Add(this.masqHeader);
			this.serverHeaderGroupBox.Controls.Add(this.remHeader);
			this.serverHeaderGroupBox.Controls.Add(this.enHeader);
			this.serverHeaderGroupBox.Location = new System.Drawing.Point(13, 9);
			this.serverHeaderGroupBox.Name = "serverHeaderGroupBox";
			this.serverHeaderGroupBox.Size = new System.Drawing.Size(483, 239);
			this.serverHeaderGroupBox.TabIndex = 0;
			this.serverHeaderGroupBox.TabStop = false;
			this.serverHeaderGroupBox.Text = "Server Header Anti-Reconnaissance";
			// 
			// customHeaderVal
			// 
			this.customHeaderVal.Location = new System.Drawing.Point(77, 189);
			this.customHeaderVal.MaxLength = 255;
			this.customHeaderVal.Name = "customHeaderVal";
			this.customHeaderVal.Size = new System.Drawing.Size(367, 20);
			this.customHeaderVal.TabIndex = 9;
			this.customHeaderVal.TextChanged += new System.EventHandler(this.customHeaderVal_TextChanged);
			// 
			// customHeader
			// 
			this.customHeader.AutoSize = true;
			this.customHeader.Location = new System.Drawing.Point(55, 166);
			this.customHeader.Name = "customHeader";
			this.customHeader.Size = new System.Drawing.Size(180, 17);
			this.customHeader.TabIndex = 8;
			this.customHeader.TabStop = true;
			this.customHeader.Text = "&Set custom Server header value:";
			this.customHeader.UseVisualStyleBackColor = true;
			this.customHeader.CheckedChanged += new System.EventHandler(this.customHeader_CheckedChanged);
			// 
			// headerIntL2
			// 
			this.headerIntL2.AutoSize = true;
			this.headerIntL2.Location = new System.Drawing.Point(282, 144);
			this.headerIntL2.Name = "headerIntL2";
			this.headerIntL2.Size = new System.Drawing.Size(47, 13);
			this.headerIntL2.TabIndex = 7;
			this.headerIntL2.Text = "seconds";
			// 
			// masqHeaderVal
			// 
			this.masqHeaderVal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.masqHeaderVal.FormattingEnabled = true;
			this.masqHeaderVal.Location = new System.Drawing.Point(74, 92);
			this.masqHeaderVal.Name = "masqHeaderVal";
			this.masqHeaderVal.Size = new System.Drawing.Size(370, 21);
			this.masqHeaderVal.Sorted = true;
			this.masqHeaderVal.TabIndex = 3;
			this.masqHeaderVal.SelectedIndexChanged += new System.EventHandler(this.masqHeaderVal_SelectedIndexChanged);
			// 
			// headerIntL1
			// 
			this.headerIntL1.AutoSize = true;
			this.headerIntL1.Location = new System.Drawing.Point(71, 143);
			this.headerIntL1.Name = "headerIntL1";
			this.headerIntL1.Size = new System.Drawing.Size(143, 13);
			this.headerIntL1.TabIndex = 5;
			this.headerIntL1.Text = "Chan&ge Server header every";
			// 
			// headerInt
			// 
			this.headerInt.Location = new System.Drawing.Point(219, 141);
			this.headerInt.MaxLength = 8;
			this.headerInt.Name = "headerInt";
			this.headerInt.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.headerInt.Size = new System.Drawing.Size(58, 20);
			this.headerInt.TabIndex = 6;
			this.headerInt.TextChanged += new System.EventHandler(this.headerInt_TextChanged);
			this.headerInt.Validating += new System.ComponentModel.CancelEventHandler(this.headerInt_Validating);
			// 
			// randHeader
			// 
			this.randHeader.AutoSize = true;
			this.randHeader.Location = new System.Drawing.Point(55, 119);
			this.randHeader.Name = "randHeader";
			this.randHeader.Size = new System.Drawing.Size(300, 17);
			this.randHeader.TabIndex = 4;
			this.randHeader.TabStop = true;
			this.randHeader.Text = "Ra&ndomize Server header among common non-IIS servers";
			this.randHeader.UseVisualStyleBackColor = true;
			this.randHeader.CheckedChanged += new System.EventHandler(this.randomHeader_CheckedChanged);
			// 
			// masqHeader
			// 
			this.masqHeader.AutoSize = true;
			this.masqHeader.Location = new System.Drawing.Point(55, 72);
			this.masqHeader.Name = "masqHeader";
			this.masqHeader.Size = new System.Drawing.Size(294, 17);
			this.masqHeader.TabIndex = 2;
			this.masqHeader.TabStop = true;
			this.masqHeader.Text = "&Masquerade in Server header as common non-IIS server:";
			this.masqHeader.UseVisualStyleBackColor = true;
			this.masqHeader.CheckedChanged += new System.EventHandler(this.masqHeader_CheckedChanged);
			// 
			// remHeader
			// 
			this.remHeader.AutoSize = true;
			this.remHeader.Location = new System.Drawing.Point(55, 50);
			this.remHeader.Name = "remHeader";
			this.remHeader.Size = new System.Drawing.Size(254, 17);
			this.remHeader.TabIndex = 1;
			this.remHeader.TabStop = true;
			this.remHeader.Text = "&Remove Server header from all HTTP responses";
			this.remHeader.UseVisualStyleBackColor = true;
			this.remHeader.CheckedChanged += new System.EventHandler(this.remHeader_CheckedChanged);
			// 
			// enHeader
			// 
			this.enHeader.AutoSize = true;
			this.enHeader.Location = new System.Drawing.Point(24, 25);
			this.enHeader.Name = "enHeader";
			this.enHeader.Size = new System.Drawing.Size(171, 17);
			this.enHeader.TabIndex = 0;
			this.enHeader.Text = "&Enable Server header masking";
			this.enHeader.UseVisualStyleBackColor = true;
			this.enHeader.CheckedChanged += new System.EventHandler(this.enabledState_CheckedChanged);
			// 
			// enCustomErrors
			// 
			this.enCustomErrors.AutoSize = true;
			this.enCustomErrors.Location = new System.Drawing.Point(18, 27);
			this.enCustomErrors.Name = "enCustomErrors";
			this.enCustomErrors.Size = new System.Drawing.Size(127, 17);
			this.enCustomErrors.TabIndex = 1;
			this.enCustomErrors.Text = "&Enable Custom Errors";
			this.enCustomErrors.UseVisualStyleBackColor = true;
			this.enCustomErrors.CheckedChanged += new System.EventHandler(this.enCustomErrors_CheckedChanged);
			// 
			// configureImage404
			// 
			this.configureImage404.Location = new System.Drawing.Point(371, 139);
			this.configureImage404.Name = "configureImage404";
			this.configureImage404.Size = new System.Drawing.Size(70, 23);
			this.configureImage404.TabIndex = 16;
			this.configureImage404.Text = "Configure...";
			this.configureImage404.UseVisualStyleBackColor = true;
			this.configureImage404.Click += new System.EventHandler(this.configureImage404_Click);
			// 
			// enImage404
			// 
			this.enImage404.AutoSize = true;
			this.enImage404.Location = new System.Drawing.Point(23, 142);
			this.enImage404.Name = "enImage404";
			this.enImage404.Size = new System.Drawing.Size(213, 17);
			this.enImage404.TabIndex = 15;
			this.enImage404.Text = "Enable &Image Files for 404 Image Errors";
			this.enImage404.UseVisualStyleBackColor = true;
			this.enImage404.CheckedChanged += new System.EventHandler(this.enImage404_CheckedChanged);
			// 
			// configureDyn404
			// 
			this.configureDyn404.Location = new System.Drawing.Point(371, 90);
			this.configureDyn404.Name = "configureDyn404";
			this.configureDyn404.Size = new System.Drawing.Size(70, 23);
			this.configureDyn404.TabIndex = 14;
			this.configureDyn404.Text = "Configure...";
			this.configureDyn404.UseVisualStyleBackColor = true;
			this.configureDyn404.Click += new System.EventHandler(this.configureDyn404_Click);
			// 
			// enDyn404
			// 
			this.enDyn404.AutoSize = true;
			this.enDyn404.Location = new System.Drawing.Point(23, 93);
			this.enDyn404.Name = "enDyn404";
			this.enDyn404.Size = new System.Drawing.Size(202, 17);
			this.enDyn404.TabIndex = 13;
			this.enDyn404.Text = "Enable &Dynamic Pages for 404 Errors";
			this.enDyn404.UseVisualStyleBackColor = true;
			this.enDyn404.CheckedChanged += new System.EventHandler(this.enDyn404_CheckedChanged);
			// 
			// configureStatic404
			// 
			this.configureStatic404.Location = new System.Drawing.Point(371, 42);
			this.configureStatic404.Name = "configureStatic404";
			this.configureStatic404.Size = new System.Drawing.Size(70, 23);
			this.configureStatic404.TabIndex = 12;
			this.configureStatic404.Text = "Configure...";
			this.configureStatic404.UseVisualStyleBackColor = true;
			this.configureStatic404.Click += new System.EventHandler(this.configureStatic404_Click);
			// 
			// errorFilesLabel
			// 
			this.errorFilesLabel.AutoSize = true;
			this.errorFilesLabel.Location = new System.Drawing.Point(21, 47);
			this.errorFilesLabel.Name = "errorFilesLabel";
			this.errorFilesLabel.Size = new System.Drawing.Size(138, 13);
			this.errorFilesLabel.TabIndex = 0;
			this.errorFilesLabel.Text = "Static Error Page File &Types";
			// 
			// searchModeReq
			// 
			this.searchModeReq.AutoSize = true;
			this.searchModeReq.Location = new System.Drawing.Point(31, 125);
			this.searchModeReq.Name = "searchModeReq";
			this.searchModeReq.Size = new System.Drawing.Size(241, 17);
			this.searchModeReq.TabIndex = 4;
			this.searchModeReq.TabStop = true;
			this.searchModeReq.Text = "Check Re&quested Directory for Error Directory";
			this.searchModeReq.UseVisualStyleBackColor = true;
			// 
			// searchModeRoot
			// 
			this.searchModeRoot.AutoSize = true;
			this.searchModeRoot.Location = new System.Drawing.Point(31, 105);
			this.searchModeRoot.Name = "searchModeRoot";
			this.searchModeRoot.Size = new System.Drawing.Size(212, 17);
			this.searchModeRoot.TabIndex = 3;
			this.searchModeRoot.TabStop = true;
			this.searchModeRoot.Text = "Check Site &Root Only for Error Directory";
			this.searchModeRoot.UseVisualStyleBackColor = true;
			this.searchModeRoot.CheckedChanged += new System.EventHandler(this.searchModeRoot_CheckedChanged);
			// 
			// errorDirectoryL2
			// 
			this.errorDirectoryL2.AutoSize = true;
			this.errorDirectoryL2.Location = new System.Drawing.Point(25, 84);
			this.errorDirectoryL2.Name = "errorDirectoryL2";
			this.errorDirectoryL2.Size = new System.Drawing.Size(144, 13);
			this.errorDirectoryL2.TabIndex = 2;
			this.errorDirectoryL2.Text = "Error Directory Search Mode:";
			// 
			// errorDirectory
			// 
			this.errorDirectory.Location = new System.Drawing.Point(27, 46);
			this.errorDirectory.Name = "errorDirectory";
			this.errorDirectory.Size = new System.Drawing.Size(234, 20);
			this.errorDirectory.TabIndex = 1;
			this.errorDirectory.TextChanged += new System.EventHandler(this.errorDirectory_TextChanged);
			// 
			// errorDirectoryL1
			// 
			this.errorDirectoryL1.AutoSize = true;
			this.errorDirectoryL1.Location = new System.Drawing.Point(24, 32);
			this.errorDirectoryL1.Name = "errorDirectoryL1";
			this.errorDirectoryL1.Size = new System.Drawing.Size(108, 13);
			this.errorDirectoryL1.TabIndex = 0;
			this.errorDirectoryL1.Text = "&Error Directory Name:";
			// 
			// sites
			// 
			treeListViewColumn1.FooterText = "Footer 1";
			treeListViewColumn1.HeaderText = "Web Sites";
			treeListViewColumn1.Width = 160;
			this.sites.Columns.AddRange(new LidorSystems.IntegralUI.Lists.TreeListViewColumn[] {
            treeListViewColumn1});
			this.sites.ContextMenuStrip = this.sitesMenu;
			this.sites.Cursor = System.Windows.Forms.Cursors.Default;
			this.sites.Footer = false;
			this.sites.Header = false;
			this.sites.ImageList = this.icons;
			this.sites.Location = new System.Drawing.Point(15, 84);
			this.sites.Name = "sites";
			this.sites.Size = new System.Drawing.Size(185, 424);
			this.sites.TabIndex = 15;
			this.sites.Text = "treeListView1";
			this.sites.UseTheme = true;
			this.sites.AfterSelect += new LidorSystems.IntegralUI.ObjectEventHandler(this.sites_AfterSelect);
			this.sites.BeforeSelect += new LidorSystems.IntegralUI.ObjectCancelEventHandler(this.sites_BeforeSelect);
			// 
			// sitesMenu
			// 
			this.sitesMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.startProtectingToolStripMenuItem,
            this.stopProtectingToolStripMenuItem,
            this.toolStripSeparator1,
            this.hideToolStripMenuItem,
            this.emulateToolStripMenuItem,
            this.randomizeToolStripMenuItem,
            this.customizeToolStripMenuItem});
			this.sitesMenu.Name = "sitesMenu";
			this.sitesMenu.Size = new System.Drawing.Size(157, 142);
			// 
			// startProtectingToolStripMenuItem
			// 
			this.startProtectingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("startProtectingToolStripMenuItem.Image")));
			this.startProtectingToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.startProtectingToolStripMenuItem.Name = "startProtectingToolStripMenuItem";
			this.startProtectingToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.startProtectingToolStripMenuItem.Text = "Start Protecting";
			this.startProtectingToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
			// 
			// stopProtectingToolStripMenuItem
			// 
			this.stopProtectingToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("stopProtectingToolStripMenuItem.Image")));
			this.stopProtectingToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.stopProtectingToolStripMenuItem.Name = "stopProtectingToolStripMenuItem";
			this.stopProtectingToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.stopProtectingToolStripMenuItem.Text = "Stop Protecting";
			this.stopProtectingToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(153, 6);
			// 
			// hideToolStripMenuItem
			// 
			this.hideToolStripMenuItem.Enabled = false;
			this.hideToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("hideToolStripMenuItem.Image")));
			this.hideToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.hideToolStripMenuItem.Name = "hideToolStripMenuItem";
			this.hideToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.hideToolStripMenuItem.Text = "Hide";
			this.hideToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
			// 
			// emulateToolStripMenuItem
			// 
			this.emulateToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("emulateToolStripMenuItem.Image")));
			this.emulateToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.emulateToolStripMenuItem.Name = "emulateToolStripMenuItem";
			this.emulateToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.emulateToolStripMenuItem.Text = "Emulate";
			this.emulateToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
			// 
			// randomizeToolStripMenuItem
			// 
			this.randomizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("randomizeToolStripMenuItem.Image")));
			this.randomizeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.randomizeToolStripMenuItem.Name = "randomizeToolStripMenuItem";
			this.randomizeToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.randomizeToolStripMenuItem.Text = "Randomize";
			this.randomizeToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
			// 
			// customizeToolStripMenuItem
			// 
			this.customizeToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("customizeToolStripMenuItem.Image")));
			this.customizeToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
			this.customizeToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
			this.customizeToolStripMenuItem.Text = "Customize...";
			this.customizeToolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem_Click);
			// 
			// icons
			// 
			this.icons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("icons.ImageStream")));
			this.icons.TransparentColor = System.Drawing.Color.Transparent;
			this.icons.Images.SetKeyName(0, "icon_computer.gif");
			this.icons.Images.SetKeyName(1, "icon_hide.gif");
			this.icons.Images.SetKeyName(2, "icon_emulate3.gif");
			this.icons.Images.SetKeyName(3, "icon_randomize.gif");
			this.icons.Images.SetKeyName(4, "icon_custom2.gif");
			this.icons.Images.SetKeyName(5, "circle_red.gif");
			this.icons.Images.SetKeyName(6, "circle_green.gif");
			// 
			// onOff
			// 
			this.onOff.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(175)))), ((int)(((byte)(96)))));
			this.onOff.Controls.Add(this.off);
			this.onOff.Controls.Add(this.on);
			this.onOff.Controls.Add(this.status);
			this.onOff.Location = new System.Drawing.Point(218, 85);
			this.onOff.Name = "onOff";
			this.onOff.Size = new System.Drawing.Size(529, 40);
			this.onOff.TabIndex = 18;
			// 
			// off
			// 
			this.off.AutoSize = true;
			this.off.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.off.ForeColor = System.Drawing.Color.White;
			this.off.Location = new System.Drawing.Point(425, 10);
			this.off.Name = "off";
			this.off.Size = new System.Drawing.Size(48, 17);
			this.off.TabIndex = 2;
			this.off.TabStop = true;
			this.off.Text = "OFF";
			this.off.UseVisualStyleBackColor = true;
			// 
			// on
			// 
			this.on.AutoSize = true;
			this.on.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.on.ForeColor = System.Drawing.Color.White;
			this.on.Location = new System.Drawing.Point(481, 10);
			this.on.Name = "on";
			this.on.Size = new System.Drawing.Size(43, 17);
			this.on.TabIndex = 1;
			this.on.TabStop = true;
			this.on.Text = "ON";
			this.on.UseVisualStyleBackColor = true;
			this.on.CheckedChanged += new System.EventHandler(this.on_CheckedChanged);
			// 
			// status
			// 
			this.status.AutoSize = true;
			this.status.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.status.ForeColor = System.Drawing.Color.White;
			this.status.Location = new System.Drawing.Point(9, 12);
			this.status.Name = "status";
			this.status.Size = new System.Drawing.Size(194, 13);
			this.status.TabIndex = 0;
			this.status.Text = "Protection for Default Site is: ON";
			// 
			// mainGroup
			// 
			this.mainGroup.Controls.Add(this.remove);
			this.mainGroup.Controls.Add(this.groupBox2);
			this.mainGroup.Controls.Add(this.profile);
			this.mainGroup.Controls.Add(this.profileStatus);
			this.mainGroup.Controls.Add(this.headersTab);
			this.mainGroup.Controls.Add(this.cookiesTab);
			this.mainGroup.Controls.Add(this.errorsTab);
			this.mainGroup.Controls.Add(this.hideScreen);
			this.mainGroup.Controls.Add(this.advancedTab);
			this.mainGroup.Location = new System.Drawing.Point(218, 120);
			this.mainGroup.Name = "mainGroup";
			this.mainGroup.Size = new System.Drawing.Size(529, 389);
			this.mainGroup.TabIndex = 19;
			this.mainGroup.TabStop = false;
			// 
			// remove
			// 
			this.remove.Enabled = false;
			this.remove.Location = new System.Drawing.Point(443, 16);
			this.remove.Name = "remove";
			this.remove.Size = new System.Drawing.Size(75, 22);
			this.remove.TabIndex = 23;
			this.remove.Text = "Remove";
			this.remove.UseVisualStyleBackColor = true;
			this.remove.Visible = false;
			this.remove.Click += new System.EventHandler(this.remove_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.showAdvanced);
			this.groupBox2.Controls.Add(this.showErrors);
			this.groupBox2.Controls.Add(this.showCookies);
			this.groupBox2.Controls.Add(this.showHeaders);
			this.groupBox2.Location = new System.Drawing.Point(6, 40);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(514, 51);
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			// 
			// showAdvanced
			// 
			this.showAdvanced.Image = global::ServerMask.Properties.Resources.btn_advanced;
			this.showAdvanced.Location = new System.Drawing.Point(385, 8);
			this.showAdvanced.Name = "showAdvanced";
			this.showAdvanced.Size = new System.Drawing.Size(126, 40);
			this.showAdvanced.TabIndex = 7;
			this.showAdvanced.TabStop = false;
			this.showAdvanced.Click += new System.EventHandler(this.showAdvanced_Click);
			this.showAdvanced.MouseEnter += new System.EventHandler(this.showAdvanced_MouseEnter);
			this.showAdvanced.MouseLeave += new System.EventHandler(this.showAdvanced_MouseLeave);
			// 
			// showErrors
			// 
			this.showErrors.Image = global::ServerMask.Properties.Resources.btn_errors;
			this.showErrors.Location = new System.Drawing.Point(258, 8);
			this.showErrors.Name = "showErrors";
			this.showErrors.Size = new System.Drawing.Size(124, 40);
			this.showErrors.TabIndex = 6;
			this.showErrors.TabStop = false;
			this.showErrors.Click += new System.EventHandler(this.showErrors_Click);
			this.showErrors.MouseEnter += new System.EventHandler(this.showErrors_MouseEnter);
			this.showErrors.MouseLeave += new System.EventHandler(this.showErrors_MouseLeave);
			// 
			// showCookies
			// 
			this.showCookies.Image = global::ServerMask.Properties.Resources.btn_cookies;
			this.showCookies.Location = new System.Drawing.Point(131, 8);
			this.showCookies.Name = "showCookies";
			this.showCookies.Size = new System.Drawing.Size(127, 39);
			this.showCookies.TabIndex = 5;
			this.showCookies.TabStop = false;
			this.showCookies.Click += new System.EventHandler(this.showCookies_Click);
			this.showCookies.MouseEnter += new System.EventHandler(this.showCookies_MouseEnter);
			this.showCookies.MouseLeave += new System.EventHandler(this.showCookies_MouseLeave);
			// 
			// showHeaders
			// 
			this.showHeaders.Image = global::ServerMask.Properties.Resources.btn_headers_on;
			this.showHeaders.Location = new System.Drawing.Point(4, 8);
			this.showHeaders.Name = "showHeaders";
			this.showHeaders.Size = new System.Drawing.Size(127, 40);
			this.showHeaders.TabIndex = 4;
			this.showHeaders.TabStop = false;
			this.showHeaders.Click += new System.EventHandler(this.showHeaders_Click);
			this.showHeaders.MouseEnter += new System.EventHandler(this.showHeaders_MouseEnter);
			this.showHeaders.MouseLeave += new System.EventHandler(this.showHeaders_MouseLeave);
			// 
			// profile
			// 
			this.profile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.profile.FormattingEnabled = true;
			this.profile.Location = new System.Drawing.Point(193, 16);
			this.profile.Name = "profile";
			this.profile.Size = new System.Drawing.Size(121, 21);
			this.profile.TabIndex = 1;
			this.profile.Visible = false;
			this.profile.SelectedIndexChanged += new System.EventHandler(this.profile_SelectedIndexChanged);
			// 
			// profileStatus
			// 
			this.profileStatus.AutoSize = true;
			this.profileStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.profileStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.profileStatus.Location = new System.Drawing.Point(9, 20);
			this.profileStatus.Name = "profileStatus";
			this.profileStatus.Size = new System.Drawing.Size(182, 13);
			this.profileStatus.TabIndex = 0;
			this.profileStatus.Text = "Security Profile: Inheriting from";
			// 
			// headersTab
			// 
			this.headersTab.Controls.Add(this.tabPage1);
			this.headersTab.Controls.Add(this.tabPage2);
			this.headersTab.Controls.Add(this.tabPage3);
			this.headersTab.Location = new System.Drawing.Point(6, 97);
			this.headersTab.Name = "headersTab";
			this.headersTab.SelectedIndex = 0;
			this.headersTab.Size = new System.Drawing.Size(516, 286);
			this.headersTab.TabIndex = 3;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.serverHeaderGroupBox);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(508, 260);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Server Header";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.addHeadersGroupBox);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(508, 260);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Add Headers";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// addHeadersGroupBox
			// 
			this.addHeadersGroupBox.Controls.Add(this.headersA);
			this.addHeadersGroupBox.Controls.Add(this.enHeaderA);
			this.addHeadersGroupBox.Controls.Add(this.addHeaderA);
			this.addHeadersGroupBox.Controls.Add(this.deleteHeaderA);
			this.addHeadersGroupBox.Location = new System.Drawing.Point(13, 9);
			this.addHeadersGroupBox.Name = "addHeadersGroupBox";
			this.addHeadersGroupBox.Size = new System.Drawing.Size(483, 239);
			this.addHeadersGroupBox.TabIndex = 0;
			this.addHeadersGroupBox.TabStop = false;
			this.addHeadersGroupBox.Text = "Add Headers";
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.removeHeadersGroupBox);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(508, 260);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Remove Headers";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// removeHeadersGroupBox
			// 
			this.removeHeadersGroupBox.Controls.Add(this.headersR);
			this.removeHeadersGroupBox.Controls.Add(this.deleteHeaderR);
			this.removeHeadersGroupBox.Controls.Add(this.enHeaderR);
			this.removeHeadersGroupBox.Controls.Add(this.addHeaderR);
			this.removeHeadersGroupBox.Location = new System.Drawing.Point(13, 9);
			this.removeHeadersGroupBox.Name = "removeHeadersGroupBox";
			this.removeHeadersGroupBox.Size = new System.Drawing.Size(483, 239);
			this.removeHeadersGroupBox.TabIndex = 1;
			this.removeHeadersGroupBox.TabStop = false;
			this.removeHeadersGroupBox.Text = "Remove Headers";
			// 
			// cookiesTab
			// 
			this.cookiesTab.Controls.Add(this.tabPage7);
			this.cookiesTab.Controls.Add(this.tabPage8);
			this.cookiesTab.Location = new System.Drawing.Point(6, 97);
			this.cookiesTab.Name = "cookiesTab";
			this.cookiesTab.SelectedIndex = 0;
			this.cookiesTab.Size = new System.Drawing.Size(516, 286);
			this.cookiesTab.TabIndex = 20;
			this.cookiesTab.Visible = false;
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.cookieMaskingGroupBox);
			this.tabPage7.Location = new System.Drawing.Point(4, 22);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(508, 260);
			this.tabPage7.TabIndex = 0;
			this.tabPage7.Text = "Cookie Masking";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// cookieMaskingGroupBox
			// 
			this.cookieMaskingGroupBox.Controls.Add(this.pictureBox1);
			this.cookieMaskingGroupBox.Controls.Add(this.enCookie);
			this.cookieMaskingGroupBox.Controls.Add(this.cookieIntL2);
			this.cookieMaskingGroupBox.Controls.Add(this.addCookie);
			this.cookieMaskingGroupBox.Controls.Add(this.cookieIntL1);
			this.cookieMaskingGroupBox.Controls.Add(this.deleteCookie);
			this.cookieMaskingGroupBox.Controls.Add(this.cookieInt);
			this.cookieMaskingGroupBox.Controls.Add(this.generateNamesHelp);
			this.cookieMaskingGroupBox.Controls.Add(this.generateNames);
			this.cookieMaskingGroupBox.Controls.Add(this.cookies);
			this.cookieMaskingGroupBox.Location = new System.Drawing.Point(13, 9);
			this.cookieMaskingGroupBox.Name = "cookieMaskingGroupBox";
			this.cookieMaskingGroupBox.Size = new System.Drawing.Size(483, 239);
			this.cookieMaskingGroupBox.TabIndex = 0;
			this.cookieMaskingGroupBox.TabStop = false;
			this.cookieMaskingGroupBox.Text = "Cookie Masking";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(379, 104);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(17, 20);
			this.pictureBox1.TabIndex = 16;
			this.pictureBox1.TabStop = false;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.cookieDecoysGroupBox);
			this.tabPage8.Location = new System.Drawing.Point(4, 22);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(508, 260);
			this.tabPage8.TabIndex = 1;
			this.tabPage8.Text = "Cookie Decoys";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// cookieDecoysGroupBox
			// 
			this.cookieDecoysGroupBox.Controls.Add(this.generateDecoys);
			this.cookieDecoysGroupBox.Controls.Add(this.decoyInt);
			this.cookieDecoysGroupBox.Controls.Add(this.decoys);
			this.cookieDecoysGroupBox.Controls.Add(this.enDecoy);
			this.cookieDecoysGroupBox.Controls.Add(this.decoyIntL2);
			this.cookieDecoysGroupBox.Controls.Add(this.addDecoy);
			this.cookieDecoysGroupBox.Controls.Add(this.decoyIntL1);
			this.cookieDecoysGroupBox.Controls.Add(this.deleteDecoy);
			this.cookieDecoysGroupBox.Location = new System.Drawing.Point(13, 9);
			this.cookieDecoysGroupBox.Name = "cookieDecoysGroupBox";
			this.cookieDecoysGroupBox.Size = new System.Drawing.Size(483, 239);
			this.cookieDecoysGroupBox.TabIndex = 0;
			this.cookieDecoysGroupBox.TabStop = false;
			this.cookieDecoysGroupBox.Text = "Cookie Decoys";
			// 
			// generateDecoys
			// 
			this.generateDecoys.Location = new System.Drawing.Point(376, 76);
			this.generateDecoys.Name = "generateDecoys";
			this.generateDecoys.Size = new System.Drawing.Size(91, 23);
			this.generateDecoys.TabIndex = 16;
			this.generateDecoys.Text = "Ge&nerate";
			this.generateDecoys.UseVisualStyleBackColor = true;
			this.generateDecoys.Click += new System.EventHandler(this.generateDecoys_Click);
			// 
			// errorsTab
			// 
			this.errorsTab.Controls.Add(this.tabPage9);
			this.errorsTab.Controls.Add(this.tabPage10);
			this.errorsTab.Controls.Add(this.tabPage11);
			this.errorsTab.Location = new System.Drawing.Point(6, 97);
			this.errorsTab.Name = "errorsTab";
			this.errorsTab.SelectedIndex = 0;
			this.errorsTab.Size = new System.Drawing.Size(516, 286);
			this.errorsTab.TabIndex = 21;
			this.errorsTab.Visible = false;
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.generalGroupBox);
			this.tabPage9.Location = new System.Drawing.Point(4, 22);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.Size = new System.Drawing.Size(508, 260);
			this.tabPage9.TabIndex = 0;
			this.tabPage9.Text = "General";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// generalGroupBox
			// 
			this.generalGroupBox.Controls.Add(this.maskErrors);
			this.generalGroupBox.Controls.Add(this.enCustomErrors);
			this.generalGroupBox.Location = new System.Drawing.Point(13, 9);
			this.generalGroupBox.Name = "generalGroupBox";
			this.generalGroupBox.Size = new System.Drawing.Size(483, 239);
			this.generalGroupBox.TabIndex = 0;
			this.generalGroupBox.TabStop = false;
			this.generalGroupBox.Text = "General";
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.errorDirectoryGroupBox);
			this.tabPage10.Location = new System.Drawing.Point(4, 22);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.Size = new System.Drawing.Size(508, 260);
			this.tabPage10.TabIndex = 1;
			this.tabPage10.Text = "Error Directory";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// errorDirectoryGroupBox
			// 
			this.errorDirectoryGroupBox.Controls.Add(this.searchModeReq);
			this.errorDirectoryGroupBox.Controls.Add(this.errorDirectoryL1);
			this.errorDirectoryGroupBox.Controls.Add(this.searchModeRoot);
			this.errorDirectoryGroupBox.Controls.Add(this.errorDirectory);
			this.errorDirectoryGroupBox.Controls.Add(this.errorDirectoryL2);
			this.errorDirectoryGroupBox.Location = new System.Drawing.Point(13, 9);
			this.errorDirectoryGroupBox.Name = "errorDirectoryGroupBox";
			this.errorDirectoryGroupBox.Size = new System.Drawing.Size(483, 239);
			this.errorDirectoryGroupBox.TabIndex = 0;
			this.errorDirectoryGroupBox.TabStop = false;
			this.errorDirectoryGroupBox.Text = "Error Directory";
			// 
			// tabPage11
			// 
			this.tabPage11.Controls.Add(this.errorFilesGroupBox);
			this.tabPage11.Location = new System.Drawing.Point(4, 22);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.Size = new System.Drawing.Size(508, 260);
			this.tabPage11.TabIndex = 2;
			this.tabPage11.Text = "Error Files";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// errorFilesGroupBox
			// 
			this.errorFilesGroupBox.Controls.Add(this.configureImage404);
			this.errorFilesGroupBox.Controls.Add(this.errorFilesLabel);
			this.errorFilesGroupBox.Controls.Add(this.enImage404);
			this.errorFilesGroupBox.Controls.Add(this.configureStatic404);
			this.errorFilesGroupBox.Controls.Add(this.configureDyn404);
			this.errorFilesGroupBox.Controls.Add(this.enDyn404);
			this.errorFilesGroupBox.Location = new System.Drawing.Point(13, 9);
			this.errorFilesGroupBox.Name = "errorFilesGroupBox";
			this.errorFilesGroupBox.Size = new System.Drawing.Size(483, 239);
			this.errorFilesGroupBox.TabIndex = 1;
			this.errorFilesGroupBox.TabStop = false;
			this.errorFilesGroupBox.Text = "Error Files";
			// 
			// hideScreen
			// 
			this.hideScreen.Location = new System.Drawing.Point(18, 127);
			this.hideScreen.Name = "hideScreen";
			this.hideScreen.Size = new System.Drawing.Size(492, 246);
			this.hideScreen.TabIndex = 2;
			this.hideScreen.Click += new System.EventHandler(this.hideScreen_Click);
			// 
			// advancedTab
			// 
			this.advancedTab.Controls.Add(this.tabPage12);
			this.advancedTab.Controls.Add(this.tabPage13);
			this.advancedTab.Controls.Add(this.responseCodeTabPage);
			this.advancedTab.Controls.Add(this.ipMaskingTabPage);
			this.advancedTab.Controls.Add(this.tabPage15);
			this.advancedTab.Controls.Add(this.tabPage14);
			this.advancedTab.Location = new System.Drawing.Point(6, 97);
			this.advancedTab.Name = "advancedTab";
			this.advancedTab.SelectedIndex = 0;
			this.advancedTab.Size = new System.Drawing.Size(516, 286);
			this.advancedTab.TabIndex = 22;
			this.advancedTab.Visible = false;
			this.advancedTab.SelectedIndexChanged += new System.EventHandler(this.advancedTab_SelectedIndexChanged);
			// 
			// tabPage12
			// 
			this.tabPage12.Controls.Add(this.emulationGroupBox);
			this.tabPage12.Location = new System.Drawing.Point(4, 22);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage12.Size = new System.Drawing.Size(508, 260);
			this.tabPage12.TabIndex = 0;
			this.tabPage12.Text = "Emulation";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// emulationGroupBox
			// 
			this.emulationGroupBox.Controls.Add(this.eTagIntL2);
			this.emulationGroupBox.Controls.Add(this.emulateETag);
			this.emulationGroupBox.Controls.Add(this.eTagIntL1);
			this.emulationGroupBox.Controls.Add(this.eTagInt);
			this.emulationGroupBox.Controls.Add(this.headerOrder);
			this.emulationGroupBox.Controls.Add(this.allowEM);
			this.emulationGroupBox.Controls.Add(this.randETag);
			this.emulationGroupBox.Controls.Add(this.eTagValue);
			this.emulationGroupBox.Location = new System.Drawing.Point(13, 9);
			this.emulationGroupBox.Name = "emulationGroupBox";
			this.emulationGroupBox.Size = new System.Drawing.Size(483, 239);
			this.emulationGroupBox.TabIndex = 0;
			this.emulationGroupBox.TabStop = false;
			this.emulationGroupBox.Text = "Emulation Anti-Reconnaissance";
			// 
			// tabPage13
			// 
			this.tabPage13.Controls.Add(this.fileExtGroupBox);
			this.tabPage13.Location = new System.Drawing.Point(4, 22);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage13.Size = new System.Drawing.Size(508, 260);
			this.tabPage13.TabIndex = 1;
			this.tabPage13.Text = "File Extension";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// fileExtGroupBox
			// 
			this.fileExtGroupBox.Controls.Add(this.noFileExt);
			this.fileExtGroupBox.Location = new System.Drawing.Point(13, 9);
			this.fileExtGroupBox.Name = "fileExtGroupBox";
			this.fileExtGroupBox.Size = new System.Drawing.Size(483, 239);
			this.fileExtGroupBox.TabIndex = 0;
			this.fileExtGroupBox.TabStop = false;
			this.fileExtGroupBox.Text = "File Extension Anti-Reconnaissance";
			// 
			// responseCodeTabPage
			// 
			this.responseCodeTabPage.Controls.Add(this.responseCodeGroupBox);
			this.responseCodeTabPage.Location = new System.Drawing.Point(4, 22);
			this.responseCodeTabPage.Name = "responseCodeTabPage";
			this.responseCodeTabPage.Size = new System.Drawing.Size(508, 260);
			this.responseCodeTabPage.TabIndex = 2;
			this.responseCodeTabPage.Text = "Response Code";
			this.responseCodeTabPage.UseVisualStyleBackColor = true;
			// 
			// responseCodeGroupBox
			// 
			this.responseCodeGroupBox.Controls.Add(this.normResp);
			this.responseCodeGroupBox.Location = new System.Drawing.Point(13, 9);
			this.responseCodeGroupBox.Name = "responseCodeGroupBox";
			this.responseCodeGroupBox.Size = new System.Drawing.Size(483, 239);
			this.responseCodeGroupBox.TabIndex = 1;
			this.responseCodeGroupBox.TabStop = false;
			this.responseCodeGroupBox.Text = "Response Code Anti-Reconnaissance";
			// 
			// normResp
			// 
			this.normResp.AutoSize = true;
			this.normResp.Location = new System.Drawing.Point(22, 22);
			this.normResp.Name = "normResp";
			this.normResp.Size = new System.Drawing.Size(428, 30);
			this.normResp.TabIndex = 0;
			this.normResp.Text = "&Normalize and mask various response code messages and format (for some 200, 400," +
                "\r\n403, 404, 405, and 501 status responses)";
			this.normResp.UseVisualStyleBackColor = true;
			this.normResp.CheckedChanged += new System.EventHandler(this.gRuleState_CheckedChanged);
			// 
			// ipMaskingTabPage
			// 
			this.ipMaskingTabPage.Controls.Add(this.ipMaskingGroupBox);
			this.ipMaskingTabPage.Location = new System.Drawing.Point(4, 22);
			this.ipMaskingTabPage.Name = "ipMaskingTabPage";
			this.ipMaskingTabPage.Size = new System.Drawing.Size(508, 260);
			this.ipMaskingTabPage.TabIndex = 5;
			this.ipMaskingTabPage.Text = "IP Masking";
			this.ipMaskingTabPage.UseVisualStyleBackColor = true;
			// 
			// ipMaskingGroupBox
			// 
			this.ipMaskingGroupBox.Controls.Add(this.internalIPMaskLabel);
			this.ipMaskingGroupBox.Controls.Add(this.internalIPMask);
			this.ipMaskingGroupBox.Controls.Add(this.enInternalIPMask);
			this.ipMaskingGroupBox.Location = new System.Drawing.Point(13, 9);
			this.ipMaskingGroupBox.Name = "ipMaskingGroupBox";
			this.ipMaskingGroupBox.Size = new System.Drawing.Size(483, 239);
			this.ipMaskingGroupBox.TabIndex = 2;
			this.ipMaskingGroupBox.TabStop = false;
			this.ipMaskingGroupBox.Text = "Internal IP Masking Anti-Reconnaissance";
			// 
			// internalIPMaskLabel
			// 
			this.internalIPMaskLabel.AutoSize = true;
			this.internalIPMaskLabel.Location = new System.Drawing.Point(43, 54);
			this.internalIPMaskLabel.Name = "internalIPMaskLabel";
			this.internalIPMaskLabel.Size = new System.Drawing.Size(74, 13);
			this.internalIPMaskLabel.TabIndex = 28;
			this.internalIPMaskLabel.Text = "Domain Name";
			// 
			// internalIPMask
			// 
			this.internalIPMask.FormattingEnabled = true;
			this.internalIPMask.Location = new System.Drawing.Point(119, 51);
			this.internalIPMask.MaxLength = 255;
			this.internalIPMask.Name = "internalIPMask";
			this.internalIPMask.Size = new System.Drawing.Size(163, 21);
			this.internalIPMask.TabIndex = 27;
			this.internalIPMask.SelectedIndexChanged += new System.EventHandler(this.internalIPMask_SelectedIndexChanged);
			this.internalIPMask.TextChanged += new System.EventHandler(this.internalIPMask_SelectedIndexChanged);
			// 
			// enInternalIPMask
			// 
			this.enInternalIPMask.AutoSize = true;
			this.enInternalIPMask.Location = new System.Drawing.Point(19, 27);
			this.enInternalIPMask.Name = "enInternalIPMask";
			this.enInternalIPMask.Size = new System.Drawing.Size(350, 17);
			this.enInternalIPMask.TabIndex = 26;
			this.enInternalIPMask.Text = "Mask internal IP addresses in Content-Location header (this site only)";
			this.enInternalIPMask.UseVisualStyleBackColor = true;
			this.enInternalIPMask.CheckedChanged += new System.EventHandler(this.maskInternalIP_CheckedChanged);
			// 
			// tabPage15
			// 
			this.tabPage15.Controls.Add(this.ipExceptionsGroupBox);
			this.tabPage15.Location = new System.Drawing.Point(4, 22);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.Size = new System.Drawing.Size(508, 260);
			this.tabPage15.TabIndex = 3;
			this.tabPage15.Text = "IP Exceptions";
			this.tabPage15.UseVisualStyleBackColor = true;
			// 
			// ipExceptionsGroupBox
			// 
			this.ipExceptionsGroupBox.Controls.Add(this.deleteIPMask);
			this.ipExceptionsGroupBox.Controls.Add(this.enIPMask);
			this.ipExceptionsGroupBox.Controls.Add(this.addIPMask);
			this.ipExceptionsGroupBox.Controls.Add(this.honorXFF);
			this.ipExceptionsGroupBox.Controls.Add(this.ipMasks);
			this.ipExceptionsGroupBox.Location = new System.Drawing.Point(13, 9);
			this.ipExceptionsGroupBox.Name = "ipExceptionsGroupBox";
			this.ipExceptionsGroupBox.Size = new System.Drawing.Size(483, 239);
			this.ipExceptionsGroupBox.TabIndex = 2;
			this.ipExceptionsGroupBox.TabStop = false;
			this.ipExceptionsGroupBox.Text = "IP Exceptions";
			// 
			// tabPage14
			// 
			this.tabPage14.Controls.Add(this.appSecGroupBox);
			this.tabPage14.Controls.Add(this.xFrameOptions);
			this.tabPage14.Location = new System.Drawing.Point(4, 22);
			this.tabPage14.Name = "tabPage14";
			this.tabPage14.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage14.Size = new System.Drawing.Size(508, 260);
			this.tabPage14.TabIndex = 6;
			this.tabPage14.Text = "App Security";
			this.tabPage14.UseVisualStyleBackColor = true;
			// 
			// appSecGroupBox
			// 
			this.appSecGroupBox.Controls.Add(this.stricttransList);
			this.appSecGroupBox.Controls.Add(this.strictTransSec);
			this.appSecGroupBox.Controls.Add(this.acsCtrlAllowOrgName);
			this.appSecGroupBox.Controls.Add(this.xframeopt);
			this.appSecGroupBox.Controls.Add(this.conSecPolAdd);
			this.appSecGroupBox.Controls.Add(this.acsCtrlAllowOrg);
			this.appSecGroupBox.Controls.Add(this.contSecPol);
			this.appSecGroupBox.Controls.Add(this.xFrmOpt_SameOrigin);
			this.appSecGroupBox.Controls.Add(this.xFrmOpt_Deny);
			this.appSecGroupBox.Controls.Add(this.xXssProtection);
			this.appSecGroupBox.Controls.Add(this.xContentTypeOptions);
			this.appSecGroupBox.Location = new System.Drawing.Point(13, 9);
			this.appSecGroupBox.Name = "appSecGroupBox";
			this.appSecGroupBox.Size = new System.Drawing.Size(483, 239);
			this.appSecGroupBox.TabIndex = 8;
			this.appSecGroupBox.TabStop = false;
			this.appSecGroupBox.Text = "Application Security";
			// 
			// stricttransList
			// 
			this.stricttransList.Location = new System.Drawing.Point(339, 160);
			this.stricttransList.Name = "stricttransList";
			this.stricttransList.Size = new System.Drawing.Size(75, 23);
			this.stricttransList.TabIndex = 12;
			this.stricttransList.Text = "Add/Edit";
			this.stricttransList.UseVisualStyleBackColor = true;
			this.stricttransList.Click += new System.EventHandler(this.stricttransList_Click);
			// 
			// strictTransSec
			// 
			this.strictTransSec.AutoSize = true;
			this.strictTransSec.Location = new System.Drawing.Point(25, 163);
			this.strictTransSec.Name = "strictTransSec";
			this.strictTransSec.Size = new System.Drawing.Size(317, 17);
			this.strictTransSec.TabIndex = 11;
			this.strictTransSec.Text = "Control browser accessability of site over secure connnection.";
			this.strictTransSec.UseVisualStyleBackColor = true;
			this.strictTransSec.CheckedChanged += new System.EventHandler(this.strictTransSec_CheckedChanged);
			// 
			// acsCtrlAllowOrgName
			// 
			this.acsCtrlAllowOrgName.Location = new System.Drawing.Point(43, 211);
			this.acsCtrlAllowOrgName.Name = "acsCtrlAllowOrgName";
			this.acsCtrlAllowOrgName.Size = new System.Drawing.Size(424, 20);
			this.acsCtrlAllowOrgName.TabIndex = 10;
			this.acsCtrlAllowOrgName.TextChanged += new System.EventHandler(this.acsCtrlAllowOrgName_TextChanged);
			// 
			// xframeopt
			// 
			this.xframeopt.AutoSize = true;
			this.xframeopt.Location = new System.Drawing.Point(24, 70);
			this.xframeopt.Name = "xframeopt";
			this.xframeopt.Size = new System.Drawing.Size(452, 17);
			this.xframeopt.TabIndex = 9;
			this.xframeopt.Text = "Indicate whether or not a browser is allowed to render a page within a <frame> or" +
                " <iframe>.";
			this.xframeopt.UseVisualStyleBackColor = true;
			this.xframeopt.CheckedChanged += new System.EventHandler(this.xframeopt_CheckedChanged);
			// 
			// conSecPolAdd
			// 
			this.conSecPolAdd.Location = new System.Drawing.Point(335, 130);
			this.conSecPolAdd.Name = "conSecPolAdd";
			this.conSecPolAdd.Size = new System.Drawing.Size(75, 23);
			this.conSecPolAdd.TabIndex = 8;
			this.conSecPolAdd.Text = "Add/Edit";
			this.conSecPolAdd.UseVisualStyleBackColor = true;
			this.conSecPolAdd.Click += new System.EventHandler(this.conSecPolAdd_Click);
			// 
			// acsCtrlAllowOrg
			// 
			this.acsCtrlAllowOrg.AutoSize = true;
			this.acsCtrlAllowOrg.Location = new System.Drawing.Point(24, 193);
			this.acsCtrlAllowOrg.Name = "acsCtrlAllowOrg";
			this.acsCtrlAllowOrg.Size = new System.Drawing.Size(460, 17);
			this.acsCtrlAllowOrg.TabIndex = 7;
			this.acsCtrlAllowOrg.Text = "Control which sites are allowed to bypass same origin polices and send cross-ori" +
                "gin requests.";
			this.acsCtrlAllowOrg.UseVisualStyleBackColor = true;
			this.acsCtrlAllowOrg.CheckedChanged += new System.EventHandler(this.acsCtrlAllowOrg_CheckedChanged);
			// 
			// contSecPol
			// 
			this.contSecPol.AutoSize = true;
			this.contSecPol.Location = new System.Drawing.Point(24, 133);
			this.contSecPol.Name = "contSecPol";
			this.contSecPol.Size = new System.Drawing.Size(310, 17);
			this.contSecPol.TabIndex = 5;
			this.contSecPol.Text = "Control which sites certain content types can be loaded from";
			this.contSecPol.UseVisualStyleBackColor = true;
			this.contSecPol.CheckedChanged += new System.EventHandler(this.contSecPol_CheckedChanged);
			// 
			// xFrmOpt_SameOrigin
			// 
			this.xFrmOpt_SameOrigin.AutoSize = true;
			this.xFrmOpt_SameOrigin.Location = new System.Drawing.Point(43, 105);
			this.xFrmOpt_SameOrigin.Name = "xFrmOpt_SameOrigin";
			this.xFrmOpt_SameOrigin.Size = new System.Drawing.Size(245, 17);
			this.xFrmOpt_SameOrigin.TabIndex = 4;
			this.xFrmOpt_SameOrigin.TabStop = true;
			this.xFrmOpt_SameOrigin.Text = "Allow framing but only from the originating host.";
			this.xFrmOpt_SameOrigin.UseVisualStyleBackColor = true;
			this.xFrmOpt_SameOrigin.CheckedChanged += new System.EventHandler(this.xFrmOpt_SameOrigin_CheckedChanged);
			// 
			// xFrmOpt_Deny
			// 
			this.xFrmOpt_Deny.AutoSize = true;
			this.xFrmOpt_Deny.Location = new System.Drawing.Point(43, 87);
			this.xFrmOpt_Deny.Name = "xFrmOpt_Deny";
			this.xFrmOpt_Deny.Size = new System.Drawing.Size(183, 17);
			this.xFrmOpt_Deny.TabIndex = 3;
			this.xFrmOpt_Deny.TabStop = true;
			this.xFrmOpt_Deny.Text = "Allow the page to exist in a frame.";
			this.xFrmOpt_Deny.UseVisualStyleBackColor = true;
			this.xFrmOpt_Deny.CheckedChanged += new System.EventHandler(this.xFrmOpt_Deny_CheckedChanged);
			// 
			// xXssProtection
			// 
			this.xXssProtection.AutoSize = true;
			this.xXssProtection.Location = new System.Drawing.Point(24, 47);
			this.xXssProtection.Name = "xXssProtection";
			this.xXssProtection.Size = new System.Drawing.Size(370, 17);
			this.xXssProtection.TabIndex = 1;
			this.xXssProtection.Text = "Instruct IE to enable its inbuilt anti-cross-site scripting filter (IE 8 or higher" +
                ").";
			this.xXssProtection.UseVisualStyleBackColor = true;
			this.xXssProtection.CheckedChanged += new System.EventHandler(this.xXssProtection_CheckedChanged);
			// 
			// xContentTypeOptions
			// 
			this.xContentTypeOptions.AutoSize = true;
			this.xContentTypeOptions.Location = new System.Drawing.Point(24, 23);
			this.xContentTypeOptions.Name = "xContentTypeOptions";
			this.xContentTypeOptions.Size = new System.Drawing.Size(378, 17);
			this.xContentTypeOptions.TabIndex = 0;
			this.xContentTypeOptions.Text = "Stop the browser from guessing the MIME type of a file via content sniffing.";
			this.xContentTypeOptions.UseVisualStyleBackColor = true;
			this.xContentTypeOptions.CheckedChanged += new System.EventHandler(this.xContentTypeOptions_CheckedChanged);
			// 
			// xFrameOptions
			// 
			this.xFrameOptions.AutoSize = true;
			this.xFrameOptions.Location = new System.Drawing.Point(28, 82);
			this.xFrameOptions.Name = "xFrameOptions";
			this.xFrameOptions.Size = new System.Drawing.Size(467, 17);
			this.xFrameOptions.TabIndex = 2;
			this.xFrameOptions.Text = "Indicate whether or not a browser should be allowed to render a page within a fra" +
                "me or iframe.";
			this.xFrameOptions.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.groupBox5);
			this.tabPage4.Location = new System.Drawing.Point(4, 22);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(508, 260);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "Server Header";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.textBox1);
			this.groupBox5.Controls.Add(this.radioButton1);
			this.groupBox5.Controls.Add(this.label2);
			this.groupBox5.Controls.Add(this.comboBox2);
			this.groupBox5.Controls.Add(this.label3);
			this.groupBox5.Controls.Add(this.textBox2);
			this.groupBox5.Controls.Add(this.radioButton2);
			this.groupBox5.Controls.Add(this.radioButton3);
			this.groupBox5.Controls.Add(this.radioButton4);
			this.groupBox5.Controls.Add(this.checkBox1);
			this.groupBox5.Location = new System.Drawing.Point(18, 14);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(470, 227);
			this.groupBox5.TabIndex = 0;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Server Header Anti-Reconnaissance";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(64, 181);
			this.textBox1.MaxLength = 255;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(367, 20);
			this.textBox1.TabIndex = 9;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new System.Drawing.Point(42, 158);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(180, 17);
			this.radioButton1.TabIndex = 8;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "&Set custom Server header value:";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(269, 136);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(47, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "seconds";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			this.comboBox2.Location = new System.Drawing.Point(61, 84);
			this.comboBox2.Name = "comboBox2";
			this.comboBox2.Size = new System.Drawing.Size(370, 21);
			this.comboBox2.Sorted = true;
			this.comboBox2.TabIndex = 3;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(58, 135);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(143, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Chan&ge Server header every";
			// 
			// textBox2
			// 
			this.textBox2.Location = new System.Drawing.Point(206, 133);
			this.textBox2.MaxLength = 8;
			this.textBox2.Name = "textBox2";
			this.textBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.textBox2.Size = new System.Drawing.Size(58, 20);
			this.textBox2.TabIndex = 6;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(42, 111);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(300, 17);
			this.radioButton2.TabIndex = 4;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Ra&ndomize Server header among common non-IIS servers";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new System.Drawing.Point(42, 64);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(294, 17);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "&Masquerade in Server header as common non-IIS server:";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(42, 42);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(254, 17);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "&Remove Server header from all HTTP responses";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.Location = new System.Drawing.Point(11, 20);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(171, 17);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "Enable &Server header masking";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.groupBox6);
			this.tabPage5.Location = new System.Drawing.Point(4, 22);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(508, 260);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Add Headers";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.listView1);
			this.groupBox6.Controls.Add(this.checkBox2);
			this.groupBox6.Controls.Add(this.button1);
			this.groupBox6.Controls.Add(this.button2);
			this.groupBox6.Location = new System.Drawing.Point(18, 14);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(471, 231);
			this.groupBox6.TabIndex = 0;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Add Headers";
			// 
			// listView1
			// 
			valueHeaderACol2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			valueHeaderACol2.FooterText = "Footer 1";
			valueHeaderACol2.HeaderText = "Header Name";
			valueHeaderACol2.Width = 202;
			nameHeaderACol2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			nameHeaderACol2.FooterText = "Footer 2";
			nameHeaderACol2.HeaderText = "Header Value";
			nameHeaderACol2.Width = 121;
			this.listView1.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            valueHeaderACol2,
            nameHeaderACol2});
			this.listView1.Cursor = System.Windows.Forms.Cursors.Default;
			this.listView1.Footer = false;
			this.listView1.Location = new System.Drawing.Point(14, 41);
			this.listView1.Name = "listView1";
			this.listView1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listView1.Size = new System.Drawing.Size(352, 175);
			this.listView1.TabIndex = 1;
			this.listView1.Text = "listView1";
			this.listView1.UseTheme = true;
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.Location = new System.Drawing.Point(16, 22);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(119, 17);
			this.checkBox2.TabIndex = 0;
			this.checkBox2.Text = "E&nable Header Add";
			this.checkBox2.UseVisualStyleBackColor = true;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(372, 164);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(91, 23);
			this.button1.TabIndex = 2;
			this.button1.Text = "A&dd";
			this.button1.UseVisualStyleBackColor = true;
			// 
			// button2
			// 
			this.button2.Enabled = false;
			this.button2.Location = new System.Drawing.Point(372, 193);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(91, 23);
			this.button2.TabIndex = 3;
			this.button2.Text = "D&elete";
			this.button2.UseVisualStyleBackColor = true;
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.groupBox7);
			this.tabPage6.Location = new System.Drawing.Point(4, 22);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Size = new System.Drawing.Size(508, 260);
			this.tabPage6.TabIndex = 2;
			this.tabPage6.Text = "Remove Headers";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.listView2);
			this.groupBox7.Controls.Add(this.button3);
			this.groupBox7.Controls.Add(this.checkBox3);
			this.groupBox7.Controls.Add(this.button4);
			this.groupBox7.Location = new System.Drawing.Point(18, 14);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(471, 231);
			this.groupBox7.TabIndex = 1;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Remove Headers";
			// 
			// listView2
			// 
			nameHeaderRCol2.ContentType = LidorSystems.IntegralUI.Lists.ColumnContentType.Text;
			nameHeaderRCol2.FooterText = "Footer 1";
			nameHeaderRCol2.HeaderText = "Header Name";
			nameHeaderRCol2.Width = 322;
			this.listView2.Columns.AddRange(new LidorSystems.IntegralUI.Lists.ListViewColumn[] {
            nameHeaderRCol2});
			this.listView2.Cursor = System.Windows.Forms.Cursors.Default;
			this.listView2.Footer = false;
			this.listView2.Location = new System.Drawing.Point(14, 41);
			this.listView2.Name = "listView2";
			this.listView2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.listView2.Size = new System.Drawing.Size(352, 175);
			this.listView2.TabIndex = 6;
			this.listView2.Text = "listView1";
			this.listView2.UseTheme = true;
			// 
			// button3
			// 
			this.button3.Enabled = false;
			this.button3.Location = new System.Drawing.Point(372, 193);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(91, 23);
			this.button3.TabIndex = 8;
			this.button3.Text = "D&elete";
			this.button3.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.Location = new System.Drawing.Point(16, 22);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(140, 17);
			this.checkBox3.TabIndex = 5;
			this.checkBox3.Text = "Enable Header &Remove";
			this.checkBox3.UseVisualStyleBackColor = true;
			// 
			// button4
			// 
			this.button4.Location = new System.Drawing.Point(372, 164);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(91, 23);
			this.button4.TabIndex = 7;
			this.button4.Text = "A&dd";
			this.button4.UseVisualStyleBackColor = true;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(0, 24);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(423, 44);
			this.pictureBox2.TabIndex = 16;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(210, 24);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(555, 44);
			this.pictureBox3.TabIndex = 17;
			this.pictureBox3.TabStop = false;
			// 
			// ServerMaskForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(762, 552);
			this.Controls.Add(this.mainGroup);
			this.Controls.Add(this.onOff);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.sites);
			this.Controls.Add(this.apply);
			this.Controls.Add(this.cancel);
			this.Controls.Add(this.ok);
			this.Controls.Add(this.activateAbout);
			this.Controls.Add(this.menuStrip1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "ServerMaskForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ServerMask Settings Manager";
			this.Load += new System.EventHandler(this.ServerMaskForm_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ipMasks)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headersR)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.headersA)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.decoys)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cookies)).EndInit();
			this.serverHeaderGroupBox.ResumeLayout(false);
			this.serverHeaderGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sites)).EndInit();
			this.sitesMenu.ResumeLayout(false);
			this.onOff.ResumeLayout(false);
			this.onOff.PerformLayout();
			this.mainGroup.ResumeLayout(false);
			this.mainGroup.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.showAdvanced)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showErrors)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showCookies)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.showHeaders)).EndInit();
			this.headersTab.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.addHeadersGroupBox.ResumeLayout(false);
			this.addHeadersGroupBox.PerformLayout();
			this.tabPage3.ResumeLayout(false);
			this.removeHeadersGroupBox.ResumeLayout(false);
			this.removeHeadersGroupBox.PerformLayout();
			this.cookiesTab.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.cookieMaskingGroupBox.ResumeLayout(false);
			this.cookieMaskingGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.cookieDecoysGroupBox.ResumeLayout(false);
			this.cookieDecoysGroupBox.PerformLayout();
			this.errorsTab.ResumeLayout(false);
			this.tabPage9.ResumeLayout(false);
			this.generalGroupBox.ResumeLayout(false);
			this.generalGroupBox.PerformLayout();
			this.tabPage10.ResumeLayout(false);
			this.errorDirectoryGroupBox.ResumeLayout(false);
			this.errorDirectoryGroupBox.PerformLayout();
			this.tabPage11.ResumeLayout(false);
			this.errorFilesGroupBox.ResumeLayout(false);
			this.errorFilesGroupBox.PerformLayout();
			this.advancedTab.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.emulationGroupBox.ResumeLayout(false);
			this.emulationGroupBox.PerformLayout();
			this.tabPage13.ResumeLayout(false);
			this.fileExtGroupBox.ResumeLayout(false);
			this.fileExtGroupBox.PerformLayout();
			this.responseCodeTabPage.ResumeLayout(false);
			this.responseCodeGroupBox.ResumeLayout(false);
			this.responseCodeGroupBox.PerformLayout();
			this.ipMaskingTabPage.ResumeLayout(false);
			this.ipMaskingGroupBox.ResumeLayout(false);
			this.ipMaskingGroupBox.PerformLayout();
			this.tabPage15.ResumeLayout(false);
			this.ipExceptionsGroupBox.ResumeLayout(false);
			this.ipExceptionsGroupBox.PerformLayout();
			this.tabPage14.ResumeLayout(false);
			this.tabPage14.PerformLayout();
			this.appSecGroupBox.ResumeLayout(false);
			this.appSecGroupBox.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listView1)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.listView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
