/*
 * Checks how clsPoKeysDeviceEntry describes a device in the device list. It covers demo entries
 * made by AddDEMODevice, an entry built from a device put into its bootloader, and the matching of
 * firmware images to the board type. The firmware theory depends on
 * PulseEngineAndFirmwareTests.LoadFirmwareFiles having filled the image list before the entry is
 * created.
 */
using PoKeys_v2;
using PoKeysDevice_DLL;
using Xunit;

namespace PoKeys_v2.Tests
{
    public class DeviceLibraryTests
    {
        [Fact]
        public void DemoEntry_IsReadyAndShowsNameUserIdAndVersion()
        {
            var entry = new clsPoKeysDeviceEntry();
            entry.AddDEMODevice(31);
            Assert.Equal(ePoKeysDeviceConnectionType.NetworkDevice, entry.deviceType);
            Assert.True(entry.isReady());
            Assert.Equal(10000u, entry.GetDeviceSerial());
            Assert.Equal(entry.deviceID + " - 1", entry.ToString());
            Assert.Equal("v3.0.0", entry.GetVersionString());
            Assert.Equal("Full access", entry.GetSecurityStatus());
            // SecurityStatus is a plain field that GetSecurityStatus turns into text on each call.
            // 255 and 128 give the two lock texts, while the demo's starting value reads as full
            // access.
            entry.SecurityStatus = 255;
            Assert.Equal("Full lock", entry.GetSecurityStatus());
            entry.SecurityStatus = 128;
            Assert.Equal("Read only", entry.GetSecurityStatus());
        }

        [Fact]
        public void DeviceEntry_InBootloaderShowsRecoveryMode()
        {
            var device = new ConnectedDevice();
            device.StartBootLoader();
            var entry = new clsPoKeysDeviceEntry();
            // AddDeviceDetails carries the bootloader flag over from the device. ToString then
            // ends with the recovery-mode suffix instead of the " - 1" a demo entry shows.
            entry.AddDeviceDetails(device);
            Assert.True(entry.deviceData.deviceIsBootloader);
            Assert.EndsWith(" - recovery mode", entry.ToString());
        }

        /// <summary>
        /// A board gets the image of its hardware type; a v1.1 board (35) shares the image of the
        /// plain board; a type without an image gets no update.
        /// </summary>
        [Theory]
        [InlineData(31, "PoKeys57E")]
        [InlineData(35, "PoKeys57E")]
        [InlineData(11, null)]
        public void DemoEntry_ResolvesTheFirmwareImageOfItsBoard(int type, string board)
        {
            // The images are loaded first so the entry has something to match its board type
            // against when AddDEMODevice sets that type.
            PulseEngineAndFirmwareTests.LoadFirmwareFiles();
            var entry = new clsPoKeysDeviceEntry();
            entry.AddDEMODevice(type);
            if (board == null)
            {
                Assert.Empty(entry.firmwareUpdates);
                Assert.False(entry.CheckFirmwareVersion());
                Assert.Equal("?.?.?", entry.GetNewFirmwareVersion());
                return;
            }
            Assert.Single(entry.firmwareUpdates);
            Assert.Contains(": " + board + " (", entry.firmwareUpdate.ToString());
            // image 33.0 (3.1.0) is newer than the demo's 32.0 (3.0.0)
            Assert.True(entry.CheckFirmwareVersion());
            Assert.Equal("3.1.0", entry.GetNewFirmwareVersion());
        }
    }
}
