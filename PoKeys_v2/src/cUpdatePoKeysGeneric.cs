/*
 * Updates the firmware of a PoKeys device by restarting it into its bootloader and streaming an
 * encoded firmware image to it in verified blocks. StartUpdate is the entry point: it checks the
 * image, calls BootIntoBootloader, then unlocks, clears, transfers, checks the CRC and starts the
 * new application. BootIntoBootloader finds the restarted device again by serial number, polling
 * USB enumeration through SearchAndConnectUSBBootloader or polling Ethernet discovery. All waiting
 * blocks the calling thread, so UpdateStatusLabel and Application.DoEvents keep the form
 * repainting and responsive between steps.
 */
using System;

using System.Windows.Forms;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    /// <summary>
    /// Holds the UI controls and the shared device object for one update run; every step acts on
    /// the single connection held by MyDevice.
    /// </summary>
    class cUpdatePoKeysGeneric
    {
        /// <summary>
        /// Set only when the Ethernet path finds the bootloader; the transfer loop reconnects to
        /// this address after a failed send, and on USB it stays empty.
        /// </summary>
        private string IPaddress = "";
        private Label statusLabel;
        private ProgressBar progressBar;
        private PoKeysDevice MyDevice;
        private clsPoKeysDeviceEntry deviceEntry;
        private bool USBconnection;
        private cFirmwareFile updateFile;

        /// <summary>
        /// Stores references only. StartUpdate later reads the connection type and bootloader state
        /// from this device object, and matches bootloaders by the serial number in device_entry.
        /// </summary>
        public cUpdatePoKeysGeneric(Label status, ProgressBar progress, PoKeysDevice device, clsPoKeysDeviceEntry device_entry)
        {
            statusLabel = status;
            progressBar = progress;
            MyDevice = device;
            deviceEntry = device_entry;
        }

        /// <summary>
        /// Refresh repaints the label at once, and DoEvents pumps the message queue, because the
        /// caller is inside a blocking loop and the form would otherwise not update.
        /// </summary>
        private void UpdateStatusLabel(string label)
        {
            statusLabel.Text = label;
            statusLabel.Refresh();
            Application.DoEvents();
        }

        /// <summary>
        /// Drops the current connection and scans the USB devices. It returns true while still
        /// connected to the first bootloader whose serial number matches the entry. Devices that do
        /// not match are disconnected again, so on false nothing is left connected.
        /// </summary>
        private bool SearchAndConnectUSBBootloader()
        {
            MyDevice.DisconnectDevice();

            int number_of_devices = 0;

            // An enumeration failure is treated the same as no device found, so the caller just
            // polls again.
            try
            {
                number_of_devices = MyDevice.EnumerateDevices();
            }
            catch { return false; }

            for (int i = 0; i < number_of_devices; i++)
            {
                MyDevice.ConnectToDevice(i);

                if (MyDevice.isDeviceBootloader())
                {
                    if (MyDevice.GetDeviceSerialNumber() == deviceEntry.deviceData.SerialNumber)
                    {
                        return true;
                    }
                }
                MyDevice.DisconnectDevice();
            }
            return false;
        }

        /// <summary>
        /// Returns true only when MyDevice ends up connected to a bootloader. The USB and Ethernet
        /// paths each have their own wait and poll loop, and any other connection type returns
        /// false.
        /// </summary>
        private bool BootIntoBootloader()
        {
            // About 600 polls of at least 100 ms each, shared by the search loop of whichever
            // branch runs.
            int timeout = 600;

            System.Console.WriteLine("Booting into bootloader...");

            if (MyDevice.isDeviceBootloader())
            {
                System.Console.WriteLine("Already in bootloader");
                return true;
            }

            UpdateStatusLabel(Program.UILang.GetText("Status: Starting bootloader..."));

            // The device restarts after this command, so the old connection is dropped and the
            // device has to be found again.
            MyDevice.StartBootLoader();

            MyDevice.DisconnectDevice();

            System.Console.WriteLine("Bootloader start command sent");

            if (MyDevice.GetCurrentDeviceConnectionType() == ePoKeysDeviceConnectionType.USBConnection)
            {
                // A fixed 10 s wait (100 × 100 ms) before the first search, giving the device time
                // to re-enumerate.
                for (int i = 0; i < 100; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                //Look for bootloader or device with the same serial number
                UpdateStatusLabel(Program.UILang.GetText("Status: Waiting for bootloader..."));

                bool first_device_appear = false;

                while (timeout-- > 0)
                {

                    if (SearchAndConnectUSBBootloader())
                    {
                        // A match while timeout is still above 500 (within about the first 100
                        // polls) is accepted at once. A later first match is taken as a new USB
                        // device whose driver is still installing. For example, a match at timeout
                        // 450 waits 15 s, raises timeout to 500 and sets the flag, so the next
                        // match is accepted.
                        if (timeout > 500 || first_device_appear == true)
                        {
                            return true;
                        }
                        else
                        {
                            UpdateStatusLabel(Program.UILang.GetText("Status: Waiting for driver installation to finish..."));
                            MyDevice.DisconnectDevice();

                            //Wait for driver installation
                            for (int i = 0; i < 15; i++)
                            {
                                System.Threading.Thread.Sleep(1000);
                                Application.DoEvents();
                            }

                            //increase timeout
                            timeout += 50;
                            first_device_appear = true;
                        }
                    }



                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                // The loop has no break, so it only ends when the count runs out, leaving timeout
                // at -1.
                if (timeout < 0)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not respond in bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            else if (MyDevice.GetCurrentDeviceConnectionType() == ePoKeysDeviceConnectionType.EthernetConnection)
            {
                bool device_found = false;

                for (int i = 0; i < 20; i++)
                {
                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }

                //Look for bootloader or device with the same serial number
                UpdateStatusLabel(Program.UILang.GetText("Status: Waiting for bootloader..."));

                // Discovery runs in the background. The loop restarts it whenever it finishes and
                // reads the current result lists on each pass.
                MyDevice.StartEthernetDiscovery(5000, false);
                System.Threading.Thread.Sleep(100);

                while (timeout-- > 0)
                {
                    if (!MyDevice.isEthernetDiscoveryInProgress()) MyDevice.StartEthernetDiscovery(5000, false);

                    int number_of_devices = MyDevice.GetNumberOfDetectedNetworkDevices();
                    UInt32[] serial_numbers = MyDevice.GetNetworkDeviceSerialNumbers();
                    string[] ip_addresses = MyDevice.GetNetworkDevicesAddressses();

                    device_found = false;
                    for (int x = 0; x < number_of_devices; x++)
                    {
                        // The serial and address arrays are indexed in step, so index x gives the
                        // IP of the matching serial number.
                        if (serial_numbers[x] == deviceEntry.deviceData.SerialNumber)
                        {
                            MyDevice.StopEthernetDiscovery();
                            IPaddress = ip_addresses[x];
                            device_found = true;
                            break;
                        }
                    }
                    if (device_found) break;

                    System.Threading.Thread.Sleep(100);
                    Application.DoEvents();
                }
                // A break on a match leaves timeout at zero or more, so only an exhausted count
                // reaches the error.
                if (timeout < 0)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not respond in bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                UpdateStatusLabel(Program.UILang.GetText("Status: bootloader found. Connecting..."));

                System.Threading.Thread.Sleep(2000);

                // Up to 10 connection attempts, 3 s apart. On success timeout is set to 1 so the
                // check below passes even when the last attempt succeeds.
                timeout = 10;
                while (timeout-- > 0)
                {
                    if (MyDevice.ConnectToNetworkDevice(IPaddress))
                    {
                        timeout = 1;
                        break;
                    }
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(3000);
                }
                if (timeout < 0)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not accept connection in bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                System.Console.WriteLine("Connection established, checking device type...");
                UpdateStatusLabel(Program.UILang.GetText("Status: Checking response"));
                // A device that accepts the connection but does not report bootloader mode is
                // refused, and its type is shown.
                if (MyDevice.isDeviceBootloader()) return true;
                else
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Wrong response - not a bootloader") + "(" + MyDevice.GetDeviceType().ToString() + ")", Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true only if every step up to the block transfers succeeds. The final CRC,
        /// unlock and start calls are not checked. The firmware must have firmwareOK set, and each
        /// failure shows its own message box before returning false.
        /// </summary>
        public bool StartUpdate(cFirmwareFile updateData)
        {
            bool result = false;
            System.Console.WriteLine("Starting firmware update...");
            USBconnection = MyDevice.GetCurrentDeviceConnectionType() == ePoKeysDeviceConnectionType.USBConnection;


            if (updateData == null || updateData.firmwareOK == false)
            {
                System.Console.WriteLine("Error: Firmware file not available");
                return false;
            }

            if (BootIntoBootloader() == false)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot enter bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            System.Threading.Thread.Sleep(100);
            UpdateStatusLabel(Program.UILang.GetText("Status: Unlocking upgrade mode..."));
           
            // The same constant is sent again after the transfer, before the application is
            // started.
            if (MyDevice.BootloaderUnlockFirmwareUpdate(0x628389) == false)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot unlock upgrade mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return false;
            }
            System.Threading.Thread.Sleep(100);
            UpdateStatusLabel(Program.UILang.GetText("Status: Clearing memory..."));
            
            result = MyDevice.BootloaderClearFirmwareMemory(0, 0);
            if (result == false)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot clear memory"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);                
                return false;
            }
            System.Threading.Thread.Sleep(1000);
            UpdateStatusLabel(Program.UILang.GetText("Status: Starting upgrade..."));
            result = MyDevice.BootloaderStartFirmwareUpdate(0, 0);
            if (result == false)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot start upgrade"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            System.Threading.Thread.Sleep(100);
            UpdateStatusLabel(Program.UILang.GetText("Status: Transferring new firmware.."));            
            byte checksum;
            int Position = 0;
            int FileOffset = 0;
            int retry_counter = 5;
            int prev_Position = 0, prev_FileOffset = 0;

            // One firmware part per send. Four full 56-byte parts plus one 32-byte part make a
            // 256-byte block, and each block is checksummed as a whole.
            byte[] bufferData = new byte[56];

            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Maximum = updateData.encodedFirmwareDataLength;
            progressBar.Value = 0;

            // Position counts only real image bytes, so it stops the loop. FileOffset moves by
            // whole part sizes, padding included.
            while (Position < updateData.encodedFirmwareDataLength)
            {
                // The checksum is a byte sum that wraps modulo 256 over the real bytes of the
                // current block. Zero padding adds nothing.
                checksum = 0;
                for (int id = 0; id < 5; id++)
                {
                    if (id < 4)
                    {
                        for (int i = 0; i < 56; i++)
                        {
                            // Past the end of the image the part is padded with zeros. For
                            // example, with a 600-byte image the third block sends bytes 512–599
                            // and then zeros, ending with Position 600 and FileOffset 768.
                            if ((i + FileOffset) < updateData.encodedFirmwareDataLength)
                            {
                                bufferData[i] = updateData.encodedFirmwareData[i + FileOffset];
                                checksum += bufferData[i];
                                Position++;
                            }
                            else bufferData[i] = 0;
                        }
                        FileOffset += 56;
                    }
                    else
                    {
                        for (int i = 0; i < 56; i++)
                        {
                            if ( ((i + FileOffset) < updateData.encodedFirmwareDataLength) && i < 32)
                            {
                                bufferData[i] = updateData.encodedFirmwareData[i + FileOffset];
                                checksum += bufferData[i];
                                Position++;
                            }
                            else bufferData[i] = 0;
                        }
                        FileOffset += 32;
                    }

                    // On a failed send with retries left, the whole block is resent from part 0.
                    // Setting id to -1 makes the loop's id++ start again at 0, and Position,
                    // FileOffset and the checksum go back to the start of the block.
                    if (MyDevice.BootloaderSendFirmwarePart(ref bufferData) == false)
                    {
                        // With the counter at 5 this allows five retries per block. It is reset
                        // once a block is approved.
                        if (retry_counter-- > 0)
                        {
                            // Reconnection uses IPaddress and is tried only when the connection is
                            // reported lost.
                            if (!(MyDevice.Connected()) && !(MyDevice.ConnectToNetworkDevice(IPaddress)))
                            {
                                MessageBox.Show(Program.UILang.GetText("Device is no longer responding to the requests..."), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false; //Cannot connect again to the device
                            }
                            MyDevice.BootloaderRestartBlock();
                            Position = prev_Position;
                            checksum = 0;
                            id = -1;
                            FileOffset = prev_FileOffset;
                        }
                        else 
                        {
                            MessageBox.Show(Program.UILang.GetText("Upgrade error: Transfer failed multiple times in a row"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    
                    System.Threading.Thread.Sleep(1);
                }
                // These record the start of the next block, so a retry there rewinds only to this
                // point.
                prev_Position = Position;
                prev_FileOffset = FileOffset;
                byte answerChecksum = 0;
                result = MyDevice.BootloaderGetBlockChecksum(ref answerChecksum);
                if (result == false)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Error getting checksum"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The device's checksum of the block must match the local sum before the block is
                // approved. A mismatch aborts the update instead of retrying.
                if (answerChecksum != checksum)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Error verifying checksum"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);                    
                    return false;
                }
                result = MyDevice.BootloaderApproveBlock(checksum);
                if (result == false)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Error approving block"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                retry_counter = 5;
                // FileOffset can run past the image length because of padding, so the bar is only
                // set while the offset is below Maximum.
                if (FileOffset < progressBar.Maximum) progressBar.Value = FileOffset;
                progressBar.Refresh();
                Application.DoEvents();
            }

            //Calculate CRC
            MyDevice.BootloaderCalculateCRC();

            // The results of these closing calls are not checked, so the upgrade is reported as
            // complete regardless.
            MyDevice.BootloaderUnlockFirmwareUpdate(0x628389);

            //Start application
            MyDevice.BootloaderStartApplication();

            MyDevice.DisconnectDevice();
            UpdateStatusLabel(Program.UILang.GetText("Status: Upgrade complete"));
            // The success box is skipped during automatic firmware updates, so no dialog blocks
            // that flow.
            if (Program.autoUpdateFirmware == false)             MessageBox.Show(Program.UILang.GetText("Upgrade successfull!"), Program.UILang.GetText("Upgrade successfull"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            UpdateStatusLabel(Program.UILang.GetText("Status:"));
            return true;
        }
    }
}
