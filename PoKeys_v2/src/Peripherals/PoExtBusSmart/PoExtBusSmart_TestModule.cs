/*
 * Console routines that exercise the bootloader interfaces. They list devices over CAN, either
 * directly or through a gateway, and over I2C. They also update the firmware of each listed device
 * that reports bootloader mode and has an update package. All routines share the dev field except
 * the gateway update, which connects its own device. RunTest connects dev, pauses the auxiliary
 * bus, lists CAN devices and resumes the bus, so the listing happens while the bus is paused.
 */
using System;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    class PoExtBusSmart_TestModule
    {

        /// <summary>
        /// Created unconnected; RunTest connects it before its listing runs.
        /// </summary>
        PoKeysDevice_DLL.PoKeysDevice dev = new PoKeysDevice_DLL.PoKeysDevice();



        private void Test_FW_Update_CAN_Direct()
        {
            // false selects direct CAN access, in contrast to the true passed on the gateway
            // paths.
            var CAN_intf = new ObmeMexBootloaderInterface_v2_CAN(dev, false);

            Console.WriteLine("Detecting devices on CAN...");

            var list = CAN_intf.IdentifyDevices();

            foreach (var entry in list)
            {
                Console.WriteLine(entry.ToString());

                // Only entries in bootloader mode are updated; the others are just printed.
                if (entry.bootloader)
                {
                    var pkg = entry.updatePkg;
                    if (pkg == null)
                    {
                        Console.WriteLine("Skipping update (mising FW image");
                        continue;
                    }
                    Console.WriteLine("Updating FW...");
                    ObmeMexBootloaderInterface_v2_updater my_updater = new ObmeMexBootloaderInterface_v2_updater(CAN_intf, pkg, entry);
                    // The loop below waits until bUpdateInProgress clears, polling every 10 ms, so
                    // only one update runs at a time.
                    my_updater.StartUpdate(null);

                    while (my_updater.bUpdateInProgress) System.Threading.Thread.Sleep(10);
                }
            }
        }

        private void Test_FW_Update_CAN_Via_Gateway()
        {

            // This local device shadows the dev field, so the routine uses its own connection,
            // opened with a single argument.
            var dev = new PoKeysDevice_DLL.PoKeysDevice();
            if (!dev.ConnectToDevice(21000)) return;

            var CAN_intf = new ObmeMexBootloaderInterface_v2_CAN(dev, true);

            Console.WriteLine("Checking gateway device...");
            // Stops before detection when the gateway does not answer.
            if (!CAN_intf.CheckGateway())
            {
                Console.WriteLine("Gateway device is not responding!");
                return;
            }
            Console.WriteLine("Detecting devices on CAN...");

            var list = CAN_intf.IdentifyDevices();

            foreach (var entry in list)
            {
                Console.WriteLine(entry.ToString());

                // Same update flow as the direct CAN routine, now through the gateway interface.
                if (entry.bootloader)
                {
                    var pkg = entry.updatePkg;
                    if (pkg == null)
                    {
                        Console.WriteLine("Skipping update (mising FW image");
                        continue;
                    }
                    Console.WriteLine("Updating FW...");
                    ObmeMexBootloaderInterface_v2_updater my_updater = new ObmeMexBootloaderInterface_v2_updater(CAN_intf, pkg, entry);
                    my_updater.StartUpdate(null);

                    while (my_updater.bUpdateInProgress) System.Threading.Thread.Sleep(10);
                }
            }
        }


        private void Test_FW_Update_I2C()
        {
            // The I2C interface takes only the device; the update flow below matches the CAN
            // routines.
            var I2C_intf = new ObmeMexBootloaderInterface_v2_I2C(dev);

            Console.WriteLine("Detecting device on I2C...");

            //get devices
            var list = I2C_intf.IdentifyDevices();

            foreach (var entry in list)
            {
                Console.WriteLine(entry.ToString());

                if (entry.bootloader)
                {
                    var pkg = entry.updatePkg;
                    if(pkg == null)
                    {
                        Console.WriteLine("Skipping update (mising FW image");
                        continue;
                    }
                    Console.WriteLine("Updating FW...");
                    ObmeMexBootloaderInterface_v2_updater my_updater = new ObmeMexBootloaderInterface_v2_updater(I2C_intf, pkg, entry);
                    my_updater.StartUpdate(null);

                    while (my_updater.bUpdateInProgress) System.Threading.Thread.Sleep(10);
                }
            }
        }


        private void ListDevices_PoExtBus()
        {
            var btldr = new PoExtBusSmartDevice(dev);
            Console.WriteLine("Detecting devices in bootloader via I2C...");
            // The same interface is queried twice, before and after UseApplicationMode; only the
            // first entry of each list is printed.
            var ifc = new ObmeMexBootloaderInterface_v2_I2C(dev);
            var list = ifc.IdentifyDevices();
            if ((list != null) && (list.Count > 0))
            {
                Console.WriteLine("* " + list[0].ToString());
            }

            Console.WriteLine("Detecting devices in application via I2C...");
            ifc.UseApplicationMode();
            list = ifc.IdentifyDevices();
            if ((list != null) && (list.Count > 0))
            {
                Console.WriteLine("* " + list[0].ToString());
            }
        }

        private void ListDevices_CAN()
        {
            var can_ifc = new ObmeMexBootloaderInterface_v2_CAN(dev, false);

            Console.WriteLine("Detecting devices in CAN bootloader via CAN directly...");
            var list = can_ifc.IdentifyDevices();
            foreach (var i in list)
            {
                Console.WriteLine("* " + i.ToString());
            }

            Console.WriteLine("Detecting devices via CAN directly...");
            // For each legacy device, parameters 0–10 are read and printed as eight hex digits;
            // failed reads are skipped without output.
            var list2 = can_ifc.IdentifyDevices_LegacyPoRelay8();
            foreach (var i in list2)
            {
                Console.WriteLine("*L " + i.ToString());
                for (int j = 0; j < 11; j++)
                {
                    int data;
                    if (can_ifc.CAN_Configuration_Read(i.deviceID, j, out data))
                    {
                        Console.WriteLine(" - par." + j + ": " + data.ToString("X8"));
                    }
                }
            }

            Console.WriteLine("Detecting devices in CAN bootloader via CAN gateway...");
            // Replaced with a gateway-mode interface (true) for the last listing.
            can_ifc = new ObmeMexBootloaderInterface_v2_CAN(dev, true);
            var list3 = can_ifc.IdentifyDevices();
            foreach (var i in list3)
            {
                Console.WriteLine("* " + i.ToString());
            }
        }

        public void RunTest()
        {
            // Returns without touching the bus if the connection fails.
            if (!dev.ConnectToDevice(21000, 0)) return;

            // The CAN listing runs between this pause and the resume below.
            dev.AuxilaryBusPause();

            ListDevices_CAN();
            

            dev.AuxilaryBusResume();
        }
    }
}
