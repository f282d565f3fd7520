/*
 * Covers the settings a new install starts with, and the File menu's export and import, which go
 * through regedit and a file dialog. ChooseFile fills a dialog's name box and presses its button,
 * and TestHost.Dialogs hands it the dialog as it opens. The export test also shows that a trial
 * start written into an imported file doesn't lift an expired trial.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Melvevio.Util;
using Xunit;

namespace ServerMask.Tests
{
    /// <summary>
    /// The default settings of a new install, and File > Export and File > Import through the
    /// regedit stand-in.
    /// </summary>
    public class RegistryFileTests
    {
        /// <summary>
        /// Types the path into a file dialog's name box and presses Save or Open.
        /// </summary>
        static void ChooseFile(Form dialog, string path)
        {
            Control[] controls = dialog.Controls.Cast<Control>().ToArray();
            // The name box is the first control whose exact type is ComboBox with an editable
            // drop-down, so derived combo types in the dialog are skipped.
            controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            // The button is matched by its text, so the helper works for both the save and the
            // open dialog.
            controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        [Fact]
        public void AFirstStartShowsTheThreeProfilesWithTheirSettings()
        {
            TestHost.Reset();
            using (ServerMaskForm form = TestHost.Start())
            {
                Assert.True(form.F<RadioButton>("remHeader").Checked);
                ComboBox servers = form.F<ComboBox>("masqHeaderVal");
                // The four server names are sorted by ordinal before comparing, so their order in
                // the combo box doesn't matter.
                Assert.Equal(new[] { "Apache-Coyote/1.1", "Apache/2.4.58 (Unix)", "lighttpd/1.4.73", "nginx/1.24.0" },
                    servers.Items.Cast<string>().OrderBy(s => s, StringComparer.Ordinal));
                form.Select("Emulate");
                Assert.True(form.F<RadioButton>("masqHeader").Checked);
                Assert.Equal("Apache/2.4.58 (Unix)", servers.Text);
                form.Select("Randomize");
                Assert.True(form.F<RadioButton>("randHeader").Checked);
                // Emulate starts with masquerade and Randomize with a random header every 300.
                Assert.Equal("300", form.F<TextBox>("headerInt").Text);
            }
        }

        [Fact]
        public void ExportWritesTheAppliedProfilesButNotTheTrialAndImportReloadsAnEditedFile()
        {
            // Ticks in the name give each run its own export file in the work folder.
            string file = Path.Combine(TestHost.Work, "export" + DateTime.Now.Ticks + ".reg");
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<RadioButton>("randHeader").Checked = true;
                form.F<TextBox>("headerInt").Text = "45";
                form.Apply();
                TestHost.Dialogs(() => form.Menu("exportSettingsToolStripMenuItem"), d => ChooseFile(d, file));
                // Export doesn't wait for regedit.
                for (int i = 0; i < 100 && !File.Exists(file); i++)
                    Thread.Sleep(100);
                // Once the file exists, after at most 100 waits of 100 ms, an extra half second
                // lets regedit finish writing it.
                Thread.Sleep(500);
                // The export is read as UTF-16 text, and key paths appear in it in lower case, as
                // the next assert expects.
                string exported = File.ReadAllText(file, Encoding.Unicode);
                Assert.Contains("\\profiles\\custom]\r\n", exported);
                Assert.Contains("\"ChngInt\"=\"45\"", exported);
                Assert.DoesNotContain("TrialStart", exported);

                // A trial start put into the file doesn't renew an expired trial.
                using (RegistryKey trial = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Melvevio\ServerMaskTrial"))
                    trial.SetValue("TrialStart", DateTime.UtcNow.AddDays(-31).ToString("o"));
                // The edited file changes ChngInt to 90 and adds a current TrialStart under the
                // ServerMask key line, written back in the same encoding.
                File.WriteAllText(file, exported.Replace("\"ChngInt\"=\"45\"", "\"ChngInt\"=\"90\"")
                    .Replace("ServerMask]\r\n", "ServerMask]\r\n\"TrialStart\"=\"" + DateTime.UtcNow.ToString("o") + "\"\r\n"), Encoding.Unicode);
                TestHost.Dialogs(() => form.Menu("importSettingsToolStripMenuItem"), d => ChooseFile(d, file));
                // Activation still reports the trial as expired, since the ServerMaskTrial key,
                // set 31 days back, is unaffected by the import.
                Assert.Contains("has expired", TestHost.Dialogs(() => Global.GetInstance().act.RunActivation(), TestHost.Ok)[0]);
                Assert.Equal("90", TestHost.Value(@"Profiles\Custom", "ChngInt"));
                form.Select("Custom");
                Assert.Equal("90", form.F<TextBox>("headerInt").Text);
                // The window shows the imported 90, and Apply is disabled because nothing is left
                // unsaved.
                Assert.False(form.F<Button>("apply").Enabled);
            }
        }

        [Fact]
        public void ImportRebuildsTheSitesMenuFromTheImportedProfiles()
        {
            TestHost.Reset();
            // A Staging profile copied from Hide exists before the window opens.
            TestHost.CopyProfile("Hide", "Staging");
            using (ServerMaskForm form = TestHost.Start())
            {
                // Custom is not applied, so the imported settings hold only Staging.
                form.Customize("Api", "Custom");
                TestHost.Dialogs(() => form.Menu("importSettingsToolStripMenuItem"), d => ChooseFile(d, Path.Combine(TestHost.Root, "src", "ServerMask.reg")));
                // The empty text is the menu separator; the profiles follow it, staging in lower
                // case and no Custom, and Customize... comes last.
                Assert.Equal(new[] { "Start Protecting", "Stop Protecting", "", "Hide", "Emulate", "Randomize", "staging", "Customize..." },
                    form.F<ContextMenuStrip>("sitesMenu").Items.Cast<ToolStripItem>().Select(i => i.Text));
            }
        }
    }
}
