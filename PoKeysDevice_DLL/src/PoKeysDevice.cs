#if __MonoCS__
#endif
using System;
using System.Text;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PoKeysDevice_DLL
{
    /**
     * PoKeys device instance. 
     * 
     */
    public interface IPoKeysDevice
    {
        /**
         * Enumerates and returns the number of PoKeys devices found.     
         *
         * \return Number of PoKeysDevices found
         */
        int EnumerateDevices();
        /**
         * Sets the network device IP address.
         *
         * \param deviceSerialNumber Serial number of the target device.
         * \param ip_addr New IP address bytes.
         * \param useDHCP DHCP option.
         * 
         * \return 
            - True if the command was sucessfuly transmitted to the device
            - False if connection is not present or transmit error occured
        */
        bool SetNetworkDeviceIPAddressWithBroadcast(UInt32 deviceSerialNumber, byte[] ip_addr, byte useDHCP);
        bool StartEthernetDiscovery();
        bool StopEthernetDiscovery();
        bool isEthernetDiscoveryInProgress();
        int GetNumberOfDetectedNetworkDevices();
        string[] GetNetworkDevicesAddressses();
        string[] GetNetworkDevicesHostIP();
        byte[] GetNetworkDevicesDHCPstatus();
        UInt32[] GetNetworkDeviceSerialNumbers();
        string GetCurrentIPAddress();
        string GetNetworkDeviceAddress(int deviceIndex);
        string GetNetworkDeviceHostIP(int deviceIndex);
        bool ConnectToNetworkDevice_Probe(string address);
        bool GetConnectionProbeCompleteStatus();
        bool GetConnectionProbeStatus();
        bool ConnectToNetworkDevice(string address);
        void StartAutoPingingNetworkDevice();
        void StopAutoPingingNetworkDevice();
        ePoKeysDeviceConnectionType GetCurrentDeviceConnectionType();
        ePinCap GetPinCapabilities(int pinID);

    bool ConnectToDevice(int deviceIndex);
    bool ConnectToDevice(System.IntPtr formHandle, int deviceIndex);
    void DisconnectDevice();
    bool Connected();
    bool GetDeviceID(ref int serialNumber, ref int firmwareVersion, ref int pinNum);
    /**
     * Gets the device type.
     *
     * \return Device type:
        - 0 - Unknown
        - 1 - old PoKeys55v2
        - 2 - old PoKeys56v3
        - 3 - old PoKeys56v1
        - 4 - old PoKeys56v1.1 (previous platform)
        - 5 - old PoKeys56v1.1
        - 10- old PoKeys56v2
        - 20 - PoKeys56e
        - 21 - PoKeys56v4
        - 22 - PoKeys56AIO
        - 30 - PoKeys57CNC
        - 31 - PoKeys57E 114-pin
        - 32 - PoKeys57E 54-pin
        - 33 - PoKeys57S
        - 34 - PoKeys57U
        - 35 - PoKeys57Ev1.1
        - 36 - PoKeys57Uv1.1
        - 37 - PoKeys57CNCv1.1
        - 38 - PoKeys57EttVout
        - 40 - PoKeys57U_2019
     */
    int GetDeviceType();
    /**
    * Gets the device type name as a text string.
    *
    * \return
        Device type string
    */
    string GetDeviceTypeName();
    /**
     * Gets the device name as a text string from the PoKeysConfig.xml file. 
     *
     * \return 
        Device name string
     */
    string GetDeviceName();
    /**
    * Gets the device ID (serial number and firmware version).
    *
    * \return Reads the device information in the communication buffer (depends on the last SUCCESSFUL command). USB devices beyond serial number \h00CA8 report their firmware version in two bytes.
    * 
    * \exception
        \e none
    */
    bool GetDeviceIDEx(ref int serialNumber, ref int firmwareVersionMajor, ref int firmwareVersionMinor);
    /**
    * Gets the device build date.
    *
    * \param buildDate Receives a string containing the date of the device firmware build.
    * \return Reads the device information in communication buffer.
    * \exception \e none
    */
    bool GetBuildDate(ref string buildDate);
    /**
    * Gets the device User ID.
    *   
    * \param userID
    * Receives the device User ID value
    * \return
    * Reads the device information in communication buffer.
    * 
    * \exception \e none
    */
    bool GetUserID(ref byte userID);
    /**
    * Gets the device User ID and Device Lock status.
    *   
    * \param userID Receives the device User ID value.
    * \param lockStatus Receives the status of Device Lock. Returns true if the device is locked.
    * 
    * \return Reads the device information in the communication buffer.
    * 
    * \exception \e none
    */
    bool GetUserIDAndLockStatus(ref byte userID, ref byte lockStatus);
    /**
    * Sets the new user ID.
    *   
    * \param newUserID New user ID value.
    * 
    * \return 
    * Confirmation status 
        - True = success 
        - False = fail
    * \exception \e none
    */
    bool SetUserID(byte newUserID);
    /**
    * Gets the device CPU load.
    *   
    * \param CPUload Receives the device CPU load value.
    * 
    * \return status: Confirmation status
        - True = success 
        - False = fail
     * \exception \e none 
    */
    bool GetLoadStatus(ref byte CPUload);

    /** Gets the device security status.
     *  \param securityLevel Receives the device secutirty level.
     *  \return status: Confirmation status
           - True = success 
           - False = fail      
     *  \exception \e none
     */
    bool GetSecurityStatus(ref byte securityLevel);
    /**
    * Authorizes the device for configuration changes.
    * If configuration lock is enabled on the device, then the device has to be authorised to allow configuration changes. Configuration cannot be changed without authorization.
    * \note Configuration is secured and can only be acessed and/or changed by authorised users. 
    *   
    * \param[out] userPassword Receives the new user password. (16 character length string)
    * \param[out] securityLevel Receives the device current security level.
    * \param[out] UserAuthorised Receives whether the user was authorised or not.
    * 
    * \return status: Confirmation status
      - True = success,
      - False = fail 
    * 
    * \exception \e none
    */
    bool AuthorizeUser(ref string userPassword, ref byte securityLevel, ref bool UserAuthorised);
    /**
    * Sets the new user security password. 
    *   
    * User has to be authorised to perform this action. (see AuthorizeUser)   
    * \param  userPassword receives the new user password. (16 character length string)
    * \param  defaultSecurityLevel sets the default (locked) security level of the device. Value in range from 0 (no security required) to 100 (full protection).
    * \return status: confirmation status
        - True = success 
        - False = fail
    * \exception \e none
    */
    bool SetUserSecurityPassword(ref string userPassword, ref byte defaultSecurityLevel);
    /**
    * Configures the device pin
    * 
    * \param pinID PinID gives the ID of a pin in a range from 1 to 55 (for PoKeys55), 1 to 56 (for PoKeys56U), or 1 to 56 (for PoKeys56E)
    * \param pinFunction pinFunction defines the purpose/function of selected pin with value that can be:
        - 0 - pin not used
        - 1 - digital input pin level
        - 2 - digital input pin triggered rising edge (immediate detection)
        - 3 - digital input pin triggered falling edge (immediate detection)
        - 4 - digital input pin triggered rising edge (latch)
        - 5 - digital input pin triggered falling edge (latch)
        - 6 - digital output pin
        - 7 - analog input (PoKeys55 only)
        - 8 - analog output (PoKeys55 only)

    \param pullUpDownResistor can have a value:
        - 0 - disabled
        - 1 - pull-up resistor enabled
        - 2 - pull-down resistor enabled

    \param invertPin 
        - 0 - pin not inverted
        - 1 - pin inverted

    \return status: Confirmation status 
        - True = success 
        - False = fail
    \exception \e none 
    */
    bool SetPinData(byte pinID, byte pinFunction, byte pullUpDownResistor, byte invertPin);
    bool SetPinData(byte pinID, byte pinFunction);
    // Provides initialization support also for invert pin, allows to set up counters pullup/down resistor etc.
    bool SetPinData(byte pinID, byte pinFunction, byte CounterOptions);
    bool SetConnectionSignalData(byte data);
    bool GetConnectionSignalData(ref byte data);
    bool GetPinData(byte pinID, ref byte pinFunction, ref byte pullUpDownResistor, ref byte invertPin, ref byte pinPossibleFunctions);
    bool GetPinData(byte pinID, ref byte pinFunction);
    bool GetPinData(byte pinID, ref byte pinFunction, ref byte CounterOptions);
    bool SetPinKeyMapping(byte pinID, byte KeyCode, byte KeyModifier);
    bool SetPinKeyMapping(byte pinID, byte PinKeyMappingType, byte KeyCode, byte KeyModifier);
    bool SetPinMacroMapping(byte pinID, byte MacroID);
    bool GetPinKeyMapping(byte pinID, ref byte KeyCode, ref byte KeyModifier);
    bool GetPinKeyMapping(byte pinID, ref byte PinKeyMappingType, ref byte KeyCode, ref byte KeyModifier);
    bool GetPinMacroMapping(byte pinID, ref byte MacroID);
    bool SetTriggeredInputMapping(ref byte[] downKeyCodes, ref byte[] downKeyModifiers, ref byte[] upKeyCodes, ref byte[] upKeyModifiers);
    bool GetTriggeredInputMapping(ref byte[] downKeyCodes, ref byte[] downKeyModifiers, ref byte[] upKeyCodes, ref byte[] upKeyModifiers);
    bool SetTypeMaticDelaysAndRates(ref byte[] delays, ref byte[] rates);
    bool GetTypeMaticDelaysAndRates(ref byte[] delays, ref byte[] rates);
    bool SetEncoderSettings(byte encoderID, byte encoderOption, byte pinChannelA, byte pinChannelB);
    bool SetEncoderSettings(byte encoderID, bool encoderEnabled, byte pinChannelA, byte pinChannelB, byte macroID_DirA, byte macroID_DirB);
    bool SetEncoderSettings(byte encoderID, bool encoderEnabled, byte pinChannelA, byte pinChannelB, byte KeyCode_DirA, byte KeyModifier_DirA, byte KeyCode_DirB, byte KeyModifier_DirB);
    bool SetEncoderKeyMappingDirA(byte encoderID, byte macroID);
    bool SetEncoderKeyMappingDirA(byte encoderID, byte KeyCode, byte KeyModifier);
    bool SetEncoderKeyMappingDirB(byte encoderID, byte macroID);
    bool SetEncoderKeyMappingDirB(byte encoderID, byte KeyCode, byte KeyModifier);
    bool GetEncoderValue(byte encoderID, ref byte encoderValue);
    bool ResetEncoderValue(byte encoderID);
    bool GetEncoderRAWValue(byte encoderID, ref int encoderValue);
    bool GetEncoders1_13_RAWValue(ref int[] encoderValue);
    bool GetEncoders14_25_RAWValue(ref int[] encoderValue);
    bool GetEncoders14_26_RAWValue(ref int[] encoderValue);
    bool GetEncoderSettings(byte encoderID, ref byte encoderOption, ref byte pinChannelA, ref byte pinChannelB);
    bool GetEncoderKeyMappingDirA(byte encoderID, ref byte KeyCodeMacroID, ref byte KeyModifier);
    bool GetEncoderKeyMappingDirB(byte encoderID, ref byte KeyCodeMacroID, ref byte KeyModifier);
    bool SetFastEncodersStatus(byte status);
    bool GetFastEncodersStatus(ref byte status);
    bool SetUltraFastEncodersSettings(byte enabled, byte settings);
    bool GetUltraFastEncodersSettings(ref byte enabled, ref byte settings);
    bool GetUltraFastEncodersSettings(ref byte enabled, ref byte settings, ref int filter);
    bool SetUltraFastEncodersSettings(byte enabled, byte settings, int filter);
    bool CheckSupport(ePoKeysDeviceSupport request);
    bool GetTickCounter(ref UInt32 tickCounter);
    bool GetDigitalCounterDirectionPin(ref byte[] dirPins);
    bool SetDigitalCounterDirectionPin(ref byte[] dirPins);
    bool GetDigitalCountersValues(ref int[] countersValues);
    bool IsCounterAvailable(byte pinID);
    bool ResetDigitalCounters();
    bool GetInput(byte pinID, ref bool inputState);
    bool SetOutput(byte pinID, bool outputState);
    bool SaveConfiguration();
    bool SaveConfigurationAndSetDeviceLock();
    bool ClearConfiguration();
    bool SetJoystickMapping(ref byte[] axesMapping, ref byte[] buttonsMapping);
    bool GetJoystickMapping(ref byte[] axesMapping, ref byte[] buttonsMapping);
    bool SetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp);
    bool GetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp);
    bool SetJoystickDigitalMapping(ref byte[] mappingLowType, ref byte[] mappingLowKeyCode, ref byte[] mappingLowModifier, ref byte[] mappingLowDelay, ref byte[] mappingLowMinRate, ref byte[] mappingLowMaxRate, ref byte[] mappingHighType, ref byte[] mappingHighKeyCode, ref byte[] mappingHighModifier, ref byte[] mappingHighDelay, ref byte[] mappingHighMinRate, ref byte[] mappingHighMaxRate, ref byte[] LowMargin1, ref byte[] LowMargin2, ref byte[] HighMargin1, ref byte[] HighMargin2);
    bool GetJoystickDigitalMapping(ref byte[] mappingLowType, ref byte[] mappingLowKeyCode, ref byte[] mappingLowModifier, ref byte[] mappingLowDelay, ref byte[] mappingLowMinRate, ref byte[] mappingLowMaxRate, ref byte[] mappingHighType, ref byte[] mappingHighKeyCode, ref byte[] mappingHighModifier, ref byte[] mappingHighDelay, ref byte[] mappingHighMinRate, ref byte[] mappingHighMaxRate, ref byte[] LowMargin1, ref byte[] LowMargin2, ref byte[] HighMargin1, ref byte[] HighMargin2);
    bool GetAnalogInput(byte pinID, ref int inputValue);
    bool GetAnalogInput(byte pinID, ref byte inputValue);
    bool GetAllAnalogInputs(ref int[] values);
    int GetAnalogValueMax();
    bool GetAnalogRCFilterValue(ref UInt32 filter);
    bool SetAnalogRCFilterValue(UInt32 filter);
    /**
    * Sets the specified pin value according the analog output settings.
    * Valid analog output values are in the range from 0 to AnalogValueMax. This value is defined by AD converter resolution.
    * You can check the actual analog output value range with GetAnalogValueMax function call.
    * PoKeys firmware v3.2.2 and PWM analog output option can be used for pin values in range 0-1023 (10-bit value).
    * 
    * \param pinID pinID gives the ID of analog output pin connected to an analog input
    * \param value AnalogOutput Value to be set.
    * 
    * \return status: True for confirmation; False as an indication of a FAIL
    * \exception \e none 
    */
    bool SetAnalogOutputValue(byte pinID, byte value);
    bool SetAnalogOutputValue(byte pinID, int value);
    bool BlockGetInput1(ref bool[] inputState);
    bool BlockGetInput2(ref bool[] inputState);
    bool BlockGetInputAll55(ref bool[] inputState);
    bool BlockSetOutput1(ref bool[] outputState);
    bool BlockSetOutput2(ref bool[] outputState);
    bool BlockSetOutputAll55(ref bool[] outputState);
    bool BlockGetAnalogInput8bit(ref byte[] analogInputs, ref byte[] analogValues);
    bool BlockGetAnalogInput10bit(ref byte[] analogInputs, ref int[] analogValues);
    bool MacroCreate(byte length, ref byte newMacroID);
    bool MacroCreate(byte length);
    bool MacroModifyLength(byte macroID, byte newlength);
    bool MacroDelete(byte macroID);
    bool MacroSaveConfiguration();
    bool GetMacroName(byte macroID, ref string macroName);
    bool SetMacroName(byte macroID, string macroName);
    bool GetMacroKeys(byte macroID, ref byte[] keys, ref byte[] modifiers);
    bool SetMacroKeys(byte macroID, byte length, byte[] keys, byte[] modifiers);
    bool MacroSetName(byte macroID, string newname);
    bool MacroSetKey(byte macroID, byte index, byte keyCode, byte keyModifier);
    bool MacroGetLength(byte macroID, ref byte length);
    bool MacroGetName(byte macroID, ref string macroName);
    bool MacroGetKey(byte macroID, byte index, ref byte keyCode, ref byte keyModifier);
    bool MacroGetFreeSpace(ref int freeSpace);
    bool MacroGetActiveMacros(ref bool[] activeMacros);
    int GetLastError();
    bool GetFullDeviceReport(ref byte[] FullReportOut, ref byte[] FullReportIn);
    bool GetFullDeviceReportIn(ref byte[] FullReportIn);
    bool GetAllPinConfiguration(ref byte[] pinConfiguration);
    bool GetAllPinConfiguration(ref byte[] pinConfiguration, ref byte[] additionalPinOptions);
    bool GetAllPinKeyMapping(ref byte[] pinMapping);
    bool GetAllPinKeyCodes(ref byte[] pinKeyCodes);
    bool GetAllPinKeyModifierss(ref byte[] pinKeyModifers);
    bool SetAllPinConfiguration(ref byte[] pinConfiguration);
    bool SetAllPinConfiguration(ref byte[] pinConfiguration, ref byte[] additionalPinOptions);
    bool SetAllPinKeyMapping(ref byte[] pinMapping);
    bool SetAllPinKeyCodes(ref byte[] pinKeyCodes);
    bool SetAllPinKeyModifierss(ref byte[] pinKeyModifers);
    bool GetAllEncoderOptions(ref byte[] encoderOptions);
    bool GetAllEncoderChannelPinMappings(ref byte[] channelApins, ref byte[] channelBpins);
    bool GetAllEncoderKeyMappingsDirA(ref byte[] keyCodes, ref byte[] keyModifiers);
    bool GetAllEncoderKeyMappingsDirB(ref byte[] keyCodes, ref byte[] keyModifiers);
    bool SetAllEncoderOptions(ref byte[] encoderOptions);
    bool SetAllEncoderChannelPinMappings(ref byte[] channelApins, ref byte[] channelBpins);
    bool SetAllEncoderKeyMappingsDirA(ref byte[] keyCodes, ref byte[] keyModifiers);
    bool SetAllEncoderKeyMappingsDirB(ref byte[] keyCodes, ref byte[] keyModifiers);
    bool GetNetworkConfiguration(ref byte DHCPenabled, ref byte[] IPaddress, ref byte[] currentIPaddress);
    bool SetNetworkConfiguration(ref byte DHCPenabled, ref byte[] IPaddress);
    bool GetModbusSettings(ref UInt16 ModbusPort, ref UInt16 ModbusTimeout, ref UInt32 ModbusReadAccess, ref UInt32 ModbusWriteAccess);
    bool SetModbusSettings(ref UInt16 ModbusPort, ref UInt16 ModbusTimeout, ref UInt32 ModbusReadAccess, ref UInt32 ModbusWriteAccess);
    /**
     * Gets the status of keys pressed on the configured matrix keyboard.   
     * 
     * \param[out] status pressed key status containing 64 bits for every key on the 8x8 matrix keyboard
     * 
     * \return status Confirmation status 
        - True = success   
        - False = fail 
    
     * \exception \e none
     */
    bool GetMatrixKeyboardKeyStatus(ref bool[] status);
    bool GetMatrixKeyboardConfiguration(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodes, ref byte[] keymodifiers);
    bool SetMatrixKeyboardConfiguration(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodes, ref byte[] keymodifiers);
    /**
     * Gets default configuration of configured matrix keyboard, including triggered mapping array.   
     * 
     * \param[out] configuration Default config of Matrix KB for pins 35 to 37
       \n \e 0x01 - Matrix keyboard enabled/disabled, \e 0x02 - pins 35 to 37 Matrix keyboard pins enabled/disabled (O=output 1=input)
     * \param[out] width Width of Matrix KB from 1 to 8
     * \param[out] height Height of Matrix KB from 1 to 8
     * \param[out] row_pins Array of pin numbers that define row connections to pins on PoKeys device [0-7]
     * \param[out] column_pins Array of pin numbers that define column connections to pins on PoKeys device [0-7]
     * \param[out] macro_mapping Enable macro on [0-7] pins if assigned
     * \param[out] keycodesDown Array of keycodes in each pin on Matrix KB [0-63]
     * \param[out] keymodifiersDown Array of Key modifiers in each pin on Matrix KB [0-63]
     * 
     * \return status Confirmation status 
        - True = success
        - False = fail
     * \exception \e none 
     */
    bool GetMatrixKeyboardConfiguration_TriggerSupport(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodesDown, ref byte[] keymodifiersDown, ref bool[] triggeredKey, ref byte[] keycodesUp, ref byte[] keymodifiersUp);
    /**
     * Sets triggered mapping array on a configured matrix keyboard
     * \param[in] configuration Sets default config of Matrix KB for pins 35 to 37 0x01 - Matrix keyboard enabled/disabled, 0x02 - pins 35 to 37 Matrix keyboard pins enabled/disabled (O=output 1=input)
     * \param[in] width Sets width of Matrix KB 1 to 8
     * \param[in] height Sets height of Matrix KB 1 to 8
     * \param[in] row_pins row_pins Array of pin numbers that define row connections to pins on PoKeys device [0-7] 
     * \param[in] column_pins column_pins Array of pin numbers that define column connections to pins on PoKeys device [0-7]
     * \param[in] macro_mapping macro_mapping Enable macro on [0-63]] pins if assigned 
     * \param[in] keycodesDown keycodes Array of keycodes in each pin on Matrix KB [0-63]
     * \param[in] keymodifiersDown keymodifiers Array of Key modifiers in each pin on Matrix KB [0-63]  
     * \param[in] triggeredKey Enable triggered mapping on [0-7] keys 
     * \param[in] keycodesUp keycodes Array of keycodes in each triggered mapping pin on Matrix KB [0-63]
     * \param[in] keymodifiersUp  Array of Key modifiers in each triggered mapping pin on Matrix KB [0-63]
     
     *\return status Confirmation status 
        - True = success
        - False = fail
         
     * \exception \e none */
    bool SetMatrixKeyboardConfiguration_TriggerSupport(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodesDown, ref byte[] keymodifiersDown, ref bool[] triggeredKey, ref byte[] keycodesUp, ref byte[] keymodifiersUp);
    bool GetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref byte configuration, ref byte alternateFunction, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref byte[] keycodes1, ref byte[] keymodifiers1, ref byte[] keycodes2, ref byte[] keymodifiers2);
    bool SetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref byte configuration, ref byte alternateFunction, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref byte[] keycodes1, ref byte[] keymodifiers1, ref byte[] keycodes2, ref byte[] keymodifiers2);
    bool SetPWMOutputs(ref bool[] channels, ref UInt32 period, ref UInt32[] duty_values);
    /**
    * Sets the PWM output settings for every channel.
    *  
    * \param channels Zero values represent closed channels, some non-zero value opens a channel.
    * \param period Period value common for all channels (in multiples of ~125ns, 12.5µs max)
    * \param[in] duty_values PWM Output duty values for all channels in an array.
    * 
    * \return
    *   - True = the change was accepted, 
    *   - False = the change was not accepted.
    */
    bool SetPWMOutputs(ref bool[] channels, ref int period, ref int[] duty_values);
    bool GetPWMOutputs(ref bool[] channels, ref UInt32 period, ref UInt32[] duty_values);
    int GetPWMFrequency();
    bool LCDSetSettings(byte option, byte rows, byte cols);
    bool LCDGetSettings(ref byte option, ref byte rows, ref byte cols);
    bool LCDInit();
    bool LCDClear();
    bool LCDGotoXY(byte x, byte y);
    bool LCDPrint(string LCDText);
    bool LCDSetEntryMode(byte CursorMoveDirection, byte DisplayShift);
    bool LCDDisplayOnOffControl(byte DisplayOnOff, byte CursorOnOff, byte CursorBlinkingOnOff);
    bool LCDDefineCustomCharacter(byte CharacterCode, byte[] characterData);
    bool LCDPutc(char character);
    bool MatrixLEDSetSettings(bool enabled1, byte rows1, byte cols1, bool enabled2, byte rows2, byte cols2);
    bool MatrixLEDGetSettings(ref bool enabled1, ref byte rows1, ref byte cols1, ref bool enabled2, ref byte rows2, ref byte cols2);
    bool MatrixLED1Update(byte[] data);
    bool MatrixLED1ClearAll(bool invert);
    bool MatrixLED1SetPixel(byte row, byte column, bool value);
    bool MatrixLED2Update(byte[] data);
    bool MatrixLED2ClearAll(bool invert);
    bool MatrixLED2SetPixel(byte row, byte column, bool value);
    bool AuxilaryBusSetData(byte auxilaryBusEnabled, byte[] dataBytes);
    bool AuxilaryBusGetData(ref byte auxilaryBusEnabled);
    bool I2CSetStatus(bool activated);
    bool I2CGetStatus(ref bool activated);
    bool I2CStartWrite(byte address, byte length, byte[] data);
    bool I2CGetWriteStatus(ref byte status);
    bool I2CStartRead(byte address, byte length);
    bool I2CGetReadStatus(ref byte status, ref byte[] data);
    bool I2CStartBusScan();
    bool I2CReadBusScanResults(ref byte status, ref bool[] devicePresent);
    bool prot1WireSetStatus(bool activated);
    bool prot1WireStartWriteAndRead(byte WriteCount, byte ReadCount, byte[] data);
    bool prot1WireGetReadStatus(ref byte status, ref byte[] data, ref byte DataLength);
    bool prot1WireGetStatus(ref bool activated);
    bool RTmodeSetup(byte RTmodeStatus);
    bool RTmodeSetData(byte[] DigitalOutputs, int[] PWMOutputs);
    bool RTmodeGetData(ref byte[] DigitalInputs, ref int[] AnalogInputs, ref int[] FastEncoders, ref int TickCounter);
    bool COM_Execute(System.IntPtr pkStruct, int commandCodes);
    bool COM_GetNetworkDeviceData(System.IntPtr pkStruct, int deviceIndex);

}
public struct sPoKeysDeviceData
{
    public int SerialNumber;
    public int FirmwareVersionMajor;
    public int FirmwareVersionMinor;
    public byte UserID;
    public string DeviceName;
    public string DeviceTypeName;
    public string BuildDate;
    public string DeviceHWName;
    public bool deviceIsBootloader;
    public int FWtype;
    public int HWtype;
    public int SecondaryFirmwareVersionMajor;
    public int SecondaryFirmwareVersionMinor;
};

public struct sPoKeysNetworkDeviceData
{
    public string IPAddress;
    public string HostIP;
    public byte DHCPStatus;
    public byte UserID;
    public int SerialNumber;
};

/**
* This structure holds PinFunction, DigitalValues, PWMvalue and MappingType data.
*/
public struct sPoKeysPinData
{
    /// <summary>
    /// Digital I/O or special I/O pin function
    /// </summary>
    public byte PinFunction;
    /// <summary>
    /// Counter options in the low part of the counter options byte (e.g. pull-up/down resistors)
    /// </summary>
    public byte CounterOptions;
    /// <summary>
    /// Input value is 1 or 0 for digital inputs
    /// </summary>
    public byte DigitalInputValue;
    /**
    * Output value is 1 or 0 for digital outputs
    */
    public byte DigitalOutputValue;
    /// <summary>
    /// Counter value for digital counters
    /// </summary>
    public int DigitalCounterValue;
    /// <summary>
    /// Digital counter available on pin (0x00 -No digital counter, 0x01 -Digital counter available)
    /// </summary>
    public byte DigitalCounterAvailable;
    /// <summary>
    /// Analog input or output value.
    /// </summary>
    public int AnalogValue;
    /// <summary>
    /// PWM value for PWM pwm
    /// </summary>
    public int PWMduty;
    /// <summary>
    /// Pin keyboard mapping type: 0=disabled, 1=direct keyboard mapping, 2=macro mapping
    /// </summary>
    public byte MappingType;
    /// <summary>
    /// KeyCode or Macro ID (key) if MappingType is 2
    /// </summary>
    public byte KeyCodeMacroID;
    /// <summary>
    /// Key modifier
    /// </summary>
    public byte KeyModifier;
    /// <summary>
    /// Keycode or Macro ID when triggered input goes down
    /// </summary>
    public byte downKeyCodeMacroID;
    /// <summary>
    /// Key modifier for triggered input down
    /// </summary>
    public byte downKeyModifier;
    /// <summary>
    /// Keycode or Macro ID when triggered input goes up
    /// </summary>
    public byte upKeyCodeMacroID;
    /// <summary>
    /// Key modifier for triggered input up
    /// </summary>
    public byte upKeyModifier;
}

public struct sPoKeysDeviceStatus
{
    public sPoKeysDeviceData DeviceData;
    /**
        * Pin data of PoKeys device pins.
        */
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 55)]
    public sPoKeysPinData[] Pins;
    /**
        * Encoder settings for PoKeys56U/PoKeys56E.
        */
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = 26)]
    public sPoKeysEncoder[] Encoders;
};
public enum eModbusAccess
{
    access_IO = 0x0001,
    access_analogIn = 0x0002,
    access_PWMOut = 0x0004,
    access_MatrixKB = 0x0008,
    access_I2CMatrixKB = 0x0010,
    access_I2CMatrixKBLED = 0x0020,
    access_LEDMatrix = 0x0040,
    access_PoExtBus = 0x0080,
    access_Encoders = 0x0100,
    access_Counters = 0x0200,
    access_LCD = 0x400
};

public struct sPoKeysEncoder
{
    public byte encoderOptions;
    public byte channelApin;
    public byte channelBpin;
    // Keyboard mapping is used with Encoder mapping options: Key (0x01), Key repeat (0x03) and Restart key repeat (0x05)
    public byte dirAkeyCode;
    public byte dirAkeyModifier;
    public byte dirBkeyCode;
    public byte dirBkeyModifier;
    /**
        * \brief Encoder value (retrieved from the device at DeviceStatus).
        */
    public int encoderValue;
};

    /**
    \enum ePoKeysDeviceConnectionType
    \brief Device connection type.
    */
    public enum ePoKeysDeviceConnectionType
    {
        /**
        \brief Device connected via USB.
        */
        USBDevice,
        /**
        \brief Device connected via Ethernet network.
        */
        NetworkDevice,
        /// Other names of the two connection types
        USB = USBDevice,
        USBConnection = USBDevice,
        Network = NetworkDevice,
        NET = NetworkDevice,
        NETWORK = NetworkDevice,
        Ethernet = NetworkDevice,
        EthernetConnection = NetworkDevice
    };
    /**
    \enum ePoKeysDLLOperations
    \brief Bit mask option for the COM_Execute function.
    */
    public enum ePoKeysDLLOperations
    {
        /** \brief Request transfer of the ::sPoKeysDeviceData structure information. */
        GetDeviceData = 0x0001,
        /** \brief Request transfer of the device pin configuration (::sPoKeysDeviceStatus::Pins::PinFunction). */
        GetPinConfiguration = 0x0020,
        /** \brief Request transfer of the device pin configuration (::sPoKeysDeviceStatus::Pins::PinFunction) to the device. */
        SetPinConfiguration = 0x0040,
        /** \brief Request transfer peripheral configuration. */
        GetPeripheralConfiguration = 0x0080,
        /** \brief Request transfer of the device pin digital values (::sPoKeysDeviceStatus::Pins::DigitalInputValue and ::sPoKeysDeviceStatus::Pins::DigitalOutputValue). */
        GetDigitalPinValues = 0x0400,
        /** \brief Set the device pin values. */
        SetDigitalPinValues = 0x0800,
        /** \brief Request transfer of the device pin analog values (::sPoKeysDeviceStatus::Pins::AnalogValue). */
        GetAnalogPinValues = 0x8000,
        /** \brief Transfer all encoder values. */
        GetEncoderValues = 0x10000,
        /** \brief Transfer all digital counter values */
        GetDigitalCounterValues = 0x20000
    }
    /**
    \enum ePinCap
    \brief Pin capabilities
    */
    public enum ePinCap
    {
        /// Pin is not available
        pinRestricted = 0,
        /// Pin is reserved
        reserved = 1,
        /// Pin might be used as digital input
        digitalInput = 2,
        /// Pin might be used as digital output
        digitalOutput = 4,
        /// Pin might be used as analog input
        analogInput = 8,
        /// Pin might be used as analog output
        analogOutput = 0x10,
        /// Pin might be used as triggered input
        triggeredInput = 0x20,
        /// Pin might be used as digital counter
        digitalCounter = 0x40,
        /// Pin is inverted
        invertPin = 0x80,
        /// Pin cannot be selected (same value as reserved)
        NotAvailable = 1,
        /// Pin is not installed (no capability)
        PC_NotInstalled = 0,
        PC_AnalogIn = 8,
        /// Pin used only as SPI MOSI
        SPI_MOSI = 0x100,
        PIN_CAP_NONE = 0,
        PIN_CAP_RESERVED = 1,
        PIN_CAP_DIGITAL_IN = 2,
        PIN_CAP_DIGITAL_OUT = 4,
        PIN_CAP_ANALOG_IN = 8,
        /// Pin function values (as frmIO's pinFunctionsEnum)
        pinFunctionDigitalOutput = 4,
        pinFunctionAnalogInput = 8
    }

    public enum ePinMappingType
    {
        enableKeyMapping = 0x01,
        directKeyMapping = 0x02,
        macroKeyMapping = 0x04,
        continuousMacroMapping = 0x08,
        repeatedKeyMapping = 0x10
    }
    /**
    \enum ePoKeysDeviceSupport
    \brief Device feature queried with the CheckSupport function.
    */
    public enum ePoKeysDeviceSupport
    {
        UltraFastEncoders = 0,
        // Feature indices of the menus that check them
        Joystick = 4,
        EncoderMapping = 6,
        FastEncoders = 7,
        Macros = 8,
        MatrixKeyboard = 9,
        PWM = 12,
        LCDSupport = 13,
        LEDDisplaySupport = 14,
        AuxilaryBus = 16,
        StartOutputs = 20,
        AdditionalOptions = 23,
        UltraFastEncoderSettings = 27,
        LCDWebServerCosm = 28,
        AdvancedFailsafeSettings = 30,
        ReportServerSettings = 32,
        StartOutputValues = 35,
        USBConfiguration = 37,
        PULSEENGINE_V2 = 39,
        EasySensors = 42,
        LCDWebServerReports = 44,
        DelayedStart = 48,
        MCSOutputs = 52,
        Modbus = 58,
        FastUSB = 61,
        BinaryUDP = 68,
        // Features no menu checks
        TriggeredInputs = 100,
        TypeMaticDelay,
        frmRelay,
        AnalogRCFilter,
        ButtonMapUp,
        ExtJoystick,
        MatrixKeyboardTriggeredInputs,
        MatrixKeyboardDecimation,
        CosmSupport,
        CustomSensorUnits,
        PoCAN,
        MiscUSB,
        CounterDirPin,
        FastUSBFlag,
        CORE_WEBINTERFACE,
        UDP_SERVICES,
        DEVICE_FEATURE_DST_TIME,
        PoKeysDevice512,
        AdvancedReportsServer,
        DashboardItemsEx,
        DSP_REPORTS,
        BacklashCompensation,
        PoStepDrivers,
        TorqueCorrection,
        UseStepsPerSec,
        EmergencyPin
    }
}
