using System;
using System.Collections.Generic;
using System.Linq;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// Bootloader protocol of ObmeMex (PoExtBus Smart / PoCAN) devices. Subclasses carry the requests over
    /// CAN or I2C (SendRequest). Requests are at most 8 bytes. A device answers a request with the command byte
    /// and the request's second byte echoed, then a status byte (0 = OK); the identify request (0xF0) is answered
    /// by every device in bootloader.
    /// </summary>
    public class ObmeMexBootloaderInterface_v2
    {
        public const byte CMD_IDENTIFY = 0xF0;
        public const byte CMD_ERASE = 0xF1;
        public const byte CMD_WRITE = 0xF2;
        public const byte CMD_FINISH = 0xF3;
        public const byte CMD_START_APPLICATION = 0xF5;

        /// <summary>Image bytes carried by one write request</summary>
        public const int FRAME_DATA_SIZE = 5;

        public PoKeysDevice_DLL.PoKeysDevice dev;

        public ObmeMexBootloaderInterface_v2(PoKeysDevice_DLL.PoKeysDevice pkDevice)
        {
            this.dev = pkDevice;
        }

        /// <summary>
        /// Send request to the devices and collect the answers received within the timeout (ms).
        /// </summary>
        protected virtual List<byte[]> SendRequest(byte[] request, int timeout, int msgID)
        {
            return null;
        }

        /// <summary>
        /// Identify the devices in bootloader. An answer is 8 bytes: 0xF0, hardware type, bootloader version,
        /// reserved, then the device ID in bytes 4 to 7.
        /// </summary>
        public virtual List<PoExtBusSmartDeviceEntry> IdentifyDevices()
        {
            List<PoExtBusSmartDeviceEntry> outputList = new List<PoExtBusSmartDeviceEntry>();

            List<byte[]> answers = SendRequest(new byte[] { CMD_IDENTIFY }, 100, 0);
            if (answers == null)
                return outputList;

            foreach (byte[] resp in answers)
            {
                if ((resp == null) || (resp.Length < 8) || (resp[0] != CMD_IDENTIFY)) continue;
                UInt32 ID = BitConverter.ToUInt32(resp, 4);
                // The same device may answer more than once
                if (outputList.Any(e => e.deviceID == ID)) continue;

                PoExtBusSmartDeviceEntry entry = new PoExtBusSmartDeviceEntry();
                entry.SetDeviceType(PoKeysDevice_DLL.PoExtBusDeviceTypes.Unknown_ObmeMex, resp[1]);
                entry.versionBootloader = resp[2];
                entry.deviceID = ID;
                entry.bootloader = true;
                entry.busInterface = this;
                outputList.Add(entry);
            }
            return outputList;
        }

        bool IsAcknowledged(List<byte[]> answers, byte[] request)
        {
            if (answers == null) return false;
            return answers.Any(r => (r != null) && (r.Length >= 3) && (r[0] == request[0]) && (r[1] == request[1]) && (r[2] == 0));
        }

        /// <summary>
        /// Select the device by its ID and erase its application memory for an image of the given length.
        /// Request: 0xF1, device ID (4 bytes), length (3 bytes).
        /// </summary>
        public bool EraseApplication(UInt32 deviceID, int length)
        {
            byte[] request = new byte[8];
            request[0] = CMD_ERASE;
            BitConverter.GetBytes(deviceID).CopyTo(request, 1);
            request[5] = (byte)length;
            request[6] = (byte)(length >> 8);
            request[7] = (byte)(length >> 16);
            return IsAcknowledged(SendRequest(request, 2000, 0), request);
        }

        /// <summary>
        /// Write one frame of the image to the selected device. Request: 0xF2, frame index (2 bytes),
        /// up to 5 image bytes from the offset (frame index * 5).
        /// </summary>
        public bool WriteFrame(int frameIndex, byte[] image)
        {
            int offset = frameIndex * FRAME_DATA_SIZE;
            int count = Math.Min(FRAME_DATA_SIZE, image.Length - offset);
            byte[] request = new byte[3 + count];
            request[0] = CMD_WRITE;
            request[1] = (byte)frameIndex;
            request[2] = (byte)(frameIndex >> 8);
            Array.Copy(image, offset, request, 3, count);
            return IsAcknowledged(SendRequest(request, 50, 0), request);
        }

        /// <summary>
        /// End the transfer: the device checks the image length and checksum (byte sum) and answers with status 0 if they match.
        /// Request: 0xF3, checksum, length (4 bytes).
        /// </summary>
        public bool FinishUpdate(byte checksum, int length)
        {
            byte[] request = new byte[6];
            request[0] = CMD_FINISH;
            request[1] = checksum;
            BitConverter.GetBytes(length).CopyTo(request, 2);
            return IsAcknowledged(SendRequest(request, 500, 0), request);
        }

        /// <summary>
        /// Leave the bootloader and start the application. Request: 0xF5, device ID (4 bytes); no answer is awaited.
        /// </summary>
        public void StartApplication(UInt32 deviceID)
        {
            byte[] request = new byte[5];
            request[0] = CMD_START_APPLICATION;
            BitConverter.GetBytes(deviceID).CopyTo(request, 1);
            SendRequest(request, 0, 0);
        }
    }
}
