/*
 * Adds validation and control-state rules for the IP range, cookie and header lists, and defines
 * Profile, which holds one profile's settings. Each ListGroup subclass overrides the hooks
 * BadSubItem, BadSubItemText and VerifyItemText to reject text for its list. Some also override
 * the enable, select and show/hide hooks so that extra buttons, text boxes and labels stay in step
 * with the base list editing. A Profile is built either by reading a named registry key or by
 * copying another Profile under a new name. Its UI methods then insert its node, its site nodes
 * and, for custom profiles, a menu item into the form's tree and menu in sorted order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using IPAddressControlLib;
using System.Security.Cryptography;
using Microsoft.Win32;
using Melvevio.Util;
using Melvevio.ProductActivation;
using Melvevio.MetabaseUtl;
using ListView = LidorSystems.IntegralUI.Lists.ListView;
using ListViewItem = LidorSystems.IntegralUI.Lists.ListViewItem;

namespace ServerMask
{
    public partial class ServerMaskForm : Form
    {
        #region ListGroup Classes
        /// <summary>
        /// List group whose rows are IP address ranges, with the start in column 0 and the end in
        /// column 1, edited with IPAddressControl and checked so that the end never comes before
        /// the start.
        /// </summary>
        class IPMaskGroup : ListGroup
        {
            public IPMaskGroup(int[] maxLengths, string defaultItemText,
                CheckBox en, ListView listView, Button add, Button delete)
                : base(maxLengths, defaultItemText, en, listView, add, delete)
            {
            }

            /// <summary>
            /// Returns true when the range formed by the new text and lastItem's other column ends
            /// before it starts. Addresses are compared octet by octet from the left, so a range
            /// whose start and end are equal is accepted. With no lastItem there is nothing to
            /// compare against, and the text is accepted.
            /// </summary>
            protected override bool BadSubItem(int col, string text)
            {
                if (lastItem != null)
                {
                    // When col is 0 the new text is the start and lastItem's column 1 is the end;
                    // when col is 1 it is the other way round.
                    string startRange = (col == 0 ? text : lastItem.SubItems[0].Text);
                    string endRange = (col == 1 ? text : lastItem.SubItems[1].Text);
                    string[] start = startRange.Split('.'), end = endRange.Split('.');
                    // short.Parse and the fixed indexes 0 to 3 expect each address to be four
                    // dotted numbers.
                    int[] i0 = new int[] { short.Parse(start[0]), short.Parse(start[1]), 
                        short.Parse(start[2]), short.Parse(start[3]) };
                    int[] i1 = new int[] { short.Parse(end[0]), short.Parse(end[1]), 
                        short.Parse(end[2]), short.Parse(end[3]) };
                    return (i1[0] < i0[0] || (i1[0] == i0[0] && i1[1] < i0[1]) || 
                        (i1[0] == i0[0] && i1[1] == i0[1] && i1[2] < i0[2]) || 
                        (i1[0] == i0[0] && i1[1] == i0[1] && i1[2] == i0[2] && i1[3] < i0[3]));
                }
                return false;
            }

            /// <summary>
            /// Returns the message and the caption, in that order, for a range that BadSubItem
            /// rejected. The address quoted is lastItem's opposite column, so a start is told to be
            /// less than the stored end, and an end greater than the stored start.
            /// </summary>
            protected override string[] BadSubItemText(int col, string text)
            {
                string prevItemText = "";
                if (lastItem != null)
                    prevItemText = lastItem.SubItems[(col == 0 ? 1 : 0)].Text;
                return new string[] { "The IP Address Range given is invalid.  " +
                    text + " must be " + (col == 0 ? "less" : "greater") + 
                    " than " + prevItemText + ".", "Invalid IP Address Range" };
            }

            /// <summary>
            /// Returns defaultItemText if no item's Text equals it; otherwise it counts upward from
            /// that address until one is free. Only each item's Text is compared with the
            /// candidate.
            /// </summary>
            public override string GetUniqueItemText()
            {
                string lastItemText = defaultItemText;
                for (int n = 0; ; n++)
                {
                    int i = 0;
                    while (i < listView.Items.Count)
                    {
                        if (listView.Items[i].Text == lastItemText)
                            break;
                        i++;
                    }
                    if (i == listView.Items.Count)
                        return lastItemText;

                    string[] totals = lastItemText.Split('.');
                    int iTotal;
                    int j;
                    for (j = 3; j >= 0; j--)
                    {
                        iTotal = int.Parse(totals[j]);
                        if (iTotal != 255)
                        {
                            iTotal++;
                            totals[j] = iTotal.ToString();
                            break;
                        }
                    }
                    // Every octet is 255, so no higher address exists; the loop stops and
                    // defaultItemText is returned even though it is taken.
                    if (j < 0)
                        break;
                    lastItemText = totals[0] + "." + totals[1] + "." +
                        totals[2] + "." + totals[3];
                }
                return defaultItemText;
            }

            /// <summary>
            /// Each column is edited through an IPAddressControl, whose key-up events are routed to
            /// the base class's control_KeyUp handler.
            /// </summary>
            protected override Control CreateControl(int col)
            {
                IPAddressControl control = new IPAddressControl();
                control.KeyUpEvent += new EventHandler<KeyEventArgs>(base.control_KeyUp);
                return control;
            }
        }

        /// <summary>
        /// Base for the two cookie lists: it keeps its list ordered with SortComparer, rejects text
        /// containing ':', a space or '=', and makes random names for the subclasses' generate
        /// methods.
        /// </summary>
        class CookieGroup : ListGroup
        {
            /// <summary>
            /// One generator per group, created along with it, so repeated GenerateRandomMask calls
            /// draw from one sequence.
            /// </summary>
            private Random rand = new Random();

            public CookieGroup(int[] maxLengths, string defaultItemText,
                CheckBox en, ListView listView, Button add, Button delete)
                : base(maxLengths, defaultItemText, en, listView, add, delete)
            {
                listView.ListViewItemSorter = new SortComparer();
            }

            /// <summary>
            /// Text in any column is rejected if it holds a colon, a space or an equals sign, so
            /// generated and typed names alike avoid these characters.
            /// </summary>
            protected override bool BadSubItem(int col, string text)
            {
                return (text.Contains(":") ||
                    text.Contains(" ") || text.Contains("="));
            }

            protected override string[] BadSubItemText(int col, string text)
            {
                return new string[] { text + " contains invalid characters.",
                    "Invalid characters" };
            }

            /// <summary>
            /// Builds a random name of 5 to 15 characters, because rand.Next(11) adds 0 to 10 to
            /// the base length of 5. For each character j is drawn from 0 to 8. After the first
            /// character, 0 or 1 gives a digit, 2 to 4 an uppercase letter and 5 to 8 a lowercase
            /// letter. The first character skips the digit branch, so it is uppercase when j is
            /// below 5, lowercase otherwise, and never a digit.
            /// </summary>
            protected string GenerateRandomMask()
            {
                string newMask = "";
                int maskLen = 5 + rand.Next(11);
                for (int i = 0; i < maskLen; i++)
                {
                    int j = rand.Next(9);
                    int c;
                    // rand.Next excludes its upper bound, hence the + 1 so that '9', 'Z' and 'z'
                    // can be drawn.
                    if (i != 0 && j < 2)
                        c = rand.Next('0', '9' + 1);
                    else if (j < 5)
                        c = rand.Next('A', 'Z' + 1);
                    else
                        c = rand.Next('a', 'z' + 1);
                    newMask += (char)c;
                }
                return newMask;
            }
        }

        /// <summary>
        /// Cookie mask list with host and mask columns, plus an interval text box with its two
        /// labels and a button that generates masks for the selected host. Its overrides tie that
        /// button's Enabled state to selection and editing.
        /// </summary>
        class CookieMaskGroup : CookieGroup
        {
            private Button generateNames;
            
            // Cookie masking group controls
            private TextBox cookieInt;
            private Label cookieIntL1, cookieIntL2;

            public CookieMaskGroup(int[] maxLengths, string defaultItemText,
                CheckBox en, ListView listView, Button add, Button delete,
                TextBox cookieInt, Label cookieIntL1, Label cookieIntL2,
                Button generateNames)
                : base(maxLengths, defaultItemText, en, listView, add, delete)
            {
                this.cookieInt = cookieInt;
                this.cookieIntL1 = cookieIntL1;
                this.cookieIntL2 = cookieIntL2;
                this.generateNames = generateNames;
            }

            /// <summary>
            /// Runs the base selection handling, then turns the generate button off when the
            /// modifier keys are exactly Shift or exactly Control.
            /// </summary>
            public override void AfterSelect()
            {
                base.AfterSelect();

                // If shift or control are pressed, this was likely a multiselection
                // change.  Don't update generateNames because it could be spammed
                // as easily as add, if not more so.
                string modKeyName = ModifierKeys.ToString();
                // ModifierKeys.ToString() joins several held keys with commas, so only a lone
                // Shift or a lone Control matches here.
                if (modKeyName == "Shift" || modKeyName == "Control")
                    generateNames.Enabled = false;
            }

            /// <summary>
            /// Clearing the selection leaves no host to generate for, so the button is turned off
            /// as well.
            /// </summary>
            protected override void ClearSelected()
            {
                base.ClearSelected();
                generateNames.Enabled = false;
            }

            /// <summary>
            /// The interval box and its labels follow both the en argument and the group's check
            /// box; the generate button also needs a selected item.
            /// </summary>
            public override void Enable(bool en)
            {
                base.Enable(en);
                cookieInt.Enabled = cookieIntL1.Enabled = cookieIntL2.Enabled = 
                    en && this.en.Checked;
                generateNames.Enabled = en && this.en.Checked &&
                    listView.SelectedItem != null;
            }

            /// <summary>
            /// Once the editing control is hidden, the generate button is turned back on.
            /// </summary>
            protected override void HideControl()
            {
                base.HideControl();
                generateNames.Enabled = true;
            }

            protected override void ShowControl(bool showFirst)
            {
                base.ShowControl(showFirst);
                // While Editing() is true the button stays off, so masks cannot be generated in
                // the middle of an edit.
                generateNames.Enabled = !Editing();
            }

            /*
             * Generates five randomly named cookies for the
             * host of the selected item.  
             */
            public void GenerateNames()
            {
                // Does nothing when no item is selected. Otherwise it adds
                // Constants.NumGeneratedMasks rows, each pairing the selected row's column 0 with
                // a new random mask, inside a SuspendUpdate/ResumeUpdate pair.
                if (listView.SelectedItem != null)
                {
                    // The host name is read once, before the loop, so every generated row carries
                    // the same host.
                    string hostName = listView.SelectedItem.SubItems[0].Text;
                    listView.SuspendUpdate();
                    for (int i = 0; i < (int)Constants.NumGeneratedMasks; i++)
                    {
                        AddItem(new string[] { hostName, GenerateRandomMask() }, true);
                    }
                    listView.ResumeUpdate();
                }
            }
        }

        /// <summary>
        /// Single-column cookie decoy list with its own interval box and labels; a name may appear
        /// only once in the list.
        /// </summary>
        class CookieDecoyGroup : CookieGroup
        {
            // Cookie decoy group controls
            private TextBox decoyInt;
            private Label decoyIntL1, decoyIntL2;

            public CookieDecoyGroup(int[] maxLengths, string defaultItemText,
                CheckBox en, ListView listView, Button add, Button delete, 
                TextBox decoyInt, Label decoyIntL1, Label decoyIntL2)
                : base(maxLengths, defaultItemText, en, listView, add, delete)
            {
                this.decoyInt = decoyInt;
                this.decoyIntL1 = decoyIntL1;
                this.decoyIntL2 = decoyIntL2;
            }

            public override void Enable(bool en)
            {
                // The decoy interval box and its two labels are enabled only when both the
                // argument and the group's check box are on.
                base.Enable(en);
                decoyInt.Enabled = decoyIntL1.Enabled = decoyIntL2.Enabled =
                    en && this.en.Checked;
            }

            protected override bool VerifyItemText(int col, string text)
            {
                // The base check runs first and its failure ends the check. Only then does the
                // base ItemTextExists look for a duplicate, which shows an error box and rejects
                // the text.
                if (!base.VerifyItemText(col, text))
                    return false;

                if (ItemTextExists(text))
                {
                    MessageBox.Show("'" + text + 
                        "' already exists in the Cookie Decoy List.", 
                        "Duplicate Cookie Name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                return true;
            }

            public void GenerateDecoys()
            {
                // Adds Constants.NumGeneratedMasks single-column rows of random names, with list
                // updates suspended for the batch.
                listView.SuspendUpdate();
                for (int i = 0; i < (int)Constants.NumGeneratedMasks; i++)
                    AddItem(new string[] { GenerateRandomMask() }, true);
                listView.ResumeUpdate();
            }
        }

        /// <summary>
        /// One of a pair of header lists, add and remove. Each instance holds the other list view
        /// and knows whether it is the add list, so a header name can be checked against both
        /// lists.
        /// </summary>
        class HeaderGroup : ListGroup
        {
            /// <summary>
            /// The list view of the opposite header list; it is used only for the cross-list
            /// duplicate check.
            /// </summary>
            private ListView otherListView;
            /// <summary>
            /// True for the Header Add list and false for the Header Remove list; it selects which
            /// list name each message shows.
            /// </summary>
            private bool addHeader;

            public HeaderGroup(int[] maxLengths, string defaultItemText,
                CheckBox en, ListView listView, Button add, Button delete,
                ListView otherListView, bool addHeader)
                : base(maxLengths, defaultItemText, en, listView, add, delete)
            {
                this.otherListView = otherListView;
                this.addHeader = addHeader;
                listView.ListViewItemSorter = new SortComparer();
            }

            protected override bool BadSubItem(int col, string text)
            {
                // Colons and equals signs are rejected in every column, but spaces only in column
                // 0, so header names cannot hold spaces while values can.
                return (text.Contains(":") || text.Contains("=") ||
                    ( col == 0 && text.Contains(" ") ));
            }

            protected override string[] BadSubItemText(int col, string text)
            {
                return new string[] { text + " contains invalid characters.",
                    "Invalid characters" };
            }

            // Sees if the text exists in a given ListView
            private bool ItemTextExists(string itemText, ListView lv)
            {
                // Names are compared ignoring case, so 'Server' matches 'server'. In this group's
                // own list the selected item is skipped, so an item being edited is not counted as
                // its own duplicate; in the other list every item counts.
                foreach (ListViewItem lvi in lv.Items)
                {
                    if (string.Compare(itemText, lvi.Text, true) == 0 &&
                        (lv != listView || lvi != lv.SelectedItem))
                        return true;
                }
                return false;
            }

            // Verifies that the text is unique in both the Header Add and
            // Header Remove list boxes.  If a header already exists in the
            // opposite list, then prompt for confirmation.
            protected override bool VerifyItemText(int col, string text)
            {
                if (!base.VerifyItemText(col, text))
                    return false;

                // Compare the header name for uniqueness
                if (col == 0)   
                {
                    // Only column 0, the header name, is checked, and this group's own list comes
                    // first. A match there shows an error and rejects the text. A match in the
                    // other list asks the user, and No rejects the text while Yes lets it through,
                    // so the same name may sit in both lists.
                    ListView[] listViews = new ListView[] { listView, otherListView };
                    foreach (ListView lv in listViews)
                    {
                        if (ItemTextExists(text, lv))
                        {
                            if (lv != listView)
                            {
                                // Here !addHeader names the other list, while the error below uses
                                // addHeader to name this list.
                                if (MessageBox.Show("'" + text + "' already exists in the " +
                                    (!addHeader ? "Header Add" : "Header Remove") +
                                    " List.\nAre you sure you wish to add this header?",
                                    "Duplicate Header Name", MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                MessageBox.Show("'" + text + "' already exists in the " +
                                    (addHeader ? "Header Add" : "Header Remove") +
                                    " List.\nPlease revise the current header so that" +
                                    " it is unique.", "Duplicate Header Name",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
                return true;
            }

        }

            // Encapsulates a profile
        partial class Profile
        {
            private string name;
            private bool enabled;
            /// <summary>
            /// Site bindings read from the registry's Sites value; only the registry constructor
            /// fills this list.
            /// </summary>
            private List<Site> sites = new List<Site>();

            // Seamless header renaming
            private bool enHeader;
            private HeaderMaskType headerType;
            private int headerInt;
            private string serverName;

            // IIS headers
            private bool enHeaderA;
            /// <summary>
            /// Each entry is a two-element name/value array.
            /// </summary>
            private List<string[]> headersA = new List<string[]>();

            // Header killer
            private bool enHeaderR;
            private List<string> headersR = new List<string>();

            // Tera Cookies
            private bool enCookie;
            private int cookieInt;
            /// <summary>
            /// Each entry is a two-element array taken from one ';'-separated registry string.
            /// </summary>
            private List<string[]> cookies = new List<string[]>();

            // Decoy Cookies
            private bool enDecoy;
            private int decoyInt;
            private List<string> decoys = new List<string>();

            // Respond Errors
            private bool enCustomErrorsPState, enCustomErrors, maskErrors;
            private string directory;
            /// <summary>
            /// Parsed from the ServerState registry value.
            /// </summary>
            private int searchMode;
            /// <summary>
            /// This list and the next three are filled from comma-separated registry strings, with
            /// empty parts dropped.
            /// </summary>
            private List<string> extList = new List<string>();
            private bool enDynamic;
            private List<string> dynExtList = new List<string>();

            // Error images
            private bool enImage;
            private List<string> imgFilters = new List<string>();
            private List<string> imgExts = new List<string>();

            // Emulate ETag
            private bool emulateETag;
            private int eTagValue;
            private bool randETag;
            private int eTagInt;

            // Customize Header Order
            private bool headerOrder;
            
            // Allow Extension Methods
            private bool allowEM;

            // Do not display file extension
            private bool noFileExt;

            // Normalize server responses
            private bool normResp;

            // IP range masking
            private bool enIPMask;
            private bool honorXFF;
            /// <summary>
            /// Each entry is a start/end address pair, matching the two columns that IPMaskGroup
            /// checks.
            /// </summary>
            private List<string[]> ipMasks = new List<string[]>();

            // response security headers
            private bool xContTypeOpt;
            private bool xSsProtection;
            private bool xFrameOpt;
            private string xFrameType;
            private bool xContSecPol;
            private bool xAcsCtlAlwOrg;
            private string xAcsCtlAlwDomains;
            private List<string> xSecPolicies = new List<string>();
            private bool xStrictTransSec;
            private string xStrictTransVal;
            
            // Create profile from data stored in the Registry
            public Profile(string name)
            {
            	// Reads every setting from the profile's subkey under HKEY_LOCAL_MACHINE. A flag
            	// counts as on only when its value's ToString() is "1", and any other value means
            	// off. Numbers go through int.Parse on the value's ToString().
            	this.name = name;
                // Opened with write access (second argument true) and closed at the end of the
                // constructor.
                RegistryKey profile = Registry.LocalMachine.OpenSubKey(
                	"SOFTWARE\\Melvevio\\ServerMask\\Value\\Profiles\\" + name, true);
                enabled = profile.GetValue("GlblState").ToString() == "1";

                       // Get this profile's site bindings
                string[] profileSites = (string[])profile.GetValue("Sites");
                // Each Sites entry is comma-separated: two parts give a site name and its on flag,
                // and four parts add a text value and a second flag. Entries whose name matches no
                // web site, or that have another number of parts, are skipped.
                foreach (string ps in profileSites)
                {
                    string[] items = ps.Split(',');
                        // Find the corresponding site with the given name
                    ArrayList webInfo = Global.os.Version.Major >= 6 ? 
                            Global.GetInstance().iis7ConfigUtil.webInfo :
                            Global.GetInstance().metaUtl.webInfo;
                    // The site list comes from iis7ConfigUtil when the OS major version is 6 or
                    // more, and from metaUtl otherwise; the first entry with the same name wins.
                    foreach (WebEntry entry in webInfo)
                    {
                            if (items[0] == entry.name)
                            {
                                // Example: 'Default,1' adds the site enabled with default last
                                // arguments, while 'Default,0,x,1' adds it disabled with 'x' and
                                // true.
                                if (items.Length == 2)
                                    sites.Add(new Site(entry.name, entry.comment,
                                        items[1] == "1", "", false));
                                else if (items.Length == 4)
                                    sites.Add(new Site(entry.name, entry.comment,
                                        items[1] == "1", items[2], (items[3] == "1")));
                                break;
                            }
                    }
                }

                // ServerType is stored as the integer value of HeaderMaskType and is cast back
                // here.
                enHeader = profile.GetValue("EnabledState").ToString() == "1";
                headerType =
                    (HeaderMaskType)int.Parse(profile.GetValue("ServerType").ToString());
                serverName = profile.GetValue("ServerName").ToString();
                headerInt = int.Parse(profile.GetValue("ChngInt").ToString());

                enHeaderA = profile.GetValue("AddIHeader").ToString() == "1";
                // AddHeadList is a multi-string value; each entry is split on ':', and only its
                // first two parts are kept as name and value.
                string[] storedHeadersA = (string[])profile.GetValue("AddHeadList");
                foreach (string a in storedHeadersA)
                {
                    string[] items = a.Split(':');
                    headersA.Add(new string[] { items[0], items[1] });
                }

                enHeaderR = profile.GetValue("RemIHeader").ToString() == "1";
                string[] storedHeadersR = (string[])profile.GetValue("RemHeadList");
                foreach (string r in storedHeadersR)
                    headersR.Add(r);

                enCookie = profile.GetValue("EnableCookie").ToString() == "1";
                cookieInt = int.Parse(profile.GetValue("CookieInt").ToString());
                // Each CookieList entry is split on ';', and its first two parts become one row.
                string[] storedCookies = (string[])profile.GetValue("CookieList");
                foreach (string c in storedCookies)
                {
                    string[] items = c.Split(';');
                    cookies.Add(new string[] { items[0], items[1] });
                }

                enDecoy = profile.GetValue("EnableDecoy").ToString() == "1";
                decoyInt = int.Parse(profile.GetValue("DecoyInt").ToString());
                // storedCookies is reused for the single-name DecoyList entries.
                storedCookies = (string[])profile.GetValue("DecoyList");
                foreach (string c in storedCookies)
                    decoys.Add(c);

                // Both fields start from the same EnableDisable value.
                enCustomErrorsPState = enCustomErrors = profile.GetValue("EnableDisable").ToString() == "1";
                maskErrors = profile.GetValue("MaskErrors").ToString() == "1";
                directory = profile.GetValue("Directory").ToString();
                searchMode = int.Parse(profile.GetValue("ServerState").ToString());

                enDynamic = profile.GetValue("Dyn404").ToString() == "1";

                enImage = profile.GetValue("SendErrorImage").ToString() == "1";


                // Load all list views that seperate entries by commas
                object[,] storedLV = new object[4,2] { { "ExtList", extList }, 
                    { "DynExtList", dynExtList }, { "ImgFilters", imgFilters }, { "ImgExts", imgExts } };
                // storedLV pairs each registry value name with the list it fills. Length counts
                // all eight cells of the 4x2 array, so Length/2 gives the four rows. Each value is
                // read as one string and split on ','; for example, 'asp,,php,' yields asp and
                // php, with the empty parts dropped.
                for (int i = 0; i < storedLV.Length/2; i++)
                {
                    string[] items = profile.GetValue((string)storedLV[i,0]).ToString().Split(',');
                    for (int j = 0; j < items.Length; j++)
                    {
                        if (items[j].Length != 0)
                            ((List<string>)storedLV[i,1]).Add(items[j]);
                    }
                }

                emulateETag = profile.GetValue("ETagEm").ToString() == "1";
                eTagValue = int.Parse(profile.GetValue("ETagValue").ToString());
                randETag = profile.GetValue("RandomizeETag").ToString() == "1";
                eTagInt = int.Parse(profile.GetValue("ETagInt").ToString());

                headerOrder = profile.GetValue("HeaderOrder").ToString() == "1";

                allowEM = profile.GetValue("AllowEM").ToString() == "1";

                noFileExt = profile.GetValue("NoFileExt").ToString() == "1";

                normResp = profile.GetValue("GRuleState").ToString() == "1";

                enIPMask = profile.GetValue("EnableIPMask").ToString() == "1";
                honorXFF = profile.GetValue("HonorXFF").ToString() == "1";
                // Each IPMaskList entry is 'start-end', split on '-' into one row.
                string[] storedIPMasks = (string[])profile.GetValue("IPMaskList");
                foreach (string i in storedIPMasks)
                {
                    string[] items = i.Split('-');
                    ipMasks.Add(new string[] { items[0], items[1] });
                }

                xContTypeOpt = profile.GetValue("xContTypeOpt").ToString() == "1";
                xSsProtection = profile.GetValue("xSsProtection").ToString() == "1";

                xFrameOpt = profile.GetValue("xFrameOpt").ToString() == "1";
                xFrameType = profile.GetValue("xFrameType").ToString();

                xContSecPol = profile.GetValue("xContSecPol").ToString() == "1";
                // xSecPolicies is a multi-string value whose entries are copied as they are.
                string[] stored = (string[])profile.GetValue("xSecPolicies");
                if (stored.Length > 0)
                {
                    foreach (string i in stored)
                        xSecPolicies.Add(i);
                }

                xAcsCtlAlwOrg = profile.GetValue("xAcsCtlAlwOrg").ToString() == "1";
                xAcsCtlAlwDomains = profile.GetValue("xAcsCtlAlwDomains").ToString();

                xStrictTransSec = profile.GetValue("xStrictTransSec").ToString() == "1";
                xStrictTransVal = profile.GetValue("xStrictTransVal").ToString();

                // All values have been copied into fields by this point, so the key can be
                // released.
                profile.Close();
            }

            /// <summary>
            /// Copies each pair into a new two-element array, so edits to the clone's rows leave
            /// the source's rows unchanged; elements past index 1 are not copied.
            /// </summary>
            private List<string[]> CloneList(List<string[]> toClone)
            {
                List<string[]> newClone = new List<string[]>();
                foreach (string[] item in toClone)
                    newClone.Add(new string[] { item[0], item[1] });
                return newClone;
            }

            // Create profile from another profile and a new name
            public Profile(Profile profile, string name)
            {
                // Copies every setting from profile except sites, which keeps its empty
                // initializer, so the copy starts with no site bindings. String lists are copied
                // into new lists and pair lists through CloneList, so the two profiles can be
                // edited separately.
                this.name = name;
                this.enabled = profile.enabled;

                this.enHeader = profile.enHeader;
                this.headerType = profile.headerType;
                this.headerInt = profile.headerInt;
                this.serverName = profile.serverName;

                this.enHeaderA = profile.enHeaderA;
                this.headersA = CloneList(profile.headersA);

                this.enHeaderR = profile.enHeaderR;
                this.headersR.InsertRange(0, profile.headersR.ToArray());

                this.enCookie = profile.enCookie;
                this.cookieInt = profile.cookieInt;
                this.cookies = CloneList(profile.cookies);

                this.enDecoy = profile.enDecoy;
                this.decoyInt = profile.decoyInt;
                this.decoys.InsertRange(0, profile.decoys.ToArray());

                this.enCustomErrorsPState = profile.enCustomErrorsPState;
                this.enCustomErrors = profile.enCustomErrors;
                this.maskErrors = profile.maskErrors;
                this.directory = profile.directory;
                this.searchMode = profile.searchMode;

                this.extList.Clear();
                this.extList.InsertRange(0, profile.extList.ToArray());

                this.enDynamic = profile.enDynamic;
                this.dynExtList.Clear();
                this.dynExtList.InsertRange(0, profile.dynExtList.ToArray());

                this.enImage = profile.enImage;
                this.imgFilters.Clear();
                this.imgFilters.InsertRange(0, profile.imgFilters.ToArray());
                this.imgExts.Clear();
                this.imgExts.InsertRange(0, profile.imgExts.ToArray());

                this.emulateETag = profile.emulateETag;
                this.eTagValue = profile.eTagValue;
                this.randETag = profile.randETag;
                this.eTagInt = profile.eTagInt;

                this.headerOrder = profile.headerOrder;
                
                this.allowEM = profile.allowEM;

                this.noFileExt = profile.noFileExt;

                this.normResp = profile.normResp;

                this.enIPMask = profile.enIPMask;
                this.honorXFF = profile.honorXFF;
                this.ipMasks = CloneList(profile.ipMasks);

                this.xContTypeOpt = profile.xContTypeOpt;
                this.xSsProtection = profile.xSsProtection;
                this.xFrameOpt = profile.xFrameOpt;
                this.xFrameType = profile.xFrameType;
                this.xContSecPol = profile.xContSecPol;
                this.xAcsCtlAlwOrg = profile.xAcsCtlAlwOrg;
                this.xAcsCtlAlwDomains = profile.xAcsCtlAlwDomains;
                this.xSecPolicies.InsertRange(0, profile.xSecPolicies.ToArray());
                this.xStrictTransSec = profile.xStrictTransSec;
                this.xStrictTransVal = profile.xStrictTransVal;
            }

            /// <summary>
            /// Adds a site node under its profile's node. The image is SiteOn when the site is
            /// enabled and SiteOff otherwise.
            /// </summary>
            public void AddSiteUI(ServerMaskForm form, Site site, bool select)
            {
                TreeListViewNode node = new TreeListViewNode(site.Name);
                node.ImageIndex = node.SelectedImageIndex = (int)(site.Enabled ? Icons.SiteOn : Icons.SiteOff);
                // The node carries its Site in Tag so that the Site can be read back from the
                // node.
                node.Tag = site;
                node.Selected = select;

                // Insert into sorted tree list, organized by profile type.
                TreeListViewNode profileParent = form.GetProfileNode(name);
                int i = 0;
                // Finds the first child whose text sorts after the site name under case-sensitive,
                // culture-aware string.Compare, and inserting there keeps the children in order.
                // For example, with children 'Alpha' and 'Gamma', 'Beta' goes in at index 1; a
                // name that sorts after all of them goes at the end.
                for (; i < profileParent.Nodes.Count; i++)
                {
                    if (string.Compare(site.Name, profileParent.Nodes[i].Text) < 0)
                        break;
                }
                profileParent.Nodes.Insert(i, node);
            }

            public void LoadSitesUI(ServerMaskForm form, Site curSite)
            {
                // Add profile to sites tree list
                TreeListViewNode node = new TreeListViewNode(this.name);
                // The three names Hide, Emulate and Randomize get their own images. Any other name
                // gets the Custom image.
                node.ImageIndex = node.SelectedImageIndex = 
                    (int)(name == "Hide" ? Icons.Hide : name == "Emulate" ? Icons.Emulate : 
                     name == "Randomize" ? Icons.Randomize : Icons.Custom);
                node.Tag = this;

                // Without curSite the profile node is appended after every existing profile node.
                // With curSite it is placed in name order, but only among the nodes after the
                // first Constants.NumDefaultProfiles, so those leading nodes keep their places.
                int i = form.sites.Nodes[0].Nodes.Count;
                if (curSite != null)
                {
                    i = (int)Constants.NumDefaultProfiles;
                    for ( ; i < form.sites.Nodes[0].Nodes.Count; i++)
                    {
                        if (string.Compare(name, form.sites.Nodes[0].Nodes[i].Text) < 0)
                            break;
                    }
                }
                form.sites.Nodes[0].Nodes.Insert(i, node);

                // Add profile to sites menu
                if (node.ImageIndex == (int)Icons.Custom)
                {
                    // Only profiles with the Custom image get a menu item. The search starts at
                    // Constants.FirstCustomProfileMenuIdx and stops before the last menu item, so
                    // a name that sorts after every custom entry is inserted just before that last
                    // item.
                    int j;
                    for (j = (int)Constants.FirstCustomProfileMenuIdx; j < form.sitesMenu.Items.Count - 1; j++)
                    {
                        if (string.Compare(this.name, form.sitesMenu.Items[j].Text) < 0)
                            break;
                    }

                    form.sitesMenu.Items.Insert(j, new ToolStripMenuItem(name,
                        form.icons.Images[(int)Icons.Custom]));
                    // With scaling off the icon keeps its own size, and clicks on the new item go
                    // to the form's toolStripMenuItem_Click.
                    form.sitesMenu.Items[j].ImageScaling = ToolStripItemImageScaling.None;
                    form.sitesMenu.Items[j].Click += new EventHandler(form.toolStripMenuItem_Click);
                }

                // Site nodes are added once the profile node exists, because AddSiteUI looks it up
                // by name through GetProfileNode; only curSite's node is selected.
                foreach (Site site in sites)
                    AddSiteUI(form, site, site == curSite);
                // i still holds the index where the profile node was inserted, so this expands the
                // new node.
                if (curSite != null)
                    form.sites.Nodes[0].Nodes[i].Expand();
            }
        }
        #endregion
    }
}
