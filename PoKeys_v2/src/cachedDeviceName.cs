/*
 * Holds a device's location, key name and display name, and writes a changed display name to the
 * registry value "OEMName" when a registry key is attached.
 */
using System;
using PoKeysDevice_DLL;
using Microsoft.Win32;

namespace PoKeys_v2
{
    class cachedDeviceName
    {
        public String strName
        {
            get
            {
                return pName;
            }
            set
            {
                // The cached name is updated before the write, so it changes even if the write
                // below is skipped or fails; an empty name, or a missing key, stays in memory
                // only.
                pName = value;
                if ((keyj != null)&&(value.Length>0))
                {
                    try
                    {
                        keyj.SetValue("OEMName", value);
                        Console.WriteLine("Name changed for " + strLocation + " to " + value);
                    }
                    catch (System.Security.SecurityException)
                    {
                        // Only these two exceptions are caught and shown to the user; any other
                        // exception from SetValue reaches the caller.
                        Console.WriteLine("Security exception");
                        System.Windows.Forms.MessageBox.Show("You don't have rights to access the registry");
                    }
                    catch (System.UnauthorizedAccessException)
                    {
                        Console.WriteLine("Cannot write to key...");
                        System.Windows.Forms.MessageBox.Show("You don't have rights to change the registry - restart the application with Administrator privileges");
                    }
                }
            }
        }
        public string strLocation;
        public string keyName;
        private string pName;
        public RegistryKey keyj;
    }
}
