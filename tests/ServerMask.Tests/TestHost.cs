using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ListView = LidorSystems.IntegralUI.Lists.ListView;
using Microsoft.Win32;
using Melvevio.Util;
using LidorSystems.IntegralUI.Lists;
using ServerMask;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerMask.Tests
{
    /// <summary>
    /// Runs the program as a user starts it: Mono's registry in a folder of this test run's own,
    /// filled from src/ServerMask.reg through the regedit stand-in before each test, and windir on a
    /// fresh copy of the IIS stand-in.
    /// </summary>
    static class TestHost
    {
        public const string ValueKey = @"SOFTWARE\Melvevio\ServerMask\Value";
        public static readonly string Root;
        public static readonly string Work;
        public static string ConfigFile;
        static int runs;

        static TestHost()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "ServerMask.sln")))
                Root = Path.GetDirectoryName(Root.TrimEnd('/'));
            Work = Path.Combine(Path.GetTempPath(), "servermask-tests-" + Process.GetCurrentProcess().Id);
            // Mono reads this once, at the first registry access of the process.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Work, "registry"));
            // Process.Start("regedit.exe") finds the stand-in here.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// The default settings of a new install, and an IIS with the stand-in's sites, or with
        /// none when withSites is false.
        /// </summary>
        public static void Reset(bool withSites = true)
        {
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Melvevio", false);
            Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Wow6432Node", false);
            Assert.Equal(0, Regedit("/S \"" + Path.Combine(Root, "src", "ServerMask.reg") + "\""));
            string windir = Path.Combine(Work, "windir" + ++runs);
            string config = Path.Combine(windir, "System32", "inetsrv", "config");
            Directory.CreateDirectory(config);
            ConfigFile = Path.Combine(config, "applicationHost.config");
            if (withSites)
                File.Copy(Path.Combine(Root, "stubs", "IIS", "System32", "inetsrv", "config", "applicationHost.config"), ConfigFile);
            Environment.SetEnvironmentVariable("windir", windir);
        }

        public static int Regedit(string arguments)
        {
            Process p = Process.Start("regedit.exe", arguments);
            p.WaitForExit();
            return p.ExitCode;
        }

        /// <summary>
        /// Opens the window as Program.Main does, behind the trial check.
        /// </summary>
        public static ServerMaskForm Start()
        {
            Global g = Global.GetInstance();
            Assert.False(g.act.IsActivated());
            g.act.RunActivation();
            Assert.NotEqual(Actions.eExpired, g.act.m_RetAction);
            ServerMaskForm form = new ServerMaskForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static void CopyProfile(string from, string to)
        {
            using (RegistryKey source = Key(@"Profiles\" + from))
            using (RegistryKey target = Registry.LocalMachine.CreateSubKey(ValueKey + @"\Profiles\" + to))
                foreach (string name in source.GetValueNames())
                    target.SetValue(name, source.GetValue(name), source.GetValueKind(name));
        }

        public static TreeListViewNode Node(this Form form, string text)
        {
            TreeListViewNode machine = form.F<TreeListView>("sites").Nodes[0];
            return machine.Nodes.Cast<TreeListViewNode>()
                .Concat(machine.Nodes.Cast<TreeListViewNode>().SelectMany(p => p.Nodes.Cast<TreeListViewNode>()))
                .First(n => string.Compare(n.Text, text, true) == 0);
        }

        /// <summary>
        /// A click on a profile or a site in the tree.
        /// </summary>
        public static void Select(this Form form, string text)
        {
            form.Node(text).Selected = true;
            Application.DoEvents();
        }

        /// <summary>
        /// Gives the site a profile of its own through Customize... in the sites menu.
        /// </summary>
        public static void Customize(this Form form, string site, string profile)
        {
            form.Select(site);
            Dialogs(() => form.Menu("customizeToolStripMenuItem"), d =>
            {
                d.Find<TextBox>("profileNameBox").Text = profile;
                d.Press("ok");
            });
        }

        /// <summary>
        /// Types into the open editor of a list and presses key there.
        /// </summary>
        public static Control Editor(this ListView list)
        {
            return list.Controls.Cast<Control>().LastOrDefault(c => !(c is ScrollBar));
        }

        public static void Type(this ListView list, string text, Keys key = Keys.Enter)
        {
            Control editor = list.Editor();
            editor.Text = text;
            Control field = editor.Controls.Count > 0 ? editor.Controls[0] : editor;
            field.Call("OnKeyDown", new KeyEventArgs(key));
            field.Call("OnKeyUp", new KeyEventArgs(key));
            Application.DoEvents();
        }

        /// <summary>
        /// A click on a cell of the list.
        /// </summary>
        public static void ClickCell(this ListView list, int row, int col)
        {
            System.Drawing.Rectangle cell = list.GetCellBounds(list.Items[row], col);
            list.Call("OnClick", new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0));
            Application.DoEvents();
        }

        public static string[] Rows(this ListView list)
        {
            return list.Items.Cast<LidorSystems.IntegralUI.Lists.ListViewItem>()
                .Select(i => string.Join("|", i.SubItems.Select(s => s.Text))).ToArray();
        }

        /// <summary>
        /// The window of a new install, with the site Api in a profile of its own, "Custom".
        /// </summary>
        public static ServerMaskForm CustomForm()
        {
            Reset();
            ServerMaskForm form = Start();
            form.Customize("Api", "Custom");
            return form;
        }

        public static RegistryKey Key(string path)
        {
            return Registry.LocalMachine.OpenSubKey(ValueKey + (path.Length > 0 ? "\\" + path : ""));
        }

        public static object Value(string path, string name)
        {
            using (RegistryKey key = Key(path))
                return key.GetValue(name);
        }

        /// <summary>
        /// A private field of the form: a control, a menu item or a list group.
        /// </summary>
        public static T F<T>(this Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static object Call(this object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance,
                null, args.Select(a => a.GetType()).ToArray(), null).Invoke(target, args);
        }

        /// <summary>
        /// A click as the user gives it; a disabled or hidden control takes none.
        /// </summary>
        public static void ClickOn(this Form form, string name)
        {
            Control c = form.F<Control>(name);
            Assert.True(c.Enabled, name + " is disabled");
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Apply(this Form form)
        {
            form.ClickOn("apply");
        }

        public static void Menu(this Form form, string name)
        {
            ToolStripMenuItem item = form.F<ToolStripMenuItem>(name);
            Assert.True(item.Enabled, name + " is disabled");
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs action; each modal window that opens meanwhile goes, in order, to the next handler.
        /// Returns the captions and texts of those windows.
        /// </summary>
        public static List<string> Dialogs(Action action, params Action<Form>[] handlers)
        {
            List<string> seen = new List<string>();
            List<Form> handled = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !handled.Contains(f));
                if (dialog == null)
                    return;
                handled.Add(dialog);
                seen.Add(dialog.Text + ": " + MessageText(dialog));
                // One more window than expected is closed, and fails the test below. A handler
                // runs outside the tick, since the window it opens in turn needs the timer too.
                Action<Form> handler = handled.Count > handlers.Length ? d => Close(d, DialogResult.Cancel) : handlers[handled.Count - 1];
                dialog.BeginInvoke(handler, dialog);
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Dispose();
            }
            Assert.Equal(handlers.Length, handled.Count);
            return seen;
        }

        /// <summary>
        /// The text of a MessageBox, which Mono keeps in its own field.
        /// </summary>
        public static string MessageText(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? "" : (string)text.GetValue(dialog);
        }

        public static void Close(Form dialog, DialogResult result)
        {
            dialog.DialogResult = result;
        }

        public static readonly Action<Form> Ok = d => Close(d, DialogResult.OK);
        public static readonly Action<Form> Yes = d => Close(d, DialogResult.Yes);

        /// <summary>
        /// A control of a dialog, by name.
        /// </summary>
        public static T Find<T>(this Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, true)[0];
        }

        public static void Press(this Form dialog, string button)
        {
            dialog.Find<Button>(button).PerformClick();
        }
    }
}
