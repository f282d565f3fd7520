/*
 * Moves one security profile's settings between the main form's controls, the profile object and
 * the registry. LoadUI pushes a profile, or one of its sites, into the form; SaveUI reads the
 * controls back into the profile's fields; SaveSettings then writes those fields as strings and
 * multi-string values under the profile's own registry key. A site borrows most settings from its
 * profile and keeps only its on/off state and internal IP mask. With the minimal flag, both UI
 * methods handle just that shared part and skip the tab settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;

using Melvevio.MetabaseUtl;
using LidorSystems.IntegralUI.Lists;
using Melvevio.Util;

namespace ServerMask
{
public partial class ServerMaskForm : Form
{
	private enum Constants
	{
		/// <summary>
		/// NumDefaultProfiles matches the three DefaultProfiles values below.
		/// </summary>
		NumGeneratedMasks = 5,
		NumDefaultProfiles = 3,

		FirstProfileMenuIdx = 3,
		/// <summary>
		/// Derived from the last default profile: 3 + (int)Randomize (2) + 1 = 6, so custom
		/// profiles start right after the three default entries in the menu.
		/// </summary>
		FirstCustomProfileMenuIdx = FirstProfileMenuIdx + (int)DefaultProfiles.Randomize + 1,

		RandMaskLen = 16,
		MaxHexDigit = 16
	}

	private enum DefaultProfiles
	{
		Hide = 0, Emulate = 1, Randomize = 2
	}

	private enum Icons
	{
		Machine, Hide, Emulate, Randomize, Custom, SiteOff, SiteOn
	}

	private enum ListGroupType
	{
		/// <summary>
		/// HeaderAdd and HeaderRemove are 0 and 1, so NumHeaderTypes is 2; the list after that
		/// numbers on: CookieMask 2, CookieDecoy 3, IPMask 4, NumListGroupTypes 5.
		/// </summary>
		HeaderAdd, HeaderRemove, NumHeaderTypes = HeaderRemove + 1,
		CookieMask = NumHeaderTypes, CookieDecoy,
		IPMask,
		NumListGroupTypes
	}

	private enum ServerType
	{
		/// <summary>
		/// Unknown takes 0, so RemoveHeader through RandomHeader are 1 to 4, the same values as
		/// Profile.HeaderMaskType.
		/// </summary>
		Unknown, RemoveHeader, MasqHeader, CustomHeader, RandomHeader
	}

	private enum TabGroup
	{
		Headers, Cookies, Errors, Advanced
	}

	private partial class Profile
	{
		private enum HeaderMaskType
		{
			/// <summary>
			/// Starts at 1 so the stored "ServerType" value matches ServerType; code indexing the
			/// four header radio buttons subtracts 1.
			/// </summary>
			RemoveHeader = 1, MasqHeader, CustomHeader, RandomHeader
		}

		public class Site
		{
			private string id;
			private string name;
			private string internalIPMask;
			private bool enInternalIPMask;
			private bool enabled;

			public Site(string id, string name, bool enabled, string internalIPMask, bool enInternalIPMask)
			{
				this.id = id;
				this.name = name;
				this.enabled = enabled;
				this.internalIPMask = internalIPMask;
				this.enInternalIPMask = enInternalIPMask;
			}

			/// <summary>
			/// Copies the ID, name and enabled flag.
			/// </summary>
			public Site(Site site)
			{
				id = site.id;
				name = site.name;
				enabled = site.enabled;
			}

			public string ID {get {return id;}}
			public string Name {get {return name;}}
			public bool Enabled {get {return enabled;} set {enabled = value;}}
			public string InternalIPMask {get {return internalIPMask;} set {internalIPMask = value;}}
			public bool EnInternalIPMask {get {return enInternalIPMask;} set {enInternalIPMask = value;}}
		}

		/// <summary>
		/// Setting the profile's state also sets every one of its sites to the same value, so sites
		/// lose their own on/off setting.
		/// </summary>
		public bool Enabled {get {return enabled;} set {enabled = value;
			foreach(Site site in sites)
				site.Enabled = enabled;}}
		public string Name {get {return name;}}
		public List<string> ExtList {get {return extList;}}
		public List<string> DynExtList {get {return dynExtList;}}
		public List<string> ImgFilters {get {return imgFilters;}}
		public List<string> ImgExts {get {return imgExts;}}
		public List<Site> Sites {get {return sites;}}

		/// <summary>
		/// With site null the form shows the profile's own state; otherwise it shows the site's
		/// state and name while the tab settings still come from this profile.
		/// </summary>
		public void LoadUI(ServerMaskForm form, Site site, bool minimal)
		{
			bool enabled = site == null ? this.enabled : site.Enabled;
			string profileName = site == null ? this.name : site.Name;

			if(enabled)
			{
				form.on.Checked = true;
				form.onOff.BackColor = Global.GetInstance().green;
			}
			else
			{
				form.off.Checked = true;
				form.onOff.BackColor = Global.GetInstance().red;
			}

			// For example, an enabled profile named Hide gives "Protection for Hide Profile is:
			// ON", and a disabled site named Site1 gives "Protection for Site1 is: OFF".
			form.status.Text = "Protection for " + profileName
				+ (site == null ? " Profile" : "") + " is: " + (enabled ? "ON":"OFF");
			form.profileStatus.Text = "Security Profile: " + (site != null ? "Inheriting from " : "");

			form.profile.SelectedIndex = form.profile.FindStringExact(name);
			// The profile selector is shown only for a site, letting the site pick which profile
			// it inherits from.
			form.profile.Visible = site != null;
			form.remove.Visible = site == null && form.CustomizableProfile();
			// A profile can be removed only when no site still uses it.
			form.remove.Enabled = sites.Count == 0 && form.CustomizableProfile();

			if(site != null)
			{
				form.enInternalIPMask.Checked = site.EnInternalIPMask;
				form.internalIPMask.Text = site.InternalIPMask;
				form.internalIPMask.Items.Clear();

				// Version 6 and later read site bindings through iis7ConfigUtil; older systems read them
				// through metaUtl.
				ArrayList entries = Global.os.Version.Major >= 6 ? Global.GetInstance().iis7ConfigUtil.webInfo : Global.GetInstance().metaUtl.webInfo;
				foreach(WebEntry entry in entries)
				{
					// Matches on the site ID, and only bindings with a non-empty host header
					// become dropdown choices.
					if(site.ID == entry.name)
					{
						foreach(ServerBinding binding in entry.serverBindings)
						{
							if(binding.HostHeader != "")
							{
								form.internalIPMask.Items.Add(binding.HostHeader);
							}
						}
					}
				} 
			}
			else
			{
				form.internalIPMask.Items.Clear();
				form.enInternalIPMask.Checked = false;
				form.internalIPMask.Text = "";
			}

			// A minimal load stops here, leaving the four tabs showing whatever they held before.
			if(minimal) return;
// Headers Tab ---
			form.enHeader.Checked = enHeader;

			RadioButton[] headerButtons = {form.remHeader, form.masqHeader, form.customHeader, form.randHeader};
			// HeaderMaskType counts from 1, so MasqHeader (2) checks headerButtons[1], the
			// masquerade button.
			headerButtons[(int)headerType-1].Checked = true;
			if(headerType == HeaderMaskType.MasqHeader)
				form.masqHeaderVal.SelectedIndex = form.masqHeaderVal.FindString(serverName);
			else
				form.masqHeaderVal.SelectedIndex = 0;
			form.headerInt.Text = headerInt.ToString();
			if(headerType == HeaderMaskType.CustomHeader)
				form.customHeaderVal.Text = serverName;
			else
				form.customHeaderVal.Text = "";

			form.enHeaderA.Checked = enHeaderA;
			form.addHeaderGroup.AddItems(headersA);
			form.enHeaderR.Checked = enHeaderR;
			form.removeHeaderGroup.AddItems(headersR);

// Cookies/Decoys Tab --
			form.enCookie.Checked = enCookie;
			form.cookieInt.Text = cookieInt.ToString();
			form.cookieMaskGroup.AddItems(cookies);

			form.enDecoy.Checked = enDecoy;
			form.decoyInt.Text = decoyInt.ToString();
			form.cookieDecoyGroup.AddItems(decoys);

// Error Pages Tab -----
			form.enCustomErrors.Checked = enCustomErrors;
			form.maskErrors.Checked = maskErrors;
			form.errorDirectory.Text = directory;
			// searchMode 1 selects the root search option and 0 selects the per-request one.
			form.searchModeRoot.Checked = searchMode == 1;
			form.searchModeReq.Checked = searchMode == 0;

			form.enDyn404.Checked = enDynamic;
			form.enImage404.Checked = enImage;

// Advanced Tab --------
			form.emulateETag.Checked = emulateETag;
			form.eTagValue.SelectedIndex = eTagValue;
			form.randETag.Checked = randETag;
			form.eTagInt.Text = eTagInt.ToString();

			form.headerOrder.Checked = headerOrder;
			form.allowEM.Checked = allowEM;
			form.noFileExt.Checked = noFileExt;
			form.normResp.Checked = normResp;

			form.enIPMask.Checked = enIPMask;
			form.honorXFF.Checked = honorXFF;

			// Suspending updates keeps the list from redrawing on each added mask.
			form.ipMasks.SuspendUpdate();
			form.ipMasks.Items.Clear();
			form.ipMaskGroup.AddItems(ipMasks);
			form.ipMasks.ResumeUpdate();

			form.xContentTypeOptions.Checked = this.xContTypeOpt;
			form.xXssProtection.Checked = this.xSsProtection;
			form.xframeopt.Checked = this.xFrameOpt;
			form.xFrmOpt_Deny.Checked = this.xFrameType == "DENY";
			// Any stored value other than "DENY" shows as SAMEORIGIN.
			form.xFrmOpt_SameOrigin.Checked = this.xFrameType != "DENY";
			form.contSecPol.Checked = this.xContSecPol;
			form.acsCtrlAllowOrg.Checked = this.xAcsCtlAlwOrg;
			form.acsCtrlAllowOrgName.Text = this.xAcsCtlAlwDomains;
			// A copy, since SaveUI clears this profile's list before it copies the form's back.
			form.secpolicies = new List<string>(this.xSecPolicies);
			form.strictTransSec.Checked = this.xStrictTransSec;
			form.stricttransval = this.xStrictTransVal;
		}

		/// <summary>
		/// Mirrors LoadUI: site null writes the on/off state to the profile, otherwise to that
		/// site.
		/// </summary>
		public void SaveUI(ServerMaskForm form, Site site, bool minimal)
		{
			if(site != null)
				site.Enabled = form.on.Checked;
			else
				enabled = form.on.Checked;
			if(site != null)
			{
				site.EnInternalIPMask = form.enInternalIPMask.Checked;
				site.InternalIPMask = form.internalIPMask.Text;
				// An empty mask text always turns the site's internal IP mask off, whatever the
				// checkbox says.
				if(site.InternalIPMask == "")
					site.EnInternalIPMask = false;
			}

			if(minimal) return;
			enHeader = form.enHeader.Checked;
			RadioButton[] headerButtons = {form.remHeader, form.masqHeader, form.customHeader, form.randHeader};
			// The loop counts from 1 to match HeaderMaskType; if no button is checked, headerType
			// keeps its last value.
			for(int i = 1; i <= headerButtons.Length; i++)
			{
				if(headerButtons[i-1].Checked)
				{
					headerType = (HeaderMaskType)i;
					break;
				}
			}
			// int.Parse throws on text that is not a whole number; the fields assigned above keep
			// their new values when it does.
			headerInt = int.Parse(form.headerInt.Text);
			if(headerType == HeaderMaskType.MasqHeader)
				serverName = form.masqHeaderVal.SelectedItem.ToString();
			else if(headerType == HeaderMaskType.CustomHeader)
				serverName = form.customHeaderVal.Text;
			else
				serverName = "";

			enHeaderA = form.enHeaderA.Checked;
			// Each list is cleared and rebuilt from the form's rows, so rows removed in the form
			// disappear from the profile.
			headersA.Clear();
			for(int i = 0; i < form.headersA.Items.Count; i++)
			{
				headersA.Add(new string[]{form.headersA.Items[i].SubItems[0].Text, form.headersA.Items[i].SubItems[1].Text});
			}

			enHeaderR = form.enHeaderR.Checked;
			headersR.Clear();
			for(int i = 0; i < form.headersR.Items.Count; i++)
			{
				headersR.Add(form.headersR.Items[i].Text);
			}

			enCookie = form.enCookie.Checked;
			cookieInt = int.Parse(form.cookieInt.Text);
			cookies.Clear();
			for(int i = 0; i < form.cookies.Items.Count; i++)
			{
				cookies.Add(new string[]{form.cookies.Items[i].SubItems[0].Text, form.cookies.Items[i].SubItems[1].Text});
			}

			enDecoy = form.enDecoy.Checked;
			decoyInt = int.Parse(form.decoyInt.Text);
			decoys.Clear();
			for(int i = 0; i < form.decoys.Items.Count; i++)
			{
				decoys.Add(form.decoys.Items[i].Text);
			}

			enCustomErrors = form.enCustomErrors.Checked;
			maskErrors = form.maskErrors.Checked;
			directory = form.errorDirectory.Text;
			// Only the root option is stored; any other state saves as 0.
			searchMode = form.searchModeRoot.Checked ? 1 : 0;

			enDynamic = form.enDyn404.Checked;
			enImage = form.enImage404.Checked;

			emulateETag = form.emulateETag.Checked;
			eTagValue = form.eTagValue.SelectedIndex;
			randETag = form.randETag.Checked;
			eTagInt = int.Parse(form.eTagInt.Text);

			headerOrder = form.headerOrder.Checked;
			allowEM = form.allowEM.Checked;
			noFileExt = form.noFileExt.Checked;
			normResp = form.normResp.Checked;

			enIPMask = form.enIPMask.Checked;
			honorXFF = form.honorXFF.Checked;

			ipMasks.Clear();
			for(int i = 0; i < form.ipMasks.Items.Count; i++)
			{
				ipMasks.Add(new string[]{form.ipMasks.Items[i].SubItems[0].Text, form.ipMasks.Items[i].SubItems[1].Text});
			}

			this.xContTypeOpt = form.xContentTypeOptions.Checked;
			this.xSsProtection = form.xXssProtection.Checked;
			this.xFrameOpt = form.xframeopt.Checked;
			// Stored as one of two literal strings, which LoadUI reads back by comparing with
			// "DENY".
			this.xFrameType = form.xFrmOpt_Deny.Checked ? "DENY" : "SAMEORIGIN";
			this.xContSecPol = form.contSecPol.Checked;
			this.xAcsCtlAlwOrg = form.acsCtrlAllowOrg.Checked;
			this.xAcsCtlAlwDomains = form.acsCtrlAllowOrgName.Text;
			this.xSecPolicies.Clear();
			// The form's list is copied, so later edits in the form do not reach this profile
			// until the next save.
			this.xSecPolicies.InsertRange(0, form.secpolicies.ToArray());
			this.xStrictTransSec = form.strictTransSec.Checked;
			this.xStrictTransVal = form.stricttransval;
		}

		/// <summary>
		/// Writes every field of this profile under its own subkey of the Profiles key in the local
		/// machine hive, creating the subkey on first save.
		/// </summary>
		public void SaveSettings()
		{
			RegistryKey profilesKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Melvevio\\ServerMask\\Value\\Profiles", true);
			RegistryKey profKey;

			string[] profiles = profilesKey.GetSubKeyNames();
			int i = 0;
			for(; i < profiles.Length; i++)
			{
				if(profiles[i] == name)
					break;
			}
			// The loop reached the end without a match, so no subkey by this name exists yet.
			if(i == profiles.Length)
				profilesKey.CreateSubKey(name).Close();

			profKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Melvevio\\ServerMask\\Value\\Profiles\\"+name, true);
			profKey.SetValue("GlblState", enabled ? "1" : "0");

			string[] siteArray = new string[sites.Count];
			for(i = 0; i < sites.Count; i++)
				siteArray[i] = sites[i].ID + "," + (sites[i].Enabled ? "1":"0") + "," + sites[i].InternalIPMask + "," + (sites[i].EnInternalIPMask ? "1":"0");
			profKey.SetValue("Sites", siteArray, RegistryValueKind.MultiString);

			profKey.SetValue("EnabledState", enHeader ? "1" : "0");
			profKey.SetValue("ServerType", ((int)headerType).ToString());
			profKey.SetValue("ChngInt", headerInt.ToString());
			profKey.SetValue("ServerName", serverName);

			profKey.SetValue("AddIHeader", enHeaderA ? "1" : "0");
			string[] headersA = new string[this.headersA.Count];
			for(i = 0; i < this.headersA.Count; i++)
			{
				// Added headers are stored as "name:value", cookies below as "a;b" and IP masks as
				// "a-b".
				headersA[i] = this.headersA[i][0] + ":" + this.headersA[i][1];
			}
			profKey.SetValue("AddHeadList", headersA, RegistryValueKind.MultiString);
			profKey.SetValue("RemIHeader", enHeaderR ? "1" : "0");
			profKey.SetValue("RemHeadList", headersR.ToArray(), RegistryValueKind.MultiString);

			profKey.SetValue("EnableCookie", enCookie ? "1" : "0");
			profKey.SetValue("CookieInt", cookieInt.ToString());
			string[] cookieStr = new string[cookies.Count];
			for(i = 0; i < cookies.Count; i++)
			{
				cookieStr[i] = cookies[i][0] + ";" + cookies[i][1];
			}
			profKey.SetValue("CookieList", cookieStr, RegistryValueKind.MultiString);

			profKey.SetValue("EnableDecoy", enDecoy ? "1" : "0");
			profKey.SetValue("DecoyInt", decoyInt.ToString());
			profKey.SetValue("DecoyList", decoys.ToArray(), RegistryValueKind.MultiString);

			if(Global.os.Version.Major >= 6)
			{
				// Runs when custom errors are on now or the saved previous state was on, so
				// turning the option off still sends one update before the state flag drops to
				// false.
				if(enCustomErrors || enCustomErrorsPState)
				{
					enCustomErrorsPState = enCustomErrors;
					ArrayList entries = Global.GetInstance().iis7ConfigUtil.webInfo;
					for(i = 0; i < sites.Count; i++)
					{
						foreach(WebEntry entry in entries)
						{
							// Matches sites by name against the entry comment, and sets the mode
							// on the first match only.
							if(sites[i].Name == entry.comment)
							{
								// Turning custom errors on sets "Detailed"; the off case sets
								// "DetailedLocalOnly".
								Global.GetInstance().iis7ConfigUtil.SetErrorMode(entry.comment, true, enCustomErrors ? "Detailed":"DetailedLocalOnly");
								break;
							}
						}
					}
				}
			}
			// Global Settings
			profKey.SetValue("EnableDisable", enCustomErrors ? "1" : "0");
			profKey.SetValue("MaskErrors", maskErrors ? "1" : "0");
			profKey.SetValue("Directory", directory);
			// searchMode 1 is saved as "1", and any other value as "0".
			profKey.SetValue("ServerState", searchMode == 1 ? "1" : "0");
			profKey.SetValue("Dyn404", enDynamic ? "1" : "0");
			profKey.SetValue("SendErrorImage", enImage ? "1" : "0");

			// Multi-File Types
			object[,] strLists = {{"ExtList", extList}, {"DynExtList", dynExtList},
						{"ImgFilters", imgFilters}, {"ImgExts", imgExts}};
			// strLists holds 8 items in 4 rows, so Length/2 is 4, one pass per list name.
			for(i = 0; i < strLists.Length/2; i++)
			{
				string val = "";
				foreach(string str in (List<string>)strLists[i,1])
				{
					if(val.Length != 0)
						val += ",";
					// Joins with commas and no trailing comma: {"asp","php"} becomes "asp,php",
					// and an empty list becomes "".
					val += str;
				}
				profKey.SetValue((string)strLists[i,0], val);
			}

			// eTag
			profKey.SetValue("ETagEm", emulateETag ? "1" : "0");
			profKey.SetValue("ETagValue", eTagValue.ToString());
			profKey.SetValue("RandomizeETag", randETag ? "1" : "0");
			profKey.SetValue("ETagInt", eTagInt.ToString());

			// Advanced
			profKey.SetValue("HeaderOrder", headerOrder ? "1" : "0");
			profKey.SetValue("AllowEM", allowEM ? "1":"0");
			profKey.SetValue("NoFileExt", noFileExt ? "1":"0");

			profKey.SetValue("GRuleState", normResp ? "1":"0");

			profKey.SetValue("EnableIPMask", enIPMask ? "1" : "0");
			profKey.SetValue("HonorXFF", honorXFF ? "1" : "0");
			string[] maskArray = new string[ipMasks.Count];
			for(i = 0; i < ipMasks.Count; i++)
				maskArray[i] = ipMasks[i][0] + "-" + ipMasks[i][1];
			profKey.SetValue("IPMaskList", maskArray, RegistryValueKind.MultiString);

			profKey.SetValue("xContTypeOpt", this.xContTypeOpt ? "1" : "0");
			profKey.SetValue("xSsProtection", this.xSsProtection ? "1" : "0");
			profKey.SetValue("xFrameOpt", this.xFrameOpt ? "1" : "0");
			profKey.SetValue("xFrameType", this.xFrameType);
			profKey.SetValue("xContSecPol", this.xContSecPol ? "1" : "0");
			profKey.SetValue("xAcsCtlAlwOrg", this.xAcsCtlAlwOrg ? "1" : "0");
			profKey.SetValue("xAcsCtlAlwDomains", this.xAcsCtlAlwDomains);
			// An empty policy list is still written as an empty multi-string value, so the
			// registry entry always exists.
			if(this.xSecPolicies.Count == 0)
				profKey.SetValue("xSecPolicies", new string[0], RegistryValueKind.MultiString);
			else
			{
				string[] securityPolicies = new string[this.xSecPolicies.Count];
				for(i = 0; i < this.xSecPolicies.Count; i++)
				{
					securityPolicies[i] = this.xSecPolicies[i];
				}
				profKey.SetValue("xSecPolicies", securityPolicies, RegistryValueKind.MultiString);
			}
			profKey.SetValue("xStrictTransSec", this.xStrictTransSec ? "1" : "0");
			profKey.SetValue("xStrictTransVal", this.xStrictTransVal);

			// The subkey is closed before the parent key it was opened under.
			profKey.Close();
			profilesKey.Close();
		}

		public void AddSite(Site site)
		{
			// Adds without checking for an existing site with the same ID; FindSite can be used
			// first.
			sites.Add(site);
		}
		public void RemoveSite(Site site)
		{
			sites.Remove(site);
		}
		/// <summary>
		/// A linear search by ID that reports only whether a match exists, not the site itself.
		/// </summary>
		public bool FindSite(string id)
		{
			foreach(Site site in sites)
			{
				if(site.ID == id)
					return true;
			}
			return false;
		}
	}
}

/// <summary>
/// A panel that skips painting its background so controls beneath it stay visible.
/// </summary>
internal class TransparentPanel : Panel
{
	protected override CreateParams CreateParams
	{
		get
		{
			CreateParams cParams = base.CreateParams;
			// ORs an extra extended window style bit into the creation parameters, keeping the
			// styles the base panel sets.
			cParams.ExStyle = cParams.ExStyle | 0x20;
			return cParams;
		}
	}
	/// <summary>
	/// Left empty on purpose so no background is drawn over what lies beneath.
	/// </summary>
	protected override void OnPaintBackground(PaintEventArgs e)
	{
	}
}
}
