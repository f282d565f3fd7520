/*
 * Drives the main window the way a user would, through the TestHost helpers: it sets controls,
 * menus and the site tree, presses Apply, then reads the registry values or the IIS config file
 * that the change left. Each test starts from the default install, either through TestHost.Reset
 * and Start or through CustomForm, which also moves the site Api into a profile named Custom.
 * Custom reads one value of that profile's key, and Check sets a check box by its field name,
 * which keeps the assertions short. Every registry check follows an Apply, the step that writes
 * the window's edits.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using Xunit;

namespace ServerMask.Tests
{
    /// <summary>
    /// The main window's own jobs, each checked in what Apply leaves in the registry.
    /// </summary>
    public class FormJobTests
    {
        /// <summary>
        /// Reads one value from the Custom profile's key through TestHost.Value, giving a string
        /// for most settings and a string array for Sites.
        /// </summary>
        static object Custom(string name)
        {
            return TestHost.Value(@"Profiles\Custom", name);
        }

        /// <summary>
        /// Sets a check box found by its field name; on defaults to true, so passing false clears
        /// it. Setting Checked raises the box's own handlers, which is why some calls are wrapped
        /// in TestHost.Dialogs when the box opens a message.
        /// </summary>
        static void Check(Form form, string name, bool on = true)
        {
            form.F<CheckBox>(name).Checked = on;
        }

        [Fact]
        public void ProtectionFollowsTheRadioButtonsAndTheSitesMenu()
        {
            // Reset is needed because Start alone keeps whatever an earlier test applied, and the
            // Sites asserts below expect the four default sites in Hide.
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                // Hide is the selected profile when the window opens, as the status text shows
                // once the radio is turned off.
                form.F<RadioButton>("off").Checked = true;
                Assert.Equal("Protection for Hide Profile is: OFF", form.F<Label>("status").Text);
                form.Select("Shop");
                // Start Protecting acts on the selected site only: Shop's icon index becomes 6,
                // while Api, in the same profile, keeps 5.
                form.Menu("startProtectingToolStripMenuItem");
                Assert.Equal("Protection for Shop is: ON", form.F<Label>("status").Text);
                Assert.Equal(6, form.Node("Shop").ImageIndex);
                Assert.Equal(5, form.Node("Api").ImageIndex);
                form.Apply();
                Assert.Equal("0", TestHost.Value(@"Profiles\Hide", "GlblState"));
                // Each entry is four comma-separated fields, starting with the site number; Shop
                // is site 3, so only its second field is 1, while the profile's GlblState is 0.
                Assert.Equal(new[] { "1,0,,0", "2,0,,0", "3,1,,0", "4,0,,0" }, (string[])TestHost.Value(@"Profiles\Hide", "Sites"));
                form.Select("Hide");
                // Turning the profile on switches every site under it on as well, seen both in
                // each child's icon and in a ,1, in every saved entry.
                form.F<RadioButton>("on").Checked = true;
                Assert.All(form.Node("Hide").Nodes.Cast<TreeListViewNode>(), n => Assert.Equal(6, n.ImageIndex));
                form.Apply();
                Assert.Equal("1", TestHost.Value(@"Profiles\Hide", "GlblState"));
                Assert.All((string[])TestHost.Value(@"Profiles\Hide", "Sites"), s => Assert.Contains(",1,", s));
            }
        }

        [Fact]
        public void ASiteMovesByTheProfileListAndByTheSitesMenu()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                // Choosing a profile in the combo box moves the selected site under that profile's
                // node; the sites menu does the same for Api below.
                form.Select("Shop");
                form.F<ComboBox>("profile").SelectedItem = "Emulate";
                Assert.Equal("Emulate", form.Node("Shop").Parent.Text);
                form.Select("Api");
                form.Menu("randomizeToolStripMenuItem");
                Assert.Equal("Randomize", form.Node("Api").Parent.Text);
                form.Apply();
                // After Apply, each profile's Sites value holds only its own sites: Hide keeps 1
                // and 2, Emulate gets Shop as 3 and Randomize gets Api as 4.
                Assert.Equal(new[] { "1,0,,0", "2,0,,0" }, (string[])TestHost.Value(@"Profiles\Hide", "Sites"));
                Assert.Equal(new[] { "3,0,,0" }, (string[])TestHost.Value(@"Profiles\Emulate", "Sites"));
                Assert.Equal(new[] { "4,0,,0" }, (string[])TestHost.Value(@"Profiles\Randomize", "Sites"));
            }
        }

        [Fact]
        public void ACustomProfileWithoutSitesIsRemoved()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                // The first Apply writes the Custom key, so the check at the end proves that
                // removing the profile deletes the key rather than never creating it.
                form.Apply();
                // Moving Api back to Hide leaves Custom with no sites; ClickOn asserts that the
                // remove button is enabled by then.
                form.Menu("hideToolStripMenuItem");
                form.Select("Custom");
                form.ClickOn("remove");
                // The profile must vanish from all three places that list profiles: the tree under
                // the machine node, the profile combo box and the sites menu.
                Assert.DoesNotContain("Custom", form.F<TreeListView>("sites").Nodes[0].Nodes.Cast<TreeListViewNode>().Select(n => n.Text));
                Assert.DoesNotContain("Custom", form.F<ComboBox>("profile").Items.Cast<string>());
                Assert.DoesNotContain("Custom", form.F<ContextMenuStrip>("sitesMenu").Items.Cast<ToolStripItem>().Select(i => i.Text));
                form.Apply();
                // Key returns null for a missing subkey, so this confirms the second Apply removed
                // Profiles\Custom, while Api's entry 4 is saved in Hide again.
                Assert.Null(TestHost.Key(@"Profiles\Custom"));
                Assert.Contains("4,0,,0", (string[])TestHost.Value(@"Profiles\Hide", "Sites"));
            }
        }

        [Fact]
        public void TheServerHeaderOptionsAreSavedAndABadIntervalIsRefused()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<RadioButton>("masqHeader").Checked = true;
                form.F<ComboBox>("masqHeaderVal").SelectedItem = "nginx/1.24.0";
                form.Apply();
                // Masquerade stores EnabledState 1, ServerType 2 and the chosen name as
                // ServerName.
                Assert.Equal(new[] { "1", "2", "nginx/1.24.0" }, new[] { Custom("EnabledState"), Custom("ServerType"), Custom("ServerName") });
                form.F<RadioButton>("randHeader").Checked = true;
                TextBox interval = form.F<TextBox>("headerInt");
                // An interval of 0 must fail validation. OnValidating is invoked by reflection
                // with a CancelEventArgs the test keeps, so Cancel can be read afterwards, and
                // Dialogs answers the message with OK.
                interval.Text = "0";
                CancelEventArgs validating = new CancelEventArgs();
                var seen = TestHost.Dialogs(() => interval.Call("OnValidating", validating), TestHost.Ok);
                Assert.Equal("Header Interval Invalid: Header Interval must be a number and greater than 0.", seen[0]);
                Assert.True(validating.Cancel);
                interval.Text = "120";
                form.Apply();
                // Random header stores ServerType 4, clears ServerName and saves the interval,
                // here 120, as ChngInt.
                Assert.Equal(new[] { "4", "", "120" }, new[] { Custom("ServerType"), Custom("ServerName"), Custom("ChngInt") });
                form.F<RadioButton>("customHeader").Checked = true;
                form.F<TextBox>("customHeaderVal").Text = "Acme";
                // Clearing enHeader stores EnabledState 0, saved together with custom type 3 and
                // the typed name.
                Check(form, "enHeader", false);
                form.Apply();
                Assert.Equal(new[] { "0", "3", "Acme" }, new[] { Custom("EnabledState"), Custom("ServerType"), Custom("ServerName") });
            }
        }

        [Fact]
        public void TheErrorPageOptionsAreSaved()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                Check(form, "enCustomErrors");
                Check(form, "maskErrors");
                form.F<TextBox>("errorDirectory").Text = "oops";
                form.F<RadioButton>("searchModeRoot").Checked = true;
                Check(form, "enDyn404");
                Check(form, "enImage404");
                form.Apply();
                // Select(Custom) turns each value name into that value of the Custom profile, so
                // the six names are matched by position with the six expected strings.
                Assert.Equal(new[] { "1", "1", "oops", "1", "1", "1" }, new[] { "EnableDisable", "MaskErrors", "Directory", "ServerState", "Dyn404", "SendErrorImage" }.Select(Custom));
            }
        }

        [Fact]
        public void CustomErrorsSetTheErrorModeOfTheProfilesSites()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                Check(form, "enCustomErrors");
                form.Apply();
                string config = File.ReadAllText(TestHost.ConfigFile);
                // Only Api, the site in Custom, gets a location element; Shop is still in Hide, so
                // it has none.
                Assert.Contains("<location path=\"Api\">", config);
                Assert.Contains("<httpErrors errorMode=\"Detailed\" />", config);
                Assert.DoesNotContain("<location path=\"Shop\">", config);
                Check(form, "enCustomErrors", false);
                form.Apply();
                // Splitting on Api's location tag with no options and taking part 1 limits the
                // search to the text after that tag, so another location's httpErrors element
                // can't satisfy the assert.
                Assert.Contains("<httpErrors errorMode=\"DetailedLocalOnly\" />", File.ReadAllText(TestHost.ConfigFile).Split(new[] { "<location path=\"Api\">" }, 0)[1]);
                // A profile made from one whose sites have custom errors switches them back too.
                Check(form, "enCustomErrors");
                form.Apply();
                // Api moves into a new profile, Second, while Custom has custom errors on;
                // clearing the option in Second must still set Api back to DetailedLocalOnly.
                form.Customize("Api", "Second");
                Check(form, "enCustomErrors", false);
                form.Apply();
                Assert.Contains("<httpErrors errorMode=\"DetailedLocalOnly\" />", File.ReadAllText(TestHost.ConfigFile).Split(new[] { "<location path=\"Api\">" }, 0)[1]);
            }
        }

        [Fact]
        public void TheAdvancedOptionsAreSaved()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                Check(form, "emulateETag");
                form.F<ComboBox>("eTagValue").SelectedIndex = 2;
                form.Apply();
                // ETag emulation stores ETagEm 1 and the combo's index as ETagValue, here 2, while
                // RandomizeETag stays 0 until its own box is checked.
                Assert.Equal(new[] { "1", "2", "0" }, new[] { Custom("ETagEm"), Custom("ETagValue"), Custom("RandomizeETag") });
                Check(form, "randETag");
                form.F<TextBox>("eTagInt").Text = "60";
                Check(form, "headerOrder");
                Check(form, "allowEM");
                // Checking noFileExt opens an information message, answered with OK; the first
                // line of its text is checked.
                var seen = TestHost.Dialogs(() => Check(form, "noFileExt"), TestHost.Ok);
                Assert.StartsWith("File Extension Stripper Utility: To take advantage of this feature", seen[0]);
                Check(form, "normResp");
                // enInternalIPMask opens a message too; index 0 of internalIPMask is Api's first
                // host header, which fills the third field of Api's Sites entry and sets the
                // fourth to 1.
                TestHost.Dialogs(() => Check(form, "enInternalIPMask"), TestHost.Ok);
                form.F<ComboBox>("internalIPMask").SelectedIndex = 0;
                Check(form, "enIPMask");
                Check(form, "honorXFF");
                form.Apply();
                // The eight value names are matched by position with the expected values after the
                // nine boxes and the interval were set.
                Assert.Equal(new[] { "1", "60", "1", "1", "1", "1", "1", "1" }, new[] { "RandomizeETag", "ETagInt", "HeaderOrder", "AllowEM", "NoFileExt", "GRuleState", "EnableIPMask", "HonorXFF" }.Select(Custom));
                Assert.Equal(new[] { "4,0,api.example.com,1" }, (string[])Custom("Sites"));
                // A domain typed in rather than chosen is a change to apply too.
                form.F<ComboBox>("internalIPMask").Text = "www.example.com";
                form.Apply();
                // The typed host replaces the chosen one in the third field of Api's entry.
                Assert.Equal(new[] { "4,0,www.example.com,1" }, (string[])Custom("Sites"));
            }
        }

        [Fact]
        public void TheAppSecurityOptionsAreSaved()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                Check(form, "xContentTypeOptions");
                Check(form, "xXssProtection");
                Check(form, "xframeopt");
                form.F<RadioButton>("xFrmOpt_Deny").Checked = true;
                Check(form, "acsCtrlAllowOrg");
                form.Apply();
                // xFrameType stores the radio's choice as text, DENY here, not as a number.
                Assert.Equal(new[] { "1", "1", "1", "DENY", "1" }, new[] { "xContTypeOpt", "xSsProtection", "xFrameOpt", "xFrameType", "xAcsCtlAlwOrg" }.Select(Custom));
                // The domains alone are a change to apply.
                form.F<TextBox>("acsCtrlAllowOrgName").Text = "https://a.example.com";
                form.F<RadioButton>("xFrmOpt_SameOrigin").Checked = true;
                form.Apply();
                // The radio switch gives SAMEORIGIN, and the first domain text reaches
                // xAcsCtlAlwDomains.
                Assert.Equal(new[] { "SAMEORIGIN", "https://a.example.com" }, new[] { Custom("xFrameType"), Custom("xAcsCtlAlwDomains") });
                // A second domain edit, with nothing else changed, must still reach the registry
                // and replace the first one.
                form.F<TextBox>("acsCtrlAllowOrgName").Text = "https://b.example.com";
                form.Apply();
                Assert.Equal("https://b.example.com", Custom("xAcsCtlAlwDomains"));
            }
        }

        [Fact]
        public void OkSavesAndClosesCancelAndExitCloseWithoutSaving()
        {
            // No using block: OK, Cancel and the Exit menu each dispose the form, which IsDisposed
            // checks, so a new Start is needed after each one.
            TestHost.Reset();
            ServerMaskForm form = TestHost.Start();
            form.F<RadioButton>("off").Checked = true;
            form.ClickOn("ok");
            Assert.True(form.IsDisposed);
            Assert.Equal("0", TestHost.Value(@"Profiles\Hide", "GlblState"));
            // OK also writes estate 1 under EKey; Assert.Equal against the int 1 requires an
            // integer value, not the strings the profiles hold.
            Assert.Equal(1, TestHost.Value("EKey", "estate"));
            form = TestHost.Start();
            form.F<RadioButton>("on").Checked = true;
            form.ClickOn("cancel");
            Assert.True(form.IsDisposed);
            form = TestHost.Start();
            form.F<RadioButton>("on").Checked = true;
            form.Menu("exitToolStripMenuItem");
            Assert.True(form.IsDisposed);
            // GlblState is still 0 from the OK run, so neither Cancel nor Exit saved the profile
            // being turned back on.
            Assert.Equal("0", TestHost.Value(@"Profiles\Hide", "GlblState"));
            Assert.Equal(1, TestHost.Value("EKey", "estate"));
        }

        [Fact]
        public void SwitchingProfilesAndSitesKeepsUnsavedEdits()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                // Other is made from Shop while Custom holds Api; each profile gets its own custom
                // header text before the selection moves away through Custom and back.
                form.Customize("Shop", "Other");
                form.F<RadioButton>("customHeader").Checked = true;
                form.F<TextBox>("customHeaderVal").Text = "Other/1.0";
                form.Select("Api");
                form.F<RadioButton>("customHeader").Checked = true;
                form.F<TextBox>("customHeaderVal").Text = "Custom/1.0";
                form.Select("Custom");
                form.Select("Other");
                // Selecting a node brings back that profile's unsaved text, and Apply then writes
                // each text to its own profile key.
                Assert.Equal("Other/1.0", form.F<TextBox>("customHeaderVal").Text);
                form.Select("Api");
                Assert.Equal("Custom/1.0", form.F<TextBox>("customHeaderVal").Text);
                form.Apply();
                Assert.Equal("Custom/1.0", Custom("ServerName"));
                Assert.Equal("Other/1.0", TestHost.Value(@"Profiles\Other", "ServerName"));
            }
        }
    }
}
