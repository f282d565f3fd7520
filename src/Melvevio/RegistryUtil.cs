using Microsoft.Win32;

namespace Melvevio.IIS7ConifgUitlRegistry
{
    /// <summary>
    /// Copies registry keys under HKEY_LOCAL_MACHINE.
    /// </summary>
    public class RegistryUtil
    {
        /// <summary>
        /// Makes the key "to" a copy of the key "from", with its values and subkeys; what "to"
        /// held before is replaced.
        /// </summary>
        public void CopyKeyTree(string from, string to)
        {
            RegistryKey source = Registry.LocalMachine.OpenSubKey(from);
            Registry.LocalMachine.DeleteSubKeyTree(to, false);
            RegistryKey target = Registry.LocalMachine.CreateSubKey(to);
            Copy(source, target);
            source.Close();
            target.Close();
        }

        private static void Copy(RegistryKey source, RegistryKey target)
        {
            foreach (string name in source.GetValueNames())
                target.SetValue(name, source.GetValue(name), source.GetValueKind(name));
            foreach (string name in source.GetSubKeyNames())
            {
                RegistryKey sourceSub = source.OpenSubKey(name);
                RegistryKey targetSub = target.CreateSubKey(name);
                Copy(sourceSub, targetSub);
                sourceSub.Close();
                targetSub.Close();
            }
        }
    }
}
