using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using Xunit;

namespace ServerMask.Tests
{
    /// <summary>
    /// The dialogs the main window opens, and what their answers leave in the registry.
    /// </summary>
    public class DialogTests
    {
        static void Add(Form dialog, string text, string box, string button)
        {
            dialog.Find<TextBox>(box).Text = text;
            dialog.Press(button);
        }

        [Fact]
        public void AboutShowsTheVersionFromTheMenuAndTheButton()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                string version = null;
                TestHost.Dialogs(() => form.Menu("aboutServerMaskToolStripMenuItem"), d =>
                {
                    version = d.Find<Label>("versionLabel").Text;
                    d.Press("ok");
                });
                Assert.Equal("Version 1.0.0", version);
                var seen = TestHost.Dialogs(() => form.ClickOn("activateAbout"), d => d.Press("ok"));
                Assert.StartsWith("About ServerMask", seen[0]);
            }
        }

        [Fact]
        public void DontShowTheWarningAgainSurvivesApplyAndARestart()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Apply();
                // The overlay lies over the advanced settings of a built-in profile.
                form.ClickOn("showAdvanced");
                Panel overlay = form.F<Panel>("hideScreen");
                Assert.True(overlay.Visible);
                TestHost.Dialogs(() => form.ClickOn("hideScreen"), d =>
                {
                    d.Find<CheckBox>("dontShowAgain").Checked = true;
                    d.Press("ok");
                });
                form.Apply();
                Assert.Equal("0", TestHost.Value("", "DefProfileWarn"));
            }
            using (ServerMaskForm form = TestHost.Start())
            {
                form.ClickOn("showAdvanced");
                TestHost.Dialogs(() => form.ClickOn("hideScreen"));
            }
        }

        [Fact]
        public void CustomizeMakesANamedProfileForTheSiteAndRefusesEmptyTakenOrNestedNames()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Select("Shop");
                var seen = TestHost.Dialogs(() => form.Menu("customizeToolStripMenuItem"), d =>
                {
                    d.Press("ok");
                    Add(d, "hide", "profileNameBox", "ok");
                    Add(d, @"Web\Edge", "profileNameBox", "ok");
                    Add(d, "Store", "profileNameBox", "ok");
                }, TestHost.Ok, TestHost.Ok, TestHost.Ok);
                Assert.Equal("New Profile: Please enter a name for the new profile.", seen[1]);
                Assert.Equal("New Profile: A profile named 'hide' already exists.", seen[2]);
                Assert.Equal(@"New Profile: A profile name can't contain '\'.", seen[3]);
                TreeListViewNode store = form.Node("Store");
                Assert.Equal(new[] { "Shop" }, store.Nodes.Cast<TreeListViewNode>().Select(n => n.Text));
                Assert.Equal(4, store.ImageIndex);
                Assert.Equal("Store", form.F<ComboBox>("profile").Text);
                Assert.Contains("Store", form.F<ContextMenuStrip>("sitesMenu").Items.Cast<ToolStripItem>().Select(i => i.Text));
                form.Apply();
                Assert.Equal(new[] { "3,0,,0" }, (string[])TestHost.Value(@"Profiles\Store", "Sites"));
            }
        }

        [Fact]
        public void ACancelledCustomizeLeavesTheSiteInItsLockedProfile()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Select("Api");
                ComboBox profile = form.F<ComboBox>("profile");
                TestHost.Dialogs(() => profile.SelectedItem = "Customize...", d => d.Press("cancel"));
                Assert.Equal("Hide", profile.Text);
                form.F<RadioButton>("on").Checked = true;
                Assert.False(form.F<GroupBox>("serverHeaderGroupBox").Enabled);
            }
        }

        [Fact]
        public void TheErrorFileListsAreSaved()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<CheckBox>("enCustomErrors").Checked = true;
                form.F<CheckBox>("enDyn404").Checked = true;
                form.F<CheckBox>("enImage404").Checked = true;
                TestHost.Dialogs(() => form.ClickOn("configureStatic404"), d =>
                {
                    Assert.Equal("Static File Extensions", d.Text);
                    Add(d, "shtml", "extText", "add");
                    d.Press("ok");
                });
                TestHost.Dialogs(() => form.ClickOn("configureDyn404"), d =>
                {
                    d.Find<ListBox>("extList").SelectedIndex = 0;
                    d.Press("remove");
                    d.Press("ok");
                });
                TestHost.Dialogs(() => form.ClickOn("configureImage404"), d =>
                {
                    Add(d, "*/images/*", "filterText", "addFilter");
                    Add(d, "webp", "imageExtText", "addImageExt");
                    d.Press("ok");
                });
                // Cancel leaves the list as it was.
                TestHost.Dialogs(() => form.ClickOn("configureStatic404"), d =>
                {
                    Add(d, "txt", "extText", "add");
                    d.Press("cancel");
                });
                form.Apply();
                Assert.Equal("htm,html,shtml", TestHost.Value(@"Profiles\Custom", "ExtList"));
                Assert.Equal("aspx", TestHost.Value(@"Profiles\Custom", "DynExtList"));
                Assert.Equal("*/images/*", TestHost.Value(@"Profiles\Custom", "ImgFilters"));
                Assert.Equal("gif,jpg,png,webp", TestHost.Value(@"Profiles\Custom", "ImgExts"));
            }
        }

        [Fact]
        public void ContentSecurityAndStrictTransportPoliciesAreSavedAndKept()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                TestHost.Dialogs(() => form.ClickOn("conSecPolAdd"), d =>
                {
                    Add(d, "script-src 'self'", "extText", "add");
                    d.Press("ok");
                });
                TestHost.Dialogs(() => form.ClickOn("stricttransList"), d =>
                {
                    d.Find<TextBox>("expireTime").Text = "600";
                    Add(d, "a.example.com", "subdomain", "addsubdomain");
                    Add(d, "b.example.com", "subdomain", "addsubdomain");
                    d.Press("done");
                });
                form.Apply();
            }
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Select("Custom");
                // Reopened, the dialog shows the subdomains as they were entered.
                List<string> subdomains = null;
                TestHost.Dialogs(() => form.ClickOn("stricttransList"), d =>
                {
                    subdomains = d.Find<ListBox>("subdomainlist").Items.Cast<string>().ToList();
                    d.Press("done");
                });
                Assert.Equal(new[] { "a.example.com", "b.example.com" }, subdomains);
                // A save that didn't touch the policies keeps them.
                form.F<CheckBox>("xContentTypeOptions").Checked = true;
                form.Apply();
                Assert.Equal(new[] { "script-src 'self'" }, (string[])TestHost.Value(@"Profiles\Custom", "xSecPolicies"));
                Assert.Equal("600; a.example.com; b.example.com", TestHost.Value(@"Profiles\Custom", "xStrictTransVal"));
            }
        }
    }
}
