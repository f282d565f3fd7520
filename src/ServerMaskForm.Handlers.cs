/*
 * Event handlers and helpers for a settings form that edits masking options for headers, cookies,
 * errors and advanced features, per profile and per site. Most control handlers end in
 * EnableApply, which turns on the Apply button unless the shared `loading` flag is set. The same
 * flag stops handlers from re-enabling dependent controls while code fills the form. Actions that
 * leave the current view or save (switching tab groups, OK, Apply) first call SaveListGroups, so a
 * pending edit in any list group is committed, or the action is abandoned. CustomizeSite and
 * MoveSite detach the current site from its profile, saving the form into the old profile first,
 * then attach it to another profile and reload the form under `loading`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LidorSystems.IntegralUI;
using LidorSystems.IntegralUI.Lists;
using Melvevio.MetabaseUtl;
using Melvevio.Util;

namespace ServerMask
{
    public partial class ServerMaskForm : System.Windows.Forms.Form
    {
        #region Form Callbacks & Event Handlers

        /// <summary>
        /// Switching to the Errors group is refused, and the current group stays visible, when any
        /// list group's pending edit cannot be saved.
        /// </summary>
        private void showErrors_Click(object sender, System.EventArgs e)
        {
            if (!SaveListGroups())
                return;
            ShowGroup(TabGroup.Errors);
        }
        private void showErrors_MouseEnter(object sender, System.EventArgs e)
        {
            showErrors.Image = ServerMask.Properties.Resources.btn_errors_hover;
        }
        private void showErrors_MouseLeave(object sender, System.EventArgs e)
        {
            // On leaving the button, the image goes back to the "on" version when the Errors tab
            // is the shown group, otherwise to the plain one.
            showErrors.Image = errorsTab.Visible ? ServerMask.Properties.Resources.btn_errors_on : ServerMask.Properties.Resources.btn_errors;
        }

        private void showAdvanced_Click(object sender, System.EventArgs e)
        {
            if (!SaveListGroups())
                return;
            ShowGroup(TabGroup.Advanced);
        }
        private void showAdvanced_MouseEnter(object sender, System.EventArgs e)
        {
            showAdvanced.Image = ServerMask.Properties.Resources.btn_advanced_hover;
        }
        private void showAdvanced_MouseLeave(object sender, System.EventArgs e)
        {
            showAdvanced.Image = advancedTab.Visible ? ServerMask.Properties.Resources.btn_advanced_on : ServerMask.Properties.Resources.btn_advanced;
        }

        /// <summary>
        /// Calls the About menu item's handler, so both entry points behave the same.
        /// </summary>
        private void activateAbout_Click(object sender, System.EventArgs e)
        {
            aboutServerMaskToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Commits list edits first, and a failed edit keeps the form open. Settings are written
        /// only while Apply is enabled, which EnableApply sets when something changed outside
        /// loading.
        /// </summary>
        private void ok_Click(object sender, System.EventArgs e)
        {
            if (!SaveListGroups())
                return;
            if (apply.Enabled)
                SaveSettings();
            Close();
        }

        /// <summary>
        /// Closes without calling SaveListGroups or SaveSettings.
        /// </summary>
        private void cancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Unlike OK, this saves whether or not Apply is currently enabled, but only after every
        /// list group's edit has been saved.
        /// </summary>
        private void apply_Click(object sender, System.EventArgs e)
        {
            if (!SaveListGroups())
                return;
            SaveSettings();
        }

        private void enabledState_CheckedChanged(object sender, System.EventArgs e)
        {
            // While loading, the server header tab's state is left to the loading code. Only user
            // changes toggle it.
            if (!loading)
                ToggleServerHeaderTab(true);
            EnableApply();
        }
        private void remHeader_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void masqHeader_CheckedChanged(object sender, System.EventArgs e)
        {
            // The masquerade value list can be used only while masquerading is checked.
            if (!loading)
                masqHeaderVal.Enabled = masqHeader.Checked;
            EnableApply();
        }
        private void masqHeaderVal_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void randomHeader_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                // The random-header interval box and its two labels follow the randomize checkbox
                // together.
                headerInt.Enabled = randHeader.Checked;
                headerIntL1.Enabled = headerIntL2.Enabled = headerInt.Enabled;
            }
            EnableApply();
        }
        private void headerInt_TextChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void headerInt_Validating(object sender, CancelEventArgs e)
        {
            // Cancelling keeps focus in the box until the text parses to a positive integer. "0",
            // "-5" or "abc" are all rejected.
            if (!ValidateInterval(headerInt.Text, "Header"))
                e.Cancel = true;
        }
        private void customHeader_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
                customHeaderVal.Enabled = customHeader.Checked;
            EnableApply();
        }
        private void customHeaderVal_TextChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void enHeaderA_CheckedChanged(object sender, System.EventArgs e)
        {
            // The list group handles the enabling itself. Apply is touched only outside loading,
            // where EnableApply would act anyway.
            if (!loading)
            {
                addHeaderGroup.Enable(true);
                EnableApply();
            }
        }
        private void addHeaderA_Click(object sender, System.EventArgs e)
        {
            // A new row gets a name unique within the list and the placeholder value "value".
            addHeaderGroup.AddItem(new string[] { addHeaderGroup.GetUniqueItemText(), "value" }, true, true);
            EnableApply();
        }
        private void deleteHeaderA_Click(object sender, System.EventArgs e)
        {
            // Apply is enabled only when RemoveSelected reports that something was actually
            // removed.
            if (addHeaderGroup.RemoveSelected())
                EnableApply();
        }
        private void headersA_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e)
        {
            // Lets the list group veto the change of selection by returning false, which cancels
            // the event.
            if (!addHeaderGroup.BeforeSelect())
                e.Cancel = true;
        }
        private void headersA_AfterSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            addHeaderGroup.AfterSelect();
        }
        private void headersA_Click(object sender, System.EventArgs e)
        {
            // The `as` cast passes null to HandleClick when the click arrives without mouse data.
            addHeaderGroup.HandleClick(e as MouseEventArgs);
        }
        private void enHeaderR_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                removeHeaderGroup.Enable(true);
                EnableApply();
            }
        }
        private void addHeaderR_Click(object sender, System.EventArgs e)
        {
            // Rows in the remove-header list have one column, the header name.
            removeHeaderGroup.AddItem(new string[] { removeHeaderGroup.GetUniqueItemText() }, true, true);
            EnableApply();
        }
        private void deleteHeaderR_Click(object sender, System.EventArgs e)
        {
            if (removeHeaderGroup.RemoveSelected())
                EnableApply();
        }
        private void headersR_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e)
        {
            if (!removeHeaderGroup.BeforeSelect())
                e.Cancel = true;
        }
        private void headersR_AfterSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            removeHeaderGroup.AfterSelect();
        }
        private void headersR_Click(object sender, System.EventArgs e)
        {
            removeHeaderGroup.HandleClick(e as MouseEventArgs);
        }
        private void enCookie_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                cookieMaskGroup.Enable(true);
                EnableApply();
            }
        }
        private void addCookie_Click(object sender, System.EventArgs e)
        {
            // Cookie rows pair a cookie name with its mask, which starts as "MaskedName".
            cookieMaskGroup.AddItem(new string[] { cookieMaskGroup.GetUniqueItemText(), "MaskedName" }, true, true);
            EnableApply();
        }
        private void deleteCookie_Click(object sender, System.EventArgs e)
        {
            if (cookieMaskGroup.RemoveSelected())
                EnableApply();
        }
        private void cookies_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e)
        {
            if (!cookieMaskGroup.BeforeSelect())
                e.Cancel = true;
        }
        private void cookies_AfterSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            cookieMaskGroup.AfterSelect();
        }
        private void cookies_Click(object sender, System.EventArgs e)
        {
            cookieMaskGroup.HandleClick(e as MouseEventArgs);
        }
        private void cookieInt_TextChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void cookieInt_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidateInterval(cookieInt.Text, "Cookie Mask"))
                e.Cancel = true;
        }
        private void generateNames_Click(object sender, System.EventArgs e)
        {
            // Generated sets are added through the list group, and Apply is enabled even if the
            // group adds nothing.
            cookieMaskGroup.GenerateNames();
            EnableApply();
        }

        private void generateNamesHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // Help text shown for the generate-names button.
            MessageBox.Show("This button conveniently adds five randomized cookie/\ncookie mask sets to the cookie mask list. ServerMask\nwill use a random cookie mask from the given sets each interval.\n\nNote: This feature is only intended for session cookies.", "Generate Names",
                MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void enDecoy_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                cookieDecoyGroup.Enable(true);
                EnableApply();
            }
        }
        private void addDecoy_Click(object sender, System.EventArgs e)
        {
            cookieDecoyGroup.AddItem(new string[] { cookieDecoyGroup.GetUniqueItemText() }, true, true);
            EnableApply();
        }
        private void deleteDecoy_Click(object sender, System.EventArgs e)
        {
            if (cookieDecoyGroup.RemoveSelected())
                EnableApply();
        }
        private void decoys_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e)
        {
            if (!cookieDecoyGroup.BeforeSelect())
                e.Cancel = true;
        }
        private void decoys_AfterSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            cookieDecoyGroup.AfterSelect();
        }
        private void decoys_Click(object sender, System.EventArgs e)
        {
            cookieDecoyGroup.HandleClick(e as MouseEventArgs);
        }
        private void decoyInt_TextChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void decoyInt_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidateInterval(decoyInt.Text, "Decoy"))
                e.Cancel = true;
        }

        private void generateDecoys_Click(object sender, System.EventArgs e)
        {
            cookieDecoyGroup.GenerateDecoys();
        }
        private void enCustomErrors_CheckedChanged(object sender, System.EventArgs e)
        {
            // Outside loading, the whole errors group is toggled to follow the checkbox.
            if (!loading)
                ToggleErrorsGroup(true);
            EnableApply();
        }
        private void maskErrors_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void errorDirectory_TextChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void searchModeRoot_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void configureStatic404_Click(object sender, System.EventArgs e)
        {
            // The dialog gets the profile's static extension list. Apply is enabled only when it
            // returns OK, and it is disposed either way.
            EditExtList extList = new EditExtList("Static", curProfile.ExtList);
            if (extList.ShowDialog() == DialogResult.OK)
                EnableApply();
            extList.Dispose();
        }
        private void enDyn404_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
                configureDyn404.Enabled = enDyn404.Checked;
            EnableApply();
        }
        private void configureDyn404_Click(object sender, System.EventArgs e)
        {
            EditExtList extList = new EditExtList("Dynamic 404", curProfile.DynExtList);
            if (extList.ShowDialog() == DialogResult.OK)
                EnableApply();
            extList.Dispose();
        }
        private void enImage404_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
                configureImage404.Enabled = enImage404.Checked;
            EnableApply();
        }
        private void configureImage404_Click(object sender, System.EventArgs e)
        {
            // The image dialog receives two lists in fixed order: index 0 holds the profile's
            // image filters, index 1 its image extensions.
            List<string>[] imageLists = new List<string>[2] { curProfile.ImgFilters, curProfile.ImgExts };
            EditImageSettings imageList = new EditImageSettings(imageLists);
            if (imageList.ShowDialog() == DialogResult.OK)
                EnableApply();
        }

        private void useHostName_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void emulateETag_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                // A fixed ETag value can be chosen only while emulation is on and randomizing is
                // off. The randomize option itself exists only while emulating.
                eTagValue.Enabled = emulateETag.Checked && !randETag.Checked;
                randETag.Enabled = emulateETag.Checked;
            }
            EnableApply();
        }
        private void eTagValue_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void randETag_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                // Randomizing and a fixed value exclude each other: the value list is disabled and
                // the interval box with its two labels is enabled, or the reverse.
                eTagValue.Enabled = !randETag.Checked;
                eTagInt.Enabled = eTagIntL1.Enabled = eTagIntL2.Enabled = randETag.Checked;
            }
            EnableApply();
        }
        private void eTagInt_TextChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void eTagInt_Validating(object sender, CancelEventArgs e)
        {
            if (!ValidateInterval(eTagInt.Text, "ETag"))
                e.Cancel = true;
        }
        private void headerOrder_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void allowEM_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void noFileExt_CheckedChanged(object sender, System.EventArgs e)
        {
            // The explanation appears only when the user checks the box, not on unchecking or
            // during loading. Clearing noFileExtWarn afterwards limits it to the first time.
            if (!loading && noFileExtWarn && noFileExt.Checked)
            {
                MessageBox.Show("To take advantage of this feature, you must remove the file extensions\nfrom any URLs in your source code that you wish to mask. Such URLs will\nbe mapped to the correct files by ServerMask.  URLs still having file\nextensions will be processed normally.", "File Extension Stripper Utility",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                noFileExtWarn = false;
            }
            EnableApply();
        }
        private void gRuleState_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void maskInternalIP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                // The domain box and its label follow the checkbox. Checking it with an empty
                // domain only shows a prompt and leaves the box checked.
                internalIPMask.Enabled = internalIPMaskLabel.Enabled = enInternalIPMask.Checked;
                if (enInternalIPMask.Checked && internalIPMask.Text == "")
                    MessageBox.Show("In order to use this feature you must specify a domain name.\nYou may choose one from the list or type an alternative one in directly.", "Internal IP Masking",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            EnableApply();
        }
        private void internalIPMask_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void enIPMask_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!loading)
            {
                ipMaskGroup.Enable(true);
                // Honoring the forwarded-for header only makes sense while IP masking is on, so
                // that checkbox follows enIPMask.
                honorXFF.Enabled = enIPMask.Checked;
                EnableApply();
            }
        }
        private void honorXFF_CheckedChanged(object sender, System.EventArgs e)
        {
            EnableApply();
        }
        private void addIPMask_Click(object sender, System.EventArgs e)
        {
            string uniqueName = ipMaskGroup.GetUniqueItemText();
            // A new IP mask row starts with the same unique text in both columns.
            ipMaskGroup.AddItem(new string[] { uniqueName, uniqueName }, true, true);
            EnableApply();
        }
        private void deleteIPMask_Click(object sender, System.EventArgs e)
        {
            if (ipMaskGroup.RemoveSelected())
                EnableApply();
        }
        private void ipMasks_BeforeSelect(object sender, LidorSystems.IntegralUI.ObjectCancelEventArgs e)
        {
            if (!ipMaskGroup.BeforeSelect())
                e.Cancel = true;
        }
        private void ipMasks_AfterSelect(object sender, LidorSystems.IntegralUI.ObjectEventArgs e)
        {
            ipMaskGroup.AfterSelect();
        }
        private void ipMasks_Click(object sender, System.EventArgs e)
        {
            ipMaskGroup.HandleClick(e as MouseEventArgs);
        }

        private void advancedTab_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The cover screen hides the advanced pages for the fixed profiles "Emulate", "Hide"
            // and "Randomize". The Diagnostics page stays reachable for them.
            hideScreen.Visible = !CustomizableProfile() && !DiagnosticsTab();
        }

        private void xContentTypeOptions_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void xXssProtection_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void xframeopt_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void xFrmOpt_Deny_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void xFrmOpt_SameOrigin_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void contSecPol_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void strictTransSec_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void acsCtrlAllowOrgName_TextChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void acsCtrlAllowOrg_CheckedChanged(object sender, EventArgs e)
        {
            EnableApply();
        }

        private void conSecPolAdd_Click(object sender, EventArgs e)
        {
            // Apply is enabled before the dialog opens, so it turns on even when the dialog is
            // cancelled. secpolicies is replaced by the dialog's list only on OK.
            EnableApply();
            ContSecPolicy cspobj = new ContSecPolicy(secpolicies);
            if (cspobj.ShowDialog() == DialogResult.OK)
            {
                secpolicies = cspobj.consSecList;
            }
            cspobj.Dispose();
        }

        private void stricttransList_Click(object sender, EventArgs e)
        {
            EnableApply();
            // As with the security policy dialog, Apply turns on first, and stricttransval takes
            // the dialog's data only on OK.
            strictTransSec obj = new strictTransSec(stricttransval);
            if (obj.ShowDialog() == DialogResult.OK)
            {
                stricttransval = obj.transSecData;
            }
        }

        #endregion

        #region Helpers
        //
        // Helper Methods
        //
        private void EnableApply()
        {
            // Keeps programmatic changes made while loading from marking the form as changed.
            if (!loading)
                apply.Enabled = true;
        }
        private bool DiagnosticsTab()
        {
            // True only when the advanced tabs are shown and the selected page's caption is
            // exactly "Diagnostics".
            return advancedTab.Visible && advancedTab.TabPages[advancedTab.SelectedIndex].Text == "Diagnostics";
        }
        private bool CustomizableProfile()
        {
            return CustomizableProfile(profile.Text);
        }
        private bool CustomizableProfile(string name)
        {
            // string.Compare with two strings is case-sensitive, so "hide" counts as customizable.
            // A null name differs from all three and also counts as customizable.
            return (string.Compare(name, "Emulate") != 0 &&
                string.Compare(name, "Hide") != 0 &&
                string.Compare(name, "Randomize") != 0);
        }
        private bool ValidateInterval(string text, string whichInterval)
        {
            // Any text int.Parse rejects (empty, "2.5", a value beyond int range) becomes 0. Zero
            // and negative numbers then fail the same check. For example "15" passes and "-3"
            // shows the message.
            int val = 0;
            try
            {
                val = int.Parse(text);
            }
            catch (Exception)
            {
                val = 0;
            }
            if (val <= 0)
            {
                MessageBox.Show(whichInterval + " Interval must be a number and greater than 0.", whichInterval + " Interval Invalid",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }
        private bool SaveListGroups()
        {
            // Stops at the first group whose edit fails. Groups after it are not asked to save.
            foreach (ListGroup lg in this.listGroupArr)
                if (!lg.SaveEdit())
                    return false;
            return true;
        }
        private void ShowGroup(TabGroup tabGroup)
        {
            // Exactly one of the four tabs is shown, and each button shows its "on" image only for
            // the visible tab. Any other value hides all four.
            headersTab.Visible = (tabGroup == TabGroup.Headers);
            showHeaders.Image = headersTab.Visible ? ServerMask.Properties.Resources.btn_headers_on : ServerMask.Properties.Resources.btn_headers;
            cookiesTab.Visible = (tabGroup == TabGroup.Cookies);
            showCookies.Image = cookiesTab.Visible ? ServerMask.Properties.Resources.btn_cookies_on : ServerMask.Properties.Resources.btn_cookies;
            errorsTab.Visible = (tabGroup == TabGroup.Errors);
            showErrors.Image = errorsTab.Visible ? ServerMask.Properties.Resources.btn_errors_on : ServerMask.Properties.Resources.btn_errors;
            advancedTab.Visible = (tabGroup == TabGroup.Advanced);
            showAdvanced.Image = advancedTab.Visible ? ServerMask.Properties.Resources.btn_advanced_on : ServerMask.Properties.Resources.btn_advanced;
        }
        private Profile GetProfile()
        {
            // A site node's parent carries its Profile. Any other selected node is cast as a
            // profile node itself.
            if (sites.SelectedNode.Tag is Profile.Site)
                return (Profile)sites.SelectedNode.Parent.Tag;
            return (Profile)sites.SelectedNode.Tag;
        }
        private TreeListViewNode GetProfileNode(string name)
        {
            // Only the direct children of the first root node are searched, by exact,
            // case-sensitive text. Null means no profile has that name.
            foreach (TreeListViewNode node in sites.Nodes[0].Nodes)
                if (node.Text == name)
                    return node;
            return null;
        }
        private Profile.Site GetSite()
        {
            // Null means a profile node, not a site, is selected.
            if (sites.SelectedNode.Tag is Profile.Site)
                return (Profile.Site)sites.SelectedNode.Tag;
            return null;
        }
        private void UpdateSitesMenu()
        {
            sitesMenu.Items[curProfile.Enabled ? 0 : 1].Enabled = false;
            // Each menu entry is enabled except the one whose text equals the current profile's
            // name.
            foreach (ToolStripItem item in sitesMenu.Items)
            {
                if (item.Text == curProfile.Name)
                    item.Enabled = false;
                else
                    item.Enabled = true;
            }
            // Start and Stop reflect the site's own state when a site is selected, otherwise the
            // profile's. They are always opposite.
            startProtectingToolStripMenuItem.Enabled = curSite != null ? !curSite.Enabled : !curProfile.Enabled;
            stopProtectingToolStripMenuItem.Enabled = !startProtectingToolStripMenuItem.Enabled;
            // Entries from index 2 onward are shown only while a site is selected.
            for (int i = 2; i < sitesMenu.Items.Count; ++i)
                sitesMenu.Items[i].Visible = curSite != null;
        }
        private void CustomizeSite()
        {
            // The dialog receives every existing profile name, in the order of `profiles`.
            string[] profileNames = new string[profiles.Count];
            for (int i = 0; i < profiles.Count; ++i)
            {
                profileNames[i] = profiles[i].Name;
            }
            NewProfile newProfile = new NewProfile(profileNames);
            if (newProfile.ShowDialog() == DialogResult.OK)
            {
                // Loading is set so the control changes made while reloading don't toggle
                // dependent controls or enable Apply before the move is done.
                loading = true;
                // The form's current values are saved into the old profile before the site leaves
                // it, so edits made under that profile stay with it.
                curProfile.SaveUI(this, curSite, false);
                sites.SelectedNode.Parent.Nodes.Remove(sites.SelectedNode);
                curProfile.RemoveSite(curSite);
                int index;
                // The scan starts after the default profile entries and stops before the last
                // item, inserting before the first name that sorts after the new one. With custom
                // entries "Alpha" and "Gamma", "Beta" lands between them, and a name sorting after
                // all of them goes just before the last item.
                for (index = (int)Constants.NumDefaultProfiles; index < profile.Items.Count - 1; ++index)
                {
                    if (String.Compare(newProfile.ProfileName, profile.Items[index].ToString()) < 0)
                        break;
                }
                profile.Items.Insert(index, newProfile.ProfileName);
                // The new profile is built from the current one plus the chosen name, then takes
                // over as curProfile with the site attached.
                curProfile = new Profile(curProfile, newProfile.ProfileName);
                curProfile.AddSite(curSite);
                curProfile.LoadSitesUI(this, curSite);
                curProfile.LoadUI(this, curSite, true);
                profiles.Add(curProfile);
                UpdateSitesMenu();
                hideScreen.Visible = !CustomizableProfile() && !DiagnosticsTab();
                loading = false;
                // ToggleAll runs after loading is cleared, so the dependent controls are set from
                // the reloaded values.
                ToggleAll();
                EnableApply();
            }
            else
            {
                // The profile list goes back from "Customize..." to the site's profile without moving it.
                loading = true;
                // On cancel, the selection goes back to the current profile's entry. Loading is
                // set so the change of selection starts no handlers' work.
                profile.SelectedIndex = profile.FindStringExact(curProfile.Name);
                loading = false;
            }
        }
        private void MoveSite(string profileName)
        {
            // Same order as CustomizeSite: save the form into the old profile, then detach the
            // site's node and the site itself.
            loading = true;
            curProfile.SaveUI(this, curSite, false);
            TreeListViewNode node = sites.SelectedNode;
            sites.SelectedNode.Parent.Nodes.Remove(node);
            curProfile.RemoveSite(curSite);
            int index;
            // profileName must match an existing profile exactly. Otherwise index ends at
            // profiles.Count and the indexer below throws.
            for (index = 0; index < profiles.Count; ++index)
            {
                if (profileName == profiles[index].Name)
                    break;
            }
            curProfile = profiles[index];
            curProfile.AddSite(curSite);
            curProfile.AddSiteUI(this, curSite, true);
            curProfile.LoadUI(this, curSite, false);
            // Expands the parent of the node now selected, so the moved site can be seen under its
            // new profile.
            sites.SelectedNode.Parent.Expand();
            UpdateSitesMenu();
            hideScreen.Visible = !CustomizableProfile() && !DiagnosticsTab();
            loading = false;
            ToggleAll();
            EnableApply();
        }
        #endregion

        /// <summary>
        /// Owned components are disposed only on an explicit Dispose, not from a finalizer. The
        /// base class always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
