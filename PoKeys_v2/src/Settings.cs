/*
 * Holds a whole device configuration in public fields and copies it between this object and a
 * connected device through the PoKeysDevice_DLL `PoKeysDevice` API. `ReadSettings` pulls the
 * configuration in. It retries the ID read, handles the password prompt, and then, unless the
 * device reports its configuration locked, reads one feature block after another, each behind a
 * `CheckSupport` test. It returns false as soon as a checked read fails. `DownloadSettings` sends
 * the same fields back behind the same capability tests, adjusting some values on the way and
 * showing warnings instead of stopping when certain blocks throw. Both methods report progress
 * through `UpdateStatus`, which turns a running call count into a fraction for the optional
 * `updateStatus` delegate.
 */
using PoKeysDevice_DLL;
using System.Xml.Serialization;
using System.Diagnostics;

namespace PoKeys_v2
{
    /// <summary>
    /// Public fields are what an `XmlSerializer` writes, so every public member here becomes part
    /// of the saved file. Private members and members marked `XmlIgnore` are left out.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Never changed by this class. It is kept as a field so that it is stored together with
        /// the settings.
        /// </summary>
        public int version = 2;
        /// <summary>
        /// Overwritten by `ReadSettings` with `GetDeviceType()`. `ReadSettings` also compares it
        /// with 2 when it corrects the fast encoder flag.
        /// </summary>
        public int deviceType = 0;
        /// <summary>
        /// When true, `DownloadSettings` sends function 0 for the pin at index 12. `ReadSettings`
        /// resets it to false on every successful pass.
        /// </summary>
        public bool pin13_dont_use = false;
        /// <summary>
        /// Set by `ReadSettings` from the device lock status. While it is true, `ReadSettings`
        /// skips the whole pin, encoder, macro and peripheral block and reads only the basic
        /// network configuration.
        /// </summary>
        public bool ConfigurationLocked = false;
        /// <summary>
        /// 255 until `ReadSettings` replaces it with the value from `GetUserID`.
        /// </summary>
        public byte deviceUserID = 255;
        /// <summary>
        /// Filled by `MiscUSB_Get` during `ReadSettings` when the device supports it. This class
        /// never sends it back.
        /// </summary>
        public byte[] MiscUSBSettings = new byte[56];

        /// <summary>
        /// Upper bound for the per-pin loops in both transfer methods. The temporary pin buffers
        /// hold 56 entries, so a value above 56 would index past them.
        /// </summary>
        public int pinNum;
        public byte[] initOutputValues = new byte[7];
        /// <summary>
        /// The per-pin arrays hold 150 entries, but the transfer loops touch only indexes below
        /// `pinNum`. Some of these arrays, such as `DigitalInputCounterOptions`,
        /// `PinTypeMaticDelay`, `PinRepeatRate` and `DigitalInputCounterDirection`, are passed
        /// whole to the device calls instead.
        /// </summary>
        public byte[] PinKeyMapping = new byte[150];
        public byte[] PinFunctions = new byte[150];
        public byte[] PinKeyCode = new byte[150];
        public byte[] PinKeyModifiers = new byte[150];
        public byte[] HasEncoderInput = new byte[150];
        public byte[] DigitalInputCounterOptions = new byte[150];
        public byte[] DigitalInputCounterDirection = new byte[150];
        public byte[] PinTypeMaticDelay = new byte[150];
        public byte[] PinRepeatRate = new byte[150];

        public byte[] JoystickAxisMapping = new byte[6]; //one byte per axis
        public byte[] JoystickButtonsMapping = new byte[32];
        /// <summary>
        /// One flag per joystick button. The flags are sent and read together with the down and up
        /// button mappings in a single `SetJoystickTriggeredMapping` /
        /// `GetJoystickTriggeredMapping` call.
        /// </summary>
        public bool[] JoystickTriggeredMapping = new bool[32];
        public byte[] JoystickButtonsMappingUp = new byte[32];
        /// <summary>
        /// Included in the joystick calls only when the device reports `ButtonMapUp` support.
        /// </summary>
        public byte[] JoystickHATpins = new byte[4];

        /// <summary>
        /// The encoder arrays hold 50 entries. `ReadSettings` fills the first 25 and
        /// `DownloadSettings` validates the first 25, yet the Set calls pass the whole arrays.
        /// `DownloadSettings` may zero entries here when an enabled encoder uses a pin that is not
        /// a digital input.
        /// </summary>
        public byte[] EncoderOptions = new byte[50];
        public byte[] EncoderChannelA = new byte[50];
        public byte[] EncoderKeyCodeDirA = new byte[50];
        public byte[] EncoderKeyModifierDirA = new byte[50];
        public byte[] EncoderChannelB = new byte[50];
        public byte[] EncoderKeyCodeDirB = new byte[50];
        public byte[] EncoderKeyModifierDirB = new byte[50];

        /// <summary>
        /// Sent and read as one group with `pwm_period`.
        /// </summary>
        public bool[] pwm_enabled = new bool[6];
        public uint[] pwm_duties = new uint[6];

        public int deviceSerial = 0;
        public bool fastUSBstat = false;
        public byte USBconfiguration = 0;

        /// <summary>
        /// Sixty-four macro slots. `ReadSettings` replaces every slot object when macros are
        /// supported. `DownloadSettings` writes back only the slots marked `Updated` that have a
        /// non-null `Name`.
        /// </summary>
        public Macro[] Macros = new Macro[64];

        /// <summary>
        /// `DownloadSettings` rewrites `row_pins` and `col_pins` in place before sending them, and
        /// `ReadSettings` clamps `cols` and normalises the upper row pins.
        /// </summary>
        public MatrixKeyboard MatrixKeyboardSettings = new MatrixKeyboard();

        public LEDDisplay LEDDisplay1 = new LEDDisplay();
        public LEDDisplay LEDDisplay2 = new LEDDisplay();

        public byte initOutputs;
        public byte FastEncodersEnabled;
        public byte FastEncodersOptions;
        public byte UltraEncodersEnabled;
        public byte UltraEncodersSettings;
        /// <summary>
        /// Passed by value when sending and by `ref` when reading, together with
        /// `UltraEncodersEnabled` and `UltraEncodersSettings`.
        /// </summary>
        public int UltraFastEncodersDigitalFilter;
        public uint pwm_period = 0;

        public byte LCDEnabled = 0;
        public byte LCDRows = 0;
        public byte LCDCols = 0;

        /// <summary>
        /// Its down and up key code and modifier members are passed by `ref` as a group to the
        /// triggered input mapping calls.
        /// </summary>
        public cTriggeredKeyboard TriggeredKeyboard = new cTriggeredKeyboard();
        public byte TriggeredKeyEventLength = 0;

        /// <summary>
        /// Eight flags that are packed into a single byte for the device, with index i becoming bit
        /// i. They are unpacked the same way on read.
        /// </summary>
        public bool[] ConnectionStatusData = new bool[8];

        /// <summary>
        /// `ReadSettings` allocates a new array of 55 channels in it before filling the channels
        /// one by one. Both methods address channels 0 to 54 by index.
        /// </summary>
        public sMCSstruct MCSdata = new sMCSstruct();
        public uint AnalogRCFilter = 0;

        /// <summary>
        /// Sent with the auxiliary bus settings but never read back. `AuxilaryBusGetData` returns
        /// only the enable flag and the `PoExtBusOldPins` flag.
        /// </summary>
        public byte[] auxBytes = new byte[10];

        public byte PoExtBusEnabled = 0;
        public byte PoExtBusOldPins = 0;

        public cJoystickMapping JoystickMapping = new cJoystickMapping();

        public byte[] IPaddress = new byte[4];
        public byte DHCPenabled = 0;
        public byte[] subnetMask = new byte[4];
        public byte[] GatewayIP = new byte[4];
        /// <summary>
        /// Only `ReadSettings` fills this, through the network configuration calls, alongside the
        /// configured address in `IPaddress`. `DownloadSettings` sends no network addressing.
        /// </summary>
        public byte[] curIPaddress = new byte[4];
        public ushort TCPTimeout = 30;
        public byte AdditionalNetworkDeviceSettings = 0;

        public byte delayedStart = 0;

        public byte PoCANenabled = 0;

        //for display of download data
        private int lineNrStart = 0;
        /// <summary>
        /// Together with `lineNrStart`, this sets the range that `UpdateStatus` maps to a 0 to 1
        /// fraction. Each transfer method resets it at its start (20 for sending, 125 for reading).
        /// </summary>
        private int lineNrEnd = 100;
        /// <summary>
        /// Counts `UpdateStatus` calls since the last reset. It is the numerator of the progress
        /// fraction.
        /// </summary>
        private int lineCounter = 0;

        public cModbusSettings Modbus = new cModbusSettings();

        /// <summary>
        /// Sensor, dashboard and web user arrays are transferred element by element using their
        /// index cast to byte as the slot number. The loop bounds in both methods (27, 16, 4) match
        /// these array sizes.
        /// </summary>
        public sPoKeysSensor[] Sensors = new sPoKeysSensor[27];

        public sPoKeysDashboardItem[] dashboardItems = new sPoKeysDashboardItem[16];
        /// <summary>
        /// `EasySensors`, `CustomUnits` and `DashboardItemsEx` are transferred as whole ranges
        /// starting at 0. The constructor gives each element its byte buffers.
        /// </summary>
        public sPoKeysEasySensor[] EasySensors = new sPoKeysEasySensor[100];

        public sPoKeysCustomSensorUnit[] CustomUnits = new sPoKeysCustomSensorUnit[20];

        public sPoKeysWebInterface webSettings = new sPoKeysWebInterface();
        public sPoKeysWebuser[] webUsers = new sPoKeysWebuser[4];

        public sPoKeysDashboardItemEx[] DashboardItemsEx = new sPoKeysDashboardItemEx[100];

        public sPoKeysPE PEstat = new sPoKeysPE();
        public sPoKeysPEv2 PEv2stat = new sPoKeysPEv2();
        public sPoKeys_smartPE PEv2Smart = new sPoKeys_smartPE();

        public sPoKeysFailsafeSettings failSafe = new sPoKeysFailsafeSettings();

        public sPoKeysCosmSettings CosmSettings = new sPoKeysCosmSettings();

        public sPoKeysReportsServerSettings ReportsServerSettings = new sPoKeysReportsServerSettings();

        public ushort[] BinaryUDPOutputs = new ushort[8];   //Extension device to host
        public ushort[] BinaryUDPInputs = new ushort[8];    //Host to extension device

        /// <summary>
        /// `XmlSerializer` cannot serialise a delegate, so the callback is excluded and must be
        /// attached again after the settings are loaded from XML.
        /// </summary>
        [XmlIgnore]
        public UpdateStatusDelegate updateStatus = null;

        /// <summary>
        /// Array elements are written in place without being constructed first, which works because
        /// the element types are value types. It gives each element the fixed-size byte buffers
        /// that the device library fills or sends.
        /// </summary>
        public Settings()
        {
            // Every custom unit gets a 32-byte `HTMLcode` buffer and an 8-byte `simpleText` buffer
            // before the first transfer.
            for (int i = 0; i < CustomUnits.Length; i++)
            {
                CustomUnits[i].HTMLcode = new byte[32];
                CustomUnits[i].simpleText = new byte[8];
            }
            for (int i = 0; i < EasySensors.Length; i++)
            {
                EasySensors[i].sensorID = new byte[8];
            }

            // Each extended dashboard item receives a 13-byte `Label` buffer.
            for (int i = 0; i < DashboardItemsEx.Length; i++)
            {
                DashboardItemsEx[i].Label = new byte[13];
            }
            // Macro slots stay usable (inactive) until a device read fills them.
            for (int i = 0; i < Macros.Length; i++) Macros[i] = new Macro();
        }

        /// <summary>
        /// Progress helper shared by both transfer methods. The counter advances even when no
        /// delegate is attached, so the fraction stays correct if one is attached during a
        /// transfer.
        /// </summary>
        private void UpdateStatus(string text)
        {
            double percent;

            lineCounter++;

            if (updateStatus != null)
            {
                // The division is done in double, so equal bounds give Infinity or NaN rather than
                // throwing. Example: start 0, end 20, fifth call gives (5 - 0) / (20 - 0) = 0.25.
                percent = (double)(lineCounter - lineNrStart) / (double)(lineNrEnd - lineNrStart);
                updateStatus(text, percent);
            }
        }

        private void DetermineLineNumberBeforeDownload()
        {

        }

        /// <summary>
        /// Writes this object's settings to the device block by block, always in this order, each
        /// block behind a `CheckSupport` test. Unlike `ReadSettings`, it reports no result: device
        /// call results are ignored, and several blocks catch exceptions and show a warning box
        /// before carrying on with the next block.
        /// </summary>
        public void DownloadSettings(PoKeysDevice MyDevice)
        {
            int i;
            // Pin data is staged in 56-entry buffers so that key data for pins that are not inputs
            // can be sent as zeros without changing the stored arrays.
            byte[] AllPinFunctions = new byte[56];
            byte[] AllPinMappings = new byte[56];
            byte[] AllKeyCodes = new byte[56];
            byte[] AllKeyModifiers = new byte[56];

            // Resets the progress range for this pass. `lineNrStart` is left as it is.
            lineCounter = 0;
            lineNrEnd = 20;

            //prepare for transmit of all pin functions
            for (i = 0; i < pinNum; i++)
            {
                // The function is always copied, while mapping, key code and modifier start at 0
                // and stay 0 unless the pin qualifies as a digital input.
                AllPinFunctions[i] = PinFunctions[i];
                AllPinMappings[i] = 0;
                AllKeyCodes[i] = 0;
                AllKeyModifiers[i] = 0;

                // Requires every bit of the `DigitalInput` value to be present, so a function
                // carrying extra flag bits still qualifies. `ReadSettings` instead compares for
                // equality after masking with 0x3F.
                if ((PinFunctions[i] & (byte)ePoKeysPinFunction.DigitalInput) == (byte)ePoKeysPinFunction.DigitalInput)
                {
                    AllPinMappings[i] = PinKeyMapping[i];
                    AllKeyCodes[i] = PinKeyCode[i];
                    AllKeyModifiers[i] = PinKeyModifiers[i];
                }

                // Applied after the copy so that it also overrides a pin 13 that is set as a
                // digital input. The key data for that pin is still sent.
                if ((this.pin13_dont_use) && (i == 12))
                {
                    AllPinFunctions[i] = (byte)0;
                }
            }
            // The four pin buffers are sent in this order. `DigitalInputCounterOptions` goes out
            // whole together with the functions.
            MyDevice.SetAllPinConfiguration(ref AllPinFunctions, ref DigitalInputCounterOptions);
            MyDevice.SetAllPinKeyMapping(ref AllPinMappings);
            MyDevice.SetAllPinKeyCodes(ref AllKeyCodes);
            MyDevice.SetAllPinKeyModifierss(ref AllKeyModifiers);

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.TriggeredInputs))
            {
                MyDevice.SetTriggeredInputMapping(ref TriggeredKeyboard.downKeyCode, ref TriggeredKeyboard.downKeyModifier, ref TriggeredKeyboard.upKeyCode, ref TriggeredKeyboard.upKeyModifier);
                MyDevice.SetTriggeredEventLength(ref TriggeredKeyEventLength);
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.TypeMaticDelay))
            {
                MyDevice.SetTypeMaticDelaysAndRates(ref PinTypeMaticDelay, ref PinRepeatRate);
            }
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CounterDirPin))
            {
                MyDevice.SetDigitalCounterDirectionPin(ref DigitalInputCounterDirection);
            }

            // Packs the eight flags into one byte. Example: flags true, false, true and the rest
            // false give 1 + 4 = 5. Each bit is added at most once, so the sum cannot exceed 255.
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.frmRelay))
            {
                byte tmp = 0;
                for (i = 0; i < 8; i++)
                {
                    if (ConnectionStatusData[i]) tmp += (byte)(1 << i);
                }
                MyDevice.SetConnectionSignalData(tmp);
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AnalogRCFilter))
            {
                MyDevice.SetAnalogRCFilterValue(AnalogRCFilter);
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.Joystick))
            {
                // write joystick mapping
                UpdateStatus("Writing joystick settings...");

                // Devices without `ButtonMapUp` get the overload without HAT pins. The arrays are
                // passed by `ref`, so the library may write back into these fields.
                if (!MyDevice.CheckSupport(ePoKeysDeviceSupport.ButtonMapUp))
                    MyDevice.SetJoystickTriggeredMapping(ref this.JoystickTriggeredMapping, ref this.JoystickAxisMapping, ref this.JoystickButtonsMapping, ref this.JoystickButtonsMappingUp);
                else
                    MyDevice.SetJoystickTriggeredMapping(ref this.JoystickTriggeredMapping, ref this.JoystickAxisMapping, ref this.JoystickButtonsMapping, ref this.JoystickButtonsMappingUp, ref this.JoystickHATpins);

                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.ExtJoystick))
                {
                    byte[] Margin0 = new byte[6];
                    byte[] Margin1 = new byte[6];
                    byte[] Margin2 = new byte[6];
                    byte[] Margin3 = new byte[6];

                    // Flattens the six axis margin entries into four per-position arrays. If
                    // `Margins` or an entry's `values` is missing, the exception ends the copy
                    // early, the remaining entries stay 0, and the mapping is still sent.
                    try //check for fields with no assigned values
                    {
                        for (int g = 0; g < 6; g++)
                        {
                            Margin0[g] = JoystickMapping.Margins[g].values[0];
                            Margin1[g] = JoystickMapping.Margins[g].values[1];
                            Margin2[g] = JoystickMapping.Margins[g].values[2];
                            Margin3[g] = JoystickMapping.Margins[g].values[3];
                        }
                    }
                    catch
                    {

                    }

                    // Sends the low and high digital mapping tables for all axes together with the
                    // four margin arrays built above in a single call.
                    MyDevice.SetJoystickDigitalMapping(ref JoystickMapping.LowMappingType, ref JoystickMapping.LowKeyCode, ref JoystickMapping.LowKeyModifier,
                                                         ref JoystickMapping.LowKeyDelay, ref JoystickMapping.LowKeyRateMin, ref JoystickMapping.LowKeyRateMax,
                                                         ref JoystickMapping.HighMappingType, ref JoystickMapping.HighKeyCode, ref JoystickMapping.HighKeyModifier,
                                                         ref JoystickMapping.HighKeyDelay, ref JoystickMapping.HighKeyRateMin, ref JoystickMapping.HighKeyRateMax,
                                                         ref Margin0, ref Margin1, ref Margin2, ref Margin3);
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.EncoderMapping))
            {
                // write encoder options
                UpdateStatus("Writing encoder settings...");

                //check for correctly defined and enabled encoders
                bool encEnabled;
                // Before encoder options are sent, each of the first 25 enabled encoders is
                // checked. If either channel pin in the range 0 to 54 does not have the
                // `DigitalInput` bit set in `PinFunctions`, its options byte is cleared. Pins
                // above 54 are not checked.
                for (int x = 0; x < 25; x++)
                {
                    if ((EncoderOptions[x] & (byte)EncoderOption.EncoderEnabled) > 0)
                    {
                        encEnabled = true;
                        // The `>= 0` half is always true for a byte. Example: channel A is 10 and
                        // `PinFunctions[10]` lacks the `DigitalInput` bit, so `encEnabled` becomes
                        // false and `EncoderOptions[x]` is set to 0 below.
                        if ((EncoderChannelA[x] >= 0) && (EncoderChannelA[x] <= 54))
                        {
                            if ((PinFunctions[EncoderChannelA[x]] & (byte)ePoKeysPinFunction.DigitalInput) == 0)
                            {
                                encEnabled = false;
                            }
                        }
                            
                        if ((EncoderChannelB[x] >= 0) && (EncoderChannelB[x] <= 54))
                        {
                            if ((PinFunctions[EncoderChannelB[x]] & (byte)ePoKeysPinFunction.DigitalInput) == 0)
                            {
                                encEnabled = false;
                            }
                        }

                        if (!encEnabled) EncoderOptions[x] = 0; //enc ON but pin undefined? -> disable encoder
                    }
                }

                // The options cleared above are written into the field itself, so they stay
                // cleared in this object after the transfer, not only on the device.
                MyDevice.SetAllEncoderOptions(ref EncoderOptions);
                MyDevice.SetAllEncoderChannelPinMappings(ref EncoderChannelA, ref EncoderChannelB);
                MyDevice.SetAllEncoderKeyMappingsDirA(ref EncoderKeyCodeDirA, ref EncoderKeyModifierDirA);
                MyDevice.SetAllEncoderKeyMappingsDirB(ref EncoderKeyCodeDirB, ref EncoderKeyModifierDirB);
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.FastEncoders))
                {
                    UpdateStatus("Writing fast encoder settings...");
                    MyDevice.SetFastEncodersStatusWOptions(FastEncodersEnabled, FastEncodersOptions);
                }

                // This test sits inside the encoder mapping block, so ultra fast encoder settings
                // are sent only when encoder mapping is also supported.
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.UltraFastEncoderSettings))
                {
                    MyDevice.SetUltraFastEncodersSettings(this.UltraEncodersEnabled, this.UltraEncodersSettings, this.UltraFastEncodersDigitalFilter);
                }
            }

            //Check if device is used as PoIL (version 2 with PoIL device not supported)
            bool ExtDev = false;
            // `ExtDev` stays false if `PoILGetState` fails or the device is not a `PoKeys56U`.
            // Only a `PoKeys56U` that reports a nonzero `MasterEnableStatus` blocks the macro
            // write below.
            PoKeysDevice_DLL.sPoILStatus ILstatus = new PoKeysDevice_DLL.sPoILStatus();
            if (MyDevice.PoILGetState(ref ILstatus))
            {
                if (MyDevice.GetDeviceType() == (int)DeviceTypes.PoKeys56U)
                {
                    if (ILstatus.MasterEnableStatus != 0) ExtDev = true;
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.BinaryUDP))
            {
                MyDevice.BinaryUDP_Write(ref BinaryUDPOutputs, ref BinaryUDPInputs);
            }

            // Macros are written only when the application setting `LoadFullMacroContents` is on,
            // matching `ReadSettings`, which loads macro contents and sets `Updated` only under
            // the same setting.
            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.Macros)) && !ExtDev)
            {
                if (Properties.Settings.Default.LoadFullMacroContents)
                {
                    UpdateStatus("Writing macro contents...");
                    // write macro contents
                    for (int i2 = 0; i2 < 64; i2++)
                    {
                        // Slots never filled by a read keep the default from the constructor. They
                        // are skipped whenever `Updated` is false or `Name` is null.
                        if ((Macros[i2].Updated) && (Macros[i2].Name != null))
                        {
                            MyDevice.MacroSetName((byte)i2, Macros[i2].Name);
                            MyDevice.SetMacroKeys((byte)i2, Macros[i2].Length, Macros[i2].MacroCodes, Macros[i2].MacroModifiers);
                        }
                    }
                    // save macros into the device
                    MyDevice.MacroSaveConfiguration();
                }
            }

            // write matrix keyboard settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MatrixKeyboard))
            {
                UpdateStatus("Writing matrix keyboard settings...");
                //fix for auto expansion bug
                var set = MatrixKeyboardSettings;
                // After the first 0 in a pin list, every later 0 is replaced by 255 and the first
                // 0 is kept. Example: rows {3, 5, 0, 0, 7, 0, ...} become {3, 5, 0, 255, 7, 255,
                // ...}. The arrays are changed in place, so the stored settings change too.
                bool firstUnusedPinFound = false;
                for (int fixIndex = 0; fixIndex < 16; fixIndex++)
                {
                    if (!firstUnusedPinFound)
                    {
                        if (set.row_pins[fixIndex] == 0) firstUnusedPinFound = true;
                    }
                    else
                    {
                        if (set.row_pins[fixIndex] == 0) set.row_pins[fixIndex] = 255;
                    }
                }
                // The same padding is applied to the eight column pins, with a fresh "first zero"
                // flag.
                firstUnusedPinFound = false;
                for (int fixIndex = 0; fixIndex < 8; fixIndex++)
                {
                    if (!firstUnusedPinFound)
                    {
                        if (set.col_pins[fixIndex] == 0) firstUnusedPinFound = true;
                    }
                    else
                    {
                        if (set.col_pins[fixIndex] == 0) set.col_pins[fixIndex] = 255;
                    }
                }

                // There are three upload forms. A nonzero alternate function flag selects the
                // alternate function call. Otherwise, trigger support selects the call with
                // triggered and up-key tables, and the plain call is the last resort.
                if (set.EnableAlternateFunctionInput == 0)
                {
                    if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MatrixKeyboardTriggeredInputs))
                    {
                        MyDevice.SetMatrixKeyboardConfiguration_TriggerSupport(ref set.enabled, ref set.cols, ref set.rows,
                                                                    ref set.row_pins, ref set.col_pins, ref set.macro_mapped, ref set.keycodes,
                                                                    ref set.keymodifiers, ref set.keyTriggered, ref set.keycodesUp, ref set.keymodifiersUp);

                    }
                    else
                    {
                        MyDevice.SetMatrixKeyboardConfiguration(ref set.enabled, ref set.cols, ref set.rows,
                                                                    ref set.row_pins, ref set.col_pins, ref set.macro_mapped, ref set.keycodes,
                                                                    ref set.keymodifiers);
                    }
                }
                else
                {
                    MyDevice.SetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref set.enabled, ref set.EnableAlternateFunctionInput, ref set.cols, ref set.rows,
                                                                    ref set.row_pins, ref set.col_pins, ref set.keycodes,
                                                                     ref set.keymodifiers, ref set.keycodesUp, ref set.keymodifiersUp);
                }
                // Scan decimation is sent after the layout, whichever of the three forms was used.
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MatrixKeyboardDecimation))
                {
                    MyDevice.SetMatrixKeyboardScanDecimation(set.ScanDecimation);
                }
            }

            // write PWM channel settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.PWM))
            {
                UpdateStatus("Writing PWM outputs settings...");
                MyDevice.SetPWMOutputs(ref pwm_enabled, ref pwm_period, ref pwm_duties);
            }

            // Status goes first, then parameters for each of the 55 channels, indexed 0 to 54,
            // from the same `MCSdata` structure.
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MCSOutputs))
            {
                MyDevice.MCS_StatusSet(ref MCSdata);
                for (byte i2 = 0; i2 < 55; i2++)
                {
                    MyDevice.MCS_ParametersSet(ref MCSdata, i2);
                }
            }

            // write LCD settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDSupport))
            {
                UpdateStatus("Writing LCD settings...");
                MyDevice.LCDSetSettings(LCDEnabled, LCDRows, LCDCols);
            }

            // write LED display settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.LEDDisplaySupport))
            {
                UpdateStatus("Writing matrix LED settings...");
                MyDevice.MatrixLEDSetSettings(LEDDisplay1.enabled, LEDDisplay1.rows, LEDDisplay1.cols,
                                                LEDDisplay2.enabled, LEDDisplay2.rows, LEDDisplay2.cols);
            }

            // write Aux bus settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AuxilaryBus))
            {
                UpdateStatus("Writing auxilary bus settings...");
                MyDevice.AuxilaryBusSetData(PoExtBusEnabled, PoExtBusOldPins, auxBytes);
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.Modbus))
            {
                UpdateStatus("Writing modbus settings...");
                MyDevice.SetModbusSettings(ref Modbus.ModbusPort, ref Modbus.ModbusTimeout, ref Modbus.ReadAccess, ref Modbus.WriteAccess);
            }

            // write Failsafe settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AdvancedFailsafeSettings))
            {
                UpdateStatus("Setting failsafe settings");
                // A throwing call only shows a warning box. The remaining blocks are still sent.
                try
                {
                    MyDevice.SetFailsafeSettings(ref failSafe);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring failsafe settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.DelayedStart))
            {
                UpdateStatus("Setting delayed start settings");
                MyDevice.SetDelayedStartConfiguration(ref delayedStart);
            }

            // write Sensor settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerCosm))
            {
                UpdateStatus("Setting sensors settings");
                try
                {
                    // All 27 sensors share one try block, so an exception at one index skips the
                    // sensors after it.
                    for (int i2 = 0; i2 < 27; i2++)
                    {
                        MyDevice.SetSensorSetup(ref this.Sensors[i2], (byte)i2);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring sensor list settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            // write Easy sensor settings
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.EasySensors))
            {
                UpdateStatus("Setting sensors settings");
                try
                {
                    // Sends entries 0 to 99 of `EasySensors` in one call.
                    MyDevice.EasySensorsSetupSet(ref EasySensors, 0, 100);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring EasySensors settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            // write LCD Web settings
            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerCosm)))
            {
                UpdateStatus("Setting web interface settings");
                try
                {
                    MyDevice.SetWebSettings(ref webSettings);
                    // Dashboard items 0 to 15 and web users 0 to 3 follow the web settings inside
                    // the same try block. A failure partway through skips the rest of this block.
                    for (int i2 = 0; i2 < 16; i2++)
                    {
                        MyDevice.SetDashboardItem(ref this.dashboardItems[i2], (byte)i2);
                    }
                    for (int i2 = 0; i2 < 4; i2++)
                    {
                        MyDevice.SetWebUserData(ref webUsers[i2], (byte)i2);
                    }
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring Web interface settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            // write LCD Web Extended settings
            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerReports)))
            {
                // Runs independently of the block above, so a device reporting both capabilities
                // gets the web settings and users twice. This branch sends the extended dashboard
                // array instead of the 16 basic items.
                UpdateStatus("Setting web interface settings");
                try
                {
                    MyDevice.SetWebSettings(ref webSettings);
                    for (int i2 = 0; i2 < 4; i2++)
                    {
                        MyDevice.SetWebUserData(ref webUsers[i2], (byte)i2);
                    }
                    MyDevice.DashboardItemSet(ref DashboardItemsEx, 0, DashboardItemsEx.Length);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring Web interface settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CustomSensorUnits))
            {
                UpdateStatus("Setting custom sensor units...");
                try
                {
                    MyDevice.CustomUnitSet(ref CustomUnits, 0, CustomUnits.Length);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring custom unit settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            // Only one of these is sent: the reports server settings when supported, otherwise the
            // `CosmSettings`.
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.ReportServerSettings))
            {
                UpdateStatus("Setting up reports server...");
                try
                {
                    MyDevice.SetReportsServerSettings(ref ReportsServerSettings);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring report server settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            else if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CosmSupport))
            {
                UpdateStatus("Setting up Cosm settings...");
                try
                {
                    MyDevice.SetCosmSettings(ref CosmSettings);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Error transferring report server settings", "Settings download", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }

            // The overload is chosen by `StartOutputValues` support. Without it, only the
            // `initOutputs` byte is sent and `initOutputValues` is not used.
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.StartOutputs))
            {
                UpdateStatus("Setting IO startup values...");
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.StartOutputValues))
                {
                    MyDevice.SetAutoSetOutputs(initOutputs, ref initOutputValues);
                }
                else
                {
                    MyDevice.SetAutoSetOutputs(initOutputs);
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.PoCAN))
            {
                UpdateStatus("Setting PoCAN configuration...");
                MyDevice.CAN_PoCANEnabledSet(PoCANenabled);
            }
        }

        private void DetermineLineNumberAfterDownload()
        {
            StackFrame callStack = new StackFrame(0, true);
            lineNrEnd = callStack.GetFileLineNumber();
        }

        private void DetermineLineNumberBeforeRead()
        {
            StackFrame callStack = new StackFrame(0, true);
            lineNrStart = callStack.GetFileLineNumber();
        }

        /// <summary>
        /// Fills this object from the device and returns true only if every checked step succeeds.
        /// Some reads (misc USB, binary UDP, MCS, macro contents, decimation, delayed start, PoCAN,
        /// USB) ignore their result. An early false return can leave the object partly updated with
        /// no rollback.
        /// </summary>
        public bool ReadSettings(PoKeysDevice MyDevice)
        {
            int deviceVersionMajor = 0, deviceVersionMinor = 0, deviceVersionRev = 0;

            lineCounter = 0;
            // The progress range for reading is 0 to 125 calls.
            lineNrEnd = 125;

            UpdateStatus("Reading device ID");
            bool readStatus = false;
            // Up to five attempts. The loop stops at the first success, so a device that answers
            // immediately is queried once.
            for (int tries = 0; tries < 5; tries++)
            {
                readStatus = MyDevice.GetDeviceID(ref deviceVersionMajor, ref deviceVersionMinor, ref deviceVersionRev);
                if (readStatus) break;
            }
            // After five failures the connection is closed and an error box is shown before
            // returning false.
            if (!readStatus)
            {
                MyDevice.DisconnectDevice();
                System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("There was a problem connecting to the device. Code: sload0"),
                                                     Program.UILang.GetText("Problem connecting to the device"),
                                                     System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }

            //Check password
            byte passwordEnabled = 0;
            // A failed security query returns false without closing the connection.
            if (!MyDevice.GetSecurityStatus(ref passwordEnabled)) return false;
            // With a password set, the user is asked repeatedly until authorised. A failed
            // authorisation call returns false, and Cancel in the Retry/Cancel box disconnects and
            // returns false.
            if (passwordEnabled > 0)
            {
                // Auto-pinging runs while the modal password dialog is open. On the paths that
                // return false inside the loop, it is still running when the method returns.
                MyDevice.StartAutoPingingNetworkDevice();
                do
                {
                    frmUserPassword frmUserPasswordFrm = new frmUserPassword();
                    frmUserPasswordFrm.caption = Program.UILang.GetText("Device is locked. Enter the user password for full access");
                    frmUserPasswordFrm.ShowDialog();
                    bool authorized = false;
                    byte userRights = 0;
                    string userPassword = frmUserPasswordFrm.userPassword;
                    // The password string is passed by `ref`, and `userRights` is received but not
                    // stored.
                    if (!MyDevice.AuthorizeUser(ref userPassword, ref userRights, ref authorized)) return false;
                    if (!authorized)
                    {
                        System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(Program.UILang.GetText("Wrong user password!"),
                                                                                                               Program.UILang.GetText("Wrong password"),
                                                                                                               System.Windows.Forms.MessageBoxButtons.RetryCancel, System.Windows.Forms.MessageBoxIcon.Error);
                        if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
                        {
                            MyDevice.DisconnectDevice();
                            return false;
                        }
                    }
                    else break;
                } while (true);
            }
            // Reached after a successful login or when no password is set, and called in both
            // cases.
            MyDevice.StopAutoPingingNetworkDevice();
            //End Password

            byte userID = 0;
            byte lockStatus = 0;
            if (!MyDevice.GetUserIDAndLockStatus(ref userID, ref lockStatus)) return false;
            // Any nonzero lock status counts as locked. `userID` from this call is not kept, and
            // the user ID is read separately below.
            this.ConfigurationLocked = !(lockStatus == 0);

            UpdateStatus("Reading user ID");
            byte tmpUserID = 0;
            if (!MyDevice.GetUserID(ref tmpUserID)) return false;
            this.deviceUserID = tmpUserID;

            UpdateStatus("Reading device type");
            // `GetDeviceType()` returns a value rather than a status. Whether it succeeded is
            // checked through `Connected()` right after.
            deviceType = MyDevice.GetDeviceType();
            if (!MyDevice.Connected()) return false;
            pin13_dont_use = false;


            //Get Misc USB
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MiscUSB))
            {
                MyDevice.MiscUSB_Get(ref MiscUSBSettings);
            }


            // Everything up to the matching else is read only from an unlocked device. A locked
            // device keeps the previous values of all these fields.
            if (!ConfigurationLocked)
            {

            // These 56-entry buffers receive every pin at once. Only the first `pinNum` entries
            // are copied into the fields.
            byte[] allDefinedPinFunctions = new byte[56];

            UpdateStatus("Reading complete pin configuration");
            if (!MyDevice.GetAllPinConfiguration(ref allDefinedPinFunctions, ref DigitalInputCounterOptions)) return false;
            UpdateStatus("Reading complete pin mapping");
            byte[] allDefinedPinMappings = new byte[56];
            if (!MyDevice.GetAllPinKeyMapping(ref allDefinedPinMappings)) return false;
            UpdateStatus("Reading complete pin key codes");
            byte[] allPinKeyOns = new byte[56];
            if (!MyDevice.GetAllPinKeyCodes(ref allPinKeyOns)) return false;
            UpdateStatus("Reading complete pin key modifiers");
            byte[] allPinKeyModifierss = new byte[56];
            if (!MyDevice.GetAllPinKeyModifierss(ref allPinKeyModifierss)) return false;

            // The function is always stored, but key data is replaced only for pins whose masked
            // function equals `DigitalInput`. Other pins keep whatever mapping values the fields
            // already held.
            for (int i = 0; i < pinNum; i++)
            {
                byte tmpPinFunction = allDefinedPinFunctions[i];
                PinFunctions[i] = tmpPinFunction;
                int tmpFunction = ((int)tmpPinFunction) & 0x3F; //strip the inverted bit
                // Example: a stored function of 0x42 masks to 0x02, so it matches if
                // `DigitalInput` is 2.
                if (tmpFunction == (int)ePoKeysPinFunction.DigitalInput)
                {
                    PinKeyMapping[i] = allDefinedPinMappings[i];
                    PinKeyCode[i] = allPinKeyOns[i];
                    PinKeyModifiers[i] = allPinKeyModifierss[i];
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.TypeMaticDelay))
            {
                UpdateStatus("Reading typematic delays");

                if (!MyDevice.GetTypeMaticDelaysAndRates(ref this.PinTypeMaticDelay, ref this.PinRepeatRate)) return false;
            }
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CounterDirPin))
            {
                UpdateStatus("Reading digital counter direction pins");
                if (!MyDevice.GetDigitalCounterDirectionPin(ref this.DigitalInputCounterDirection)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.BinaryUDP))
            {
                MyDevice.BinaryUDP_Read(ref BinaryUDPOutputs, ref BinaryUDPInputs);
            }

            // A fresh 55-channel array is allocated before the status and per-channel parameters
            // are read into it. Without support only the enabled flag is cleared, and earlier
            // channel data remains.
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MCSOutputs))
            {
                MCSdata.channels = new sMCS_channel[55];
                MyDevice.MCS_StatusGet(ref MCSdata);
                for (byte i = 0; i < 55; i++)
                {
                    MyDevice.MCS_ParametersGet(ref MCSdata, i);
                }
            }
            else MCSdata.MCS_Enabled = 0;


            // read joystick settings, if this firmware supports this option
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.Joystick))
            {
                UpdateStatus("Reading joystick mapping");
                // The same overload choice as when sending. The HAT pins are read only when
                // `ButtonMapUp` is supported.
                if (!MyDevice.CheckSupport(ePoKeysDeviceSupport.ButtonMapUp))
                {
                    if (!MyDevice.GetJoystickTriggeredMapping(ref JoystickTriggeredMapping, ref JoystickAxisMapping, ref JoystickButtonsMapping, ref JoystickButtonsMappingUp)) return false;
                }
                else
                {
                    if (!MyDevice.GetJoystickTriggeredMapping(ref JoystickTriggeredMapping, ref JoystickAxisMapping, ref JoystickButtonsMapping, ref JoystickButtonsMappingUp, ref JoystickHATpins)) return false;
                }
            }

                // This test is not nested inside the joystick support test, so the digital mapping
                // is read whenever `ExtJoystick` is reported.
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.ExtJoystick))
                {
                    byte[] Margin0 = new byte[6];
                    byte[] Margin1 = new byte[6];
                    byte[] Margin2 = new byte[6];
                    byte[] Margin3 = new byte[6];

                    if (!MyDevice.GetJoystickDigitalMapping(ref JoystickMapping.LowMappingType, ref JoystickMapping.LowKeyCode, ref JoystickMapping.LowKeyModifier,
                                                           ref JoystickMapping.LowKeyDelay, ref JoystickMapping.LowKeyRateMin, ref JoystickMapping.LowKeyRateMax,
                                                           ref JoystickMapping.HighMappingType, ref JoystickMapping.HighKeyCode, ref JoystickMapping.HighKeyModifier,
                                                           ref JoystickMapping.HighKeyDelay, ref JoystickMapping.HighKeyRateMin, ref JoystickMapping.HighKeyRateMax,
                                                           ref Margin0, ref Margin1, ref Margin2, ref Margin3)) return false;

                    // Spreads the four margin arrays back into each axis's four `values`. Bit 0 of
                    // either mapping type switches key mapping on for that axis.
                    for (int i = 0; i < 6; i++)
                    {
                        JoystickMapping.Margins[i].values[0] = Margin0[i];
                        JoystickMapping.Margins[i].values[1] = Margin1[i];
                        JoystickMapping.Margins[i].values[2] = Margin2[i];
                        JoystickMapping.Margins[i].values[3] = Margin3[i];
                        // Sets `EnableKeyMapping` to 1 only and never resets it to 0. Example:
                        // `LowMappingType[2]` = 3 has bit 0 set, so `EnableKeyMapping[2]` becomes
                        // 1. An axis whose types are both even keeps its previous flag.
                        if ((JoystickMapping.HighMappingType[i] & 1) > 0) JoystickMapping.EnableKeyMapping[i] = 1;
                        if ((JoystickMapping.LowMappingType[i] & 1) > 0) JoystickMapping.EnableKeyMapping[i] = 1;
                    }
                }

            // read encoder options and mapping, if this firmware supports this option
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.EncoderMapping))
            {
                UpdateStatus("Reading encoder options");
                // The encoder data is read into 25-entry temporaries and then copied into the
                // first 25 entries of the 50-entry fields.
                byte[] allEncoderOptions = new byte[25];
                byte[] allEncoderChannelPinMappingA = new byte[25];
                byte[] allEncoderChannelPinMappingB = new byte[25];
                byte[] allEncoderKeyMappingsDirA_KeyCode = new byte[25];
                byte[] allEncoderKeyMappingsDirA_KeyModifier = new byte[25];
                byte[] allEncoderKeyMappingsDirB_KeyCode = new byte[25];
                byte[] allEncoderKeyMappingsDirB_KeyModifier = new byte[25];

                if (!MyDevice.GetAllEncoderOptions(ref allEncoderOptions)) return false;
                UpdateStatus("Reading encoder mapping");
                if (!MyDevice.GetAllEncoderChannelPinMappings(ref allEncoderChannelPinMappingA, ref allEncoderChannelPinMappingB)) return false;
                if (!MyDevice.GetAllEncoderKeyMappingsDirA(ref allEncoderKeyMappingsDirA_KeyCode, ref allEncoderKeyMappingsDirA_KeyModifier)) return false;
                if (!MyDevice.GetAllEncoderKeyMappingsDirB(ref allEncoderKeyMappingsDirB_KeyCode, ref allEncoderKeyMappingsDirB_KeyModifier)) return false;

                // Options and channel pins are always stored. Key codes and modifiers are copied
                // only for encoders whose options have the enabled bit, so disabled encoders keep
                // their previous key values.
                for (int i = 0; i < 25; i++)
                {
                    UpdateStatus("Loading encoder settings " + (i + 1).ToString() + "/25");
                    //policy for encoder settings: don't download the key codes for non-existing encoders
                    this.EncoderOptions[i] = allEncoderOptions[i];
                    this.EncoderChannelA[i] = allEncoderChannelPinMappingA[i];
                    this.EncoderChannelB[i] = allEncoderChannelPinMappingB[i];

                    if ((this.EncoderOptions[i] & (byte)EncoderOption.EncoderEnabled) > 0)
                    {
                        this.EncoderKeyCodeDirA[i] = allEncoderKeyMappingsDirA_KeyCode[i];
                        this.EncoderKeyModifierDirA[i] = allEncoderKeyMappingsDirA_KeyModifier[i];

                        this.EncoderKeyCodeDirB[i] = allEncoderKeyMappingsDirB_KeyCode[i];
                        this.EncoderKeyModifierDirB[i] = allEncoderKeyMappingsDirB_KeyModifier[i];
                    }
                }

                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.FastEncoders))
                {
                    UpdateStatus("Reading Fast encoders settings");
                    if (!MyDevice.GetFastEncodersStatusWOptions(ref FastEncodersEnabled, ref FastEncodersOptions)) return false;
                }
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.UltraFastEncoderSettings))
                {
                    UpdateStatus("Reading Ultra fast encoders settings");
                    if (!MyDevice.GetUltraFastEncodersSettings(ref UltraEncodersEnabled, ref UltraEncodersSettings, ref UltraFastEncodersDigitalFilter)) return false;
                    //Check if device is version 2 and fast encoders are enabled -> disable it!
                    //fix for old encoder setting when they were a different bit on the old device
                    if ((deviceType== 2) && (FastEncodersEnabled & 0x0F) == 1)
                    {
                        // Example: `FastEncodersEnabled` = 0x11 gives 0x11 & 0x0F = 1, so it is
                        // cleared, while 0x03 gives 3 and is kept. This runs only when ultra fast
                        // encoder settings are supported.
                        FastEncodersEnabled = 0;
                    }
                }
            }

            //Check if device is used as PoIL (version 2 with PoIL device not supported)
            bool ExtDev = false;
            // The same test as in `DownloadSettings`. Macros are skipped only for a `PoKeys56U`
            // whose PoIL master is enabled.
            PoKeysDevice_DLL.sPoILStatus ILstatus2 = new PoKeysDevice_DLL.sPoILStatus();
            if (MyDevice.PoILGetState(ref ILstatus2))
            {
                if (MyDevice.GetDeviceType() == (int)DeviceTypes.PoKeys56U)
                {
                    if (ILstatus2.MasterEnableStatus != 0) ExtDev = true;
                }
            }

            // read macro contents, if this firmware supports this option
            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.Macros)) && (!ExtDev))
            {
                UpdateStatus("Reading macro settings");

                // Every slot is replaced with a new `Macro`, so names, contents and `Updated`
                // flags from before are dropped even for inactive slots.
                bool[] MacroActive = new bool[64];
                if (!MyDevice.MacroGetActiveMacros(ref MacroActive)) return false;

                for (int i = 0; i < 64; i++)
                {
                    Macros[i] = new Macro();
                    Macros[i].Active = MacroActive[i];
                }

                for (int i = 0; i < 64; i++)
                {
                    UpdateStatus("Reading macro settings [" + (i + 1).ToString() + "/64]");
                    // Only active slots get a name. Inactive slots keep a null `Name`, which makes
                    // `DownloadSettings` skip them.
                    if (Macros[i].Active)
                    {
                        //read macro names (this is read by default)
                        Macros[i].Name = "";
                        // `Name` is initialised to an empty string before the `ref` read, so it is
                        // non-null even if the device returns nothing.
                        if (!MyDevice.GetMacroName((byte)i, ref Macros[i].Name)) return false;

                        //load macro content if the global setting in the software is set to 1
                        if (Properties.Settings.Default.LoadFullMacroContents)
                        {
                            // The length and key read results are not checked. `Updated` is set
                            // regardless, which marks the slot for write-back.
                            MyDevice.MacroGetLength((byte)i, ref Macros[i].Length);
                            MyDevice.GetMacroKeys((byte)i, ref Macros[i].MacroCodes, ref Macros[i].MacroModifiers);
                            // `Updated` ties the read to `DownloadSettings`: only slots loaded
                            // with full contents under `LoadFullMacroContents` are written back.
                            Macros[i].Updated = true;
                        }
                    }
                }
            }

            // read matrix keyboard settings, if this firmware supports this option
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MatrixKeyboard))
            {
                UpdateStatus("Reading matrix keyboard settings");

                // The arrays are `ref`-filled on this reference's members, so the reads land in
                // `MatrixKeyboardSettings`.
                MatrixKeyboard mks = MatrixKeyboardSettings;
                // The alternate function form is always read first because it supplies
                // `EnableAlternateFunctionInput`, which decides whether the trigger form should
                // overwrite the layout.
                if (!MyDevice.GetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref mks.enabled, ref mks.EnableAlternateFunctionInput, ref mks.cols, ref mks.rows,
                                                                 ref mks.row_pins, ref mks.col_pins, ref mks.keycodes,
                                                                 ref mks.keymodifiers, ref mks.keycodesUp, ref mks.keymodifiersUp)) return false;
                if (mks.EnableAlternateFunctionInput == 0)
                {
                    if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MatrixKeyboardTriggeredInputs))
                    {
                        // Overwrites the layout and key tables read above and adds `macro_mapped`
                        // and `keyTriggered`. It runs only when alternate function input is off
                        // and triggered inputs are supported.
                        if (!MyDevice.GetMatrixKeyboardConfiguration_TriggerSupport(ref mks.enabled, ref mks.cols, ref mks.rows,
                                                                   ref mks.row_pins, ref mks.col_pins, ref mks.macro_mapped,
                                                                   ref mks.keycodes, ref mks.keymodifiers, ref mks.keyTriggered,
                                                                   ref mks.keycodesUp, ref mks.keymodifiersUp)) return false;
                    }
                }
                // max. 8 columns supported!
                if (mks.cols > 8) mks.cols = 8;

                //after download we have overwritten all keys, so normalize it
                if ((mks.row_pins[8] + mks.row_pins[9] == 0) && (mks.enabled != 0))
                {
                    // When the keyboard is enabled and row pins 8 and 9 sum to 0 (both 0), rows 8
                    // to 15 are set to 255. Example: `row_pins[8]` = 0 and `row_pins[9]` = 0 fill
                    // indexes 8 to 15 with 255. A nonzero sum leaves them unchanged.
                    for (int i = 8; i < 16; i++) mks.row_pins[i] = 255;
                }

                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.MatrixKeyboardDecimation))
                {
                    MyDevice.GetMatrixKeyboardScanDecimation(ref mks.ScanDecimation);
                }
            }

            // read PWM channel settings, if this firmware supports this option
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.PWM))
            {
                UpdateStatus("Reading PWM settings");
                if (!MyDevice.GetPWMOutputs(ref pwm_enabled, ref pwm_period, ref pwm_duties)) return false;
            }

            // read LCD settings, if this firmware supports this option
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDSupport))
            {
                UpdateStatus("Reading LCD settings");
                if (!MyDevice.LCDGetSettings(ref this.LCDEnabled, ref this.LCDRows, ref this.LCDCols)) return false;
            }

            // read LED display settings, if this firmware supports this option
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.LEDDisplaySupport))
            {
                UpdateStatus("Reading Matrix LED settings");
                if (!MyDevice.MatrixLEDGetSettings(ref LEDDisplay1.enabled, ref LEDDisplay1.rows, ref LEDDisplay1.cols,
                                                    ref LEDDisplay2.enabled, ref LEDDisplay2.rows, ref LEDDisplay2.cols)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.TriggeredInputs))
            {
                UpdateStatus("Reading triggered inputs settings");
                if (!MyDevice.GetTriggeredInputMapping(ref TriggeredKeyboard.downKeyCode, ref TriggeredKeyboard.downKeyModifier,
                                                ref TriggeredKeyboard.upKeyCode, ref TriggeredKeyboard.upKeyModifier)) return false;
                if (!MyDevice.GetTriggeredEventLength(ref TriggeredKeyEventLength)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.frmRelay))
            {
                UpdateStatus("Reading connection signal settings");
                byte connectionSignalBits = 0;
                if (!MyDevice.GetConnectionSignalData(ref connectionSignalBits)) return false;
                for (int i = 0; i < 8; i++)
                {
                    // This reverses the packing used when sending. Example: 5 (binary 101) sets
                    // flags 0 and 2 and clears the other six.
                    ConnectionStatusData[i] = ((connectionSignalBits & ((byte)(1 << i))) > 0);
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AdvancedFailsafeSettings))
            {
                UpdateStatus("Reading failsafe settings");
                if (!MyDevice.GetFailsafeSettings(ref this.failSafe)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.DelayedStart))
            {
                UpdateStatus("Getting delayed start settings");
                MyDevice.GetDelayedStartConfiguration(ref delayedStart);
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AnalogRCFilter))
            {
                UpdateStatus("Reading analog RC filter settings");
                if (!MyDevice.GetAnalogRCFilterValue(ref AnalogRCFilter)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AuxilaryBus))
            {
                UpdateStatus("Reading PoExtBus settings");
                // Only these two flags are read back. `auxBytes` keeps its current contents.
                if (!MyDevice.AuxilaryBusGetData(ref PoExtBusEnabled, ref PoExtBusOldPins)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerCosm))
            {
                UpdateStatus("Reading sensors settings");
                for (int i = 0; i < 27; i++)
                {
                    if (!MyDevice.GetSensorSetup(ref this.Sensors[i], (byte)i)) return false;
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.EasySensors))
            {
                UpdateStatus("Reading sensors settings");
                // Reads `EasySensors.Length` entries starting at 0. This class sends a fixed count
                // of 100, which equals the array size.
                if (!MyDevice.EasySensorsSetupGet(ref EasySensors, 0, EasySensors.Length)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CustomSensorUnits))
            {
                UpdateStatus("Reading custom sensor units...");
                if (!MyDevice.CustomUnitGet(ref CustomUnits, 0, CustomUnits.Length)) return false;
            }

            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerCosm)))
            {
                UpdateStatus("Getting web interface settings");
                if (!MyDevice.GetWebSettings(ref webSettings)) return false;
                for (int i = 0; i < 16; i++)
                {
                    if (!MyDevice.GetDashboardItem(ref this.dashboardItems[i], (byte)i)) return false;
                }
                for (int i = 0; i < 4; i++)
                {
                    // Each web user structure is reset before the read, so members the call does
                    // not fill start from defaults.
                    webUsers[i] = new sPoKeysWebuser();
                    if (!MyDevice.GetWebUserData(ref this.webUsers[i], (byte)i)) return false;
                }

            }

            // Runs separately from the block above. A device with both capabilities has the web
            // settings and users read twice and fills `DashboardItemsEx` in addition to the 16
            // basic items.
            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerReports)))
            {
                UpdateStatus("Getting web interface settings");
                if (!MyDevice.GetWebSettings(ref webSettings)) return false;
                for (int i = 0; i < 4; i++)
                {
                    webUsers[i] = new sPoKeysWebuser();
                    if (!MyDevice.GetWebUserData(ref this.webUsers[i], (byte)i)) return false;
                }
                if (!MyDevice.DashboardItemGet(ref DashboardItemsEx, 0, DashboardItemsEx.Length)) return false;
            }

            UpdateStatus("Getting other interface settings");
            // The extended network configuration is read only for web-capable devices. The reports
            // server settings take priority over `CosmSettings`, as when sending.
            if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerReports)) || (MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerCosm)))
            {
                UpdateStatus("Getting other interface settings - general");
                // The 2a form also fills the subnet mask, gateway and additional settings. The
                // locked-device branch below uses the shorter form, which leaves those fields
                // unchanged.
                if (!MyDevice.GetNetworkConfiguration2a(ref DHCPenabled, ref IPaddress, ref curIPaddress, ref subnetMask, ref GatewayIP, ref TCPTimeout, ref AdditionalNetworkDeviceSettings)) return false;
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.ReportServerSettings))
                {
                    //multiple options
                    UpdateStatus("Getting other interface settings - reports");
                    if (!MyDevice.GetReportsServerSettings(ref this.ReportsServerSettings)) return false;
                }
                else if (MyDevice.CheckSupport(ePoKeysDeviceSupport.CosmSupport))
                {
                    UpdateStatus("Getting other interface settings - Cosm");
                    if (!MyDevice.GetCosmSettings(ref CosmSettings)) return false;
                }
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.Modbus))
            {
                UpdateStatus("Getting other interface settings - Modbus");
                if (!MyDevice.GetModbusSettings(ref Modbus.ModbusPort, ref Modbus.ModbusTimeout, ref Modbus.ReadAccess, ref Modbus.WriteAccess)) return false;
            }

            // read Output initialization settings
            UpdateStatus("Getting output initialization settings");
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.StartOutputs))
            {
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.StartOutputValues))
                {
                    if (!MyDevice.GetAutoSetOutputs(ref initOutputs, ref initOutputValues)) return false;
                }
                else
                {
                    if (!MyDevice.GetAutoSetOutputs(ref initOutputs)) return false;
                }
            }

            // read additional options
            UpdateStatus("Getting additional options settings");
            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.AdditionalOptions))
            {
                // The options structure is local and is not kept in this object. Only a failed
                // read changes the outcome, by returning false.
                sPoKeysOptions opts = new sPoKeysOptions();
                if (!MyDevice.GetOptions(ref opts)) return false;
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.PoCAN))
            {
                UpdateStatus("Getting PoCAN configuration...");
                // Fills the field through `out`, and its return value is not checked.
                MyDevice.CAN_PoCANEnabledGet(out PoCANenabled);
            }

            if (MyDevice.CheckSupport(ePoKeysDeviceSupport.FastUSB))
            {
                UpdateStatus("Getting USB configuration...");
                // Each USB setting is read only when its own capability is also reported, inside
                // the `FastUSB` block.
                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.FastUSBFlag))
                    MyDevice.GetFastUSBEnableStatus(ref fastUSBstat);

                if (MyDevice.CheckSupport(ePoKeysDeviceSupport.USBConfiguration))
                    MyDevice.USBConfigurationGet(ref USBconfiguration);
            }
            


            } //end if device is not locked
            else
            {
                // For a locked configuration only the address, DHCP and timeout fields are
                // refreshed, and only on web-capable devices.
                if ((MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerReports)) || (MyDevice.CheckSupport(ePoKeysDeviceSupport.LCDWebServerCosm)))
                {
                    UpdateStatus("Getting ext. net configuration...");
                    if (!MyDevice.GetNetworkConfiguration2(ref DHCPenabled, ref IPaddress, ref curIPaddress, ref TCPTimeout)) return false;
                }
            }

            // A final connection check, so a link that dropped during reads whose results were not
            // checked still makes the method return false.
            if (!MyDevice.Connected()) return false;

            UpdateStatus("Done loading...");
            return true;
        }

        private void DetermineLineNumberAfterRead()
        {
            StackFrame callStack = new StackFrame(0, true);
            lineNrEnd = callStack.GetFileLineNumber();
        }
    }
}
