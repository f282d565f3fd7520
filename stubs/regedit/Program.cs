// A stand-in for Windows' regedit.exe, so that ServerMask's File > Import and File > Export work under Mono.
// It does only the two calls ServerMask makes: "regedit /S file.reg" (silent import) and
// "regedit /E file.reg KEY" (export of a key with all its subkeys), and only for the value kinds ServerMask
// writes: REG_SZ, REG_DWORD and REG_MULTI_SZ. Other kinds are reported on stderr and skipped.
// It works on Microsoft.Win32.Registry, which under Mono lives in /etc/mono/registry or in $MONO_REGISTRY_PATH.

using System;
using System.IO;
using System.Text;
using Microsoft.Win32;

namespace Regedit
{
    internal static class Program
    {
        private const string Header5 = "Windows Registry Editor Version 5.00";
        private const string Header4 = "REGEDIT4";

        private static int Main(string[] args)
        {
            try
            {
                if (args.Length == 2 && args[0].Equals("/S", StringComparison.OrdinalIgnoreCase))
                {
                    return Import(args[1]);
                }
                // Only the form with a key is taken here. Windows' regedit, given just "/E
                // file.reg", exports the whole registry; here that call gets the usage text and
                // exit code 2.
                if (args.Length == 3 && args[0].Equals("/E", StringComparison.OrdinalIgnoreCase))
                {
                    return Export(args[1], args[2]);
                }
                Console.Error.WriteLine("usage: regedit /S file.reg");
                Console.Error.WriteLine("       regedit /E file.reg HKEY_LOCAL_MACHINE\\path");
                return 2;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("regedit: " + ex.Message);
                return 1;
            }
        }

        // Splits "HKEY_LOCAL_MACHINE\Software\X" into its root key and the path below it (null: unknown root).
        private static RegistryKey SplitPath(string path, out string subPath)
        {
            path = path.Trim().TrimEnd('\\');
            int slash = path.IndexOf('\\');
            string root = slash < 0 ? path : path.Substring(0, slash);
            subPath = slash < 0 ? "" : path.Substring(slash + 1);
            if (root.Equals("HKEY_LOCAL_MACHINE", StringComparison.OrdinalIgnoreCase))
            {
                return Registry.LocalMachine;
            }
            if (root.Equals("HKEY_CURRENT_USER", StringComparison.OrdinalIgnoreCase))
            {
                return Registry.CurrentUser;
            }
            // Only these two roots are known here, unlike Windows' regedit, which also handles
            // HKEY_CLASSES_ROOT, HKEY_USERS and HKEY_CURRENT_CONFIG. A path under any other root
            // gives null. On import, the key line is then reported as unsupported and the file
            // ends with exit code 1. On export, the key is reported as not found.
            return null;
        }

        private static int Import(string file)
        {
            string[] lines = ReadLines(file);
            if (lines[0].Trim() != Header5 && lines[0].Trim() != Header4)
            {
                Console.Error.WriteLine("regedit: " + file + " is not a registry file (no \"" + Header5 + "\" line)");
                return 1;
            }
            bool failed = false;
            RegistryKey key = null;
            try
            {
                for (int i = 1; i < lines.Length; i++)
                {
                    int lineNumber = i + 1;
                    string line = lines[i].Trim();
                    if (line.Length == 0 || line.StartsWith(";"))
                    {
                        continue;
                    }
                    try
                    {
                        if (line.StartsWith("["))
                        {
                            CloseKey(key);
                            key = null;
                            key = OpenKeyLine(line);
                            continue;
                        }
                        int pos = line.StartsWith("@") ? 1 : 0;
                        string name = pos == 1 ? "" : ReadQuoted(line, ref pos);
                        if (pos >= line.Length || line[pos] != '=')
                        {
                            throw new FormatException("expected \"name\"=value or @=value");
                        }
                        string data = line.Substring(pos + 1).Trim();
                        // Hex data may go on over several lines, each but the last ending in a backslash.
                        while (data.StartsWith("hex", StringComparison.OrdinalIgnoreCase) && data.EndsWith("\\")
                            && i + 1 < lines.Length)
                        {
                            data = data.Substring(0, data.Length - 1) + lines[++i].Trim();
                        }
                        if (key == null)
                        {
                            throw new FormatException("value outside a [key] section");
                        }
                        if (!SetValue(key, name, data))
                        {
                            Console.Error.WriteLine("regedit: " + file + ", line " + lineNumber
                                + ": value kind not supported, skipped: " + (name.Length == 0 ? "@" : name));
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.Error.WriteLine("regedit: " + file + ", line " + lineNumber + ": " + ex.Message);
                        failed = true;
                    }
                }
            }
            finally
            {
                CloseKey(key);
            }
            return failed ? 1 : 0;
        }

        // StreamReader decodes by the byte order mark (UTF-16LE, UTF-8) and reads a file without one as UTF-8 (ASCII).
        private static string[] ReadLines(string file)
        {
            using (var reader = new StreamReader(file, Encoding.UTF8, true))
            {
                return reader.ReadToEnd().Replace("\r\n", "\n").Split('\n', '\r');
            }
        }

        // "[HKEY_...\path]" creates or opens the key; "[-HKEY_...\path]" deletes it with its subkeys (null result).
        private static RegistryKey OpenKeyLine(string line)
        {
            if (!line.EndsWith("]"))
            {
                throw new FormatException("key line without a closing ]");
            }
            bool delete = line.StartsWith("[-");
            string path = line.Substring(delete ? 2 : 1, line.Length - (delete ? 3 : 2));
            string subPath;
            RegistryKey root = SplitPath(path, out subPath);
            if (root == null || subPath.Length == 0)
            {
                throw new FormatException("unsupported key " + path);
            }
            if (delete)
            {
                root.DeleteSubKeyTree(subPath, false);
                return null;
            }
            return root.CreateSubKey(subPath);
        }

        private static void CloseKey(RegistryKey key)
        {
            if (key != null)
            {
                key.Flush();
                key.Close();
            }
        }

        // Sets or deletes the value; false for a kind this stand-in does not handle.
        private static bool SetValue(RegistryKey key, string name, string data)
        {
            if (data == "-")
            {
                key.DeleteValue(name, false);
            }
            else if (data.StartsWith("\""))
            {
                int pos = 0;
                string text = ReadQuoted(data, ref pos);
                if (pos != data.Length)
                {
                    throw new FormatException("text after the closing quote");
                }
                key.SetValue(name, text, RegistryValueKind.String);
            }
            else if (data.StartsWith("dword:", StringComparison.OrdinalIgnoreCase))
            {
                uint number = Convert.ToUInt32(data.Substring(6).Trim(), 16);
                key.SetValue(name, unchecked((int)number), RegistryValueKind.DWord);
            }
            else if (data.StartsWith("hex(7):", StringComparison.OrdinalIgnoreCase))
            {
                key.SetValue(name, ToMultiString(ParseHex(data.Substring(7))), RegistryValueKind.MultiString);
            }
            else
            {
                return false;
            }
            return true;
        }

        // Reads a "quoted" string starting at pos, with \\ and \" escapes; pos ends just past the closing quote.
        private static string ReadQuoted(string s, ref int pos)
        {
            if (pos >= s.Length || s[pos] != '"')
            {
                throw new FormatException("expected a quoted string");
            }
            var text = new StringBuilder();
            for (pos++; pos < s.Length; pos++)
            {
                if (s[pos] == '"')
                {
                    pos++;
                    return text.ToString();
                }
                if (s[pos] == '\\' && pos + 1 < s.Length)
                {
                    pos++;
                }
                text.Append(s[pos]);
            }
            throw new FormatException("missing closing quote");
        }

        private static byte[] ParseHex(string list)
        {
            var bytes = new MemoryStream();
            foreach (string item in list.Split(','))
            {
                if (item.Trim().Length > 0)
                {
                    bytes.WriteByte(Convert.ToByte(item.Trim(), 16));
                }
            }
            return bytes.ToArray();
        }

        // UTF-16LE strings, each ended by a 0 char, then one more 0 char; an empty list is a single 0 char.
        private static string[] ToMultiString(byte[] bytes)
        {
            if (bytes.Length % 2 != 0)
            {
                throw new FormatException("hex(7) data has an odd number of bytes");
            }
            string s = Encoding.Unicode.GetString(bytes);
            s = s.EndsWith("\0") ? s.Substring(0, s.Length - 1) : s;
            if (s.Length == 0)
            {
                return new string[0];
            }
            s = s.EndsWith("\0") ? s.Substring(0, s.Length - 1) : s;
            return s.Split('\0');
        }

        private static byte[] FromMultiString(string[] values)
        {
            var s = new StringBuilder();
            foreach (string value in values)
            {
                s.Append(value).Append('\0');
            }
            return Encoding.Unicode.GetBytes(s.Append('\0').ToString());
        }

        private static int Export(string file, string keyPath)
        {
            keyPath = RestoreSeparators(keyPath.Trim().TrimEnd('\\'));
            string subPath;
            RegistryKey root = SplitPath(keyPath, out subPath);
            // A path naming only a root, such as HKEY_CURRENT_USER, has an empty subPath and is
            // reported as not found. Windows' regedit exports the whole root key for such a path.
            using (RegistryKey key = root == null || subPath.Length == 0 ? null : root.OpenSubKey(subPath))
            {
                if (key == null)
                {
                    Console.Error.WriteLine("regedit: key not found: " + keyPath);
                    return 1;
                }
                var text = new StringBuilder(Header5 + "\r\n\r\n");
                WriteKey(text, key, keyPath);
                File.WriteAllText(file, text.ToString(), new UnicodeEncoding(false, true));
            }
            return 0;
        }

        // Mono's Process.Start splits its argument string as a Unix shell does, so the unquoted key path ServerMask
        // passes arrives without its backslashes: "HKEY_LOCAL_MACHINESoftwareMelvevioServerMask". Such a path gets
        // them back from the names of the existing subkeys that spell it out, keeping the command line's spelling.
        private static string RestoreSeparators(string path)
        {
            foreach (string rootName in new[] { "HKEY_LOCAL_MACHINE", "HKEY_CURRENT_USER" })
            {
                if (path.Length > rootName.Length && path.StartsWith(rootName, StringComparison.OrdinalIgnoreCase)
                    && path.IndexOf('\\') < 0)
                {
                    string subPath;
                    string rest = Spell(SplitPath(rootName, out subPath), path.Substring(rootName.Length));
                    return rest == null ? path : path.Substring(0, rootName.Length) + rest;
                }
            }
            return path;
        }

        // Returns rest with a backslash before each subkey name in it, or null when no chain of subkeys spells it.
        private static string Spell(RegistryKey key, string rest)
        {
            if (rest.Length == 0)
            {
                return "";
            }
            foreach (string name in key.GetSubKeyNames())
            {
                if (name.Length <= rest.Length
                    && string.Compare(rest, 0, name, 0, name.Length, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    using (RegistryKey child = key.OpenSubKey(name))
                    {
                        string tail = Spell(child, rest.Substring(name.Length));
                        if (tail != null)
                        {
                            return "\\" + rest.Substring(0, name.Length) + tail;
                        }
                    }
                }
            }
            return null;
        }

        private static void WriteKey(StringBuilder text, RegistryKey key, string path)
        {
            text.Append('[').Append(path).Append("]\r\n");
            string[] names = key.GetValueNames();
            Array.Sort(names, StringComparer.OrdinalIgnoreCase); // "" (the default value, @) comes first
            foreach (string name in names)
            {
                string start = name.Length == 0 ? "@=" : "\"" + Escape(name) + "\"=";
                object value = key.GetValue(name, null, RegistryValueOptions.DoNotExpandEnvironmentNames);
                switch (key.GetValueKind(name))
                {
                    case RegistryValueKind.String:
                        text.Append(start).Append('"').Append(Escape((string)value)).Append("\"\r\n");
                        break;
                    case RegistryValueKind.DWord:
                        text.Append(start).Append("dword:").Append(((int)value).ToString("x8")).Append("\r\n");
                        break;
                    case RegistryValueKind.MultiString:
                        text.Append(WrapHex(start + "hex(7):", FromMultiString((string[])value))).Append("\r\n");
                        break;
                    default:
                        Console.Error.WriteLine("regedit: value kind not supported, skipped: " + path + " " + start);
                        break;
                }
            }
            text.Append("\r\n");
            string[] subKeys = key.GetSubKeyNames();
            Array.Sort(subKeys, StringComparer.OrdinalIgnoreCase);
            foreach (string subKey in subKeys)
            {
                using (RegistryKey child = key.OpenSubKey(subKey))
                {
                    WriteKey(text, child, path + "\\" + subKey);
                }
            }
        }

        private static string Escape(string s)
        {
            return s.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        // Comma-separated hex bytes; as Windows does, a line that reaches 77 characters ends after its comma with
        // a backslash, and the next line starts with two spaces.
        private static string WrapHex(string start, byte[] bytes)
        {
            var text = new StringBuilder(start);
            int lineStart = 0;
            for (int i = 0; i < bytes.Length; i++)
            {
                text.Append(bytes[i].ToString("x2"));
                if (i + 1 < bytes.Length)
                {
                    text.Append(',');
                    if (text.Length - lineStart >= 77)
                    {
                        text.Append("\\\r\n");
                        lineStart = text.Length;
                        text.Append("  ");
                    }
                }
            }
            return text.ToString();
        }
    }
}
