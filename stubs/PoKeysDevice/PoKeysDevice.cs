// Stand-in for the device hardware and its USB/Ethernet driver (these machines have no device).
// It finds no hardware: EnumerateDevices returns 0, Ethernet discovery finds no device and sends
// nothing on any network, a connect to hardware fails and Connected() is false. Everything written
// to it is kept in memory and handed back by the matching read (zeros where nothing was written);
// every set/get answers from memory and returns true. CheckSupport reports every feature.
// Firmware blocks sent to it are kept and their checksums answered from them. No option is ever
// activated. The other part of this class is PoKeysDevice.Extra.cs.
using System;
using System.Collections.Generic;

namespace PoKeysDevice_DLL
{
    public partial class PoKeysDevice : IPoKeysDevice
    {
        /// <summary>
        /// Device type numbers returned by GetDeviceType (see the list at IPoKeysDevice.GetDeviceType;
        /// its entries 2, 3 and 10 are read as PoKeys55v3, PoKeys55v1 and PoKeys56U).
        /// </summary>
        public static class PoKeysDeviceType
        {
            public const int PoKeys55v1 = 3;
            public const int PoKeys55v2 = 1;
            public const int PoKeys55v3 = 2;
            public const int PoKeys56U = 10;
            public const int PoKeys56E = 20;
        }

        // Size of every per-pin / per-encoder / per-key store (any byte index fits)
        private const int N = 256;
        // Pin count reported by GetDeviceID
        private const int PinCount = 55;
        // Macro memory size (bytes) reported through MacroGetFreeSpace
        private const int MacroSpace = 3584;

        /// <summary>USB devices found by EnumerateDevices (none here)</summary>
        public int[] DetectedDevices = new int[N];
        protected bool _MyDeviceDetected;
        /// <summary>Network devices found by Ethernet discovery (none here)</summary>
        public string[] EthDeviceIP = new string[N];
        public byte[] EthDeviceUserID = new byte[N];
        public uint[] EthDeviceSerial = new uint[N];
        public byte[] EthDeviceDHCP = new byte[N];
        public string[] EthDeviceHostIP = new string[N];

        /// <summary>Use the fast USB interface (>0)</summary>
        public int iUseFastInterface;
        /// <summary>Use UDP for network devices (>0)</summary>
        public int iUseUDP;
        /// <summary>Prefer the HID interface when connecting</summary>
        public bool bPreferHIDconnection;

        // Identity, security
        private byte userID;
        private byte lockStatus;
        private string deviceName = "";
        private string password = "";
        private byte securityLevel;
        private byte connectionSignal;

        // Pins
        private byte[] pinFunction = new byte[N];
        private byte[] pinOptions = new byte[N];
        private byte[] pinPull = new byte[N];
        private byte[] pinInvert = new byte[N];
        private byte[] pinMappingType = new byte[N];
        private byte[] pinKeyCode = new byte[N];
        private byte[] pinKeyModifier = new byte[N];
        private byte[] pinMacro = new byte[N];
        private bool[] pinValue = new bool[N];
        private int[] analogValue = new int[N];
        private uint analogFilter;
        private byte[] trigDownCode = new byte[N];
        private byte[] trigDownModifier = new byte[N];
        private byte[] trigUpCode = new byte[N];
        private byte[] trigUpModifier = new byte[N];
        private byte[] typematicDelay = new byte[N];
        private byte[] typematicRate = new byte[N];
        private byte[] counterDirPin = new byte[N];

        // Encoders
        private byte[] encOptions = new byte[N];
        private byte[] encPinA = new byte[N];
        private byte[] encPinB = new byte[N];
        private byte[] encKeyA = new byte[N];
        private byte[] encModA = new byte[N];
        private byte[] encKeyB = new byte[N];
        private byte[] encModB = new byte[N];
        private int[] encValue = new int[N];
        private byte fastEncoders;
        private byte ultraEnabled, ultraSettings;
        private int ultraFilter;

        // Joystick
        private byte[] joyAxes = new byte[N];
        private byte[] joyButtons = new byte[N];
        private byte[] joyButtonsUp = new byte[N];
        private bool[] joyTriggered = new bool[N];
        private byte[] joyHatPins = new byte[N];
        private byte[][] joyDigital = new byte[16][];

        // Macros
        private bool[] macroActive = new bool[N];
        private string[] macroName = new string[N];
        private byte[][] macroKeys = new byte[N][];
        private byte[][] macroModifiers = new byte[N][];

        // Matrix keyboard
        private byte mkConfig, mkAlternate, mkWidth, mkHeight;
        private byte[] mkRowPins = new byte[N];
        private byte[] mkColPins = new byte[N];
        private bool[] mkMacro = new bool[N];
        private byte[] mkKeyCodes = new byte[N];
        private byte[] mkModifiers = new byte[N];
        private bool[] mkTriggered = new bool[N];
        private byte[] mkKeyCodesUp = new byte[N];
        private byte[] mkModifiersUp = new byte[N];

        // PWM
        private bool[] pwmChannels = new bool[N];
        private uint pwmPeriod;
        private uint[] pwmDuty = new uint[N];

        // LCD
        private byte lcdOption, lcdRows, lcdCols;

        // LED matrix displays
        private bool led1Enabled, led2Enabled;
        private byte led1Rows, led1Cols, led2Rows, led2Cols;

        // PoExtBus
        private byte auxEnabled, auxOldPins;

        // Network, Modbus
        private ushort modbusPort, modbusTimeout;
        private uint modbusRead, modbusWrite;

        // I2C, 1-wire
        private bool i2cActive, oneWireActive;
        private byte[][] i2cData = new byte[N][];
        private byte[] i2cRead = new byte[0];
        private byte[] oneWireRead = new byte[0];

        // Firmware: the block being sent
        private List<byte> firmwareBlock = new List<byte>();
        // Set by StartBootLoader, cleared by BootloaderStartApplication (read by isDeviceBootloader)
        private bool bootloaderMode;

        public PoKeysDevice()
        {
            for (int i = 0; i < joyDigital.Length; i++) joyDigital[i] = new byte[N];
        }

        // Copies src into store (from index at); the caller keeps its own array
        private static void In<T>(T[] src, T[] store, int at = 0)
        {
            if (src != null) Array.Copy(src, 0, store, at, Math.Min(src.Length, store.Length - at));
        }

        // Copies store (from index at) into dst, zeros the rest; allocates dst if it is null
        private static void Out<T>(T[] store, ref T[] dst, int at = 0)
        {
            int n = store == null ? 0 : Math.Max(store.Length - at, 0);
            if (dst == null) dst = new T[n];
            Array.Clear(dst, 0, dst.Length);
            if (n > 0) Array.Copy(store, at, dst, 0, Math.Min(n, dst.Length));
        }

        private static void Zero<T>(T[] a)
        {
            if (a != null) Array.Clear(a, 0, a.Length);
        }

        private static byte[] Copy(byte[] a, int length)
        {
            byte[] r = new byte[Math.Max(length, 0)];
            In(a, r);
            return r;
        }

        // ---- Discovery and connection: no hardware is ever found ----

        public virtual int EnumerateDevices()
        {
            _MyDeviceDetected = false;
            return 0;
        }

        public virtual bool StartEthernetDiscovery()
        {
            return true;
        }

        public bool StartEthernetDiscovery(int timeout, bool p1)
        {
            return StartEthernetDiscovery();
        }

        public virtual bool StopEthernetDiscovery()
        {
            return true;
        }

        public virtual bool isEthernetDiscoveryInProgress()
        {
            return false;
        }

        public virtual int GetNumberOfDetectedNetworkDevices()
        {
            return 0;
        }

        public virtual string[] GetNetworkDevicesAddressses()
        {
            return EthDeviceIP;
        }

        public virtual string[] GetNetworkDevicesHostIP()
        {
            return EthDeviceHostIP;
        }

        public virtual byte[] GetNetworkDevicesDHCPstatus()
        {
            return EthDeviceDHCP;
        }

        public virtual uint[] GetNetworkDeviceSerialNumbers()
        {
            return EthDeviceSerial;
        }

        public string GetNetworkDeviceAddress(int deviceIndex)
        {
            return EthDeviceIP[deviceIndex];
        }

        public string GetNetworkDeviceHostIP(int deviceIndex)
        {
            return EthDeviceHostIP[deviceIndex];
        }

        public virtual bool ConnectToNetworkDevice_Probe(string address)
        {
            return false;
        }

        public virtual bool GetConnectionProbeCompleteStatus()
        {
            return true;
        }

        public virtual bool GetConnectionProbeStatus()
        {
            return false;
        }

        public virtual bool ConnectToNetworkDevice(string address)
        {
            return false;
        }

        public virtual void StartAutoPingingNetworkDevice()
        {
        }

        public virtual void StopAutoPingingNetworkDevice()
        {
        }

        public virtual ePoKeysDeviceConnectionType GetCurrentDeviceConnectionType()
        {
            // Reports a USB connection even though no device is ever connected. The library
            // reports the kind of connection actually in use.
            return ePoKeysDeviceConnectionType.USBDevice;
        }

        public virtual bool ConnectToDevice(int deviceIndex)
        {
            return false;
        }

        public virtual bool ConnectToDevice(IntPtr formHandle, int deviceIndex)
        {
            return false;
        }

        /// <summary>
        /// Connects to the USB device with this serial number (none is found).
        /// </summary>
        public bool ConnectToDevice(int serialNumber, int p1)
        {
            return false;
        }

        public virtual void DisconnectDevice()
        {
        }

        public virtual bool Connected()
        {
            return false;
        }

        // ---- Identity and security ----

        public virtual bool GetDeviceID(ref int serialNumber, ref int firmwareVersion, ref int pinNum)
        {
            // Serial number and firmware version are fixed at 0 and the pin count at PinCount
            // here. The library reads all three from the connected device.
            serialNumber = 0;
            firmwareVersion = 0;
            pinNum = PinCount;
            return true;
        }

        public virtual int GetDeviceType()
        {
            // Always 0 in this stub, where the library reports the connected device's type. As a
            // result, the switch in GetDeviceIDEx(ref sPoKeysDeviceData) matches none of its cases
            // and leaves HWtype as the caller passed it in.
            return 0;
        }

        public virtual string GetDeviceTypeName()
        {
            return "";
        }

        public string GetDeviceName()
        {
            return deviceName;
        }

        /// <summary>
        /// Stores the device name GetDeviceName returns.
        /// </summary>
        public bool SetDeviceName(string name)
        {
            deviceName = name ?? "";
            return true;
        }

        public virtual bool GetBuildDate(ref string buildDate)
        {
            buildDate = "";
            return true;
        }

        public virtual bool GetDeviceIDEx(ref int serialNumber, ref int firmwareVersionMajor, ref int firmwareVersionMinor)
        {
            serialNumber = 0;
            firmwareVersionMajor = 0;
            firmwareVersionMinor = 0;
            return true;
        }

        public bool GetDeviceIDEx(ref sPoKeysDeviceData deviceData)
        {
            int serial = 0, major = 0, minor = 0;
            byte user = 0;
            string buildDate = "";
            bool result = GetDeviceIDEx(ref serial, ref major, ref minor);
            GetUserID(ref user);
            GetBuildDate(ref buildDate);
            deviceData.SerialNumber = serial;
            deviceData.FirmwareVersionMajor = major;
            deviceData.FirmwareVersionMinor = minor;
            deviceData.UserID = user;
            deviceData.DeviceName = GetDeviceName();
            deviceData.DeviceTypeName = GetDeviceTypeName();
            deviceData.BuildDate = buildDate;
            deviceData.deviceIsBootloader = isDeviceBootloader();
            // Hardware type of the board (eDeviceTypes), as the firmware images name it
            switch (GetDeviceType())
            {
                case 31: case 32: deviceData.HWtype = (int)eDeviceTypes.PK57E; break;
                case 34: case 40: deviceData.HWtype = (int)eDeviceTypes.PK57U; break;
                case 35: deviceData.HWtype = (int)eDeviceTypes.PK57E_v1_1; break;
                case 36: deviceData.HWtype = (int)eDeviceTypes.PK57U_v1_1; break;
                case 30: case 37: deviceData.HWtype = (int)eDeviceTypes.PK57CNC; break;
                case 20: deviceData.HWtype = (int)eDeviceTypes.PK56E; break;
            }
            return result;
        }

        public virtual bool GetUserID(ref byte userID)
        {
            userID = this.userID;
            return true;
        }

        public virtual bool GetUserIDAndLockStatus(ref byte userID, ref byte lockStatus)
        {
            userID = this.userID;
            lockStatus = this.lockStatus;
            return true;
        }

        public virtual bool SetUserID(byte newUserID)
        {
            userID = newUserID;
            return true;
        }

        public virtual bool GetLoadStatus(ref byte CPUload)
        {
            // Always 0 here. The library reads the device's CPU load.
            CPUload = 0;
            return true;
        }

        public virtual bool GetSecurityStatus(ref byte securityLevel)
        {
            securityLevel = this.securityLevel;
            return true;
        }

        /// <summary>
        /// The user is authorised when the password equals the one stored by SetUserSecurityPassword.
        /// </summary>
        public virtual bool AuthorizeUser(ref string userPassword, ref byte securityLevel, ref bool UserAuthorised)
        {
            UserAuthorised = (userPassword ?? "") == password;
            securityLevel = UserAuthorised ? (byte)0 : this.securityLevel;
            return true;
        }

        public virtual bool SetUserSecurityPassword(ref string userPassword, ref byte defaultSecurityLevel)
        {
            password = userPassword ?? "";
            securityLevel = defaultSecurityLevel;
            return true;
        }

        public virtual bool CheckSupport(ePoKeysDeviceSupport request)
        {
            return true;
        }

        // ---- Pins ----

        public virtual bool SetPinData(byte pinID, byte pinFunction, byte pullUpDownResistor, byte invertPin)
        {
            this.pinFunction[pinID] = pinFunction;
            pinPull[pinID] = pullUpDownResistor;
            pinInvert[pinID] = invertPin;
            return true;
        }

        public virtual bool SetPinData(byte pinID, byte pinFunction)
        {
            this.pinFunction[pinID] = pinFunction;
            return true;
        }

        public virtual bool SetPinData(byte pinID, byte pinFunction, byte CounterOptions)
        {
            this.pinFunction[pinID] = pinFunction;
            pinOptions[pinID] = CounterOptions;
            return true;
        }

        public virtual bool GetPinData(byte pinID, ref byte pinFunction, ref byte pullUpDownResistor, ref byte invertPin, ref byte pinPossibleFunctions)
        {
            pinFunction = this.pinFunction[pinID];
            pullUpDownResistor = pinPull[pinID];
            invertPin = pinInvert[pinID];
            pinPossibleFunctions = (byte)GetPinCapabilities(pinID);
            return true;
        }

        public virtual bool GetPinData(byte pinID, ref byte pinFunction)
        {
            pinFunction = this.pinFunction[pinID];
            return true;
        }

        public virtual bool GetPinData(byte pinID, ref byte pinFunction, ref byte CounterOptions)
        {
            pinFunction = this.pinFunction[pinID];
            CounterOptions = pinOptions[pinID];
            return true;
        }

        public virtual bool SetConnectionSignalData(byte data)
        {
            connectionSignal = data;
            return true;
        }

        public virtual bool GetConnectionSignalData(ref byte data)
        {
            data = connectionSignal;
            return true;
        }

        public virtual bool SetPinKeyMapping(byte pinID, byte KeyCode, byte KeyModifier)
        {
            pinKeyCode[pinID] = KeyCode;
            pinKeyModifier[pinID] = KeyModifier;
            return true;
        }

        public virtual bool SetPinKeyMapping(byte pinID, byte PinKeyMappingType, byte KeyCode, byte KeyModifier)
        {
            pinMappingType[pinID] = PinKeyMappingType;
            pinKeyCode[pinID] = KeyCode;
            pinKeyModifier[pinID] = KeyModifier;
            return true;
        }

        public virtual bool SetPinMacroMapping(byte pinID, byte MacroID)
        {
            pinMacro[pinID] = MacroID;
            return true;
        }

        public virtual bool GetPinKeyMapping(byte pinID, ref byte KeyCode, ref byte KeyModifier)
        {
            KeyCode = pinKeyCode[pinID];
            KeyModifier = pinKeyModifier[pinID];
            return true;
        }

        public virtual bool GetPinKeyMapping(byte pinID, ref byte PinKeyMappingType, ref byte KeyCode, ref byte KeyModifier)
        {
            PinKeyMappingType = pinMappingType[pinID];
            KeyCode = pinKeyCode[pinID];
            KeyModifier = pinKeyModifier[pinID];
            return true;
        }

        public virtual bool GetPinMacroMapping(byte pinID, ref byte MacroID)
        {
            MacroID = pinMacro[pinID];
            return true;
        }

        public virtual bool SetTriggeredInputMapping(ref byte[] downKeyCodes, ref byte[] downKeyModifiers, ref byte[] upKeyCodes, ref byte[] upKeyModifiers)
        {
            In(downKeyCodes, trigDownCode);
            In(downKeyModifiers, trigDownModifier);
            In(upKeyCodes, trigUpCode);
            In(upKeyModifiers, trigUpModifier);
            return true;
        }

        public virtual bool GetTriggeredInputMapping(ref byte[] downKeyCodes, ref byte[] downKeyModifiers, ref byte[] upKeyCodes, ref byte[] upKeyModifiers)
        {
            Out(trigDownCode, ref downKeyCodes);
            Out(trigDownModifier, ref downKeyModifiers);
            Out(trigUpCode, ref upKeyCodes);
            Out(trigUpModifier, ref upKeyModifiers);
            return true;
        }

        public virtual bool SetTypeMaticDelaysAndRates(ref byte[] delays, ref byte[] rates)
        {
            In(delays, typematicDelay);
            In(rates, typematicRate);
            return true;
        }

        public virtual bool GetTypeMaticDelaysAndRates(ref byte[] delays, ref byte[] rates)
        {
            Out(typematicDelay, ref delays);
            Out(typematicRate, ref rates);
            return true;
        }

        // ---- Encoders ----

        public virtual bool SetEncoderSettings(byte encoderID, byte encoderOption, byte pinChannelA, byte pinChannelB)
        {
            encOptions[encoderID] = encoderOption;
            encPinA[encoderID] = pinChannelA;
            encPinB[encoderID] = pinChannelB;
            return true;
        }

        public virtual bool SetEncoderSettings(byte encoderID, bool encoderEnabled, byte pinChannelA, byte pinChannelB, byte macroID_DirA, byte macroID_DirB)
        {
            SetEncoderSettings(encoderID, (byte)(encoderEnabled ? 1 : 0), pinChannelA, pinChannelB);
            encKeyA[encoderID] = macroID_DirA;
            encKeyB[encoderID] = macroID_DirB;
            return true;
        }

        public virtual bool SetEncoderSettings(byte encoderID, bool encoderEnabled, byte pinChannelA, byte pinChannelB, byte KeyCode_DirA, byte KeyModifier_DirA, byte KeyCode_DirB, byte KeyModifier_DirB)
        {
            SetEncoderSettings(encoderID, encoderEnabled, pinChannelA, pinChannelB, KeyCode_DirA, KeyCode_DirB);
            encModA[encoderID] = KeyModifier_DirA;
            encModB[encoderID] = KeyModifier_DirB;
            return true;
        }

        public virtual bool SetEncoderKeyMappingDirA(byte encoderID, byte macroID)
        {
            encKeyA[encoderID] = macroID;
            return true;
        }

        public virtual bool SetEncoderKeyMappingDirA(byte encoderID, byte KeyCode, byte KeyModifier)
        {
            encKeyA[encoderID] = KeyCode;
            encModA[encoderID] = KeyModifier;
            return true;
        }

        public virtual bool SetEncoderKeyMappingDirB(byte encoderID, byte macroID)
        {
            encKeyB[encoderID] = macroID;
            return true;
        }

        public virtual bool SetEncoderKeyMappingDirB(byte encoderID, byte KeyCode, byte KeyModifier)
        {
            encKeyB[encoderID] = KeyCode;
            encModB[encoderID] = KeyModifier;
            return true;
        }

        public virtual bool GetEncoderValue(byte encoderID, ref byte encoderValue)
        {
            encoderValue = (byte)encValue[encoderID];
            return true;
        }

        public virtual bool ResetEncoderValue(byte encoderID)
        {
            encValue[encoderID] = 0;
            return true;
        }

        public virtual bool GetEncoderRAWValue(byte encoderID, ref int encoderValue)
        {
            encoderValue = encValue[encoderID];
            return true;
        }

        public virtual bool GetEncoders1_13_RAWValue(ref int[] encoderValue)
        {
            Out(encValue, ref encoderValue, 0);
            return true;
        }

        public virtual bool GetEncoders14_25_RAWValue(ref int[] encoderValue)
        {
            Out(encValue, ref encoderValue, 13);
            return true;
        }

        public virtual bool GetEncoders14_26_RAWValue(ref int[] encoderValue)
        {
            Out(encValue, ref encoderValue, 13);
            return true;
        }

        public virtual bool GetEncoderSettings(byte encoderID, ref byte encoderOption, ref byte pinChannelA, ref byte pinChannelB)
        {
            encoderOption = encOptions[encoderID];
            pinChannelA = encPinA[encoderID];
            pinChannelB = encPinB[encoderID];
            return true;
        }

        public virtual bool GetEncoderKeyMappingDirA(byte encoderID, ref byte KeyCodeMacroID, ref byte KeyModifier)
        {
            KeyCodeMacroID = encKeyA[encoderID];
            KeyModifier = encModA[encoderID];
            return true;
        }

        public virtual bool GetEncoderKeyMappingDirB(byte encoderID, ref byte KeyCodeMacroID, ref byte KeyModifier)
        {
            KeyCodeMacroID = encKeyB[encoderID];
            KeyModifier = encModB[encoderID];
            return true;
        }

        public virtual bool SetFastEncodersStatus(byte status)
        {
            fastEncoders = status;
            return true;
        }

        public virtual bool GetFastEncodersStatus(ref byte status)
        {
            status = fastEncoders;
            return true;
        }

        public virtual bool SetUltraFastEncodersSettings(byte enabled, byte settings)
        {
            ultraEnabled = enabled;
            ultraSettings = settings;
            return true;
        }

        public virtual bool GetUltraFastEncodersSettings(ref byte enabled, ref byte settings)
        {
            enabled = ultraEnabled;
            settings = ultraSettings;
            return true;
        }

        public bool SetUltraFastEncodersSettings(byte enabled, byte settings, int filter)
        {
            ultraFilter = filter;
            return SetUltraFastEncodersSettings(enabled, settings);
        }

        public bool GetUltraFastEncodersSettings(ref byte enabled, ref byte settings, ref int filter)
        {
            filter = ultraFilter;
            return GetUltraFastEncodersSettings(ref enabled, ref settings);
        }

        // ---- Digital I/O, configuration ----

        public virtual bool GetInput(byte pinID, ref bool inputState)
        {
            inputState = pinValue[pinID];
            return true;
        }

        public virtual bool SetOutput(byte pinID, bool outputState)
        {
            pinValue[pinID] = outputState;
            return true;
        }

        /// <summary>
        /// Does nothing here, because the settings exist only in this object's memory and are lost
        /// with it. The library has the device store them.
        /// </summary>
        public virtual bool SaveConfiguration()
        {
            return true;
        }

        public virtual bool SaveConfigurationAndSetDeviceLock()
        {
            lockStatus = 1;
            return true;
        }

        /// <summary>
        /// Clears the pin, encoder, key, matrix keyboard and macro configuration.
        /// </summary>
        public virtual bool ClearConfiguration()
        {
            foreach (byte[] a in new byte[][] { pinFunction, pinOptions, pinPull, pinInvert, pinMappingType, pinKeyCode, pinKeyModifier, pinMacro,
                trigDownCode, trigDownModifier, trigUpCode, trigUpModifier, typematicDelay, typematicRate, counterDirPin,
                encOptions, encPinA, encPinB, encKeyA, encModA, encKeyB, encModB, mkRowPins, mkColPins, mkKeyCodes, mkModifiers, mkKeyCodesUp, mkModifiersUp })
                Zero(a);
            Zero(mkMacro);
            Zero(mkTriggered);
            mkConfig = mkAlternate = mkWidth = mkHeight = 0;
            Zero(macroActive);
            Zero(macroName);
            Zero(macroKeys);
            Zero(macroModifiers);
            lockStatus = 0;
            return true;
        }

        // ---- Joystick ----

        public virtual bool SetJoystickMapping(ref byte[] axesMapping, ref byte[] buttonsMapping)
        {
            In(axesMapping, joyAxes);
            In(buttonsMapping, joyButtons);
            return true;
        }

        public virtual bool GetJoystickMapping(ref byte[] axesMapping, ref byte[] buttonsMapping)
        {
            Out(joyAxes, ref axesMapping);
            Out(joyButtons, ref buttonsMapping);
            return true;
        }

        public virtual bool SetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp)
        {
            In(triggeredMappingEnabled, joyTriggered);
            In(axesMapping, joyAxes);
            In(buttonsMappingDown, joyButtons);
            In(buttonsMappingUp, joyButtonsUp);
            return true;
        }

        public virtual bool GetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp)
        {
            Out(joyTriggered, ref triggeredMappingEnabled);
            Out(joyAxes, ref axesMapping);
            Out(joyButtons, ref buttonsMappingDown);
            Out(joyButtonsUp, ref buttonsMappingUp);
            return true;
        }

        public bool SetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp, ref byte[] hatPins)
        {
            In(hatPins, joyHatPins);
            return SetJoystickTriggeredMapping(ref triggeredMappingEnabled, ref axesMapping, ref buttonsMappingDown, ref buttonsMappingUp);
        }

        public bool GetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp, ref byte[] hatPins)
        {
            Out(joyHatPins, ref hatPins);
            return GetJoystickTriggeredMapping(ref triggeredMappingEnabled, ref axesMapping, ref buttonsMappingDown, ref buttonsMappingUp);
        }

        public virtual bool SetJoystickDigitalMapping(ref byte[] mappingLowType, ref byte[] mappingLowKeyCode, ref byte[] mappingLowModifier, ref byte[] mappingLowDelay, ref byte[] mappingLowMinRate, ref byte[] mappingLowMaxRate, ref byte[] mappingHighType, ref byte[] mappingHighKeyCode, ref byte[] mappingHighModifier, ref byte[] mappingHighDelay, ref byte[] mappingHighMinRate, ref byte[] mappingHighMaxRate, ref byte[] LowMargin1, ref byte[] LowMargin2, ref byte[] HighMargin1, ref byte[] HighMargin2)
        {
            byte[][] a = { mappingLowType, mappingLowKeyCode, mappingLowModifier, mappingLowDelay, mappingLowMinRate, mappingLowMaxRate, mappingHighType, mappingHighKeyCode,
                mappingHighModifier, mappingHighDelay, mappingHighMinRate, mappingHighMaxRate, LowMargin1, LowMargin2, HighMargin1, HighMargin2 };
            for (int i = 0; i < a.Length; i++) In(a[i], joyDigital[i]);
            return true;
        }

        public virtual bool GetJoystickDigitalMapping(ref byte[] mappingLowType, ref byte[] mappingLowKeyCode, ref byte[] mappingLowModifier, ref byte[] mappingLowDelay, ref byte[] mappingLowMinRate, ref byte[] mappingLowMaxRate, ref byte[] mappingHighType, ref byte[] mappingHighKeyCode, ref byte[] mappingHighModifier, ref byte[] mappingHighDelay, ref byte[] mappingHighMinRate, ref byte[] mappingHighMaxRate, ref byte[] LowMargin1, ref byte[] LowMargin2, ref byte[] HighMargin1, ref byte[] HighMargin2)
        {
            Out(joyDigital[0], ref mappingLowType);
            Out(joyDigital[1], ref mappingLowKeyCode);
            Out(joyDigital[2], ref mappingLowModifier);
            Out(joyDigital[3], ref mappingLowDelay);
            Out(joyDigital[4], ref mappingLowMinRate);
            Out(joyDigital[5], ref mappingLowMaxRate);
            Out(joyDigital[6], ref mappingHighType);
            Out(joyDigital[7], ref mappingHighKeyCode);
            Out(joyDigital[8], ref mappingHighModifier);
            Out(joyDigital[9], ref mappingHighDelay);
            Out(joyDigital[10], ref mappingHighMinRate);
            Out(joyDigital[11], ref mappingHighMaxRate);
            Out(joyDigital[12], ref LowMargin1);
            Out(joyDigital[13], ref LowMargin2);
            Out(joyDigital[14], ref HighMargin1);
            Out(joyDigital[15], ref HighMargin2);
            return true;
        }

        // ---- Firmware and bootloader ----
        // Blocks are kept as sent; a block checksum is the byte sum (mod 256) of the data sent since
        // the last approved or restarted block, as the update classes compute it.

        public virtual bool StartBootLoader()
        {
            bootloaderMode = true;
            return true;
        }

        public virtual bool StartNewFirmwareTransfer(byte version, byte eraseOptions, byte dataCRC)
        {
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool StopNewFirmwareTransfer(int len, byte dataCRC)
        {
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool RetryLastSector(byte sector)
        {
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool SendFirmwarePacket(byte data1, byte data2, byte data3, byte data4)
        {
            firmwareBlock.AddRange(new byte[] { data1, data2, data3, data4 });
            return true;
        }

        public virtual bool BootloaderApproveBlock(byte checksum)
        {
            byte sum = 0;
            BootloaderGetBlockChecksum(ref sum);
            if (sum != checksum) return false;
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool BootloaderCalculateCRC()
        {
            return true;
        }

        public virtual bool BootloaderClearFirmwareMemory(byte version, byte dataCRC)
        {
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool BootloaderClearSettings()
        {
            return ClearConfiguration();
        }

        public virtual bool BootloaderGetBlockChecksum(ref byte checksum)
        {
            byte sum = 0;
            foreach (byte b in firmwareBlock) sum += b;
            checksum = sum;
            return true;
        }

        public virtual bool BootloaderLockFirmwareUpdate()
        {
            return true;
        }

        public virtual bool BootloaderRestartBlock()
        {
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool BootloaderSendFirmwarePart(ref byte[] firmware_data)
        {
            firmwareBlock.AddRange(firmware_data);
            return true;
        }

        public virtual bool BootloaderStartApplication()
        {
            bootloaderMode = false;
            return true;
        }

        public virtual bool BootloaderStartFirmwareUpdate(byte version, byte dataCRC)
        {
            firmwareBlock.Clear();
            return true;
        }

        public virtual bool BootloaderUnlockFirmwareUpdate(uint code)
        {
            return true;
        }

        public virtual bool StartNewBootloaderTransfer(byte version, byte eraseOptions, byte dataCRC)
        {
            return StartNewFirmwareTransfer(version, eraseOptions, dataCRC);
        }

        public virtual bool FinishNewBootloaderTransfer(int len, byte dataCRC)
        {
            return StopNewFirmwareTransfer(len, dataCRC);
        }

        public virtual bool SendBootloaderPacket(byte data1, byte data2, byte data3, byte data4)
        {
            return SendFirmwarePacket(data1, data2, data3, data4);
        }

        public virtual bool SendExtendedBootloaderPacket(ref byte[] firmware_data)
        {
            firmwareBlock.AddRange(firmware_data);
            return true;
        }

        public virtual bool SendExtendedFirmwarePacket(ref byte[] firmware_data)
        {
            firmwareBlock.AddRange(firmware_data);
            return true;
        }

        /// <summary>
        /// Byte sum (mod 256) of the packet.
        /// </summary>
        public virtual byte CalculateChecksum(ref byte[] packet)
        {
            byte sum = 0;
            foreach (byte b in packet) sum += b;
            return sum;
        }

        public virtual byte CalculateChecksumEx(ref byte[] packet)
        {
            return CalculateChecksum(ref packet);
        }

        // ---- Analog ----

        public virtual bool GetAnalogInput(byte pinID, ref byte inputValue)
        {
            inputValue = (byte)analogValue[pinID];
            return true;
        }

        public virtual bool GetAnalogInput(byte pinID, ref int inputValue)
        {
            inputValue = analogValue[pinID];
            return true;
        }

        public virtual bool GetAllAnalogInputs(ref int[] values)
        {
            // Reads zeros, not the values stored by SetAnalogOutputValue (which GetAnalogInput and
            // the block reads do return). The library reads the device's analog inputs.
            Zero(values);
            return true;
        }

        public virtual int GetAnalogValueMax()
        {
            return 4095;
        }

        public virtual bool GetAnalogRCFilterValue(ref uint filter)
        {
            filter = analogFilter;
            return true;
        }

        public virtual bool SetAnalogRCFilterValue(uint filter)
        {
            analogFilter = filter;
            return true;
        }

        public virtual bool SetAnalogOutputValue(byte pinID, byte value)
        {
            analogValue[pinID] = value;
            return true;
        }

        public virtual bool SetAnalogOutputValue(byte pinID, int value)
        {
            analogValue[pinID] = value;
            return true;
        }

        public virtual bool BlockGetAnalogInput8bit(ref byte[] analogInputs, ref byte[] analogValues)
        {
            for (int i = 0; i < analogInputs.Length && i < analogValues.Length; i++) analogValues[i] = (byte)analogValue[analogInputs[i]];
            return true;
        }

        public virtual bool BlockGetAnalogInput10bit(ref byte[] analogInputs, ref int[] analogValues)
        {
            for (int i = 0; i < analogInputs.Length && i < analogValues.Length; i++) analogValues[i] = analogValue[analogInputs[i]];
            return true;
        }

        // ---- Block I/O (block 1: pins 1-32, block 2: pins 33-55) ----

        public virtual bool BlockGetInput1(ref bool[] inputState)
        {
            Out(pinValue, ref inputState, 0);
            return true;
        }

        public virtual bool BlockGetInput2(ref bool[] inputState)
        {
            Out(pinValue, ref inputState, 32);
            return true;
        }

        public virtual bool BlockGetInputAll55(ref bool[] inputState)
        {
            Out(pinValue, ref inputState, 0);
            return true;
        }

        public virtual bool BlockSetOutput1(ref bool[] outputState)
        {
            In(outputState, pinValue, 0);
            return true;
        }

        public virtual bool BlockSetOutput2(ref bool[] outputState)
        {
            In(outputState, pinValue, 32);
            return true;
        }

        public virtual bool BlockSetOutputAll55(ref bool[] outputState)
        {
            In(outputState, pinValue, 0);
            return true;
        }

        // ---- Macros ----

        public virtual bool MacroCreate(byte length, ref byte newMacroID)
        {
            for (int i = 0; i < N; i++)
            {
                if (!macroActive[i])
                {
                    macroActive[i] = true;
                    macroName[i] = "";
                    macroKeys[i] = new byte[length];
                    macroModifiers[i] = new byte[length];
                    newMacroID = (byte)i;
                    return true;
                }
            }
            return false;
        }

        public virtual bool MacroCreate(byte length)
        {
            byte id = 0;
            return MacroCreate(length, ref id);
        }

        public virtual bool MacroModifyLength(byte macroID, byte newlength)
        {
            macroKeys[macroID] = Copy(macroKeys[macroID], newlength);
            macroModifiers[macroID] = Copy(macroModifiers[macroID], newlength);
            return true;
        }

        public virtual bool MacroDelete(byte macroID)
        {
            macroActive[macroID] = false;
            macroName[macroID] = null;
            macroKeys[macroID] = null;
            macroModifiers[macroID] = null;
            return true;
        }

        public virtual bool MacroSaveConfiguration()
        {
            return true;
        }

        public virtual bool MacroSetName(byte macroID, string newname)
        {
            macroActive[macroID] = true;
            macroName[macroID] = newname ?? "";
            return true;
        }

        public virtual bool MacroSetKey(byte macroID, byte index, byte keyCode, byte keyModifier)
        {
            if (macroKeys[macroID] == null || macroKeys[macroID].Length <= index) MacroModifyLength(macroID, (byte)(index + 1));
            macroKeys[macroID][index] = keyCode;
            macroModifiers[macroID][index] = keyModifier;
            return true;
        }

        public virtual bool MacroGetLength(byte macroID, ref byte length)
        {
            length = (byte)(macroKeys[macroID] == null ? 0 : macroKeys[macroID].Length);
            return true;
        }

        public virtual bool MacroGetName(byte macroID, ref string macroName)
        {
            macroName = this.macroName[macroID] ?? "";
            return true;
        }

        public virtual bool MacroGetKey(byte macroID, byte index, ref byte keyCode, ref byte keyModifier)
        {
            byte[] k = macroKeys[macroID];
            keyCode = (k != null && index < k.Length) ? k[index] : (byte)0;
            keyModifier = (k != null && index < k.Length) ? macroModifiers[macroID][index] : (byte)0;
            return true;
        }

        /// <summary>
        /// Macro memory left: MacroSpace less two bytes (code and modifier) per stored key.
        /// </summary>
        public virtual bool MacroGetFreeSpace(ref int freeSpace)
        {
            int used = 0;
            foreach (byte[] k in macroKeys) if (k != null) used += 2 * k.Length;
            freeSpace = Math.Max(MacroSpace - used, 0);
            return true;
        }

        public virtual bool MacroGetActiveMacros(ref bool[] activeMacros)
        {
            Out(macroActive, ref activeMacros);
            return true;
        }

        public virtual bool GetMacroName(byte macroID, ref string macroName)
        {
            return MacroGetName(macroID, ref macroName);
        }

        public virtual bool SetMacroName(byte macroID, string macroName)
        {
            return MacroSetName(macroID, macroName);
        }

        public virtual bool GetMacroKeys(byte macroID, ref byte[] keys, ref byte[] modifiers)
        {
            Out(macroKeys[macroID], ref keys);
            Out(macroModifiers[macroID], ref modifiers);
            return true;
        }

        public virtual bool SetMacroKeys(byte macroID, byte length, byte[] keys, byte[] modifiers)
        {
            macroActive[macroID] = true;
            macroKeys[macroID] = Copy(keys, length);
            macroModifiers[macroID] = Copy(modifiers, length);
            return true;
        }

        // ---- Debug ----

        public virtual bool GetDebugValue(byte valueIndex, ref int value)
        {
            // Always 0 here, whatever the index. The library reads the value from the device.
            value = 0;
            return true;
        }

        public virtual bool GetDebugValueEx(byte valueIndex, ref byte[] value)
        {
            Zero(value);
            return true;
        }

        // ---- Whole-device pin and encoder tables ----

        public virtual bool GetAllPinConfiguration(ref byte[] pinConfiguration)
        {
            Out(pinFunction, ref pinConfiguration);
            return true;
        }

        public virtual bool GetAllPinConfiguration(ref byte[] pinConfiguration, ref byte[] additionalPinOptions)
        {
            Out(pinOptions, ref additionalPinOptions);
            return GetAllPinConfiguration(ref pinConfiguration);
        }

        public virtual bool GetAllPinKeyMapping(ref byte[] pinMapping)
        {
            Out(pinMappingType, ref pinMapping);
            return true;
        }

        public virtual bool GetAllPinKeyCodes(ref byte[] pinKeyCodes)
        {
            Out(pinKeyCode, ref pinKeyCodes);
            return true;
        }

        public virtual bool GetAllPinKeyModifierss(ref byte[] pinKeyModifers)
        {
            Out(pinKeyModifier, ref pinKeyModifers);
            return true;
        }

        public virtual bool SetAllPinConfiguration(ref byte[] pinConfiguration)
        {
            In(pinConfiguration, pinFunction);
            return true;
        }

        public virtual bool SetAllPinConfiguration(ref byte[] pinConfiguration, ref byte[] additionalPinOptions)
        {
            In(additionalPinOptions, pinOptions);
            return SetAllPinConfiguration(ref pinConfiguration);
        }

        public virtual bool SetAllPinKeyMapping(ref byte[] pinMapping)
        {
            In(pinMapping, pinMappingType);
            return true;
        }

        public virtual bool SetAllPinKeyCodes(ref byte[] pinKeyCodes)
        {
            In(pinKeyCodes, pinKeyCode);
            return true;
        }

        public virtual bool SetAllPinKeyModifierss(ref byte[] pinKeyModifers)
        {
            In(pinKeyModifers, pinKeyModifier);
            return true;
        }

        public virtual bool GetAllEncoderOptions(ref byte[] encoderOptions)
        {
            Out(encOptions, ref encoderOptions);
            return true;
        }

        public virtual bool GetAllEncoderChannelPinMappings(ref byte[] channelApins, ref byte[] channelBpins)
        {
            Out(encPinA, ref channelApins);
            Out(encPinB, ref channelBpins);
            return true;
        }

        public virtual bool GetAllEncoderKeyMappingsDirA(ref byte[] keyCodes, ref byte[] keyModifiers)
        {
            Out(encKeyA, ref keyCodes);
            Out(encModA, ref keyModifiers);
            return true;
        }

        public virtual bool GetAllEncoderKeyMappingsDirB(ref byte[] keyCodes, ref byte[] keyModifiers)
        {
            Out(encKeyB, ref keyCodes);
            Out(encModB, ref keyModifiers);
            return true;
        }

        public virtual bool SetAllEncoderOptions(ref byte[] encoderOptions)
        {
            In(encoderOptions, encOptions);
            return true;
        }

        public virtual bool SetAllEncoderChannelPinMappings(ref byte[] channelApins, ref byte[] channelBpins)
        {
            In(channelApins, encPinA);
            In(channelBpins, encPinB);
            return true;
        }

        public virtual bool SetAllEncoderKeyMappingsDirA(ref byte[] keyCodes, ref byte[] keyModifiers)
        {
            In(keyCodes, encKeyA);
            In(keyModifiers, encModA);
            return true;
        }

        public virtual bool SetAllEncoderKeyMappingsDirB(ref byte[] keyCodes, ref byte[] keyModifiers)
        {
            In(keyCodes, encKeyB);
            In(keyModifiers, encModB);
            return true;
        }

        // ---- Matrix keyboard ----

        public virtual bool GetMatrixKeyboardConfiguration(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodes, ref byte[] keymodifiers)
        {
            configuration = mkConfig;
            width = mkWidth;
            height = mkHeight;
            Out(mkRowPins, ref row_pins);
            Out(mkColPins, ref column_pins);
            Out(mkMacro, ref macro_mapping);
            Out(mkKeyCodes, ref keycodes);
            Out(mkModifiers, ref keymodifiers);
            return true;
        }

        public virtual bool SetMatrixKeyboardConfiguration(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodes, ref byte[] keymodifiers)
        {
            mkConfig = configuration;
            mkWidth = width;
            mkHeight = height;
            In(row_pins, mkRowPins);
            In(column_pins, mkColPins);
            In(macro_mapping, mkMacro);
            In(keycodes, mkKeyCodes);
            In(keymodifiers, mkModifiers);
            return true;
        }

        public virtual bool GetMatrixKeyboardConfiguration_TriggerSupport(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodesDown, ref byte[] keymodifiersDown, ref bool[] triggeredKey, ref byte[] keycodesUp, ref byte[] keymodifiersUp)
        {
            GetMatrixKeyboardConfiguration(ref configuration, ref width, ref height, ref row_pins, ref column_pins, ref macro_mapping, ref keycodesDown, ref keymodifiersDown);
            Out(mkTriggered, ref triggeredKey);
            Out(mkKeyCodesUp, ref keycodesUp);
            Out(mkModifiersUp, ref keymodifiersUp);
            return true;
        }

        public virtual bool SetMatrixKeyboardConfiguration_TriggerSupport(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodesDown, ref byte[] keymodifiersDown, ref bool[] triggeredKey, ref byte[] keycodesUp, ref byte[] keymodifiersUp)
        {
            SetMatrixKeyboardConfiguration(ref configuration, ref width, ref height, ref row_pins, ref column_pins, ref macro_mapping, ref keycodesDown, ref keymodifiersDown);
            In(triggeredKey, mkTriggered);
            In(keycodesUp, mkKeyCodesUp);
            In(keymodifiersUp, mkModifiersUp);
            return true;
        }

        /// <summary>
        /// No key is pressed.
        /// </summary>
        public virtual bool GetMatrixKeyboardKeyStatus(ref bool[] status)
        {
            Zero(status);
            return true;
        }

        // The alternate function key codes share the store of the triggered (up) key codes
        public virtual bool GetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref byte configuration, ref byte alternateFunction, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref byte[] keycodes1, ref byte[] keymodifiers1, ref byte[] keycodes2, ref byte[] keymodifiers2)
        {
            bool[] macro = null;
            GetMatrixKeyboardConfiguration(ref configuration, ref width, ref height, ref row_pins, ref column_pins, ref macro, ref keycodes1, ref keymodifiers1);
            alternateFunction = mkAlternate;
            Out(mkKeyCodesUp, ref keycodes2);
            Out(mkModifiersUp, ref keymodifiers2);
            return true;
        }

        public virtual bool SetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref byte configuration, ref byte alternateFunction, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref byte[] keycodes1, ref byte[] keymodifiers1, ref byte[] keycodes2, ref byte[] keymodifiers2)
        {
            bool[] macro = null;
            SetMatrixKeyboardConfiguration(ref configuration, ref width, ref height, ref row_pins, ref column_pins, ref macro, ref keycodes1, ref keymodifiers1);
            mkAlternate = alternateFunction;
            In(keycodes2, mkKeyCodesUp);
            In(keymodifiers2, mkModifiersUp);
            return true;
        }

        // ---- PWM ----

        public virtual bool SetPWMOutputs(ref bool[] channels, ref uint period, ref uint[] duty_values)
        {
            In(channels, pwmChannels);
            pwmPeriod = period;
            In(duty_values, pwmDuty);
            return true;
        }

        public bool SetPWMOutputs(ref bool[] channels, ref int period, ref int[] duty_values)
        {
            uint p = (uint)period;
            uint[] d = duty_values == null ? null : Array.ConvertAll(duty_values, v => (uint)v);
            return SetPWMOutputs(ref channels, ref p, ref d);
        }

        public virtual bool GetPWMOutputs(ref bool[] channels, ref uint period, ref uint[] duty_values)
        {
            Out(pwmChannels, ref channels);
            period = pwmPeriod;
            Out(pwmDuty, ref duty_values);
            return true;
        }

        /// <summary>
        /// PWM frequency in Hz from the stored period (period in steps of 125 ns), 0 when no period is set.
        /// </summary>
        public int GetPWMFrequency()
        {
            return pwmPeriod == 0 ? 0 : (int)(8000000 / pwmPeriod);
        }

        // ---- LCD ----

        public virtual bool LCDSetSettings(byte option, byte rows, byte cols)
        {
            lcdOption = option;
            lcdRows = rows;
            lcdCols = cols;
            return true;
        }

        public virtual bool LCDGetSettings(ref byte option, ref byte rows, ref byte cols)
        {
            option = lcdOption;
            rows = lcdRows;
            cols = lcdCols;
            return true;
        }

        public virtual bool LCDInit()
        {
            return LCDClear();
        }

        public virtual bool LCDClear()
        {
            return true;
        }

        public virtual bool LCDGotoXY(byte x, byte y)
        {
            return true;
        }

        /// <summary>
        /// The text is dropped, as with every LCD output call here; only LCDSetSettings keeps
        /// anything. The library writes the text to the display attached to the device.
        /// </summary>
        public virtual bool LCDPrint(string LCDText)
        {
            return true;
        }

        public virtual bool LCDSetEntryMode(byte CursorMoveDirection, byte DisplayShift)
        {
            return true;
        }

        public virtual bool LCDDisplayOnOffControl(byte DisplayOnOff, byte CursorOnOff, byte CursorBlinkingOnOff)
        {
            return true;
        }

        public virtual bool LCDDefineCustomCharacter(byte CharacterCode, byte[] characterData)
        {
            return true;
        }

        public virtual bool LCDPutc(char character)
        {
            return true;
        }

        // ---- LED matrix displays ----

        public virtual bool MatrixLEDSetSettings(bool enabled1, byte rows1, byte cols1, bool enabled2, byte rows2, byte cols2)
        {
            led1Enabled = enabled1;
            led1Rows = rows1;
            led1Cols = cols1;
            led2Enabled = enabled2;
            led2Rows = rows2;
            led2Cols = cols2;
            return true;
        }

        public virtual bool MatrixLEDGetSettings(ref bool enabled1, ref byte rows1, ref byte cols1, ref bool enabled2, ref byte rows2, ref byte cols2)
        {
            enabled1 = led1Enabled;
            rows1 = led1Rows;
            cols1 = led1Cols;
            enabled2 = led2Enabled;
            rows2 = led2Rows;
            cols2 = led2Cols;
            return true;
        }

        /// <summary>
        /// Display data and pixel changes for both LED matrices are dropped here; only
        /// MatrixLEDSetSettings keeps anything. The library drives the attached displays.
        /// </summary>
        public virtual bool MatrixLED1Update(byte[] data)
        {
            return true;
        }

        public virtual bool MatrixLED1ClearAll(bool invert)
        {
            return true;
        }

        public virtual bool MatrixLED1SetPixel(byte row, byte column, bool value)
        {
            return true;
        }

        public virtual bool MatrixLED2Update(byte[] data)
        {
            return true;
        }

        public virtual bool MatrixLED2ClearAll(bool invert)
        {
            return true;
        }

        public virtual bool MatrixLED2SetPixel(byte row, byte column, bool value)
        {
            return true;
        }

        // ---- PoExtBus ----

        public virtual bool AuxilaryBusSetData(byte auxilaryBusEnabled, byte[] dataBytes)
        {
            // dataBytes is ignored here, and only the enable flag is kept for AuxilaryBusGetData.
            // The library sends the bytes out on the bus.
            auxEnabled = auxilaryBusEnabled;
            return true;
        }

        public virtual bool AuxilaryBusGetData(ref byte auxilaryBusEnabled)
        {
            auxilaryBusEnabled = auxEnabled;
            return true;
        }

        public bool AuxilaryBusSetData(byte poExtBusEnabled, byte poExtBusOldPins, byte[] auxBytes)
        {
            auxOldPins = poExtBusOldPins;
            return AuxilaryBusSetData(poExtBusEnabled, auxBytes);
        }

        public bool AuxilaryBusGetData(ref byte poExtBusEnabled, ref byte poExtBusOldPins)
        {
            poExtBusOldPins = auxOldPins;
            return AuxilaryBusGetData(ref poExtBusEnabled);
        }

        // ---- Status reads ----

        public virtual int GetLastError()
        {
            // No error is ever reported here, even after a failed connect.
            return 0;
        }

        public virtual bool GetDigitalCountersValues(ref int[] countersValues)
        {
            // Counters always read as zeros here, and ResetDigitalCounters does nothing. The
            // library reads the device's counter values.
            Zero(countersValues);
            return true;
        }

        public virtual bool ResetDigitalCounters()
        {
            return true;
        }

        public bool GetDigitalCounterDirectionPin(ref byte[] dirPins)
        {
            Out(counterDirPin, ref dirPins);
            return true;
        }

        public bool SetDigitalCounterDirectionPin(ref byte[] dirPins)
        {
            In(dirPins, counterDirPin);
            return true;
        }

        /// <summary>
        /// Every pin may be used as a digital counter.
        /// </summary>
        public virtual bool IsCounterAvailable(byte pinID)
        {
            return true;
        }

        public virtual bool GetFullDeviceReport(ref byte[] FullReportOut, ref byte[] FullReportIn)
        {
            return GetFullDeviceReportIn(ref FullReportIn);
        }

        /// <summary>
        /// Bytes 0-6 carry the stored pin states, one bit per pin (bit j of byte i = pin i*8+j).
        /// </summary>
        public virtual bool GetFullDeviceReportIn(ref byte[] FullReportIn)
        {
            if (FullReportIn == null) FullReportIn = new byte[64];
            Array.Clear(FullReportIn, 0, FullReportIn.Length);
            for (int i = 0; i < 56 && i / 8 < FullReportIn.Length; i++)
                if (pinValue[i]) FullReportIn[i / 8] |= (byte)(1 << (i % 8));
            return true;
        }

        public virtual bool GetTickCounter(ref uint tickCounter)
        {
            // Always 0 here. The library reads the device's tick counter, so any code timing
            // itself by this value sees no time pass.
            tickCounter = 0;
            return true;
        }

        /// <summary>
        /// Every pin reports every function.
        /// </summary>
        public virtual ePinCap GetPinCapabilities(int pinID)
        {
            return ePinCap.digitalInput | ePinCap.digitalOutput | ePinCap.analogInput | ePinCap.analogOutput | ePinCap.triggeredInput | ePinCap.digitalCounter;
        }

        public virtual string GetCurrentIPAddress()
        {
            return "";
        }

        // ---- Modbus and network settings ----

        public virtual bool GetModbusSettings(ref ushort ModbusPort, ref ushort ModbusTimeout, ref uint ModbusReadAccess, ref uint ModbusWriteAccess)
        {
            ModbusPort = modbusPort;
            ModbusTimeout = modbusTimeout;
            ModbusReadAccess = modbusRead;
            ModbusWriteAccess = modbusWrite;
            return true;
        }

        public virtual bool SetModbusSettings(ref ushort ModbusPort, ref ushort ModbusTimeout, ref uint ModbusReadAccess, ref uint ModbusWriteAccess)
        {
            modbusPort = ModbusPort;
            modbusTimeout = ModbusTimeout;
            modbusRead = ModbusReadAccess;
            modbusWrite = ModbusWriteAccess;
            return true;
        }

        public virtual bool GetNetworkConfiguration(ref byte DHCPenabled, ref byte[] IPaddress, ref byte[] currentIPaddress)
        {
            DHCPenabled = exNetDHCP;
            Out(exNetIP, ref IPaddress);
            Out(exNetCurIP, ref currentIPaddress);
            return true;
        }

        public virtual bool SetNetworkConfiguration(ref byte DHCPenabled, ref byte[] IPaddress)
        {
            exNetDHCP = DHCPenabled;
            In(IPaddress, exNetIP);
            return true;
        }

        /// <summary>
        /// Addresses a discovered network device by serial number; none is ever found, nothing is sent.
        /// </summary>
        public virtual bool SetNetworkDeviceIPAddressWithBroadcast(uint deviceSerialNumber, byte[] ip_addr, byte useDHCP)
        {
            return false;
        }

        // ---- I2C ----

        public virtual bool I2CSetStatus(bool activated)
        {
            i2cActive = activated;
            return true;
        }

        public virtual bool I2CGetStatus(ref bool activated)
        {
            activated = i2cActive;
            return true;
        }

        public virtual bool I2CStartWrite(byte address, byte length, byte[] data)
        {
            i2cData[address] = Copy(data, length);
            return true;
        }

        public virtual bool I2CGetWriteStatus(ref byte status)
        {
            status = 1;
            return true;
        }

        /// <summary>
        /// Reads back what was last written to this address (zeros if nothing).
        /// </summary>
        public virtual bool I2CStartRead(byte address, byte length)
        {
            i2cRead = Copy(i2cData[address], length);
            return true;
        }

        public virtual bool I2CGetReadStatus(ref byte status, ref byte[] data)
        {
            status = 1;
            Out(i2cRead, ref data);
            return true;
        }

        public virtual bool I2CStartBusScan()
        {
            return true;
        }

        /// <summary>
        /// No device answers on the bus.
        /// </summary>
        public virtual bool I2CReadBusScanResults(ref byte status, ref bool[] devicePresent)
        {
            status = 1;
            Zero(devicePresent);
            return true;
        }

        // ---- 1-wire ----

        public virtual bool prot1WireSetStatus(bool activated)
        {
            oneWireActive = activated;
            return true;
        }

        public virtual bool prot1WireGetStatus(ref bool activated)
        {
            activated = oneWireActive;
            return true;
        }

        /// <summary>
        /// No device answers on the bus, so the bytes read are zeros.
        /// </summary>
        public virtual bool prot1WireStartWriteAndRead(byte WriteCount, byte ReadCount, byte[] data)
        {
            oneWireRead = new byte[ReadCount];
            return true;
        }

        public virtual bool prot1WireGetReadStatus(ref byte status, ref byte[] data, ref byte DataLength)
        {
            status = 1;
            Out(oneWireRead, ref data);
            DataLength = (byte)oneWireRead.Length;
            return true;
        }

        // ---- Real-time mode ----

        public bool RTmodeSetup(byte RTmodeStatus)
        {
            // Real-time mode settings are ignored here, and so are the outputs sent by
            // RTmodeSetData. The library passes both to the device.
            return true;
        }

        public bool RTmodeSetData(byte[] DigitalOutputs, int[] PWMOutputs)
        {
            return true;
        }

        /// <summary>
        /// Inputs, analog values and encoders read as zeros.
        /// </summary>
        public bool RTmodeGetData(ref byte[] DigitalInputs, ref int[] AnalogInputs, ref int[] FastEncoders, ref int TickCounter)
        {
            Zero(DigitalInputs);
            Zero(AnalogInputs);
            Zero(FastEncoders);
            TickCounter = 0;
            return true;
        }

        // ---- Data exchange through an unmanaged status structure ----

        /// <summary>
        /// Nothing to exchange: the structure is left as it is.
        /// </summary>
        public bool COM_Execute(IntPtr pkStruct, int commandCodes)
        {
            return true;
        }

        /// <summary>
        /// Data of a discovered network device; none is ever found.
        /// </summary>
        public bool COM_GetNetworkDeviceData(IntPtr pkStruct, int deviceIndex)
        {
            return false;
        }
    }
}
