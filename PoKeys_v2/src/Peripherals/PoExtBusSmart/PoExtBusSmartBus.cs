using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace PoKeys_v2.Peripherals.PoExtBusSmart
{
    /// <summary>
    /// PoExtBus Smart bus: requests to the smart device on the PoExtBus go over the device's I2C, and the bus
    /// lists the smart devices found on it and on CAN.
    /// </summary>
    public class PoExtBusSmartBus
    {
        /// <summary>I2C address of a PoExtBus Smart device running its application</summary>
        public const byte I2C_ADDRESS_APPLICATION = 0x30;
        /// <summary>I2C address of a PoExtBus Smart device in bootloader</summary>
        public const byte I2C_ADDRESS_BOOTLOADER = 0x31;

        public PoKeysDevice_DLL.PoKeysDevice dev;

        public PoExtBusSmartBus()
        {
        }

        /// <summary>
        /// Send txData to the smart device and read responseData.Length bytes of its answer
        /// (nothing is read when responseData is empty). The timeout (ms) applies to each transfer.
        /// </summary>
        public bool SendRequest(byte[] txData, ref byte[] responseData, int timeout)
        {
            return I2CExchange(dev, I2C_ADDRESS_APPLICATION, txData, ref responseData, timeout);
        }

        /// <summary>
        /// I2C write followed by a read of rxData.Length bytes. Status 1 means the transfer is complete.
        /// </summary>
        internal static bool I2CExchange(PoKeysDevice_DLL.PoKeysDevice dev, byte address, byte[] txData, ref byte[] rxData, int timeout)
        {
            if (dev == null) return false;
            byte status = 0;

            if (!dev.I2CStartWrite(address, (byte)txData.Length, txData)) return false;
            if (!WaitComplete(() => { dev.I2CGetWriteStatus(ref status); return status; }, timeout)) return false;

            if ((rxData == null) || (rxData.Length == 0)) return true;

            if (!dev.I2CStartRead(address, (byte)rxData.Length)) return false;
            byte[] data = new byte[32];
            if (!WaitComplete(() => { dev.I2CGetReadStatus(ref status, ref data); return status; }, timeout)) return false;

            for (int i = 0; (i < rxData.Length) && (data != null) && (i < data.Length); i++)
                rxData[i] = data[i];
            return true;
        }

        static bool WaitComplete(Func<byte> getStatus, int timeout)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (true)
            {
                if (getStatus() == 1) return true;
                if (sw.ElapsedMilliseconds >= timeout) return false;
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// List the smart devices: the one on the PoExtBus (I2C) in bootloader and in application, then those on
        /// CAN (in bootloader and legacy PoRelay8). The PoExtBus is paused during the scan.
        /// </summary>
        public List<PoExtBusSmartDeviceEntry> ListDevices()
        {
            List<PoExtBusSmartDeviceEntry> list = new List<PoExtBusSmartDeviceEntry>();
            dev.AuxilaryBusPause();
            try
            {
                list.AddRange(new ObmeMexBootloaderInterface_v2_I2C(dev).IdentifyDevices());

                ObmeMexBootloaderInterface_v2_I2C I2C_app = new ObmeMexBootloaderInterface_v2_I2C(dev);
                I2C_app.UseApplicationMode();
                list.AddRange(I2C_app.IdentifyDevices());

                ObmeMexBootloaderInterface_v2_CAN CAN_intf = new ObmeMexBootloaderInterface_v2_CAN(dev, false);
                list.AddRange(CAN_intf.IdentifyDevices());
                list.AddRange(CAN_intf.IdentifyDevices_LegacyPoRelay8());
            }
            finally
            {
                dev.AuxilaryBusResume();
            }
            return list;
        }
    }
}
