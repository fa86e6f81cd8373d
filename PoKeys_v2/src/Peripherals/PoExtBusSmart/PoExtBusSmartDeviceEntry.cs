using System;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// A PoExtBus Smart / ObmeMex device found on the bus (in application or in bootloader).
    /// </summary>
    public class PoExtBusSmartDeviceEntry
    {
        public PoKeysDevice_DLL.PoExtBusDeviceTypes deviceType;
        /// <summary>Hardware type byte reported by the device</summary>
        public byte deviceHWType;
        public UInt32 deviceID;
        /// <summary>Application version</summary>
        public byte version1, version2;
        /// <summary>Bootloader version, 0xFF if the device is not in bootloader</summary>
        public int versionBootloader = 0xFF;
        public int CANID;
        /// <summary>Device is in bootloader (its firmware can be updated)</summary>
        public bool bootloader;
        /// <summary>Device sits on the PoExtBus (I2C) and bridges to CAN</summary>
        public bool bPoExtBusBridge;
        /// <summary>Firmware image to load into the device, null if none</summary>
        public byte[] updatePkg;
        /// <summary>Interface through which the device was found</summary>
        public ObmeMexBootloaderInterface_v2 busInterface;

        public void SetDeviceType(PoKeysDevice_DLL.PoExtBusDeviceTypes type, byte HWType)
        {
            deviceType = type;
            deviceHWType = HWType;
        }

        public override string ToString()
        {
            string s = "Device type " + deviceHWType.ToString() + ", ID " + deviceID.ToString("X8");
            if (bootloader)
                s += ", bootloader v" + versionBootloader.ToString();
            else
                s += ", firmware v" + version1.ToString() + "." + version2.ToString();
            if (bPoExtBusBridge) s += " (PoExtBus)";
            return s;
        }
    }
}
