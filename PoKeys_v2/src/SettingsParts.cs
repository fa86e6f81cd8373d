namespace PoKeys_v2
{
    // Parts of Settings that are sent to and read from the device. A .pkc file is a serialized
    // Settings, so each part has a public parameterless constructor, public fields, and its arrays
    // allocated here.

    /// <summary>
    /// One of the 64 macros: a name and up to 255 key codes with their modifiers.
    /// </summary>
    public class Macro
    {
        /// <summary>Macro slot is in use on the device</summary>
        public bool Active = false;
        public string Name = null;
        /// <summary>Number of codes used in MacroCodes/MacroModifiers</summary>
        public byte Length = 0;
        /// <summary>Key codes, indexed by a byte position</summary>
        public byte[] MacroCodes;
        /// <summary>Modifier bits of each key code</summary>
        public byte[] MacroModifiers;
        /// <summary>Contents were read from or written to the device (only these are sent)</summary>
        public bool Updated = false;

        public Macro()
        {
            MacroCodes = new byte[256];
            MacroModifiers = new byte[256];
        }
    }

    /// <summary>
    /// Matrix keyboard: up to 16 rows and 8 columns; key index is row * 8 + column (128 keys).
    /// </summary>
    public class MatrixKeyboard
    {
        /// <summary>Matrix keyboard enabled (greater than 0)</summary>
        public byte enabled = 0;
        public byte cols = 0;
        public byte rows = 0;
        /// <summary>Pin of each row (255 = none)</summary>
        public byte[] row_pins;
        /// <summary>Pin of each column (255 = none)</summary>
        public byte[] col_pins;
        /// <summary>Key is mapped to the macro whose number is in keycodes</summary>
        public bool[] macro_mapped;
        public byte[] keycodes;
        public byte[] keymodifiers;
        /// <summary>Key sends keycodes on press and keycodesUp on release</summary>
        public bool[] keyTriggered;
        public byte[] keycodesUp;
        public byte[] keymodifiersUp;
        /// <summary>Pin (1-55) that switches to the alternate function keys, 0 = off</summary>
        public byte EnableAlternateFunctionInput = 0;
        public byte ScanDecimation = 0;

        public MatrixKeyboard()
        {
            row_pins = new byte[16];
            col_pins = new byte[8];
            for (int i = 0; i < 16; i++) row_pins[i] = 255;
            for (int i = 0; i < 8; i++) col_pins[i] = 255;
            macro_mapped = new bool[128];
            keycodes = new byte[128];
            keymodifiers = new byte[128];
            keyTriggered = new bool[128];
            keycodesUp = new byte[128];
            keymodifiersUp = new byte[128];
        }
    }

    /// <summary>
    /// Key codes sent on the press (down) and release (up) of each triggered input pin.
    /// </summary>
    public class cTriggeredKeyboard
    {
        public byte[] downKeyCode;
        public byte[] downKeyModifier;
        public byte[] upKeyCode;
        public byte[] upKeyModifier;

        public cTriggeredKeyboard()
        {
            downKeyCode = new byte[55];
            downKeyModifier = new byte[55];
            upKeyCode = new byte[55];
            upKeyModifier = new byte[55];
        }
    }

    /// <summary>
    /// Key mapping of the low and high ends of the 6 joystick axes.
    /// </summary>
    public class cJoystickMapping
    {
        /// <summary>Key mapping enabled for the axis (1)</summary>
        public byte[] EnableKeyMapping;

        public byte[] LowMappingType;
        public byte[] LowKeyCode;
        public byte[] LowKeyModifier;
        public byte[] LowKeyDelay;
        public byte[] LowKeyRateMin;
        public byte[] LowKeyRateMax;

        public byte[] HighMappingType;
        public byte[] HighKeyCode;
        public byte[] HighKeyModifier;
        public byte[] HighKeyDelay;
        public byte[] HighKeyRateMin;
        public byte[] HighKeyRateMax;

        /// <summary>Margins of each axis</summary>
        public cMargins[] Margins;

        public cJoystickMapping()
        {
            EnableKeyMapping = new byte[6];
            LowMappingType = new byte[6];
            LowKeyCode = new byte[6];
            LowKeyModifier = new byte[6];
            LowKeyDelay = new byte[6];
            LowKeyRateMin = new byte[6];
            LowKeyRateMax = new byte[6];
            HighMappingType = new byte[6];
            HighKeyCode = new byte[6];
            HighKeyModifier = new byte[6];
            HighKeyDelay = new byte[6];
            HighKeyRateMin = new byte[6];
            HighKeyRateMax = new byte[6];
            Margins = new cMargins[6];
            for (int i = 0; i < 6; i++) Margins[i] = new cMargins();
        }
    }

    /// <summary>
    /// The 4 margins of one joystick axis (low 1, low 2, high 1, high 2).
    /// </summary>
    public class cMargins
    {
        public byte[] values;

        public cMargins()
        {
            values = new byte[4];
        }
    }

    /// <summary>
    /// Modbus server settings. ReadAccess/WriteAccess hold one bit per group of registers.
    /// </summary>
    public class cModbusSettings
    {
        public ushort ModbusPort = 502;
        /// <summary>Timeout in tenths of a second (the form shows seconds)</summary>
        public ushort ModbusTimeout = 0;
        public uint ReadAccess = 0;
        public uint WriteAccess = 0;
    }

    /// <summary>
    /// Settings of one matrix LED display.
    /// </summary>
    public class LEDDisplay
    {
        public bool enabled = false;
        public byte rows = 0;
        public byte cols = 0;
    }
}
