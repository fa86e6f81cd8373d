/*
 * Runs a firmware upgrade of the connected device, over USB or network, through its bootloader,
 * and shows progress in a label and progress bar supplied by the caller. StartUpdate drives the
 * whole sequence. It can first switch the device into bootloader mode with BootIntoBootloader,
 * followed on USB by SearchAndConnectBootloader. It then loads and checks the embedded image with
 * LoadUpdateFile, unlocks and clears memory, sends the image in checksummed blocks and starts the
 * new application. Every step uses the one PoKeysDevice passed to the constructor, and IPaddress,
 * found during network discovery, is reused to reconnect during the transfer.
 */
using System;

namespace PoKeys_v2
{
    class cUpdate58series
    {
        /// <summary>
        /// Manifest resource name of the firmware image inside the executing assembly, read by
        /// LoadUpdateFile; it is not a path on disk.
        /// </summary>
        private string updateFile = "";
        /// <summary>
        /// Set only when the network branch of BootIntoBootloader finds the device's serial number;
        /// the transfer loop uses it to reconnect after the link drops.
        /// </summary>
        private string IPaddress = "";
        /// <summary>
        /// Image length without its 4-byte trailer of checksum, hardware type, major and minor
        /// version; it bounds both the checksum sum and the bytes sent.
        /// </summary>
        private int updateFirmwareLength;
        private byte[] updateFirmwareData;
        /// <summary>
        /// GetVersionString splits this byte into its high and low nibbles.
        /// </summary>
        private byte updateVersion;
        private byte updateVersionMinor;
        private byte updateHWtype;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.ProgressBar progressBar;
        private PoKeysDevice_DLL.PoKeysDevice MyDevice;
        private clsPoKeysDeviceEntry deviceEntry;
        /// <summary>
        /// Set at the start of each StartUpdate call; only the USB case gets the extra bootloader
        /// search after BootIntoBootloader.
        /// </summary>
        private bool USBconnection;

        /// <summary>
        /// Rescans all enumerated devices and leaves the first one that reports type 41, the type
        /// this class treats as the bootloader, connected; every other device is disconnected
        /// again. Returns false, with nothing left connected, when no such device is found.
        /// </summary>
        private bool SearchAndConnectBootloader()
        {
            // disconnect device
            MyDevice.DisconnectDevice();

            // search all devices
            int num = MyDevice.EnumerateDevices();
            for (int i = 0; i < num; i++)
            {
                MyDevice.ConnectToDevice(i);
                if (MyDevice.GetDeviceType() == 41)
                {
                    return true;
                }
                else MyDevice.DisconnectDevice();
            }
            return false;
        }

        /// <summary>
        /// Restarts the connected device into its bootloader and waits for it to reappear, ending
        /// connected to it on success. A device that already reports type 41 is accepted at once.
        /// Each failure shows a message box and returns false, and a connection type that is
        /// neither USB nor network also returns false.
        /// </summary>
        private bool BootIntoBootloader()
        {
            int compareCount = 600;

            if (MyDevice.GetDeviceType() == 41)
            {
                return true;
            }

            statusLabel.Text = Program.UILang.GetText("Status: Starting bootloader...");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();

            // The device restarts after this call, so the old connection is dropped and a new one
            // must be found by enumeration or discovery.
            MyDevice.StartBootLoader();
            MyDevice.DisconnectDevice();

            if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB)
            {
                // give the device some time to restart
                for (int i = 0; i < 100; i++)
                {
                    // 100 sleeps of 100 ms give about 10 s, with DoEvents between them so the
                    // window keeps repainting.
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }

                statusLabel.Text = Program.UILang.GetText("Status: Waiting for bootloader...");
                statusLabel.Refresh();
                System.Windows.Forms.Application.DoEvents();

                bool waited = false;

                // Polls up to 600 times, about 100 ms apart plus enumeration time. compareCount is
                // decremented before each pass, so it reaches -1 only when all passes ran without
                // a return.
                while (compareCount-- > 0)
                {
                    int num;
                    num = MyDevice.EnumerateDevices();
                    for (int i = 0; i < num; i++)
                    {
                        try
                        {
                            MyDevice.ConnectToDevice(i);
                        }
                        catch
                        {
                            // A device that cannot be opened ends this scan; the next pass
                            // enumerates again.
                            break;
                        }
                        if (MyDevice.GetDeviceType() == 41)
                        {
                            // A bootloader seen during the first 99 passes (compareCount 599 down
                            // to 501) is accepted at once. If it is seen later, the code
                            // disconnects, waits 5 s, adds 50 passes and sets waited, so the next
                            // sighting is accepted. Example: first seen at compareCount 300, the
                            // budget becomes 350 and the next match returns true.
                            if ((compareCount > 500) || (waited))
                            {
                                // we found bootloader
                                return true;
                            }
                            else
                            {
                                MyDevice.DisconnectDevice();
                                System.Threading.Thread.Sleep(5000);
                                compareCount += 50; // wait additional time
                                waited = true;
                            }
                        }
                        MyDevice.DisconnectDevice();
                    }
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }

                // Reached only after the polls run out, because every match returns; compareCount
                // is then -1.
                if (compareCount < 0)
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not respond in bootloader mode"), Program.UILang.GetText("Upgrade error"),
                                                             System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
            }
            else if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.NETWORK)
            {
                bool found = false;

                // give the device some time to restart
                for (int i = 0; i < 20; i++)
                {
                    // About 2 s of settling time, shorter than the USB wait.
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }

                statusLabel.Text = Program.UILang.GetText("Status: Waiting for bootloader...");
                statusLabel.Refresh();
                System.Windows.Forms.Application.DoEvents();

                // The loop below starts discovery again whenever a round has ended, so searching
                // continues for up to 600 passes.
                MyDevice.StartEthernetDiscovery(5000, false);
                System.Threading.Thread.Sleep(100);

                while (compareCount-- > 0)
                {
                    if (!MyDevice.isEthernetDiscoveryInProgress())
                    {
                        MyDevice.StartEthernetDiscovery(5000, false);
                    }

                    int NumOfDevices = MyDevice.GetNumberOfDetectedNetworkDevices();
                    uint[] serNums = MyDevice.GetNetworkDeviceSerialNumbers();
                    string[] IP = MyDevice.GetNetworkDevicesAddressses();

                    found = false;
                    for (int i = 0; i < NumOfDevices; i++)
                    {
                        // The device is matched by the serial number in deviceEntry, and its
                        // reported address is kept in IPaddress for the connect below and for
                        // reconnects during the transfer.
                        if (serNums[i] == deviceEntry.deviceData.SerialNumber)
                        {
                            MyDevice.StopEthernetDiscovery();
                            IPaddress = IP[i];
                            found = true;
                            break;
                        }
                    }
                    if (found) break;
                    System.Threading.Thread.Sleep(100);
                    System.Windows.Forms.Application.DoEvents();
                }

                // A match breaks out with compareCount at 0 or above, even on the last pass; only
                // running out of passes leaves it at -1.
                if (compareCount < 0)
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not respond in bootloader mode"), Program.UILang.GetText("Upgrade error"),
                                                             System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                statusLabel.Text = Program.UILang.GetText("Status: bootloader found. Connecting...");
                statusLabel.Refresh();
                System.Windows.Forms.Application.DoEvents();
                Console.WriteLine("Establishing connection with bootloader...");
                if (!MyDevice.ConnectToNetworkDevice(IPaddress))
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Device did not accept connection in bootloader mode"), Program.UILang.GetText("Upgrade error"),
                                                             System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                Console.WriteLine("Connection established, checking device type...");
                statusLabel.Text = Program.UILang.GetText("Status: Checking response");
                statusLabel.Refresh();
                System.Windows.Forms.Application.DoEvents();

                if (MyDevice.GetDeviceType() == 41) return true;

                // The message includes the type number actually reported, showing what answered
                // instead.
                System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Wrong response - not a ") + Program.OEM.OEMDeviceName58bootloader + 
                                                         Program.UILang.GetText(" bootloader") + "(" + MyDevice.GetDeviceType().ToString() + ")", Program.UILang.GetText("Upgrade error"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }
            // Reached only for connection types other than USB and network.
            return false;
        }

        /// <summary>
        /// Only stores the references; the firmware resource is not read until StartUpdate calls
        /// LoadUpdateFile.
        /// </summary>
        public cUpdate58series(string updateFilename, System.Windows.Forms.Label status, System.Windows.Forms.ProgressBar progress, PoKeysDevice_DLL.PoKeysDevice device,
                               clsPoKeysDeviceEntry device_entry)
        {
            updateFile = updateFilename;
            statusLabel = status;
            progressBar = progress;
            MyDevice = device;
            deviceEntry = device_entry;
        }

        /// <summary>
        /// Reads the whole firmware resource and checks its trailer. The byte at
        /// updateFirmwareLength must equal the sum of all earlier bytes mod 256, and the three
        /// bytes after it give hardware type, major and minor version. Example: data bytes 0x10,
        /// 0xF5, 0x01 sum to 0x106, so the checksum byte must be 0x06.
        /// </summary>
        private bool LoadUpdateFile()
        {
            // step records how far loading got and is shown after "uL" when anything throws. A
            // missing resource makes GetManifestResourceStream return null, so reading Length
            // fails with step 2. An image shorter than 4 bytes gives a negative length and fails
            // at the trailer read with step 5.
            int step = 0;
            try
            {
                System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
                System.IO.Stream firmwareStream = assembly.GetManifestResourceStream(updateFile);

                step = 2;

                updateFirmwareData = new byte[firmwareStream.Length];
                firmwareStream.Read(updateFirmwareData, 0, (int)firmwareStream.Length);

                step = 4;
                updateFirmwareLength = updateFirmwareData.Length - 4;

                int checksum = 0;
                for (int i = 0; i < updateFirmwareLength; i++)
                {
                    checksum += updateFirmwareData[i];
                }
                checksum %= 256;

                step = 5;

                if (checksum != (int)updateFirmwareData[updateFirmwareLength])
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Firmware checksum error!"));
                    return false; // checksum error!
                }
                updateHWtype = updateFirmwareData[updateFirmwareLength + 1];
                updateVersion = updateFirmwareData[updateFirmwareLength + 2];
                updateVersionMinor = updateFirmwareData[updateFirmwareLength + 3];
                return true;
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Error occured while loading update contents. Please forward the error number to the vendor:") + " uL" + step);
                return false;
            }
        }

        /// <summary>
        /// LoadUpdateFile is private, so a caller sees real values only after StartUpdate has
        /// loaded the image; before that all fields are 0 and the result is v1.0.0.
        /// </summary>
        public string GetVersionString()
        {
            // Only meaningful after LoadUpdateFile. Example: updateVersion 0x35 and
            // updateVersionMinor 0x12 give "v4.5.18".
            return "v" + ((updateVersion / 16) + 1).ToString() + "." + (updateVersion % 16).ToString() + "." + updateVersionMinor.ToString();
        }

        /// <summary>
        /// Runs the full upgrade. With startBootloader false, the current connection is used as it
        /// is for the bootloader commands. Each failing step shows a message box and returns false;
        /// true means every block was verified and approved.
        /// </summary>
        public bool StartUpdate(bool startBootloader)
        {
            bool status = false;
            USBconnection = false;
            if (MyDevice.GetCurrentDeviceConnectionType() == PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB) USBconnection = true;

            if (startBootloader)
            {
                if (!BootIntoBootloader())
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot enter bootloader mode"), Program.UILang.GetText("Upgrade error"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                else
                {
                    // give the device some time to start bootloader
                    if (USBconnection)
                    {
                        // On USB, after a 1 s pause the bootloader is searched for again from
                        // scratch and connected; the network branch of BootIntoBootloader already
                        // leaves the bootloader connected.
                        System.Threading.Thread.Sleep(1000);
                        if (!SearchAndConnectBootloader())
                        {
                            System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Bootloader unavailable"), Program.UILang.GetText("Upgrade error"),
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
            }

            statusLabel.Text = Program.UILang.GetText("Status: Reading firmware data...");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();

            // The image is loaded only after bootloader mode is entered, so a failed load returns
            // without starting the application again.
            if (!LoadUpdateFile())
            {
                return false;
            }

            System.Threading.Thread.Sleep(100);

            statusLabel.Text = Program.UILang.GetText("Status: Unlocking upgrade mode...");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();

            // The same value is sent again after the transfer, before the application is started.
            if (!MyDevice.BootloaderUnlockFirmwareUpdate(0x628389))
            {
                System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot unlock upgrade mode"), Program.UILang.GetText("Upgrade error"),
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            System.Threading.Thread.Sleep(100);

            statusLabel.Text = Program.UILang.GetText("Status: Clearing memory...");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();

            status = MyDevice.BootloaderClearFirmwareMemory(0, 0);
            if (!status)
            {
                System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot clear memory"), Program.UILang.GetText("Upgrade error"),
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            System.Threading.Thread.Sleep(2000);

            statusLabel.Text = Program.UILang.GetText("Status: Starting upgrade...");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();

            status = MyDevice.BootloaderStartFirmwareUpdate(0, 0);
            if (!status)
            {
                System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Cannot start upgrade"), Program.UILang.GetText("Upgrade error"),
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                return false;
            }

            System.Threading.Thread.Sleep(100);

            statusLabel.Text = Program.UILang.GetText("Status: Transferring new firmware..");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();
            
            // Checksum sums one block's data bytes in a byte, so it wraps mod 256 and can be
            // compared with the byte the bootloader returns.
            byte Checksum = 0;
            int dataPos = 0;
            int dataCntr = 0;
            // errorCount limits resends within one block; the backup values mark where the current
            // block began, so a failed block can be resent from its start.
            int errorCount = 5;
            int backupDataCntr = 0;
            int backupDataPos = 0;
            // Every part sent is 56 bytes long; parts with fewer data bytes are padded with zeros.
            byte[] part = new byte[56];

            progressBar.Style = System.Windows.Forms.ProgressBarStyle.Blocks;
            // Progress is measured in image bytes, with the trailer excluded.
            progressBar.Maximum = updateFirmwareLength;
            progressBar.Value = 0;

            // Each pass sends one block of five parts, four with 56 data bytes and one with 32,
            // 256 bytes in all, then checks and approves it. Example: a 300-byte image needs two
            // blocks, and the second sends 44 real bytes with the rest padded with zeros.
            while (dataPos < updateFirmwareLength)
            {
                Checksum = 0;
                for (int i = 0; i < 5; i++)
                {
                    if (i < 4)
                    {
                        // send 56 bytes
                        for (int k = 0; k < 56; k++)
                        {
                            // Bytes past the end of the image are sent as zeros and are neither
                            // added to Checksum nor counted in dataCntr.
                            if ((k + dataPos) < updateFirmwareLength)
                            {
                                part[k] = updateFirmwareData[k + dataPos];
                                Checksum += part[k];
                                dataCntr++;
                            }
                            else
                            {
                                part[k] = 0;
                            }
                        }
                        dataPos += 56;
                    }
                    else
                    {
                        // send 32
                        for (int k = 0; k < 56; k++)
                        {
                            // Only the first 32 slots of the fifth part carry data; the remaining
                            // 24 are zeros.
                            if (((k + dataPos) < updateFirmwareLength) && (k < 32))
                            {
                                part[k] = updateFirmwareData[k + dataPos];
                                Checksum += part[k];
                                dataCntr++;
                            }
                            else
                            {
                                part[k] = 0;
                            }
                        }
                        // dataPos advances by the full part size even past the image end, so after
                        // the last block it can exceed updateFirmwareLength.
                        dataPos += 32;
                    }
                    if (!MyDevice.BootloaderSendFirmwarePart(ref part))
                    {
                        // errorCount is tested before it is decremented, so values 5 to 1 retry
                        // and the sixth failed send in one block aborts. It is reset only after a
                        // block is approved.
                        if (errorCount-- > 0)
                        {
                            // A dropped link is reopened at the network address found in
                            // BootIntoBootloader before the block is restarted.
                            if (!MyDevice.Connected())
                            {
                                if (!MyDevice.ConnectToNetworkDevice(IPaddress))
                                {
                                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Device is no longer responding to the requests..."), Program.UILang.GetText("Upgrade error"),
                                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                                    return false;
                                }
                            }
                            // The device is told to restart the block, and position, counter and
                            // checksum go back to the block start. i = -1 becomes 0 after the loop
                            // increment, so all five parts are resent.
                            MyDevice.BootloaderRestartBlock();
                            dataCntr = backupDataCntr;
                            Checksum = 0;
                            i = -1;
                            dataPos = backupDataPos;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Transfer failed 5 times in a row"), Program.UILang.GetText("Upgrade error"),
                                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                    System.Threading.Thread.Sleep(1);
                }

                // done sending 224 byte
                backupDataCntr = dataCntr;
                // Together with the line above, this marks where the next block starts, for
                // resends.
                backupDataPos = dataPos;

                byte RemoteCheksum = 0;

                System.Threading.Thread.Sleep(1);

                // The bootloader reports its own checksum of the received block; a mismatch ends
                // the upgrade instead of resending.
                status = MyDevice.BootloaderGetBlockChecksum(ref RemoteCheksum);
                if (!status)
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Error getting checksum"), Program.UILang.GetText("Upgrade error"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                if (RemoteCheksum != Checksum)
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Error verifying checksum"), Program.UILang.GetText("Upgrade error"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }

                // Approval is sent with the local checksum, which has just been shown to match the
                // device's.
                status = MyDevice.BootloaderApproveBlock(Checksum);
                if (!status)
                {
                    System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade error: Error approving block"), Program.UILang.GetText("Upgrade error"),
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    return false;
                }
                errorCount = 5;

                // The last block usually overshoots the image end, and setting Value above Maximum
                // would throw, so the bar moves only while dataPos is still inside the image.
                // Example: for 300 bytes the bar reaches 256 and stays there.
                if (dataPos < progressBar.Maximum)
                {
                    progressBar.Value = dataPos;
                }
                progressBar.Refresh();
                System.Windows.Forms.Application.DoEvents();
            }

            // From here on, return values are not checked. The device is asked to compute its CRC,
            // unlocked with the same value as before and told to start its application, and then
            // the link is closed.
            MyDevice.BootloaderCalculateCRC();
            System.Threading.Thread.Sleep(100);

            MyDevice.BootloaderUnlockFirmwareUpdate(0x628389);

            MyDevice.BootloaderStartApplication();
            MyDevice.DisconnectDevice();
            statusLabel.Text = Program.UILang.GetText("Status: Upgrade complete");
            statusLabel.Refresh();
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Upgrade successfull!"), Program.UILang.GetText("Upgrade successfull"),
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            // The label goes back to the bare prefix once the user has closed the modal success
            // message.
            statusLabel.Text = Program.UILang.GetText("Status:");

            return true;
        }
    }
}
