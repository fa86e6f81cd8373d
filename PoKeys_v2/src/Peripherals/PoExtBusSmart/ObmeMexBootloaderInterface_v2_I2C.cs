using System;
using System.Collections.Generic;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// Talks to the ObmeMex device on the PoExtBus through the PoKeys I2C interface: its bootloader by default,
    /// its application after UseApplicationMode.
    /// </summary>
    public class ObmeMexBootloaderInterface_v2_I2C : ObmeMexBootloaderInterface_v2
    {
        bool applicationMode = false;

        public ObmeMexBootloaderInterface_v2_I2C(PoKeysDevice_DLL.PoKeysDevice dev) : base(dev)
        {
        }

        /// <summary>
        /// Address the device running its application instead of the bootloader.
        /// </summary>
        public void UseApplicationMode()
        {
            applicationMode = true;
        }

        /// <summary>
        /// One I2C write and, unless the timeout is 0, one read. As in the PoExtBus Smart I2C requests, the device
        /// answers with 0x1A (acknowledge) followed by the 8-byte answer, which is the list's only entry.
        /// msgID is not used on I2C.
        /// </summary>
        protected override List<byte[]> SendRequest(byte[] request, int timeout, int msgID)
        {
            byte address = applicationMode ? PoExtBusSmartBus.I2C_ADDRESS_APPLICATION : PoExtBusSmartBus.I2C_ADDRESS_BOOTLOADER;
            byte[] answer = new byte[(timeout == 0) ? 0 : 9];

            if (!PoExtBusSmartBus.I2CExchange(dev, address, request, ref answer, (timeout == 0) ? 10 : timeout))
                return new List<byte[]>();
            if (timeout == 0)
                return null;
            if (answer[0] != 0x1A)
                return new List<byte[]>();

            byte[] data = new byte[8];
            Array.Copy(answer, 1, data, 0, 8);
            return new List<byte[]> { data };
        }

        /// <summary>
        /// In application mode the device answers the PoExtBus Smart identify request.
        /// </summary>
        public override List<PoExtBusSmartDeviceEntry> IdentifyDevices()
        {
            if (!applicationMode)
                return base.IdentifyDevices();

            List<PoExtBusSmartDeviceEntry> outputList = new List<PoExtBusSmartDeviceEntry>();
            PoExtBusSmartDevice device = new PoExtBusSmartDevice(dev);
            if (!device.IdentifyDevice())
                return outputList;

            PoExtBusSmartDeviceEntry entry = new PoExtBusSmartDeviceEntry();
            entry.SetDeviceType(PoKeysDevice_DLL.PoExtBusDeviceTypes.Unknown_ObmeMex, device.deviceHWType2);
            entry.deviceID = device.deviceID;
            entry.version1 = device.applicationVersion1;
            entry.version2 = device.applicationVersion2;
            entry.versionBootloader = 0xFF;
            entry.bootloader = false;
            entry.bPoExtBusBridge = true;
            entry.busInterface = this;
            outputList.Add(entry);
            return outputList;
        }
    }
}
