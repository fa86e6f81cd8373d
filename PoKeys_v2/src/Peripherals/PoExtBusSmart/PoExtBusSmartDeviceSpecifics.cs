/*
 * Talks to one PoExtBusSmart device over two transports. The first uses framed byte requests sent
 * through the inherited SendRequest, for identification, outputs, configuration and bootloader
 * entry. The second uses CAN messages: CAN_Send wraps each one into a single request frame, and
 * CAN_Receive unwraps one from a polled reply. CAN_SendRequest pairs the two by sending and then
 * polling for a reply with the same id, and every CAN helper here uses id 0x108. Identification
 * results land in the public fields; over CAN, CAN_ParseIdentify fills all of them except
 * deviceHWType1, which only CAN_GetAdditionalDeviceData sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// Serial/I2C PoExtBusSmart device specifics ...
    /// </summary>
    internal class PoExtBusSmartDevice : PoExtBusSmartBus
    {
        /// <summary>
        /// Filled only after a reply passes all its checks, so a failed call leaves the previous
        /// values in place.
        /// </summary>
        public Byte deviceHWType1;
        public Byte deviceHWType2;
        public Byte applicationVersion1;
        public Byte applicationVersion2;
        /// <summary>
        /// Decoded with BitConverter, so the four reply bytes are read in the host's byte order.
        /// </summary>
        public UInt32 deviceID;

        public PoExtBusSmartDevice (PoKeysDevice_DLL.PoKeysDevice device)
        {
            this.dev = device;
        }

        public bool IdentifyDevice()
        {
            // Reply layout is nine bytes: status 0x1A, two hardware type bytes, two version bytes,
            // then a four-byte device ID at offset 5.
            var returnData = new byte[9];

            if (SendRequest(new byte[] { 0x10 }, ref returnData, 5) == false)
            {
                return false;
            }

            // 0x1A is the only status accepted; any other value returns false with the fields
            // unchanged.
            if (returnData[0] != 0x1A)
                return false;

            deviceHWType1 = returnData[1];
            deviceHWType2 = returnData[2];
            applicationVersion1 = returnData[3];
            applicationVersion2 = returnData[4];
            deviceID = BitConverter.ToUInt32(returnData, 5);

            return true;
        }

        public bool Bootloader_Start()
        {
            // Zero-length buffer, so no reply bytes are expected; only the success of the request
            // counts.
            var returnData = new byte[0];

            return SendRequest(new byte[] { 0xF4, 0x50, 0x4B }, ref returnData, 5);
        }


        public bool CAN_SendIdentify()
        {
            // Does not wait for answers; a reply has to be read with CAN_Receive and passed to
            // CAN_ParseIdentify.
            return CAN_Send(new CANMessage(0x108, 0, 0, new byte[] { (byte)ePoCAN_command.RQ }));
        }
        public bool CAN_ParseIdentify(CANMessage msg)
        {
            // Accepts only an 8-byte message on id 0x108 whose first byte echoes RQ; the device ID
            // comes from bytes 4–7.
            if (msg.id != 0x108) return false;
            if (msg.len != 8) return false;
            if (msg.data[0] != (byte)ePoCAN_command.RQ) return false;

            deviceHWType2 = msg.data[1];
            applicationVersion1 = msg.data[2];
            applicationVersion2 = msg.data[3];
            deviceID = BitConverter.ToUInt32(msg.data, 4);

            return true;
        }

        public bool CAN_GetAdditionalDeviceData(UInt32 deviceID)
        {
            // Payload is command 0x18 then the four device ID bytes; the reply must echo 0x18,
            // carry the same ID in bytes 4–7 and has the hardware type in byte 1.
            byte[] dataToSend = new byte[5];
            dataToSend[0] = 0x18;
            BitConverter.GetBytes(deviceID).CopyTo(dataToSend, 1);
            CANMessage response;

            if (!CAN_SendRequest(new CANMessage(0x108, 0, 0, dataToSend), out response)) 
                return false;

            if ((response.id != 0x108) || (response.len != 8) || (response.data[0] != 0x18)) 
                return false;
            // The ID check rejects a reply from another device, since CAN_SendRequest matches
            // replies by message id only.
            if (BitConverter.ToUInt32(response.data, 4) != deviceID) return false;

            deviceHWType1 = response.data[1];
            return true;
        }


        public bool CAN_Send(CANMessage msg)
        {
            // More than 8 data bytes are refused before anything is sent.
            if (msg.len > 8) return false;

            // Frame: 0x40, a byte with type in bits 6–7 and length in the low bits, id low byte,
            // id high byte, the data, then a checksum byte. Example: id 0x108, type 0, one data
            // byte gives 0x40, 0x01, 0x08, 0x01, data, checksum.
            List<byte> dataToCAN = new List<byte>();
            dataToCAN.Add(0x40);
            dataToCAN.Add((byte)((msg.type << 6) | msg.len));
            dataToCAN.Add((byte)msg.id);
            dataToCAN.Add((byte)(msg.id >> 8));
            dataToCAN.AddRange(msg.data);
            // Checksum slot; it must start at zero because the loop below adds into it.
            dataToCAN.Add((byte)0);
            var tmpData = dataToCAN.ToArray();
            //calculate checksum in last byte
            for (int i = 0, j = tmpData.Length - 1; i < j; i++)
            {
                // Sums every earlier byte into the last one, wrapping modulo 256; e.g. 0x40, 0x01,
                // 0x08, 0x01, 0x05 gives 0x4F.
                tmpData[j] += tmpData[i];
            }

            byte[] returnData = new byte[1];
            return SendRequest(tmpData, ref returnData, 10);
        }
        public bool CAN_Receive(out CANMessage msg)
        {
            // Reply: status 0x1A, a flags byte with length in the low four bits and type in bit 6,
            // the id as two bytes, then data from offset 4.
            var byteReceived = new byte[13];

            if (!SendRequest(new byte[] { 0x41 }, ref byteReceived, 10))
            {
                msg = null;
                return false;
            }

            if (byteReceived[0] != 0x1A)
            {
                msg = null;
                return false;
            }
            var len = byteReceived[1] & 0xf;
            // A 4-bit length can reach 15; anything over 8 is treated as a bad frame and msg is
            // null.
            if ((byte)len > 8)
            {
                msg = null;
                return false;
            }

            var tmpData = new byte[len];
            Array.Copy(byteReceived, 4, tmpData, 0, len);

            // Only bit 6 of the flags becomes the type, and format is always 0 on received
            // messages.
            msg = new CANMessage(BitConverter.ToUInt16(byteReceived, 2), 0, (byte)((byteReceived[1] >> 6) & 1), tmpData);

            return true;
        }

        public bool CAN_SendRequest(CANMessage msg, out CANMessage response)
        {
            response = null;

            if (!CAN_Send(msg)) return false;

            //try to receive for 500ms ...
            System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
            // Polls back to back for up to 500 ms without sleeping; messages with another id are
            // read and dropped, and null is returned if none matches in time.
            while (sw.ElapsedMilliseconds < 500)
            {
                if (CAN_Receive(out response))
                {
                    //check for correct match ...
                    if (response.id == msg.id)
                    {
                        return true;
                    }
                }
            }

            response = null;
            return false;
        }


        public bool CAN_Configuration_Read(UInt32 deviceID, Int32 paramID, out Int32 paramValue)
        {
            byte[] dataToSend = new byte[6];
            // Command, four device ID bytes, and the parameter number cut to one byte.
            dataToSend[0] = (byte)ePoCAN_command.CONFIG_RQ;
            BitConverter.GetBytes(deviceID).CopyTo(dataToSend, 1);
            dataToSend[5] = (byte)paramID;
            paramValue = 0;

            CANMessage response;
            if (!CAN_SendRequest(new CANMessage(0x108, 0, 0, dataToSend), out response)) return false;

            // The reply must echo the command and parameter number; a paramID outside 0–255 can
            // never equal the echoed byte, so such a read returns false.
            if ((response.id != 0x108) || (response.len != 8) || (response.data[0] != (byte)ePoCAN_command.CONFIG_RQ) || (response.data[5] != paramID)) return false;
            if (BitConverter.ToUInt32(response.data, 1) != deviceID) return false;

            // Only 16 bits come back, so paramValue ends up in 0–65535.
            paramValue = BitConverter.ToUInt16(response.data, 6);
            return true;
        }

        public bool CAN_Configuration_Write(UInt32 deviceID, Int32 paramID, Int32 paramValue)
        {
            // Read layout plus the value as two bytes at offset 6, keeping only its low 16 bits;
            // no reply is awaited, so true only means the frame was sent.
            byte[] dataToSend = new byte[8];
            dataToSend[0] = (byte)ePoCAN_command.CONFIG_SET;
            BitConverter.GetBytes(deviceID).CopyTo(dataToSend, 1);
            dataToSend[5] = (byte)paramID;
            BitConverter.GetBytes((UInt16)paramValue).CopyTo(dataToSend, 6);

            return CAN_Send(new CANMessage(0x108, 0, 0, dataToSend));
        }

        public bool CAN_Configuration_Save()
        {
            // Carries no device ID, unlike the other CAN configuration commands; the two bytes
            // after the command are fixed.
            byte[] dataToSend = new byte[3];
            dataToSend[0] = (byte)ePoCAN_command.CONFIG_SAVE;
            dataToSend[1] = 0xA5;
            dataToSend[2] = 0xB8;

            return CAN_Send(new CANMessage(0x108, 0, 0, dataToSend));
        }

        public bool CAN_Outputs_Set(UInt32 deviceID, byte outputsStatus)
        {
            // Command, four device ID bytes, and one byte of output states; sent without waiting
            // for a reply.
            byte[] dataToSend = new byte[6];
            dataToSend[0] = (byte)ePoCAN_command.OUTPUT;
            BitConverter.GetBytes(deviceID).CopyTo(dataToSend, 1);
            dataToSend[5] = outputsStatus;
            return CAN_Send(new CANMessage(0x108, 0, 0, dataToSend));
        }



        public bool Outputs_Set(byte outputsStatus)
        {
            var responseData = new byte[1];
            var txData = new byte[3];

            // Frame is 0x20, the output byte, and their sum modulo 256 as checksum; e.g.
            // outputsStatus 0xF0 gives checksum 0x10.
            txData[0] = (byte)(0x20);
            txData[1] = outputsStatus;
            txData[2] = (byte)(0x20 + outputsStatus);
            
            return SendRequest(txData, ref responseData, 10);
        }

        public bool ReleasePoExtBusBlock()
        {
            var responseData = new byte[1];
            var txData = new byte[1];

            // A single command byte with no checksum, unlike the output and configuration frames.
            txData[0] = (byte)(0x2F);
            return SendRequest(txData, ref responseData,10);
        }

        public bool Configuration_Read(Int32 paramID, out Int32 paramValue)
        {
            var responseData = new byte[6];
            var txData = new byte[3];
            // Same checksum rule as Outputs_Set; e.g. paramID 5 sends 0x11, 0x05, 0x16.
            txData[0] = 0x11;
            txData[1] = (byte)paramID;
            txData[2] = (byte)(0x11 + paramID);
            paramValue = 0;

            if (SendRequest(txData, ref responseData, 10))
            {
                // Reply is status 0x1A, the echoed parameter number and a 32-bit value at offset
                // 2; on a mismatch paramValue stays 0.
                if ((responseData[0] != 0x1A) || (responseData[1] != paramID))
                        return false;

                paramValue = BitConverter.ToInt32(responseData, 2);
                return true;
            }
            return false;
        }

        public bool Configuration_Write(Int32 paramID, Int32 paramValue)
        {
            var responseData = new byte[6];
            // Seven bytes: 0x12, parameter number, four value bytes, and a checksum over the first
            // six.
            var txData = new byte[6 + 1];
            txData[0] = 0x12;
            txData[1] = (byte)paramID;
            BitConverter.GetBytes(paramValue).CopyTo(txData, 2);
            for (int i = 0; i < 6; i++ ) txData[6] += txData[i];

            if (SendRequest(txData, ref responseData, 10))
            {
                if ((responseData[0] != 0x1A) || (responseData[1] != paramID))
                    return false;

                var readBackParam = BitConverter.ToInt32(responseData, 2);
                // Succeeds only when the device reports back exactly the written value.
                return (paramValue == readBackParam);
            }
            return false;
        }

        public bool Configuration_Save()
        {
            var returnData = new byte[1];
            // Fixed three-byte command; the reply content is not checked.
            return SendRequest(new byte[] { 0x13, 0xA5, 0xB8 }, ref returnData, 10);
        }
    }

    /// <summary>
    /// CAN message class to allow similar interface as serial and I2C ExtBus/Device
    /// </summary>
    public class CANMessage
    {
        /// <summary>
        /// len is computed once from data.Length in the constructor; replacing data afterwards does
        /// not update it.
        /// </summary>
        public int id;
        public byte len;
        public byte format;
        public byte type;
        public byte[] data;

        public CANMessage(int id, byte format, byte type, byte[] data)
        {
            this.id = id;
            this.format = format;
            this.type = type;
            this.data = data;
            // data must not be null; its length is not limited here, but CAN_Send refuses more
            // than 8 bytes.
            this.len = (byte)data.Length;
        }

        public override string ToString()
        {
            // Prints id as four hex digits and data as hyphen-separated hex pairs, e.g. id=0108
            // data=01-02.
            return "id=" + this.id.ToString("X4") + " data=" + BitConverter.ToString(this.data);
        }
    }
}
