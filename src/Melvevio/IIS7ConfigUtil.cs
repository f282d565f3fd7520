using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Melvevio.MetabaseUtl;

namespace Melvevio.IIS7ConifgUitlRegistry
{
    /// <summary>
    /// Reads and writes the web sites of IIS 7 and later in IIS's own configuration file,
    /// %windir%\System32\inetsrv\config\applicationHost.config.
    /// </summary>
    public class IIS7ConfigUtil
    {
        public ArrayList webInfo = new ArrayList();

        private static string ConfigPath()
        {
            return Path.Combine(Environment.GetEnvironmentVariable("windir") ?? "",
                "System32", "inetsrv", "config", "applicationHost.config");
        }

        /// <summary>
        /// Fills webInfo with the sites, with their HTTP bindings when withBindings is set.
        /// </summary>
        public bool GetWebFolderInfo(bool withBindings)
        {
            webInfo.Clear();
            if (!File.Exists(ConfigPath()))
                return false;
            XElement sites = XDocument.Load(ConfigPath()).Root.Element("system.applicationHost").Element("sites");
            foreach (XElement site in sites.Elements("site"))
            {
                WebEntry entry = new WebEntry((string)site.Attribute("id"), (string)site.Attribute("name"));
                XElement bindings = site.Element("bindings");
                if (withBindings && bindings != null)
                    foreach (XElement binding in bindings.Elements("binding"))
                        if (((string)binding.Attribute("protocol") ?? "").StartsWith("http"))
                            entry.serverBindings.Add(new ServerBinding((string)binding.Attribute("bindingInformation")));
                webInfo.Add(entry);
            }
            return webInfo.Count > 0;
        }

        /// <summary>
        /// Sets the httpErrors errorMode ("Detailed" or "DetailedLocalOnly") of one site, in its
        /// location element; createLocation adds the element when the site has none.
        /// </summary>
        public void SetErrorMode(string siteName, bool createLocation, string mode)
        {
            XDocument config = XDocument.Load(ConfigPath());
            XElement location = config.Root.Elements("location")
                .FirstOrDefault(l => (string)l.Attribute("path") == siteName);
            if (location == null)
            {
                if (!createLocation)
                    return;
                location = new XElement("location", new XAttribute("path", siteName));
                config.Root.Add(location);
            }
            XElement webServer = location.Element("system.webServer");
            if (webServer == null)
                location.Add(webServer = new XElement("system.webServer"));
            XElement httpErrors = webServer.Element("httpErrors");
            if (httpErrors == null)
                webServer.Add(httpErrors = new XElement("httpErrors"));
            httpErrors.SetAttributeValue("errorMode", mode);
            config.Save(ConfigPath());
        }
    }
}
