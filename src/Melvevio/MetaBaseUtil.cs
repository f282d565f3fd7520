using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Linq;

namespace Melvevio.MetabaseUtl
{
    /// <summary>
    /// One binding of a web site, "ip:port:host"; HostHeader is "" when the binding has none.
    /// </summary>
    public class ServerBinding
    {
        public string HostHeader;

        public ServerBinding(string binding)
        {
            string[] parts = binding.Split(':');
            HostHeader = parts.Length > 2 ? parts[2] : "";
        }
    }

    /// <summary>
    /// One web site: name is its ID, as a profile's Sites stores it, and comment its display name.
    /// </summary>
    public class WebEntry
    {
        public string name;
        public string comment;
        public List<ServerBinding> serverBindings = new List<ServerBinding>();

        public WebEntry(string name, string comment)
        {
            this.name = name;
            this.comment = comment;
        }
    }

    /// <summary>
    /// Reads the web sites of IIS 6 from its MetaBase.xml in %windir%\System32\inetsrv.
    /// </summary>
    public class MetaBaseUtil
    {
        public ArrayList webInfo = new ArrayList();

        public bool GetWebFolderInfo()
        {
            webInfo.Clear();
            string path = Path.Combine(Environment.GetEnvironmentVariable("windir") ?? "",
                "System32", "inetsrv", "MetaBase.xml");
            if (!File.Exists(path))
                return false;
            foreach (XElement server in XDocument.Load(path).Descendants())
            {
                // Sites are the IIsWebServer nodes at /LM/W3SVC/<ID>.
                if (server.Name.LocalName != "IIsWebServer")
                    continue;
                string location = (string)server.Attribute("Location") ?? "";
                WebEntry entry = new WebEntry(location.Substring(location.LastIndexOf('/') + 1),
                    (string)server.Attribute("ServerComment") ?? "");
                string bindings = (string)server.Attribute("ServerBindings") ?? "";
                foreach (string binding in bindings.Split(new char[] { '\n', '\r', ' ', '\t' },
                    StringSplitOptions.RemoveEmptyEntries))
                    entry.serverBindings.Add(new ServerBinding(binding));
                webInfo.Add(entry);
            }
            return webInfo.Count > 0;
        }
    }
}
