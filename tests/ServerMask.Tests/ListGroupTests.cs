/*
 * Exercises the editable lists of a customized profile. Rows are added with the add buttons and
 * typed into the open cell editor, the editor's checks are answered through TestHost.Dialogs, and
 * Apply writes each list to a multi-string value of the Custom key. RowsAfterRestart opens a
 * second window on the same registry and reads a list back, so a test can compare what was saved
 * with what a new start loads. Saved entries join a row's cells with a colon or a dash, while Rows
 * joins them with a bar.
 */
using System.Windows.Forms;
using LidorSystems.IntegralUI.Lists;
using Xunit;
using ListView = LidorSystems.IntegralUI.Lists.ListView;

namespace ServerMask.Tests
{
    /// <summary>
    /// The five settings lists, edited in place in a profile of a site's own, saved by Apply and
    /// read again at the next start.
    /// </summary>
    public class ListGroupTests
    {
        /// <summary>
        /// Opens a new window without Reset, so it loads what the earlier window applied; it
        /// selects Custom and returns the list's rows as bar-joined cells. The using block disposes
        /// that window before the test continues.
        /// </summary>
        static string[] RowsAfterRestart(string list)
        {
            using (ServerMaskForm form = TestHost.Start())
            {
                form.Select("Custom");
                return form.F<ListView>(list).Rows();
            }
        }

        [Fact]
        public void HeadersAddedAndRemovedReachTheRegistryAndComeBack()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                // ClickOn asserts that the add button is enabled, so the list's enable box is
                // checked first.
                form.F<CheckBox>("enHeaderA").Checked = true;
                form.ClickOn("addHeaderA");
                ListView added = form.F<ListView>("headersA");
                added.Type("X-Custom");
                // Clicking cell 1 of row 0 opens the value editor for the new header, whose name
                // was just typed.
                added.ClickCell(0, 1);
                added.Type("yes");
                ListView removed = form.F<ListView>("headersR");
                // Deletes the selected first row of the remove list; the saved RemHeadList shows
                // what remains.
                removed.SelectedItem = removed.Items[0];
                form.ClickOn("deleteHeaderR");
                form.Apply();
                // Headers are saved as name:value, and the restart splits them back into two
                // cells.
                Assert.Equal(new[] { "X-Custom:yes" }, (string[])TestHost.Value(@"Profiles\Custom", "AddHeadList"));
                Assert.Equal(new[] { "X-Powered-By" }, (string[])TestHost.Value(@"Profiles\Custom", "RemHeadList"));
            }
            Assert.Equal(new[] { "X-Custom|yes" }, RowsAfterRestart("headersA"));
            Assert.Equal(new[] { "X-Powered-By" }, RowsAfterRestart("headersR"));
        }

        [Fact]
        public void HeaderNamesAreCheckedForCharactersAndDuplicates()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<CheckBox>("enHeaderA").Checked = true;
                ListView added = form.F<ListView>("headersA");
                form.ClickOn("addHeaderA");
                // A space in the name is refused; the message is answered with OK.
                var seen = TestHost.Dialogs(() => added.Type("X Bad"), TestHost.Ok);
                Assert.Equal("Invalid characters: X Bad contains invalid characters.", seen[0]);
                // The editor stays open on the refused text.
                Assert.Equal("X Bad", added.Editor().Text);
                added.Type("X-One");
                form.ClickOn("addHeaderA");
                // The duplicate check ignores case, so x-one is refused against the existing
                // X-One.
                seen = TestHost.Dialogs(() => added.Type("x-one"), TestHost.Ok);
                Assert.StartsWith("Duplicate Header Name: 'x-one' already exists in the Header Add List.", seen[0]);
                // A name in the remove list is only asked about.
                seen = TestHost.Dialogs(() => added.Type("X-Powered-By"), TestHost.Yes);
                Assert.StartsWith("Duplicate Header Name: 'X-Powered-By' already exists in the Header Remove List.", seen[0]);
                // With Yes the name is kept; each new row shows value in its second cell because
                // only the name was typed.
                Assert.Equal(new[] { "X-One|value", "X-Powered-By|value" }, added.Rows());
            }
        }

        [Fact]
        public void GenerateNamesAddsFiveMasksForTheSelectedHost()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<CheckBox>("enCookie").Checked = true;
                form.ClickOn("addCookie");
                ListView cookies = form.F<ListView>("cookies");
                cookies.Type("ASPSESSIONID");
                form.ClickOn("generateNames");
                // Generate Names keeps the typed row and adds five more with the same first cell,
                // six in all, and all six are saved to CookieList and loaded again.
                Assert.Equal(6, cookies.Items.Count);
                Assert.All(cookies.Items, item => Assert.Equal("ASPSESSIONID", item.SubItems[0].Text));
                form.Apply();
                Assert.Equal(6, ((string[])TestHost.Value(@"Profiles\Custom", "CookieList")).Length);
            }
            Assert.Equal(6, RowsAfterRestart("cookies").Length);
        }

        [Fact]
        public void GenerateAddsFiveDecoysAndADuplicateNameIsRefused()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<CheckBox>("enDecoy").Checked = true;
                form.ClickOn("generateDecoys");
                ListView decoys = form.F<ListView>("decoys");
                // Generate fills exactly five decoys; the third name is then reused as a
                // duplicate.
                Assert.Equal(5, decoys.Items.Count);
                string taken = decoys.Items[2].Text;
                form.ClickOn("addDecoy");
                var seen = TestHost.Dialogs(() => decoys.Type(taken), TestHost.Ok);
                Assert.Equal("Duplicate Cookie Name: '" + taken + "' already exists in the Cookie Decoy List.", seen[0]);
                // Escape closes the editor on the refused row, yet DecoyList holds six entries:
                // the five generated ones plus the added row.
                decoys.Type("", Keys.Escape);
                form.Apply();
                Assert.Equal(6, ((string[])TestHost.Value(@"Profiles\Custom", "DecoyList")).Length);
            }
            Assert.Equal(6, RowsAfterRestart("decoys").Length);
        }

        [Fact]
        public void AnIPRangeEndingBelowItsStartIsRefused()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<CheckBox>("enIPMask").Checked = true;
                form.ClickOn("addIPMask");
                ListView ranges = form.F<ListView>("ipMasks");
                var seen = TestHost.Dialogs(() => ranges.Type("192.168.0.9"), TestHost.Ok);
                // The message shows that the new row's end is .1, so typing .9 as the start is
                // refused because the start must be lower.
                Assert.Equal("Invalid IP Address Range: The IP Address Range given is invalid.  192.168.0.9 must be less than 192.168.0.1.", seen[0]);
                ranges.Type("", Keys.Escape);
                ranges.ClickCell(0, 1);
                // After Escape the start keeps its default .1, and setting the end to .20 gives
                // the saved start-end range, read back as two cells.
                ranges.Type("192.168.0.20");
                form.Apply();
                Assert.Equal(new[] { "192.168.0.1-192.168.0.20" }, (string[])TestHost.Value(@"Profiles\Custom", "IPMaskList"));
            }
            Assert.Equal(new[] { "192.168.0.1|192.168.0.20" }, RowsAfterRestart("ipMasks"));
        }

        [Fact]
        public void AnInvalidEditHoldsTheUserUntilItIsDropped()
        {
            using (ServerMaskForm form = TestHost.CustomForm())
            {
                form.F<CheckBox>("enHeaderR").Checked = true;
                form.ClickOn("addHeaderR");
                ListView removed = form.F<ListView>("headersR");
                // Setting the editor's text directly leaves a bad name without a key press, so the
                // error surfaces at the user's next action.
                removed.Editor().Text = "a:b";
                // While the bad edit is open, Apply, OK, the cookies button and a tree click each
                // raise the message and are held back: no Custom key is written, the window stays
                // open, the headers tab stays shown and Api stays selected.
                TestHost.Dialogs(() => form.ClickOn("apply"), TestHost.Ok);
                Assert.Null(TestHost.Key(@"Profiles\Custom"));
                TestHost.Dialogs(() => form.ClickOn("ok"), TestHost.Ok);
                Assert.True(form.Visible);
                TestHost.Dialogs(() => form.ClickOn("showCookies"), TestHost.Ok);
                Assert.True(form.F<TabControl>("headersTab").Visible);
                TestHost.Dialogs(() => form.Select("Hide"), TestHost.Ok);
                Assert.Equal("Api", form.F<TreeListView>("sites").SelectedNode.Text);
                // Escape drops the edit, after which showCookies switches tabs normally.
                removed.Type("", Keys.Escape);
                form.ClickOn("showCookies");
                Assert.True(form.F<TabControl>("cookiesTab").Visible);
            }
        }
    }
}
