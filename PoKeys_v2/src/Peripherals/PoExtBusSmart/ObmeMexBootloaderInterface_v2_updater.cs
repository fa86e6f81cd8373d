using System;
using System.Threading;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// Loads a firmware image into an ObmeMex device in bootloader, through a CAN or I2C bootloader interface,
    /// on a background thread: erase, send the image frame by frame, check, start the application.
    /// </summary>
    public class ObmeMexBootloaderInterface_v2_updater
    {
        /// <summary>True while the update runs</summary>
        public volatile bool bUpdateInProgress = false;
        /// <summary>True when the last update completed</summary>
        public bool bUpdateOK = false;
        /// <summary>Progress of the update, 0 to 100</summary>
        public volatile int progress = 0;
        /// <summary>Current step or the error that ended the update</summary>
        public string statusText = "";

        ObmeMexBootloaderInterface_v2 intf;
        byte[] image;
        PoExtBusSmartDeviceEntry entry;

        public ObmeMexBootloaderInterface_v2_updater(ObmeMexBootloaderInterface_v2 intf, byte[] image, PoExtBusSmartDeviceEntry entry)
        {
            this.intf = intf;
            this.image = image;
            this.entry = entry;
        }

        /// <summary>
        /// Start the update on a background thread; bUpdateInProgress stays true until it ends.
        /// </summary>
        public void StartUpdate(object state)
        {
            if (bUpdateInProgress) return;
            bUpdateInProgress = true;
            bUpdateOK = false;
            progress = 0;

            Thread updateThread = new Thread(RunUpdate);
            updateThread.IsBackground = true;
            updateThread.Start();
        }

        void RunUpdate()
        {
            try
            {
                bUpdateOK = DoUpdate();
            }
            catch (Exception ex)
            {
                statusText = "Error: " + ex.Message;
                bUpdateOK = false;
            }
            finally
            {
                bUpdateInProgress = false;
            }
        }

        bool DoUpdate()
        {
            if ((image == null) || (image.Length == 0))
            {
                statusText = "No firmware image";
                return false;
            }

            statusText = "Erasing...";
            if (!intf.EraseApplication(entry.deviceID, image.Length))
            {
                statusText = "Erase failed";
                return false;
            }

            statusText = "Sending firmware...";
            int frames = (image.Length + ObmeMexBootloaderInterface_v2.FRAME_DATA_SIZE - 1) / ObmeMexBootloaderInterface_v2.FRAME_DATA_SIZE;
            for (int i = 0; i < frames; i++)
            {
                if (!intf.WriteFrame(i, image))
                {
                    statusText = "Write failed at byte " + (i * ObmeMexBootloaderInterface_v2.FRAME_DATA_SIZE).ToString();
                    return false;
                }
                progress = (i + 1) * 100 / frames;
            }

            statusText = "Checking firmware...";
            byte checksum = 0;
            foreach (byte b in image) checksum += b;
            if (!intf.FinishUpdate(checksum, image.Length))
            {
                statusText = "Firmware check failed";
                return false;
            }

            intf.StartApplication(entry.deviceID);
            progress = 100;
            statusText = "Update complete";
            Console.WriteLine("PoBoot - update of " + entry.deviceID.ToString("X8") + " complete");
            return true;
        }
    }
}
