/*
 * Lists the joystick name entries cached in the current user's registry for matching devices and
 * lets the user delete them. On load, discoverCachedNames reads each matching subkey under the OEM
 * key into the cachedNames list, which the ObjectListView shows with its location and name
 * columns. The remove button deletes the selected subkeys, clears the list and runs discovery
 * again, so the view always reflects the registry. Registry permission errors are reported with a
 * message box rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Microsoft.Win32;
using System.Security;

namespace PoKeys_v2
{
    public partial class frmDeviceCachedNames : Form
    {
        /// <summary>
        /// Holds the rows shown in lstItems; discoverCachedNames only appends, so callers must
        /// clear it before running discovery again.
        /// </summary>
        List<cachedDeviceName> cachedNames = new List<cachedDeviceName>();

        public frmDeviceCachedNames()
        {
            InitializeComponent();
        }

        private void frmDeviceCachedNames_Load(object sender, EventArgs e)
        {
            discoverCachedNames();
        }

        void discoverCachedNames()
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"System\CurrentControlSet\Control\MediaProperties\PrivateProperties\Joystick\OEM\");
                // A missing OEM key yields an empty list. Only subkeys whose names contain
                // VID_1DC3&PID_100 in any case are kept (some registries give the names in lower case).
                List<string> subkeynames = key == null ? new List<string>() : key.GetSubKeyNames().ToList().Where(kn => kn.ToUpper().Contains("VID_1DC3&PID_100")).ToList();

                foreach (string subkey in subkeynames)
                {
                    // Opened writable, so lacking write rights raises UnauthorizedAccessException
                    // here and ends discovery with only the entries gathered so far.
                    RegistryKey jkey = key.OpenSubKey(subkey, true);

                    string value = Convert.ToString(jkey.GetValue("OEMName"));
                    Console.WriteLine(subkey + " -> " + value);

                    cachedDeviceName dn = new cachedDeviceName();

                    dn.keyName = subkey;
                    

                    // The text after the first 16 characters, which is the length of the filter
                    // string, is read as hex: a subkey named "VID_1DC3&PID_1001" gives 1 and the
                    // default label, while "…100A" gives 10, shown as "Alternate configuration
                    // 10".
                    int index = int.Parse(subkey.Substring(16), System.Globalization.NumberStyles.HexNumber);
                    switch (index)
                    {
                        case 1: dn.strLocation = "Default configuration";break;
                        default: dn.strLocation = "Alternate configuration " + index; break;
                    }
                    dn.strName = value;
                    dn.keyj = jkey;


                    cachedNames.Add(dn);
                    
                    
                }

            }
            catch (SecurityException)
            {
                Console.WriteLine("Security exception");
                MessageBox.Show("You don't have rights to access the registry");
                
            }
            catch (UnauthorizedAccessException)
            {
                Console.WriteLine("Cannot write to key...");
                MessageBox.Show("You don't have rights to change the registry - restart the application with Administrator privileges");
                
            }
            

            // Runs even after a caught exception, so the list shows whatever was collected before
            // the failure.
            lstItems.SetObjects(cachedNames);
        }


        private void button1_Click(object sender, EventArgs e)
        {
            var objs = lstItems.SelectedObjects;

            try
            {
                // Opened writable here because deleting subkeys needs write access, unlike the
                // read-only open used during discovery.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"System\CurrentControlSet\Control\MediaProperties\PrivateProperties\Joystick\OEM\", true);

                foreach (cachedDeviceName item in objs)
                {
                    key.DeleteSubKey(item.keyName);
                }

            }
            catch (SecurityException)
            {
                Console.WriteLine("Security exception");
                MessageBox.Show("You don't have rights to access the registry");

            }
            catch (UnauthorizedAccessException)
            {
                Console.WriteLine("Cannot write to key...");
                MessageBox.Show("You don't have rights to change the registry - restart the application with Administrator privileges");

            }
            // Clearing first stops the rediscovered entries from being appended after the stale
            // ones.
            cachedNames.Clear();
            discoverCachedNames();
        }


      
    }
}
