/*
 * Flashes a firmware image embedded in this assembly onto a network-attached device through its
 * bootloader, reporting each stage on a WinForms label and progress bar and showing a message box
 * on each failure. StartUpdate drives the sequence: when asked, BootIntoBootloader restarts the
 * device into bootloader mode, finds it again by serial number through Ethernet discovery and
 * connects. LoadUpdateFile then reads and verifies the image into updateFirmwareData, and the
 * image is sent in checksummed 256-byte blocks before the device computes its CRC and starts its
 * application. The fields carry state between these steps, chiefly IPaddress for reconnection and
 * updateFirmwareLength for the transfer. All work runs on the calling thread, which blocks in
 * sleeps and calls Application.DoEvents to keep the form repainting.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public class cUpdate56E
    {
        /// <summary>
        /// Number of image bytes to transfer: the resource length minus one, because the final byte
        /// of the resource holds the checksum and is not sent.
        /// </summary>
        private int updateFirmwareLength;
        private byte[] updateFirmwareData;
        string updateFile = "";
        /// <summary>
        /// Device address, taken from discovery or reported by the connected device; StartUpdate
        /// uses it to reconnect when a packet fails to send during the transfer.
        /// </summary>
        string IPaddress = "";
        Label statusLabel;
        ProgressBar progressBar;
        PoKeysDevice MyDevice;
        clsPoKeysDeviceEntry deviceEntry;

        /// <summary>
        /// Only stores references, and nothing runs until StartUpdate. updateFilename names a
        /// manifest resource of this assembly, not a file on disk.
        /// </summary>
        public cUpdate56E(string updateFilename, Label status, ProgressBar progress, PoKeysDevice device, clsPoKeysDeviceEntry device_entry)
        {
            updateFile = updateFilename;
            statusLabel = status;
            progressBar = progress;
            MyDevice = device;
            deviceEntry = device_entry;
        }

        /// <summary>
        /// Returns v5.0.8 when the resource name is exactly the one compared here and v3.1.38 for
        /// any other name, so the result depends on the chosen resource name rather than on the
        /// image contents.
        /// </summary>
        public string GetVersionString()
        {
            if(updateFile == "PoKeys_v2.Resources.PoTLog27E_firmware_5_0_8.ppf56")
            {
                return String.Concat("v", 5, ".", 0, ".", 8);
            }
            else
            {
                return String.Concat("v", 3, ".", 1, ".", 38);
            }
        }

        /// <summary>
        /// Reads the manifest resource named by updateFile into updateFirmwareData and checks that
        /// the sum of all bytes but the last, modulo 256, equals the last byte. Any exception is
        /// caught and reported with errorNum. errorNum reaches 2 once the stream is obtained, 4
        /// after the read and 5 after summing, so the number shows how far loading got. A missing
        /// resource yields a null stream, fails at file.Length and is reported as uL2.
        /// </summary>
        private bool LoadUpdateFile()
        {
            Stream file;
            int errorNum = 0;

            try
            {
                Assembly assy = Assembly.GetExecutingAssembly();
                file = assy.GetManifestResourceStream(updateFile);
                errorNum += 2;

                updateFirmwareData = new byte[file.Length];

                file.Read(updateFirmwareData, 0, (int)file.Length);
                errorNum += 2;

                // Example: a 601-byte resource gives updateFirmwareLength 600, so bytes 0 to 599
                // are summed and compared with byte 600. An empty resource gives -1, and the index
                // below then throws, which lands in the catch as uL5.
                updateFirmwareLength = updateFirmwareData.Length - 1;

                int sum = 0;
                for (int i = 0; i < updateFirmwareLength; i++)
                {
                    sum += updateFirmwareData[i];
                }

                // sum is an int, so this modulo truncates it to one byte; for example, bytes 0x10
                // and 0xF5 sum to 261, which gives 5.
                sum = sum % (256);


                errorNum += 1;

                if (sum != updateFirmwareData[updateFirmwareLength])
                {
                    MessageBox.Show(Program.UILang.GetText("Firmware checksum error!"));
                    return false;
                }

                return true;
            }
            catch
            {
                MessageBox.Show(Program.UILang.GetText("Error occured while loading update contents. Please forward the error number to the vendor:") + " uL" + errorNum);
                return false;
            }
        }

        /// <summary>
        /// Restarts the device into its bootloader, finds it again on the network by serial number
        /// and connects to it. Returns false with a message at the first stage that fails. Waits
        /// are split into 100 ms steps with DoEvents so the form stays responsive.
        /// </summary>
        private bool BootIntoBootloader()
        {
            int timeout = 300;
            bool found = false;
            int connectAttempts = 10;

            statusLabel.Text = Program.UILang.GetText("Status: Starting bootloader...");
            statusLabel.Refresh();
            Application.DoEvents();

            // The device is disconnected right after the command and given about 2 s (20 × 100 ms)
            // to restart before discovery begins.
            MyDevice.StartBootLoader();
            MyDevice.DisconnectDevice();
            for (int i = 0; i < 20; i++)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }

            statusLabel.Text = Program.UILang.GetText("Status: Waiting for bootloader...");
            statusLabel.Refresh();
            Application.DoEvents();

            MyDevice.StartEthernetDiscovery(5000, false);
            System.Threading.Thread.Sleep(100);

            // Up to 300 polls 100 ms apart, so roughly 30 s plus discovery time; discovery is
            // restarted whenever a run has finished without a match.
            while (timeout-- > 0) // Wait for un unconnected device
            {

                if (!MyDevice.isEthernetDiscoveryInProgress())
                {
                    MyDevice.StartEthernetDiscovery(5000, false);
                }

                int deviceCount = MyDevice.GetNumberOfDetectedNetworkDevices();
                uint[] serialNumbers = MyDevice.GetNetworkDeviceSerialNumbers();
                string[] addresses = MyDevice.GetNetworkDevicesAddressses();

                found = false;
                for (int i = 0; i < deviceCount; i++)
                {
                    // The address used from here on comes from the discovery entry whose serial
                    // number matches the device being updated.
                    if (serialNumbers[i] == deviceEntry.deviceData.SerialNumber)
                    {
                        MyDevice.StopEthernetDiscovery();
                        IPaddress = addresses[i];
                        found = true;
                        break;
                    }
                }

                if (found)
                {
                    break;
                }
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            if (!found)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not respond in bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            statusLabel.Text = Program.UILang.GetText("Status: bootloader found. Connecting...");
            statusLabel.Refresh();
            Application.DoEvents();
            Application.DoEvents();

            System.Threading.Thread.Sleep(2000);
            // Up to 10 connection attempts, 5 s apart. A successful attempt sets connectAttempts to
            // 1. If all attempts fail, the post-decrement leaves connectAttempts at -1, so the check
            // below only catches the failure case.
            while (connectAttempts-- > 0)
            {
                if (MyDevice.ConnectToNetworkDevice(IPaddress))
                {
                    connectAttempts = 1;
                    break;
                }
                Application.DoEvents();
                System.Threading.Thread.Sleep(5000);
            }
            if (connectAttempts <= 0)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not accept connection in bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            statusLabel.Text = Program.UILang.GetText("Status: Checking response");
            statusLabel.Refresh();
            Application.DoEvents();

            // The connected device must report type 16; any other value is treated as a wrong
            // response and aborts the update.
            if (MyDevice.GetDeviceType() != 16)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Wrong response - not a ") + Program.OEM.OEMDeviceName56E + Program.UILang.GetText(" bootloader"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Runs the full update in a fixed order: bootloader entry (only when startBootloader is
        /// true), image loading, unlock, memory clear, update start, block transfer, then CRC
        /// calculation and application start. Each failing step shows a message box and returns
        /// false. True is returned only after the whole image has been sent and every block's
        /// checksum confirmed.
        /// </summary>
        public bool StartUpdate(bool startBootloader)
        {
            bool result = false;

            if (startBootloader) {
                if (!BootIntoBootloader()) {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot enter bootloader mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            } else {
                IPaddress = deviceEntry.GetDeviceNetworkAddress();
            }

            // Whichever branch ran, the address used later for reconnection is the one the
            // connected device reports here.
            IPaddress = MyDevice.GetCurrentIPAddress();

            statusLabel.Text = Program.UILang.GetText("Status: Reading firmware data...");
            statusLabel.Refresh();
            Application.DoEvents();

            // The image is loaded only after bootloader entry, so when startBootloader is true a
            // bad resource stops the update with the device left in bootloader mode.
            if (!LoadUpdateFile())
            {
                return false;
            }
            

            System.Threading.Thread.Sleep(100);

            statusLabel.Text = Program.UILang.GetText("Status: Unlocking upgrade mode...");
            statusLabel.Refresh();
            Application.DoEvents();

            // The same key value is passed again after the transfer, just before the application
            // is started.
            if (!MyDevice.BootloaderUnlockFirmwareUpdate(6456201))
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot unlock upgrade mode"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            System.Threading.Thread.Sleep(100);

            statusLabel.Text = Program.UILang.GetText("Status: Clearing memory...");
            statusLabel.Refresh();
            Application.DoEvents();

            result = MyDevice.BootloaderClearFirmwareMemory(0, 0);
            if (result == false) 
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot clear memory"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
            System.Threading.Thread.Sleep(1000);

            statusLabel.Text = Program.UILang.GetText("Status: Starting upgrade...");
            statusLabel.Refresh();
            Application.DoEvents();

            result = MyDevice.BootloaderStartFirmwareUpdate(0, 0);
            if (result == false)
            {
                MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot start upgrade"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            System.Threading.Thread.Sleep(100);

            statusLabel.Text = Program.UILang.GetText("Status: Transferring new firmware..");
            statusLabel.Refresh();
            Application.DoEvents();

            byte checksum;
            int firmwareByte = 0;
            int i, j;
            int firmwareIndex = 0;
            int errors = 5;
            int savedFirmwareByte = 0;
            int savedFirmwareIndex = 0;
            // One transfer packet; every send passes all 56 bytes, with unused positions
            // zero-filled.
            byte[] firmwarePart = new byte[56];

            progressBar.Style = ProgressBarStyle.Blocks;
            // Progress is measured in image bytes, which is why Value is later set from
            // firmwareIndex.
            progressBar.Maximum = updateFirmwareLength;
            progressBar.Value = 0;

            
            // Each pass sends one block of 256 image bytes as five packets: four carrying 56
            // bytes, and a fifth carrying 32 bytes followed by 24 zeros. Positions past the image
            // end are zeros that are neither counted in firmwareByte nor added to checksum.
            // Example with updateFirmwareLength 600: blocks start at 0, 256 and 512. The third
            // block sends bytes 512 to 567, then 568 to 599 plus padding, so firmwareByte reaches
            // 600 and the loop ends while firmwareIndex has advanced to 768.
            while (firmwareByte < updateFirmwareLength)
            {
                // checksum is a byte, so the sum of the block's bytes wraps modulo 256, giving the
                // single-byte value compared with the device's checksum below.
                checksum = 0;
                for (i = 0; i < 5; i++)
                {
                    if (i < 4)
                    {
                        for (j = 0; j < 56; j++)
                        {
                            if ((j + firmwareIndex) < updateFirmwareLength)
                            {
                                firmwarePart[j] = updateFirmwareData[j + firmwareIndex];
                                checksum += firmwarePart[j];
                                firmwareByte++;
                            }
                            else
                            {
                                firmwarePart[j] = 0;
                            }
                        }
                        firmwareIndex += 56;
                    }
                    else
                    {
                        for (j = 0; j < 56; j++)
                        {
                            if ((j + firmwareIndex) < updateFirmwareLength && j < 32)
                            {
                                firmwarePart[j] = updateFirmwareData[j + firmwareIndex];
                                checksum += firmwarePart[j];
                                firmwareByte++;
                            }
                            else
                            {
                                firmwarePart[j] = 0;
                            }
                        }
                        firmwareIndex += 32;
                    }

                    // On a failed send the block is retried from its start. The code reconnects if
                    // the link dropped, asks the device to restart the block, and rewinds
                    // firmwareByte and firmwareIndex to the values saved after the last approved
                    // block. It also sets i to -1, so the for loop's increment brings it back to
                    // packet 0. errors starts at 5 and is reset after each approved block, so a
                    // block may fail five times and the sixth failure aborts.
                    if (!MyDevice.BootloaderSendFirmwarePart(ref firmwarePart))
                    {
                        if (errors-- > 0)
                        {
                            if (!MyDevice.Connected())
                            {
                                if (!MyDevice.ConnectToNetworkDevice(IPaddress))
                                {
                                    MessageBox.Show(Program.UILang.GetText("Device is no longer responding to the requests..."), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                                    return false;
                                }
                            }

                            MyDevice.BootloaderRestartBlock();
                            firmwareByte = savedFirmwareByte;
                            checksum = 0;
                            i = -1;
                            firmwareIndex = savedFirmwareIndex;
                        }
                        else
                        {
                            MessageBox.Show(Program.UILang.GetText("Upgrade error: Transfer failed 5 times in a row"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                        System.Threading.Thread.Sleep(1);
                    }
                } // i                

                // These saved positions mark the start of the next block and are what a retry
                // rewinds to.
                savedFirmwareByte = firmwareByte;
                savedFirmwareIndex = firmwareIndex;
                byte remoteChecksum = 0;
                result = MyDevice.BootloaderGetBlockChecksum(ref remoteChecksum);
                if (result == false)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Error getting checksum"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                // A checksum mismatch aborts the update rather than resending the block; only send
                // failures are retried.
                if (remoteChecksum != checksum)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Error verifying checksum"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
                // The verified checksum is passed back to approve the block before the next one is
                // sent.
                result = MyDevice.BootloaderApproveBlock(checksum);
                if (result == false)
                {
                    MessageBox.Show(Program.UILang.GetText("Upgrade error: Error approving block"), Program.UILang.GetText("Upgrade error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

                errors = 5;
                // After the final block firmwareIndex can exceed Maximum (768 against 600 in the
                // example above), and setting Value above Maximum throws
                // ArgumentOutOfRangeException, so in that case the bar keeps its last in-range
                // value.
                if (firmwareIndex < progressBar.Maximum)
                {
                    progressBar.Value = firmwareIndex;
                }
                progressBar.Refresh();
                Application.DoEvents();
            } // while
            statusLabel.Text = Program.UILang.GetText("Status: Calculating CRC...");
            statusLabel.Refresh();
            Application.DoEvents();
            // After the last block is approved, the device is asked to compute its CRC, unlocked
            // again with the same key, started in application mode and disconnected.
            MyDevice.BootloaderCalculateCRC();

            System.Threading.Thread.Sleep(100);

            MyDevice.BootloaderUnlockFirmwareUpdate(6456201);
            MyDevice.BootloaderStartApplication();
            MyDevice.DisconnectDevice();

            statusLabel.Text = Program.UILang.GetText("Status: Upgrade complete");
            statusLabel.Refresh();
            Application.DoEvents();

            MessageBox.Show(Program.UILang.GetText("Upgrade successfull!"), Program.UILang.GetText("Upgrade successfull"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The label is reset only after the success message box is closed, because
            // MessageBox.Show blocks until then.
            statusLabel.Text = Program.UILang.GetText("Status:");

            return true;
        }
    }
}
