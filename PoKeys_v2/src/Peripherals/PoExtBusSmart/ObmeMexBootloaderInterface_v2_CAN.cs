/*
 * Sends ObmeMex command frames over CAN and collects the matching replies, either on the PoKeys
 * device's own CAN port or relayed through a PoExtBusSmartDevice; the viaGateway flag fixes the
 * path at construction. Each public command builds a short byte array whose first byte is an
 * ePoCAN_command code, usually followed by a four-byte device ID. It passes that array to the
 * SendRequest override with message ID 264 and a timeout in milliseconds. SendRequest sends the
 * frame and then polls until the timeout for replies whose first byte echoes the command, and the
 * callers pick the fields they need out of the returned byte arrays.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// Talks to ObmeMex devices either directly through the PoKeys CAN interface or through a
    /// PoExtBusSmartDevice gateway.
    /// </summary>
    class ObmeMexBootloaderInterface_v2_CAN : ObmeMexBootloaderInterface_v2
    {
        /// <summary>
        /// Set once in the constructor and read by every method to choose a path; CANgateway is
        /// created only when this is true.
        /// </summary>
        private bool useGateway = false;
        private PoExtBusSmartDevice CANgateway;

        public ObmeMexBootloaderInterface_v2_CAN(PoKeysDevice_DLL.PoKeysDevice pkDevice, bool viaGateway = false) : base(pkDevice)
        {
            this.useGateway = viaGateway;
            // In direct mode the PoKeys CAN port is set to 250000 bit/s and filters are registered
            // for four message IDs, including 9 and 264, which SendRequest reads replies from; in
            // gateway mode the device's CAN port is not configured here and a gateway object wraps
            // the same PoKeys device.
            if (useGateway == false)
            {
                this.dev.CAN_Configure(250000);
                this.dev.CAN_RegisterFilter(9);
                this.dev.CAN_RegisterFilter(264);
                this.dev.CAN_RegisterFilter(1393);
                this.dev.CAN_RegisterFilter(1407);
            }
            else
            {
                CANgateway = new PoExtBusSmartDevice(pkDevice);
            }
        }

        /// <summary>
        /// Check if the CAN bus gateway device is correctly configured
        /// </summary>
        /// <returns></returns>
        public bool CheckGateway()
        {
            // Always false in direct mode, since there is no gateway to identify.
            if (useGateway == false)
                return false;

            return this.CANgateway.IdentifyDevice();
        }

        /// <summary>
        /// Drains every frame already waiting in the gateway's receive queue, so a reply left over
        /// from an earlier request cannot be taken as the answer to the next one; does nothing in
        /// direct mode.
        /// </summary>
        void FlushCANQueue()
        {
            if (useGateway == false)
                return;

            CANMessage message = null;
            while (CANgateway.CAN_Receive(out message) == true) { }
        }

        /// <summary>
        /// Send request to ObmeMex devices
        /// </summary>
        /// <param name="request">Byte array to send to the device</param>
        /// <param name="timeout">Timeout (ms) in which responses are expected</param>
        /// <param name="msgID">CAN frame message ID</param>
        /// <returns></returns>
        protected override List<byte[]> SendRequest(byte[] request, int timeout, int msgID)
        {
            Stopwatch timeKeeper;
            List<byte[]> dataRx = new List<byte[]>();

            // Zero means no ID was given, so the request goes out with message ID 8.
            if (msgID == 0)
                msgID = 8;
            if (useGateway == true)
            {
                // Flushing before sending means only frames that arrive after this request are
                // considered.
                FlushCANQueue();

                CANMessage msg = new CANMessage(msgID, 0, 0, request);
                CANgateway.CAN_Send(msg);

                // A zero timeout sends without waiting and returns null instead of a list, so
                // callers must check for null.
                if (timeout == 0)
                    return null;

                timeKeeper = Stopwatch.StartNew();

                // Replies are matched on their first byte, the echoed command. For CMD_IDENTIFY
                // every matching frame is collected until the timeout runs out, since several
                // devices may answer; for any other command the first match ends the wait and the
                // list holds that one frame.
                while (timeKeeper.ElapsedMilliseconds < timeout)
                {
                    CANMessage msg2 = null;
                    if (CANgateway.CAN_Receive(out msg2) == true)
                    {
                        if (msg2.data[0] == msg.data[0])
                        {
                            if ((msg2.data[0] == CMD_IDENTIFY) || (msg2.data[1] == msg2.data[1]))
                                dataRx.Add(msg2.data);
                            if (msg2.data[0] != CMD_IDENTIFY)
                                return dataRx;
                        }
                    }
                }

                return dataRx;

            }
            else
            {
                // Direct mode sends a standard-format frame (format 0) whose length is the request
                // length, reusing the request array as the frame data.
                PoKeysDevice_DLL.sCANMsgstruct CANmessage = new PoKeysDevice_DLL.sCANMsgstruct();
                CANmessage.messageID = (uint)msgID;
                CANmessage.format = 0;
                CANmessage.len = (byte)request.Length;
                CANmessage.data = request;

                dev.CAN_SendMessage(CANmessage);

                if (timeout == 0)
                    return null;

                timeKeeper = Stopwatch.StartNew();

                while (timeKeeper.ElapsedMilliseconds < timeout)
                {
                    // Each pass fetches whatever frames the device has received; a null result
                    // just leads to another poll.
                    List<PoKeysDevice_DLL.sCANMsgstruct> messageRx = dev.CAN_ReceiveMessage();
                    if (messageRx != null)
                    {
                        //Check ack
                        foreach (PoKeysDevice_DLL.sCANMsgstruct msg1 in
                            messageRx.Where(m => m.messageID == (uint)9))
                        {
                            // Frames with ID 9 are acknowledgements: one matches when its first
                            // byte equals the sent command and, except for CMD_IDENTIFY, its
                            // second byte equals the second request byte too. A matching
                            // non-identify acknowledgement returns at once, before any ID 264
                            // frames from the same batch are added below.
                            if (msg1.data[0] == CANmessage.data[0])
                            {
                                if ((msg1.data[0] == CMD_IDENTIFY) || (msg1.data[1] == CANmessage.data[1]))
                                    dataRx.Add(msg1.data);
                                if (msg1.data[0] != CMD_IDENTIFY)
                                    return dataRx;
                            }
                        }

                        //If response message is expected, check for value
                        if (msgID == 264)
                        {
                            // Only requests sent on ID 264 also gather every ID 264 frame, without
                            // any filtering; these are added on each poll and do not end the wait,
                            // so with no acknowledgement the loop runs until the timeout.
                            foreach (PoKeysDevice_DLL.sCANMsgstruct msg2 in
                                messageRx.Where(m => m.messageID == (uint)264))
                            {
                                dataRx.Add(msg2.data);
                            }
                        }
                    }
                }

                return dataRx;
            }
        }

        /// <summary>
        /// Identify any PoRelay device version 2 and 4 legacy or device in safe mode
        /// </summary>
        /// <returns>Populate list of PoExtBusSmartDevices with list of PoRelay devices</returns>
        public List<PoExtBusSmartDeviceEntry> IdentifyDevices_LegacyPoRelay8()
        {
            List<PoExtBusSmartDeviceEntry> outputList = new List<PoExtBusSmartDeviceEntry>();

            // Broadcasts a bare RQ command and collects every reply for 50 ms.
            List<byte[]> answers = SendRequest(new byte[] { (byte)ePoCAN_command.RQ }, 50, 264);
            if (answers == null)
                return outputList;

            foreach (byte[] resp in answers)
            {
                // An accepted reply is eight bytes long and echoes RQ: byte 1 gives the device
                // type argument, bytes 2 and 3 the two version numbers, and bytes 4 to 7 the
                // device ID in BitConverter byte order.
                if ((resp.Length == 8) && (resp[0] == (byte)ePoCAN_command.RQ))
                {
                    PoExtBusSmartDeviceEntry entry = new PoExtBusSmartDeviceEntry();
                    entry.SetDeviceType(PoKeysDevice_DLL.PoExtBusDeviceTypes.Unknown_ObmeMex, resp[1]);
                    // versionBootloader is fixed at 0xFF, so the check below always leaves
                    // bootloader false; CANID is 0 for these entries.
                    entry.versionBootloader = 0xFF;
                    entry.CANID = 0;
                    entry.deviceID = BitConverter.ToUInt32(resp, 4);
                    entry.version1 = resp[2];
                    entry.version2 = resp[3];
                    entry.bPoExtBusBridge = false;
                    entry.bootloader = (entry.versionBootloader == 0xFF) ? false : true;
                    outputList.Add(entry);
                }
            }
            return outputList;
        }

        /// <summary>
        /// Read ObmeMex configuration parameter via CAN
        /// </summary>
        /// <param name="deviceID">Specified device ID</param>
        /// <param name="paramID">Parameter ID to read</param>
        /// <param name="paramValue">Returns parameter value</param>
        /// <returns>True if configuration parameter valid (Error correction code is valid)</returns>
        public bool CAN_Configuration_Read(UInt32 deviceID, int paramID, out int paramValue)
        {
            byte[] dataTx = new byte[6];
            dataTx[0] = (byte)ePoCAN_command.CONFIG_RQ;
            // The request is six bytes: CONFIG_RQ, the four device ID bytes, then the parameter ID
            // truncated to a byte (so 300 becomes 44).
            BitConverter.GetBytes(deviceID).CopyTo(dataTx, 1);
            dataTx[5] = (byte)paramID;

            paramValue = 0;

            // Waits only 5 ms for the reply.
            List<byte[]> rxData = SendRequest(dataTx, 5, 264);

            if (rxData == null)
                return false;

            // Only an eight-byte reply that echoes CONFIG_RQ, the same parameter ID and the same
            // device ID is accepted; any other replies in the list are ignored.
            byte[] resp = rxData.Where(r => (r.Length == 8) && (r[0] == (byte)ePoCAN_command.CONFIG_RQ) && (r[5] == paramID) && (BitConverter.ToUInt32(r, 1) == deviceID)).FirstOrDefault();
            if (resp == null)
                return false;

            // The value is the unsigned 16-bit number in bytes 6 and 7, so it always lies between
            // 0 and 65535.
            paramValue = BitConverter.ToUInt16(resp, 6);

            
            return true;
        }

        /// <summary>
        /// Write ObmeMex CAN configuration parameter
        /// </summary>
        /// <param name="deviceID">Device ID to write to</param>
        /// <param name="paramID">Parameter ID</param>
        /// <param name="paramValue">Parameter value</param>
        /// <returns></returns>
        public bool CAN_Configuration_Write(UInt32 deviceID, int paramID, int paramValue)
        {
            byte[] dataTx = new byte[8];
            dataTx[0] = (byte)ePoCAN_command.CONFIG_SET;
            BitConverter.GetBytes(deviceID).CopyTo(dataTx, 1);
            dataTx[5] = (byte)paramID;
            // The value is cast to UInt16, which keeps only the low 16 bits: 70000 is sent as
            // 4464.
            BitConverter.GetBytes((UInt16)paramValue).CopyTo(dataTx, 6);

            // Any reply that arrives within 5 ms is not examined, and the method returns true
            // either way.
            SendRequest(dataTx, 5, 264);
            return true;
        }

        /// <summary>
        /// Save CAN configuration to non volatile flash memory
        /// </summary>
        /// <returns></returns>
        public bool CAN_Configuration_Save()
        {
            byte[] dataTx = new byte[3];
            dataTx[0] = (byte)ePoCAN_command.CONFIG_SAVE;
            // The command byte is followed by two fixed bytes that travel in the same frame.
            dataTx[1] = 0xA5;
            dataTx[2] = 0xB8;

            SendRequest(dataTx, 5, 264);
            return true;
        }

        /// <summary>
        /// Set PoRelay8 Version 2 outputs via CAN (command 0x20)
        /// </summary>
        /// <param name="deviceID">Device ID</param>
        /// <param name="outputsStatus">Byte representing 8 outputs (bit 0 represents relay1, bit 7 represents relay8)</param>
        /// <returns></returns>
        public bool CAN_Outputs_Set(UInt32 deviceID, byte outputsStatus)
        {
            byte[] data = new byte[6];
            data[0] = (byte)ePoCAN_command.OUTPUT;
            BitConverter.GetBytes(deviceID).CopyTo(data, 1);
            // The frame is six bytes: OUTPUT, the four device ID bytes and the output bitmask.
            data[5] = outputsStatus;

            SendRequest(data, 5, 264);
            return true;
        }

        public void CAN_StartBootloader(UInt32 deviceID)
        {
            byte[] data = new byte[7];
            // A seven-byte GENERIC frame addressed by device ID, with two fixed trailing bytes;
            // the method returns nothing and does not examine the reply.
            data[0] = (byte)ePoCAN_command.GENERIC;
            BitConverter.GetBytes(deviceID).CopyTo(data, 1);
            data[5] = 0x50; //p
            data[6] = 0x4B; //k
            Console.WriteLine("PoBoot - Start bootloader");
            SendRequest(data, 5, 264);
        }
    }
}
