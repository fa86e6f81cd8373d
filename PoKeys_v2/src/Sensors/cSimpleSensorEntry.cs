/*
 * Holds one simple sensor's identity and readings and decodes its data replies. InitFromID maps a
 * sensor ID to a type description, and InitSelfFromID copies that description's name and readings
 * into the entry. GetEasySensorDescriptor packs ID and serial for the device. ParseData fills
 * values and name from a raw response and sets bInfoObtained, which decides what ToString reports.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PoKeys_v2.Sensors
{
    public class cSimpleSensorEntry
    {
        public String name = "";
        public String deviceName = "";

        public byte index;
        public ushort ID;
        public uint serial;
        public String addData = "--";
        /// <summary>
        /// ParseData reuses these reading objects by position and appends new ones for extra
        /// records.
        /// </summary>
        public List<cSensorReading> values = new List<cSensorReading>();
        public bool bInfoObtained = false;

        /// <summary>
        /// Init type of sensor from its ID.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static cSensorType InitFromID(ushort ID)
        {
            // Only ID 0x0100 has a predefined name and two readings; any other ID becomes
            // SimpleSensor with an empty list.
            string name = "";
            List<cSensorReading> sensorReadings = new List<cSensorReading>();
            switch (ID)
            {
                case 0x0100:
                    name = "PlasmaSens";
                    sensorReadings = new List<cSensorReading>()
                    {
                        new cSensorReading("HV input", 0, 1.0, "V"),
                        new cSensorReading("0-10 V input", 1, 1.0, "V")
                    };
                    break;
                default:
                    name = "SimpleSensor";
                    break;
            }

            // 0x80 is the same type byte GetEasySensorDescriptor writes.
            return new cSensorType(
                name,
                eSensorBusTypes.SIMPLESENSOR,
                0x80,
                sensorReadings,
                null);
        }

        public void InitSelfFromID()
        {
            var tmpType = InitFromID(ID);
            this.deviceName = tmpType.pName;

            // Replaced only when counts differ, so existing readings and their values survive when
            // counts match; a replacement is the type's own list object.
            if (this.values.Count != tmpType.pReadings.Count)
                this.values = tmpType.pReadings;
        }

        public PoKeysDevice_DLL.sPoKeysEasySensor GetEasySensorDescriptor()
        {
            PoKeysDevice_DLL.sPoKeysEasySensor tmpS = new PoKeysDevice_DLL.sPoKeysEasySensor();
            // Eight ID bytes: ID in bytes 0–1, serial in bytes 2–5, bytes 6–7 stay zero.
            tmpS.sensorID = new byte[8];

            BitConverter.GetBytes(this.ID).CopyTo(tmpS.sensorID, 0);
            BitConverter.GetBytes(this.serial).CopyTo(tmpS.sensorID, 2);
            tmpS.sensorType = 0x80;

            return tmpS;
        }

        public bool ParseData(Byte[] deviceResponse)
        {
            // Byte 4 is the end offset for the record loop, not a record count; records start at
            // offset 7.
            var tmpLength = deviceResponse[4];
            var status = deviceResponse[5];
            // Returns false without setting bInfoObtained.
            if (tmpLength < 11)
                return false; //no values are there ...

            bInfoObtained = true;

            int i = 7;

            int j = 0;
            while (i < tmpLength)
            {
                cSensorReading tmpValue = null;
                if (j < this.values.Count)
                    tmpValue = this.values[j];
                else
                {
                    // Records beyond the known readings (the name record too) are added.
                    tmpValue = new cSensorReading();
                    this.values.Add(tmpValue);
                }

                j++;

                // A record is a unit byte, a type byte, then payload; type bits 0–1 give the size
                // and bit 2 marks signed.
                tmpValue.unitType = deviceResponse[i];
                tmpValue.valueType = deviceResponse[i + 1];

                // Size code 3 is the name record: bits 2–5 hold its length, e.g. type 0x17 gives 5
                // ASCII bytes after the type byte, and parsing stops after it.
                if ((tmpValue.valueType & 0x3) == 0x3)
                {
                    //we have name
                    var tmpLen = (tmpValue.valueType >> 2) & 0xF;
                    this.name = new ASCIIEncoding().GetString(deviceResponse, i + 2, tmpLen);
                    i += tmpLen + 2;
                    break;
                }

                // Sizes 0, 1 and 2 advance 3, 4 and 6 bytes; e.g. a 16-bit record at offset 7 ends
                // at 11, where a length of 11 stops the loop.
                switch (tmpValue.valueType & 0x3)
                {
                    case 0:
                        tmpValue.value = deviceResponse[i + 2];
                        i += 3;
                        break;
                    case 1: //16-bit
                        if ((tmpValue.valueType & 0x4) > 0)
                            tmpValue.value = BitConverter.ToInt16(deviceResponse, i + 2);
                        else
                            tmpValue.value = BitConverter.ToUInt16(deviceResponse, i + 2);
                        i += 4;
                        break;
                    case 2: //32-bit
                        if ((tmpValue.valueType & 0x4) > 0)
                            tmpValue.value = BitConverter.ToInt32(deviceResponse, i + 2);
                        else
                            tmpValue.value = (Int32)BitConverter.ToUInt32(deviceResponse, i + 2);
                        i += 6;
                        break;
                    //3 is already handled ... 
                }
            }


            return true;
        }
        public override string ToString()
        {
            // The name is shown only if the last record read was the name record; otherwise Error
            // 1 means no records and Error 2 means no trailing name.
            if (bInfoObtained == false)
                return "[Please wait...]";

            if (this.values.Count == 0)
                return "Error 1";

            if ((this.values.Last().valueType & 0x3) != 0x3)
                return "Error 2";

            return this.name;
        }


    }
}
