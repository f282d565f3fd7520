/*
 * Covers start-up and the first Apply: the trial check that decides whether a window opens,
 * reading IIS sites from applicationHost.config or, on an older Windows version, from
 * MetaBase.xml, sorting those sites into profiles, and the extra copies Apply writes under
 * Wow6432Node and EKey. Each test starts from Reset and then changes the registry, the windir
 * folder or Global.os before the window is created.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using LidorSystems.IntegralUI.Lists;
using Xunit;

namespace ServerMask.Tests
{
    /// <summary>
    /// Start-up: the trial, IIS's sites sorted into the profiles, and what Apply writes beside the
    /// profiles.
    /// </summary>
    public class StartTests
    {
        /// <summary>
        /// Returns the texts of a node's direct children in tree order.
        /// </summary>
        static string[] Children(TreeListViewNode node)
        {
            return node.Nodes.Cast<TreeListViewNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void TheWindowHoldsEveryProfileAndEverySiteOfIIS()
        {
            TestHost.Reset();
            // Emulate is given site 3 in a two-field entry with state 1, and Staging is copied
            // from Hide, before the window loads them.
            using (RegistryKey emulate = Registry.LocalMachine.OpenSubKey(TestHost.ValueKey + @"\Profiles\Emulate", true))
                emulate.SetValue("Sites", new string[] { "3,1" }, RegistryValueKind.MultiString);
            TestHost.CopyProfile("Hide", "Staging");
            using (ServerMaskForm form = TestHost.Start())
            {
                Assert.Equal("ServerMask Settings Manager", form.Text);
                TreeListViewNode machine = form.F<TreeListView>("sites").Nodes[0];
                Assert.Equal(Environment.MachineName, machine.Text);
                Assert.False(machine.CanSelect);
                // The machine node can't be selected; its children are the profiles, with the
                // copied profile shown as staging.
                Assert.Equal(new[] { "Hide", "Emulate", "Randomize", "staging" }, Children(machine));
                // Shop keeps its profile and its state; the sites in no profile join Hide, switched off.
                Assert.Equal(new[] { "Shop" }, Children(machine.Nodes[1]));
                Assert.Equal(6, machine.Nodes[1].Nodes[0].ImageIndex);
                Assert.Equal(new[] { "Api", "Default Web Site", "Intranet" }, Children(machine.Nodes[0]));
                Assert.All(machine.Nodes[0].Nodes.Cast<TreeListViewNode>(), n => Assert.Equal(5, n.ImageIndex));
                Assert.Equal(4, machine.Nodes[3].ImageIndex);
                // Apply is enabled right after start; applying saves Hide's three sites, 1, 2 and
                // 4, in the four-field form.
                Assert.True(form.F<Button>("apply").Enabled);
                form.Apply();
                Assert.Equal(new[] { "1,0,,0", "2,0,,0", "4,0,,0" }, (string[])TestHost.Value(@"Profiles\Hide", "Sites"));
            }
        }

        [Fact]
        public void WithoutSitesTheProgramSaysIISIsMissingAndCloses()
        {
            TestHost.Reset(withSites: false);
            ServerMaskForm form = null;
            // Without the config file the constructor itself shows the error, so it runs inside
            // Dialogs; afterwards the form is either disposed or stays hidden when shown.
            var seen = TestHost.Dialogs(() => form = new ServerMaskForm(), TestHost.Ok);
            Assert.Equal("Error: IIS must be installed to use Servermask.", seen[0]);
            form.Show();
            Application.DoEvents();
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void AnExpiredTrialOpensNoWindow()
        {
            TestHost.Reset();
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Melvevio\ServerMaskTrial"))
                key.SetValue("TrialStart", DateTime.UtcNow.AddDays(-31).ToString("o"));
            // Main is private and static, so it is invoked by reflection to run the real start-up
            // path.
            MethodInfo main = typeof(ServerMaskForm).Assembly.GetType("ServerMask.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            bool windowOpened = false;
            var seen = TestHost.Dialogs(() => main.Invoke(null, null), d =>
            {
                // Records whether a ServerMaskForm was open at the moment the expiry message
                // appeared.
                windowOpened = Application.OpenForms.OfType<ServerMaskForm>().Any();
                TestHost.Ok(d);
            });
            Assert.Contains("trial of ServerMask has expired", seen[0]);
            Assert.False(windowOpened);
            Assert.Empty(Application.OpenForms.OfType<ServerMaskForm>());
        }

        [Fact]
        public void AFreshInstallStartsTheTrial()
        {
            TestHost.Reset();
            // On a clean registry RunActivation reports eTrial and writes TrialStart, which is
            // parsed back as UTC and must lie within five minutes of now.
            Melvevio.Util.Global.GetInstance().act.RunActivation();
            Assert.Equal(Melvevio.Util.Actions.eTrial, Melvevio.Util.Global.GetInstance().act.m_RetAction);
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Melvevio\ServerMaskTrial"))
                Assert.True((DateTime.UtcNow - DateTime.Parse((string)key.GetValue("TrialStart")).ToUniversalTime()).TotalMinutes < 5);
        }

        [Fact]
        public void ASiteOffersItsHostHeadersForTheInternalIPMask()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Select("Shop");
                // internalIPMask is filled from the selected site's host headers, two for Shop.
                Assert.Equal(new[] { "shop.example.com", "www.shop.example.com" },
                    form.F<ComboBox>("internalIPMask").Items.Cast<string>().ToArray());
            }
        }

        [Fact]
        public void BeforeVistaTheSitesComeFromTheIIS6Metabase()
        {
            TestHost.Reset(withSites: false);
            // windir is the run's folder set by Reset, and its inetsrv folder exists because Reset
            // created the config folder inside it.
            string inetsrv = System.IO.Path.Combine(Environment.GetEnvironmentVariable("windir"), "System32", "inetsrv");
            System.IO.File.Copy(System.IO.Path.Combine(TestHost.Root, "stubs", "IIS", "System32", "inetsrv", "MetaBase.xml"),
                System.IO.Path.Combine(inetsrv, "MetaBase.xml"));
            OperatingSystem os = Melvevio.Util.Global.os;
            // Global.os is replaced by version 5.2 so the metabase path is taken; finally puts the
            // real value back so later tests aren't affected.
            Melvevio.Util.Global.os = new OperatingSystem(PlatformID.Win32NT, new Version(5, 2));
            try
            {
                using (ServerMaskForm form = TestHost.Start())
                {
                    // With no applicationHost.config, all four metabase sites land in Hide.
                    Assert.Equal(new[] { "Api", "Default Web Site", "Intranet", "Shop" }, Children(form.Node("Hide")));
                    form.Select("Shop");
                    Assert.Equal(new[] { "shop.example.com", "www.shop.example.com" },
                        form.F<ComboBox>("internalIPMask").Items.Cast<string>().ToArray());
                }
            }
            finally
            {
                Melvevio.Util.Global.os = os;
            }
        }

        [Fact]
        public void ApplyMirrorsTheProfilesAndEstateUnderWow6432Node()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Apply();
                Assert.Equal(1, TestHost.Value("EKey", "estate"));
                using (RegistryKey wow = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Wow6432Node\Melvevio\ServerMask\Value"))
                {
                    // Apply copies the profile keys, under lower-case names, and EKey's estate to
                    // the Wow6432Node view, and Hide's Sites matches in both views.
                    Assert.Equal(new[] { "emulate", "hide", "randomize" }, wow.OpenSubKey("Profiles").GetSubKeyNames().OrderBy(n => n));
                    Assert.Equal((string[])TestHost.Value(@"Profiles\Hide", "Sites"), (string[])wow.OpenSubKey(@"Profiles\Hide").GetValue("Sites"));
                    Assert.Equal(1, wow.OpenSubKey("EKey").GetValue("estate"));
                }
            }
        }
    }
}
