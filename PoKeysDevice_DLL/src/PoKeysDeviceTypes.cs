/*
 * Declares the value types passed to and from the PoKeys device library: structs for pulse engine,
 * PoStep, CAN, failsafe, sensor, dashboard and network settings, plus enums of device types, pin
 * functions and limits. Structs without a StructLayout attribute get sequential layout in C#, and
 * each array field marked ByValArray is marshalled inline at its SizeConst length. Before such a
 * struct is marshalled to native code, each of those arrays must be allocated with exactly that
 * many elements, because the marshaller rejects an array of another length. In a default instance
 * the arrays are null.
 */
using System;
using System.Runtime.InteropServices;

namespace PoKeysDevice_DLL
{
    /// <summary>
    /// Target position for PE_Move.
    /// </summary>
    public struct s3DPoint
    {
        /// <summary>
        /// Plain signed coordinates. The struct applies no unit or range to them.
        /// </summary>
        public int x;
        public int y;
        public int z;

        /// <summary>
        /// All three fields are set together. A default instance (new s3DPoint()) is 0, 0, 0.
        /// </summary>
        public s3DPoint(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    /// <summary>
    /// CAN message sent with CAN_SendMessage and returned by CAN_ReceiveMessage.
    /// </summary>
    public struct sCANMsgstruct
    {
        /// <summary>
        /// The payload is always 8 inline bytes, whatever len holds. len is only a count, so it
        /// should not exceed 8.
        /// </summary>
        public uint messageID;
        public byte format;
        public byte len;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] data;
    }

    /// <summary>
    /// With default sequential layout, three padding bytes follow the enabled byte so that value
    /// sits at offset 4. Each channel therefore takes 8 bytes when marshalled.
    /// </summary>
    public struct sMCS_channel
    {
        public byte enabled;
        public int value;
    }

    public struct sMCSstruct
    {
        /// <summary>
        /// The 55 channels follow this byte inline. Each channel is 4-aligned and 8 bytes long, so
        /// the array starts at offset 4 and the struct marshals to 4 + 55 × 8 = 444 bytes.
        /// </summary>
        public byte MCS_Enabled;
        /// <summary>
        /// One entry per pin.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 55)]
        public sMCS_channel[] channels;
    }

    public struct sPoILStatus
    {
        /// <summary>
        /// A single 32-bit value.
        /// </summary>
        public uint MasterEnableStatus;
    }

    /// <summary>
    /// PoStep driver settings and status, one entry per pulse engine axis.
    /// </summary>
    public struct sPoKeys_PoStepDriversConfig
    {
        /// <summary>
        /// This global byte comes first. Every array after it has 8 entries, and the same index
        /// selects the same axis in each of them. Current values are held as ushort and the
        /// per-axis flags as bytes. SupplyVoltage is given in quarter volts, so a reading of 48 is
        /// 12 V.
        /// </summary>
        public byte EnablePoStepCommunication;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] AddressI2C;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] DriverType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] DriverMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] DriverStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] StepMode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] Current_FS;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] Current_Idle;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] Current_Overheat;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] TemperatureLimit;
        /// <summary>
        /// Supply voltage in quarter volts
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] SupplyVoltage;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] Temperature;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] FaultStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] InputStatus;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] UpdateConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] UpdateCounter;
    }

    public struct sPoKeys_smartPE_config
    {
        /// <summary>
        /// One signed value per axis, at index 0 to 7.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] maxDismatchValue;
    }

    public struct sPoKeys_smartPE_status
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] curDismatchValue;
    }

    public struct sPoKeys_smartPE
    {
        /// <summary>
        /// The config and status arrays are nested inline, 8 ints each, so this struct marshals as
        /// 16 consecutive ints.
        /// </summary>
        public sPoKeys_smartPE_config config;
        public sPoKeys_smartPE_status status;
    }

    public struct sPoKeysCosmSettings
    {
        /// <summary>
        /// The key, the feed ID and the server address are fixed-length byte buffers of 100, 10 and
        /// 4 bytes. Text stored in them must fit within those sizes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 100)]
        public byte[] bCosmAPIkey;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] bCosmFeedID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] bCosmServerIP;
        public byte bCosmUpdateRate;
        public byte bCosmLastResult;
    }

    public struct sPoKeysCustomSensorUnit
    {
        /// <summary>
        /// Two fixed buffers of 32 and 8 bytes are carried inline.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] HTMLcode;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] simpleText;
    }

    public struct sPoKeysDashboardItem
    {
        /// <summary>
        /// minValue and maxValue are shorts, which limits them to -32768 to 32767.
        /// sPoKeysDashboardItemEx widens them to int and lengthens the label from 8 to 13 bytes.
        /// </summary>
        public byte itemType;
        public byte sensorID;
        public byte displayType;
        public byte accessRights;
        public short minValue;
        public short maxValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] itemLabel;
    }

    public struct sPoKeysDashboardItemEx
    {
        /// <summary>
        /// These six bytes hold values the configuration dialogs pick from lists. DisplayType takes
        /// a cDisplayType.ID and Source takes a cDataSource.ID.
        /// </summary>
        public byte Source;
        public byte SourceParam;
        public byte DisplayType;
        public byte DisplayParam1;
        public byte Unit;
        public byte AccessRights;
        public int MinValue;
        public int MaxValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 13)]
        public byte[] Label;
    }

    public struct sPoKeysEasySensor
    {
        /// <summary>
        /// Four configuration bytes come first, then an 8-byte ID and the int reading.
        /// </summary>
        public byte sensorType;
        public byte sensorRefreshPeriod;
        public byte sensorFailsafeConfig;
        public byte sensorReadingID;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] sensorID;
        public int sensorValue;
    }

    /// <summary>
    /// The timeout byte counts in 100 ms steps, so 5 means 500 ms and 0 disables the failsafe. The
    /// IO mask needs ceil(55 / 8) = 7 bytes for 55 pins, which leaves one bit spare.
    /// </summary>
    public struct sPoKeysFailsafeSettings
    {
        /// <summary>
        /// Failsafe timeout in steps of 100 ms (0 = disabled)
        /// </summary>
        public byte bFailSafeEnabled;
        public byte bFailSafePeripherals;
        /// <summary>
        /// One bit per pin (55 pins)
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 7)]
        public byte[] bFailSafeIO;
        /// <summary>
        /// One byte per PoExtBus module
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
        public byte[] bFailSafePoExtBus;
        /// <summary>
        /// Six bytes are stored inline after the PoExtBus bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] bFailSafePWM;
    }

    public struct sPoKeysOptions
    {
        /// <summary>
        /// One byte of option flags, followed by an 8-byte key buffer.
        /// </summary>
        public byte ActivatedOptions;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] ActivationKey;
    }

    /// <summary>
    /// The struct has no fields. A struct with no fields still has a size of 1 byte.
    /// </summary>
    public struct sPoKeysPE
    {
    }

    public struct sPoKeysPEv2BacklashSettings
    {
        /// <summary>
        /// A ushort followed by a byte. With alignment padding this marshals to 4 bytes, and
        /// sPoKeysPEv2 embeds 8 of these, one per axis.
        /// </summary>
        public ushort backlashWidth;
        public byte backlashAcceleration;
    }

    /// <summary>
    /// Pulse engine settings and status. Axis arrays hold one entry per axis (8 axes);
    /// param1 selects the axis for the per-axis calls.
    /// </summary>
    public struct sPoKeysPEv2
    {
        /// <summary>
        /// The axis index used by the per-axis calls. The axis arrays below have 8 entries, so only
        /// 0 to 7 address an axis.
        /// </summary>
        public byte param1;
        public byte PulseEngineEnabled;
        public byte PulseGeneratorType;
        public byte ChargePumpEnabled;
        public byte PulseEngineState;
        public byte PulseEngineStateSetup;
        public byte EmergencySwitchPin;
        public byte EmergencySwitchPolarity;
        public byte ErrorInputStatus;
        public byte AxisEnabledStatesMask;
        public byte LimitOverride;
        public byte LimitOverrideSetup;
        public byte LimitStatusP;
        public byte LimitStatusN;
        public byte HomeStatus;
        public byte HomingStartMaskSetup;
        public byte ProbeStartMaskSetup;
        public byte ProbeInput;
        public byte ProbeInputPolarity;
        /// <summary>
        /// Nineteen single-byte fields come before this float. Sequential layout aligns the float
        /// to 4, so one padding byte is inserted and ProbeSpeed sits at offset 20.
        /// </summary>
        public float ProbeSpeed;
        public byte ExternalRelayOutputs;
        public byte ExternalOCOutputs;
        public byte BacklashCompensationEnabled;
        public byte BacklashMaximumSpeed;

        /// <summary>
        /// Each array from here to the end of the struct holds 8 entries indexed by axis, matching
        /// param1.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] AxesConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] AxesSwitchConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] AxesSignalConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] AxisEnabledInvertMask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] AxisEnableOutputPins;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] PinHomeSwitch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] PinLimitMSwitch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] PinLimitPSwitch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] FilterHomeSwitch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] FilterLimitMSwitch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] FilterLimitPSwitch;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] HomeAlgorithmSelection;
        /// <summary>
        /// The back-off settings are 32-bit ints per axis, unlike the byte-sized homing speeds that
        /// follow.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] HomeBackOffConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] HomingSpeed;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] HomingReturnSpeed;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] InternalDriverStepConfig;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] InternalDriverCurrentConfig;
        /// <summary>
        /// Speed, acceleration and deceleration limits are floats per axis. Positions and soft
        /// limits below are ints.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] MaxSpeed;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] MaxAcceleration;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public float[] MaxDecceleration;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] MPGjogEncoder;
        /// <summary>
        /// The MPG multiplier is a signed int and the divider is a ushort, so the divider ranges
        /// from 0 to 65535.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] MPGjogMultiplier;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public ushort[] MPGjogDivider;
        /// <summary>
        /// Minimum and maximum soft limits are stored in two separate arrays that share the axis
        /// index.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] SoftLimitMinimum;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] SoftLimitMaximum;
        /// <summary>
        /// Per-axis signed positions, with the same index as every other axis array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] CurrentPosition;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] ReferencePositionSpeed;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] ProbeMaxPosition;
        /// <summary>
        /// The 8 backlash entries are marshalled inline at 4 bytes each.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public sPoKeysPEv2BacklashSettings[] backlashSettings;
    }

    public struct sPoKeysReportsServerSettings
    {
        /// <summary>
        /// The address is a fixed 4-byte buffer. The port and update rate are ushort, so each
        /// ranges from 0 to 65535.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] bServerIP;
        public ushort iPortNumber;
        public ushort iUpdateRate;
        public byte bRequestType;
        public byte bValueFormat;
        public byte bValueDelimiter;
        public byte bLineDelimiter;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 250)]
        public byte[] bRequestHeader;
        /// <summary>
        /// An int that follows the 250-byte request header.
        /// </summary>
        public int iLastResult;
    }

    public struct sPoKeysSensor
    {
        /// <summary>
        /// A type byte plus an 8-byte ID, the same ID size as sPoKeysEasySensor and sPoTLogSensor.
        /// </summary>
        public byte sensorType;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] sensorID;
    }

    public struct sPoKeysWebInterface
    {
        /// <summary>
        /// Three flag bytes with no padding between them.
        /// </summary>
        public byte disableWebInterface;
        public byte allowAnonymousAccess;
        public byte allowOutputToggling;
    }

    public struct sPoKeysWebuser
    {
        /// <summary>
        /// Both names are fixed 8-byte buffers, so longer text cannot be stored in them.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] userName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] password;
    }

    public struct sPoTLogSensor
    {
        /// <summary>
        /// Values are in hundredths, so 2150 reads as 21.50.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] sensorID;
        /// <summary>
        /// Sensor value in 1/100 units
        /// </summary>
        public int sensorValue;
    }

    public struct sPoTLogDevice
    {
        /// <summary>
        /// Holds 27 sensor entries inline, each an 8-byte ID followed by an int.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 27)]
        public sPoTLogSensor[] sensors1Wire;
    }

    /// <summary>
    /// OEM lock state returned by OEMLock_GetStatus.
    /// </summary>
    public class OEMLockData
    {
        /// <summary>
        /// OEMLockData is a class, so OEMLock_GetStatus can return null; the settings form treats
        /// null as not active. A new instance has lockActive false.
        /// </summary>
        public bool lockActive;
    }

    /// <summary>
    /// Device types as GetDeviceType reports them.
    /// </summary>
    public enum DeviceTypes
    {
        /// <summary>
        /// These codes are not sequential; each member carries the code reported for its device.
        /// </summary>
        PoKeys55v2 = 1,
        PoKeys56E = 20,
        PoKeys57U = 34,
        PoKeys56U = 10
    }

    /// <summary>
    /// Device types. The PoKeys* members are GetDeviceType values; the PK* and PoPLC members
    /// are the hardware types of firmware images (sPoKeysDeviceData.HWtype).
    /// </summary>
    public enum eDeviceTypes
    {
        /// <summary>
        /// Several members share a value, for example PoKeys56E and PK56E are both 20, and
        /// PoKeys57CNC and PK57CNC are both 30. Casting such a number gives one enum value, and
        /// ToString may print either name.
        /// </summary>
        PoKeys56E = 20,
        PoKeys57CNC = 30,
        PoKeys56CNC = 60,
        PoKeys56CNCdigital = 61,
        PoKeys56CNCdigitalInputs = 62,
        PoKeys56CNCencoderAdded = 63,
        PoKeys56CNCanalog = 64,
        PoKeys56CNCmini = 65,
        PoKeysLCD128X64GU = 66,

        PK57U = 10,
        PK57E = 11,
        PK57U_v1_1 = 15,
        PK57E_v1_1 = 16,
        PK56E = 20,
        PK57CNC = 30,
        PK56U = 70,
        PK57CNCdb25 = 71,
        PoPLC57NG = 72,
        PoPLC = 73
    }

    public enum EncoderOption
    {
        /// <summary>
        /// This is bit 0 of an encoder options byte. The settings form tests it with a bitwise AND
        /// on MySettings.EncoderOptions.
        /// </summary>
        EncoderEnabled = 0x01
    }

    /// <summary>
    /// Pin function values (as in the pin configuration bytes).
    /// </summary>
    public enum ePoKeysPinFunction
    {
        /// <summary>
        /// These values equal pinFunctionDigitalInput and pinFunctionDigitalOutput in the settings
        /// form's pinFunctionsEnum.
        /// </summary>
        DigitalInput = 2,
        DigitalOutput = 4
    }

    public enum MaximumEncoders
    {
        /// <summary>
        /// The settings form uses this as the upper bound when it searches for the encoder that
        /// uses a pin.
        /// </summary>
        MAX_NUMBER_OF_ENCODERS = 25
    }

    /// <summary>
    /// 0-based pin indices.
    /// </summary>
    public enum PinNumbers
    {
        /// <summary>
        /// The settings form numbers pins from 1 and indexes arrays with number minus 1, so index
        /// 47 is its Pin 48.
        /// </summary>
        PIN_47 = 47
    }

    public enum PoExtBusDeviceTypes
    {
        /// <summary>
        /// The only listed value is 0.
        /// </summary>
        Unknown_ObmeMex = 0
    }
}
