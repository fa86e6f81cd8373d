using PoKeys_v2;
using PoKeysDevice_DLL;
using Xunit;

namespace PoKeys_v2.Tests
{
    /// <summary>The stand-in device with its link up, as after a connect to real hardware.</summary>
    public class ConnectedDevice : PoKeysDevice
    {
        public override bool Connected() { return true; }
    }

    public class SettingsTests
    {
        [Fact]
        public void SendToDeviceThenReadBackGivesTheSameSettings()
        {
            var device = new ConnectedDevice();
            var sent = new Settings();
            sent.pinNum = 55;
            sent.PinFunctions[4] = 2;
            sent.PinKeyCode[4] = 0x1E;
            sent.DownloadSettings(device);

            var read = new Settings();
            read.pinNum = 55;
            Assert.True(read.ReadSettings(device));
            Assert.Equal(2, read.PinFunctions[4]);
            Assert.Equal(0x1E, read.PinKeyCode[4]);
        }
    }
}
