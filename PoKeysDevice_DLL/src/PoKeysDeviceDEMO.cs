/*
 * Simulates a PoKeys device in memory, so the rest of the program can drive the PoKeysDevice API
 * without hardware attached. Nearly every bool-returning override reports success with true, and
 * most first block the calling thread with Thread.Sleep for a multiple of sim_delay to imitate
 * transfer time. Only a few calls keep state. SetPinData and SetPinKeyMapping write per-pin arrays
 * of 55 entries, which GetPinData, GetPinKeyMapping and GetInput read back. SetUserID stores the
 * value that GetUserID returns. Network discovery fills slot 0 of base-class arrays, and the
 * network getters then return those arrays.
 */
namespace PoKeysDevice_DLL
{
    public class PoKeysDeviceDEMO : PoKeysDevice
    {
	    /// <summary>
	    /// Reported as the minor firmware version by GetDeviceIDEx. It keeps the byte default of 0,
	    /// so the reported version is 32.0.
	    /// </summary>
	    private byte vers_min;
	    /// <summary>
	    /// Function code per pin, indexed by pinID. Every SetPinData overload writes it and every
	    /// GetPinData overload reads it. Its 55 entries match the pinNum that GetDeviceID reports,
	    /// so a pinID of 55 or more throws IndexOutOfRangeException.
	    /// </summary>
	    private byte[] pinfunc = new byte[55];
	    /// <summary>
	    /// Key code per pin. Both SetPinKeyMapping overloads write it and both GetPinKeyMapping
	    /// overloads read it. It is always written together with pinmodifier at the same index.
	    /// </summary>
	    private byte[] pinmap = new byte[55];
	    /// <summary>
	    /// Key modifier per pin, kept in step with pinmap by the same two setters.
	    /// </summary>
	    private byte[] pinmodifier = new byte[55];
	    /// <summary>
	    /// Invert flag per pin, written only by the four-argument SetPinData. The five-argument
	    /// GetPinData returns it, and GetInput turns it into the reported input state (nonzero
	    /// means true).
	    /// </summary>
	    private byte[] pininvert = new byte[55];
	    private byte[] axismap = new byte[55];
	    /// <summary>
	    /// Serial number returned by GetDeviceID and GetDeviceIDEx. The network discovery entry
	    /// uses its own fixed serial instead.
	    /// </summary>
	    private int serial = 10000;
	    /// <summary>
	    /// User ID returned by GetUserID and GetUserIDAndLockStatus. It starts at 1 and is replaced
	    /// by SetUserID.
	    /// </summary>
	    private byte user = 1;
	    /// <summary>
	    /// Major firmware version reported by GetDeviceID and GetDeviceIDEx.
	    /// </summary>
	    private byte vers = 32;
	    /// <summary>
	    /// Base unit in milliseconds for every simulated delay. For example, 3 * sim_delay is a 30
	    /// ms pause, so changing this one value scales all delays together.
	    /// </summary>
	    private int sim_delay = 10;
	    /// <summary>
	    /// Device type reported by GetDeviceType; 11 unless given to the constructor.
	    /// </summary>
	    private int type = 11;

	    /// <summary>
	    /// Leaves type at 11. That is at or above the threshold of 10 that GetPinCapabilities
	    /// checks, so counter capability can be reported.
	    /// </summary>
	    public PoKeysDeviceDEMO()
	    {
	    }

	    /// <summary>
	    /// Accepts any int. With a type below 10, GetPinCapabilities never adds digitalCounter,
	    /// whatever IsCounterAvailable says.
	    /// </summary>
	    public PoKeysDeviceDEMO(int type)
	    {
		    this.type = type;
	    }

	    /// <summary>
	    /// Marks index 1 of the base DetectedDevices array and sets _MyDeviceDetected, then waits
	    /// 100 ms. It returns a count of 1 on every call, and repeated calls only rewrite the same
	    /// two values.
	    /// </summary>
	    public override int EnumerateDevices()
	    {
		    DetectedDevices[1] = 1;
		    _MyDeviceDetected = true;

		    System.Threading.Thread.Sleep(10 * sim_delay);

		    return 1;
	    }

	    /// <summary>
	    /// Discovery completes synchronously and without delay. Only index 0 of each base Eth*
	    /// array is filled, with a loopback entry whose serial is 30000, user ID 0 and DHCP flag 0.
	    /// This is why isEthernetDiscoveryInProgress can simply return false.
	    /// </summary>
	    public override bool StartEthernetDiscovery()
	    {
		    EthDeviceIP[0] = "127.0.0.1";
		    EthDeviceUserID[0] = 0;
		    EthDeviceSerial[0] = 30000;
		    EthDeviceDHCP[0] = 0;
		    EthDeviceHostIP[0] = "127.0.0.1";
		    return true;
	    }

	    public override bool StopEthernetDiscovery()
	    {
		    return true;
	    }

	    public override bool isEthernetDiscoveryInProgress()
	    {
		    return false;
	    }

	    /// <summary>
	    /// Returns 1 whether or not StartEthernetDiscovery has run. Before discovery, slot 0 of the
	    /// arrays holds whatever the base class put there.
	    /// </summary>
	    public override int GetNumberOfDetectedNetworkDevices()
	    {
		    return 1;
	    }

	    /// <summary>
	    /// Returns the base EthDeviceIP array. This class writes only its index 0, in
	    /// StartEthernetDiscovery.
	    /// </summary>
	    public override string[] GetNetworkDevicesAddressses()
	    {
		    return EthDeviceIP;
	    }

	    public override string[] GetNetworkDevicesHostIP()
	    {
		    return EthDeviceHostIP;
	    }

	    public override byte[] GetNetworkDevicesDHCPstatus()
	    {
		    return EthDeviceDHCP;
	    }

	    public override uint[] GetNetworkDeviceSerialNumbers()
	    {
		    return EthDeviceSerial;
	    }

	    /// <summary>
	    /// The address is ignored. The two probe status calls below also return true, so a
	    /// probe-then-poll loop finishes on its first poll.
	    /// </summary>
	    public override bool ConnectToNetworkDevice_Probe(string address)
	    {
		    return true;
	    }

	    public override bool GetConnectionProbeCompleteStatus()
	    {
		    return true;
	    }

	    public override bool GetConnectionProbeStatus()
	    {
		    return true;
	    }

	    /// <summary>
	    /// Succeeds for any address at once, with no delay and no stored connection state.
	    /// </summary>
	    public override bool ConnectToNetworkDevice(string address)
	    {
		    return true;
	    }

	    public override void StartAutoPingingNetworkDevice()
	    {
	    }

	    public override void StopAutoPingingNetworkDevice()
	    {
	    }

	    /// <summary>
	    /// Reports NetworkDevice in every case, including after ConnectToDevice was called with a
	    /// USB-style device index.
	    /// </summary>
	    public override ePoKeysDeviceConnectionType GetCurrentDeviceConnectionType()
	    {
		    return ePoKeysDeviceConnectionType.NetworkDevice;
	    }

	    //Device connection
	    public override bool ConnectToDevice(int deviceIndex)
	    {
		    // Any deviceIndex succeeds after a 20 ms pause. No connection state is kept, and
		    // Connected returns true regardless.
		    System.Threading.Thread.Sleep(2 * sim_delay);
		    return true;
	    }

	    public override bool ConnectToDevice(System.IntPtr formHandle, int deviceIndex)
	    {
		    // The window handle is ignored along with the index. The pause is the same 20 ms as
		    // the other overload.
		    System.Threading.Thread.Sleep(2 * sim_delay);
		    return true;
	    }

	    /// <summary>
	    /// Changes nothing, so Connected still returns true after a disconnect.
	    /// </summary>
	    public override void DisconnectDevice()
	    {
	    }

	    public override bool GetDeviceID(ref int serialNumber, ref int firmwareVersion, ref int pinNum)
	    {
		    serialNumber = serial;
		    firmwareVersion = vers;
		    // Must stay equal to the length of the per-pin arrays. Callers that loop up to pinNum
		    // would otherwise index past them.
		    pinNum = 55;

		    // 30 ms pause after the outputs are set.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    /// <summary>
	    /// The type given to the constructor (11 by default), which GetPinCapabilities compares
	    /// against its threshold of 10.
	    /// </summary>
	    public override int GetDeviceType()
	    {
		    return type;
	    }

	    public override string GetDeviceTypeName()
	    {
		    // The name is fixed and does not follow the type passed to the constructor.
		    return "PoKeys56E - DEMO";
	    }

	    public override bool GetBuildDate(ref string buildDate)
	    {
		    buildDate = "Feb 6 2010";

		    // 90 ms pause, the longest of the identification calls.
		    System.Threading.Thread.Sleep(9 * sim_delay);

		    return true;
	    }

	    public override bool GetDeviceIDEx(ref int serialNumber, ref int firmwareVersionMajor, ref int firmwareVersionMinor)
	    {
		    serialNumber = serial;
		    firmwareVersionMajor = vers;
		    // Always 0, because vers_min is never changed, so callers see major 32 and minor 0.
		    firmwareVersionMinor = vers_min;

		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetUserID(ref byte userID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    // Returns the value from the last SetUserID, or 1 if SetUserID has not been called.
		    userID = user;
		    return true;
	    }

	    public override bool GetUserIDAndLockStatus(ref byte userID, ref byte lockStatus)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    // lockStatus is not written and keeps whatever value the caller passed in.
		    userID = user;
		    return true;
	    }

	    public override bool SetUserID(byte newUserID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    // Any byte from 0 to 255 is accepted and stored as is.
		    user = newUserID;

		    return true;
	    }

	    public override bool GetLoadStatus(ref byte CPUload)
	    {
		    // CPU load is always reported as 0.
		    CPUload = 0;
		    return true;
	    }

	    public override bool GetSecurityStatus(ref byte securityLevel)
	    {
		    // Security level is always reported as 0.
		    securityLevel = 0;
		    return true;
	    }

	    public override bool AuthorizeUser(ref string userPassword, ref byte securityLevel, ref bool UserAuthorised)
	    {
		    // Authorisation succeeds for any password. securityLevel is left untouched.
		    UserAuthorised = true;
		    return true;
	    }

	    public override bool SetUserSecurityPassword(ref string userPassword, ref byte defaultSecurityLevel)
	    {
		    // The password is not stored, so it has no effect on AuthorizeUser.
		    return true;
	    }

	    public override bool SetPinData(byte pinID, byte pinFunction, byte pullUpDownResistor, byte invertPin)
	    {
		    // The pause comes before the array writes, so an out-of-range pinID throws only after
		    // the 30 ms delay.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // pullUpDownResistor is not kept. For example, SetPinData(5, 2, 0, 1) makes
		    // GetPinData(5, …) return function 2 and invert 1, and makes GetInput(5) report true.
		    pinfunc[pinID] = pinFunction;
		    pininvert[pinID] = invertPin;

		    return true;
	    }

	    public override bool SetPinData(byte pinID, byte pinFunction)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // Writes only the function, so an invert flag stored earlier by the four-argument
		    // overload stays in effect.
		    pinfunc[pinID] = pinFunction;

		    return true;
	    }

	    public override bool SetPinData(byte pinID, byte pinFunction, byte CounterOptions)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // CounterOptions is not stored. The matching three-argument GetPinData does not write
		    // it either.
		    pinfunc[pinID] = pinFunction;

		    return true;
	    }

	    public override bool GetPinData(byte pinID, ref byte pinFunction, ref byte pullUpDownResistor, ref byte invertPin, ref byte pinPossibleFunctions)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    pinFunction = pinfunc[pinID];
		    // Pull-up/down is always reported as 0, whatever was passed to SetPinData.
		    pullUpDownResistor = 0;
		    invertPin = pininvert[pinID];
		    // Possible functions are always reported as 0.
		    pinPossibleFunctions = 0;
		    return true;
	    }

	    public override bool GetPinData(byte pinID, ref byte pinFunction)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    pinFunction = pinfunc[pinID];

		    return true;
	    }

	    public override bool GetPinData(byte pinID, ref byte pinFunction, ref byte CounterOptions)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // CounterOptions keeps the caller's value.
		    pinFunction = pinfunc[pinID];

		    return true;
	    }

	    public override bool SetConnectionSignalData(byte data)
	    {
		    // The signal byte is discarded.
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool GetConnectionSignalData(ref byte data)
	    {
		    // data keeps the caller's value.
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool SetPinKeyMapping(byte pinID, byte KeyCode, byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // Both SetPinKeyMapping overloads write the same two arrays, so the last call for a
		    // pin wins whichever overload made it.
		    pinmap[pinID] = KeyCode;
		    pinmodifier[pinID] = KeyModifier;

		    return true;
	    }

	    public override bool SetPinKeyMapping(byte pinID, byte PinKeyMappingType, byte KeyCode, byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // PinKeyMappingType is not stored.
		    pinmap[pinID] = KeyCode;
		    pinmodifier[pinID] = KeyModifier;

		    return true;
	    }

	    public override bool SetPinMacroMapping(byte pinID, byte MacroID)
	    {
		    // The macro mapping is not kept, so GetPinMacroMapping always reports macro 0.
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool GetPinKeyMapping(byte pinID, ref byte KeyCode, ref byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    KeyCode = pinmap[pinID];
		    KeyModifier = pinmodifier[pinID];

		    return true;
	    }

	    public override bool GetPinKeyMapping(byte pinID, ref byte PinKeyMappingType, ref byte KeyCode, ref byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // PinKeyMappingType keeps the caller's value, because no mapping type is stored.
		    KeyCode = pinmap[pinID];
		    KeyModifier = pinmodifier[pinID];

		    return true;
	    }

	    public override bool GetPinMacroMapping(byte pinID, ref byte MacroID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    // Reports 0 for every pin, independent of SetPinMacroMapping.
		    MacroID = 0;
		    return true;
	    }

	    public override bool SetTriggeredInputMapping(ref byte[] downKeyCodes, ref byte[] downKeyModifiers, ref byte[] upKeyCodes, ref byte[] upKeyModifiers)
	    {
		    // The four arrays are neither read nor stored.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetTriggeredInputMapping(ref byte[] downKeyCodes, ref byte[] downKeyModifiers, ref byte[] upKeyCodes, ref byte[] upKeyModifiers)
	    {
		    // The caller's arrays come back unchanged.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetTypeMaticDelaysAndRates(ref byte[] delays, ref byte[] rates)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetTypeMaticDelaysAndRates(ref byte[] delays, ref byte[] rates)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderSettings(byte encoderID, byte encoderOption, byte pinChannelA, byte pinChannelB)
	    {
		    // Encoder settings are not retained, so the encoder getters cannot return them.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderSettings(byte encoderID, bool encoderEnabled, byte pinChannelA, byte pinChannelB, byte macroID_DirA, byte macroID_DirB)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderSettings(byte encoderID, bool encoderEnabled, byte pinChannelA, byte pinChannelB, byte KeyCode_DirA, byte KeyModifier_DirA, byte KeyCode_DirB, byte KeyModifier_DirB)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderKeyMappingDirA(byte encoderID, byte macroID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderKeyMappingDirA(byte encoderID, byte KeyCode, byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderKeyMappingDirB(byte encoderID, byte macroID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetEncoderKeyMappingDirB(byte encoderID, byte KeyCode, byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetEncoderValue(byte encoderID, ref byte encoderValue)
	    {
		    // encoderValue keeps the caller's value.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool ResetEncoderValue(byte encoderID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    /// <summary>
	    /// The raw encoder reads below return at once, with no pause and no writes to their
	    /// arguments.
	    /// </summary>
	    public override bool GetEncoderRAWValue(byte encoderID, ref int encoderValue)
	    {
		    return true;
	    }

	    public override bool GetEncoders1_13_RAWValue(ref int[] encoderValue)
	    {
		    return true;
	    }

	    public override bool GetEncoders14_25_RAWValue(ref int[] encoderValue)
	    {
		    return true;
	    }

	    public override bool GetEncoders14_26_RAWValue(ref int[] encoderValue)
	    {
		    return true;
	    }

	    public override bool GetEncoderSettings(byte encoderID, ref byte encoderOption, ref byte pinChannelA, ref byte pinChannelB)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetEncoderKeyMappingDirA(byte encoderID, ref byte KeyCodeMacroID, ref byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetEncoderKeyMappingDirB(byte encoderID, ref byte KeyCodeMacroID, ref byte KeyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    /// <summary>
	    /// The fast and ultra-fast encoder calls return at once, with no pause.
	    /// </summary>
	    public override bool SetFastEncodersStatus(byte status)
	    {
		    return true;
	    }

	    public override bool GetFastEncodersStatus(ref byte status)
	    {
		    return true;
	    }

	    public override bool SetUltraFastEncodersSettings(byte enabled, byte settings)
	    {
		    return true;
	    }

	    public override bool GetUltraFastEncodersSettings(ref byte enabled, ref byte settings)
	    {
		    return true;
	    }

	    public override bool GetInput(byte pinID, ref bool inputState)
	    {
		    // Reads the invert flag rather than the pin function or anything SetOutput did. The
		    // array read comes before the pause, so a pinID of 55 or more throws immediately,
		    // unlike SetPinData.
		    inputState = pininvert[pinID] != 0;

		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetOutput(byte pinID, bool outputState)
	    {
		    // The output state is not recorded and does not change what GetInput reports.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SaveConfiguration()
	    {
		    // Stores nothing. The pin arrays live only as long as this instance.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SaveConfigurationAndSetDeviceLock()
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool ClearConfiguration()
	    {
		    // Does not reset the pin arrays or the user ID, so GetPinData keeps returning earlier
		    // values after this call.
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool SetJoystickMapping(ref byte[] axesMapping, ref byte[] buttonsMapping)
	    {
		    // Joystick mappings are neither stored nor filled in by the getter below.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetJoystickMapping(ref byte[] axesMapping, ref byte[] buttonsMapping)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetJoystickTriggeredMapping(ref bool[] triggeredMappingEnabled, ref byte[] axesMapping, ref byte[] buttonsMappingDown, ref byte[] buttonsMappingUp)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetJoystickDigitalMapping(ref byte[] mappingLowType, ref byte[] mappingLowKeyCode, ref byte[] mappingLowModifier, ref byte[] mappingLowDelay, ref byte[] mappingLowMinRate, ref byte[] mappingLowMaxRate, ref byte[] mappingHighType, ref byte[] mappingHighKeyCode, ref byte[] mappingHighModifier, ref byte[] mappingHighDelay, ref byte[] mappingHighMinRate, ref byte[] mappingHighMaxRate, ref byte[] LowMargin1, ref byte[] LowMargin2, ref byte[] HighMargin1, ref byte[] HighMargin2)
	    {
		    // None of the sixteen arrays is read or stored.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetJoystickDigitalMapping(ref byte[] mappingLowType, ref byte[] mappingLowKeyCode, ref byte[] mappingLowModifier, ref byte[] mappingLowDelay, ref byte[] mappingLowMinRate, ref byte[] mappingLowMaxRate, ref byte[] mappingHighType, ref byte[] mappingHighKeyCode, ref byte[] mappingHighModifier, ref byte[] mappingHighDelay, ref byte[] mappingHighMinRate, ref byte[] mappingHighMaxRate, ref byte[] LowMargin1, ref byte[] LowMargin2, ref byte[] HighMargin1, ref byte[] HighMargin2)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool StartBootLoader()
	    {
		    // 30 ms pause. The Bootloader* calls further down return at once.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool StartNewFirmwareTransfer(byte version, byte eraseOptions, byte dataCRC)
	    {
		    // Each firmware transfer step succeeds on its own, and no order between Start, Send
		    // and Stop is checked.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool StopNewFirmwareTransfer(int len, byte dataCRC)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool RetryLastSector(byte sector)
	    {
		    // Returns at once, with no pause.
		    return true;
	    }

	    public override bool SendFirmwarePacket(byte data1, byte data2, byte data3, byte data4)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BootloaderApproveBlock(byte checksum)
	    {
		    return true;
	    }

	    public override bool BootloaderCalculateCRC()
	    {
		    return true;
	    }

	    public override bool BootloaderClearFirmwareMemory(byte version, byte dataCRC)
	    {
		    return true;
	    }

	    public override bool BootloaderClearSettings()
	    {
		    return true;
	    }

	    public override bool BootloaderGetBlockChecksum(ref byte checksum)
	    {
		    // checksum keeps the caller's value.
		    return true;
	    }

	    public override bool BootloaderLockFirmwareUpdate()
	    {
		    return true;
	    }

	    public override bool BootloaderRestartBlock()
	    {
		    return true;
	    }

	    public override bool BootloaderSendFirmwarePart(ref byte[] firmware_data)
	    {
		    return true;
	    }

	    public override bool BootloaderStartApplication()
	    {
		    return true;
	    }

	    public override bool BootloaderStartFirmwareUpdate(byte version, byte dataCRC)
	    {
		    return true;
	    }

	    public override bool BootloaderUnlockFirmwareUpdate(uint code)
	    {
		    return true;
	    }

	    //new bootloader transfers
	    public override bool StartNewBootloaderTransfer(byte version, byte eraseOptions, byte dataCRC)
	    {
		    // Like the firmware transfer, the Start, Send and Finish bootloader steps each pause
		    // 30 ms and do not track order.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool FinishNewBootloaderTransfer(int len, byte dataCRC)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SendBootloaderPacket(byte data1, byte data2, byte data3, byte data4)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAnalogInput(byte pinID, ref byte inputValue)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // Reports 0 for every pin, including pins 41 to 47, which GetPinCapabilities marks as
		    // analog.
		    inputValue = 0;

		    return true;
	    }

	    public override bool GetAnalogInput(byte pinID, ref int inputValue)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // Also 0, which is the bottom of the 0 to 4096 range that GetAnalogValueMax implies.
		    inputValue = 0;

		    return true;
	    }

	    public override bool GetAnalogRCFilterValue(ref uint filter)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    // Always 0, because SetAnalogRCFilterValue stores nothing.
		    filter = 0;
		    return true;
	    }

	    public override bool SetAnalogRCFilterValue(uint filter)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAnalogOutputValue(byte pinID, byte value)
	    {
		    // The value is discarded for both the byte and int overloads.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAnalogOutputValue(byte pinID, int value)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BlockGetInput1(ref bool[] inputState)
	    {
		    // inputState is not filled in.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BlockGetInput2(ref bool[] inputState)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BlockGetInputAll55(ref bool[] inputState)
	    {
		    // The 55-pin block read pauses 60 ms, twice the single-block calls.
		    System.Threading.Thread.Sleep(6 * sim_delay);

		    return true;
	    }

	    public override bool BlockSetOutput1(ref bool[] outputState)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BlockSetOutput2(ref bool[] outputState)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BlockSetOutputAll55(ref bool[] outputState)
	    {
		    // Same 60 ms pause as the 55-pin block read. The states are not recorded.
		    System.Threading.Thread.Sleep(6 * sim_delay);

		    return true;
	    }

	    public override bool BlockGetAnalogInput8bit(ref byte[] analogInputs, ref byte[] analogValues)
	    {
		    // analogValues keeps the caller's contents.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool BlockGetAnalogInput10bit(ref byte[] analogInputs, ref int[] analogValues)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool MacroCreate(byte length, ref byte newMacroID)
	    {
		    // newMacroID keeps the caller's value.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool MacroCreate(byte length)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool MacroModifyLength(byte macroID, byte newlength)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool MacroDelete(byte macroID)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool MacroSaveConfiguration()
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool MacroSetName(byte macroID, string newname)
	    {
		    // The 120 ms pause makes macro naming the slowest call. The name is not stored.
		    System.Threading.Thread.Sleep(12 * sim_delay);
		    return true;
	    }

	    public override bool MacroSetKey(byte macroID, byte index, byte keyCode, byte keyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool MacroGetLength(byte macroID, ref byte length)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool MacroGetName(byte macroID, ref string macroName)
	    {
		    // A fixed seven-character name (four letters and three trailing spaces) for any
		    // macroID. It does not follow MacroSetName.
		    macroName = "DEMO   ";

		    // 120 ms pause, matching MacroSetName.
		    System.Threading.Thread.Sleep(12 * sim_delay);

		    return true;
	    }

	    public override bool MacroGetKey(byte macroID, byte index, ref byte keyCode, ref byte keyModifier)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool MacroGetFreeSpace(ref int freeSpace)
	    {
		    // freeSpace keeps the caller's value.
		    System.Threading.Thread.Sleep(3 * sim_delay);
		    return true;
	    }

	    public override bool MacroGetActiveMacros(ref bool[] activeMacros)
	    {
		    // 60 ms pause, like the 55-pin block calls.
		    System.Threading.Thread.Sleep(6 * sim_delay);

		    return true;
	    }

	    public override bool GetDebugValue(byte valueIndex, ref int value)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllPinConfiguration(ref byte[] pinConfiguration)
	    {
		    // The bulk pin getters do not read pinfunc or pinmap, so their arrays are unchanged
		    // even after SetPinData or SetPinKeyMapping.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllPinKeyMapping(ref byte[] pinMapping)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllPinKeyCodes(ref byte[] pinKeyCodes)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllPinKeyModifierss(ref byte[] pinKeyModifers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllPinConfiguration(ref byte[] pinConfiguration)
	    {
		    // The bulk pin setters do not write the per-pin arrays, so GetPinData does not see
		    // their values.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllPinKeyMapping(ref byte[] pinMapping)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllPinKeyCodes(ref byte[] pinKeyCodes)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllPinKeyModifierss(ref byte[] pinKeyModifers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllEncoderOptions(ref byte[] encoderOptions)
	    {
		    // Bulk encoder calls pause 30 ms and neither fill in nor keep the arrays.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllEncoderChannelPinMappings(ref byte[] channelApins, ref byte[] channelBpins)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllEncoderKeyMappingsDirA(ref byte[] keyCodes, ref byte[] keyModifiers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetAllEncoderKeyMappingsDirB(ref byte[] keyCodes, ref byte[] keyModifiers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllEncoderOptions(ref byte[] encoderOptions)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllEncoderChannelPinMappings(ref byte[] channelApins, ref byte[] channelBpins)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllEncoderKeyMappingsDirA(ref byte[] keyCodes, ref byte[] keyModifiers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetAllEncoderKeyMappingsDirB(ref byte[] keyCodes, ref byte[] keyModifiers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetMacroName(byte macroID, ref string macroName)
	    {
		    // Unlike MacroGetName, this leaves macroName as passed in and pauses only 30 ms.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetMacroName(byte macroID, string macroName)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetMacroKeys(byte macroID, ref byte[] keys, ref byte[] modifiers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetMacroKeys(byte macroID, byte length, byte[] keys, byte[] modifiers)
	    {
		    // The keys and modifiers are not stored.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetMatrixKeyboardConfiguration(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodes, ref byte[] keymodifiers)
	    {
		    // Matrix keyboard configuration is neither kept nor returned by any of the overloads
		    // below.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetMatrixKeyboardConfiguration(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodes, ref byte[] keymodifiers)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetMatrixKeyboardConfiguration_TriggerSupport(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodesDown, ref byte[] keymodifiersDown, ref bool[] triggeredKey, ref byte[] keycodesUp, ref byte[] keymodifiersUp)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetMatrixKeyboardConfiguration_TriggerSupport(ref byte configuration, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref bool[] macro_mapping, ref byte[] keycodesDown, ref byte[] keymodifiersDown, ref bool[] triggeredKey, ref byte[] keycodesUp, ref byte[] keymodifiersUp)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetMatrixKeyboardKeyStatus(ref bool[] status)
	    {
		    // status keeps the caller's contents.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref byte configuration, ref byte alternateFunction, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref byte[] keycodes1, ref byte[] keymodifiers1, ref byte[] keycodes2, ref byte[] keymodifiers2)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetMatrixKeyboardConfiguration_AlternateFunctionSupport(ref byte configuration, ref byte alternateFunction, ref byte width, ref byte height, ref byte[] row_pins, ref byte[] column_pins, ref byte[] keycodes1, ref byte[] keymodifiers1, ref byte[] keycodes2, ref byte[] keymodifiers2)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool SetPWMOutputs(ref bool[] channels, ref uint period, ref uint[] duty_values)
	    {
		    // PWM period and duty values are not stored, so GetPWMOutputs leaves its arguments
		    // unchanged.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool GetPWMOutputs(ref bool[] channels, ref uint period, ref uint[] duty_values)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDSetSettings(byte option, byte rows, byte cols)
	    {
		    // LCD settings are not kept. LCDGetSettings does not write its ref arguments.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDGetSettings(ref byte option, ref byte rows, ref byte cols)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDInit()
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDClear()
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDGotoXY(byte x, byte y)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDPrint(string LCDText)
	    {
		    // The text is discarded. Each LCD call only pauses 30 ms.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDSetEntryMode(byte CursorMoveDirection, byte DisplayShift)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDDisplayOnOffControl(byte DisplayOnOff, byte CursorOnOff, byte CursorBlinkingOnOff)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDDefineCustomCharacter(byte CharacterCode, byte[] characterData)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool LCDPutc(char character)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool AuxilaryBusSetData(byte auxilaryBusEnabled, byte[] dataBytes)
	    {
		    // The auxiliary bus data is discarded.
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override bool AuxilaryBusGetData(ref byte auxilaryBusEnabled)
	    {
		    System.Threading.Thread.Sleep(3 * sim_delay);

		    return true;
	    }

	    public override int GetLastError()
	    {
		    // Always 0, consistent with every call here reporting success.
		    return 0;
	    }

	    public override bool Connected()
	    {
		    // True before any ConnectToDevice call and after DisconnectDevice.
		    return true;
	    }

	    public override bool GetAllAnalogInputs(ref int[] values)
	    {
		    // Returns at once, and values keeps the caller's contents.
		    return true;
	    }

	    public override bool GetAllPinConfiguration(ref byte[] pinConfiguration, ref byte[] additionalPinOptions)
	    {
		    return true;
	    }

	    public override int GetAnalogValueMax()
	    {
		    // Upper bound of the analog scale, although the analog reads here always return 0.
		    return 4096;
	    }

	    public override bool GetDebugValueEx(byte valueIndex, ref byte[] value)
	    {
		    return true;
	    }

	    public override byte CalculateChecksum(ref byte[] packet)
	    {
		    // 0 for any packet, as does CalculateChecksumEx.
		    return 0;
	    }

	    public override byte CalculateChecksumEx(ref byte[] packet)
	    {
		    return 0;
	    }

	    public override bool GetDigitalCountersValues(ref int[] countersValues)
	    {
		    return true;
	    }

	    public override bool GetFullDeviceReport(ref byte[] FullReportOut, ref byte[] FullReportIn)
	    {
		    return true;
	    }

	    public override bool GetFullDeviceReportIn(ref byte[] FullReportIn)
	    {
		    return true;
	    }

	    public override int GetHashCode()
	    {
		    // Every instance returns the same hash code of 0.
		    return 0;
	    }

	    public override bool GetModbusSettings(ref ushort ModbusPort, ref ushort ModbusTimeout, ref uint ModbusReadAccess, ref uint ModbusWriteAccess)
	    {
		    // 502 is the standard Modbus TCP port. These values are fixed, and SetModbusSettings
		    // does not change them.
		    ModbusPort = 502;
		    ModbusTimeout = 3000;
		    ModbusReadAccess = 0;
		    ModbusWriteAccess = 0;
		    return true;
	    }

	    public override bool GetNetworkConfiguration(ref byte DHCPenabled, ref byte[] IPaddress, ref byte[] currentIPaddress)
	    {
		    // Only the DHCP flag is written. Both IP address arrays keep the caller's contents.
		    DHCPenabled = 1;
		    return true;
	    }

	    public override bool GetTickCounter(ref uint tickCounter)
	    {
		    // Always 0, so the difference between any two readings is 0.
		    tickCounter = 0;
		    return true;
	    }

	    public override bool I2CGetReadStatus(ref byte status, ref byte[] data)
	    {
		    // Status is always 1, and data is not filled in.
		    status = 1;
		    return true;
	    }

	    public override bool I2CGetWriteStatus(ref byte status)
	    {
		    status = 1;
		    return true;
	    }

	    public override bool I2CReadBusScanResults(ref byte status, ref bool[] devicePresent)
	    {
		    // devicePresent keeps the caller's contents.
		    status = 1;

		    return true;
	    }

	    public override bool I2CSetStatus(bool activated)
	    {
		    return true;
	    }

	    public override bool I2CStartBusScan()
	    {
		    return true;
	    }

	    public override bool I2CStartRead(byte address, byte length)
	    {
		    return true;
	    }

	    public override bool I2CStartWrite(byte address, byte length, byte[] data)
	    {
		    return true;
	    }

	    public override bool MatrixLED1ClearAll(bool invert)
	    {
		    // The matrix LED calls return at once and keep no pixel or settings state.
		    return true;
	    }

	    public override bool MatrixLED1SetPixel(byte row, byte column, bool value)
	    {
		    return true;
	    }

	    public override bool MatrixLED1Update(byte[] data)
	    {
		    return true;
	    }

	    public override bool MatrixLED2ClearAll(bool invert)
	    {
		    return true;
	    }

	    public override bool MatrixLED2SetPixel(byte row, byte column, bool value)
	    {
		    return true;
	    }

	    public override bool MatrixLED2Update(byte[] data)
	    {
		    return true;
	    }

	    public override bool MatrixLEDGetSettings(ref bool enabled1, ref byte rows1, ref byte cols1, ref bool enabled2, ref byte rows2, ref byte cols2)
	    {
		    return true;
	    }

	    public override bool MatrixLEDSetSettings(bool enabled1, byte rows1, byte cols1, bool enabled2, byte rows2, byte cols2)
	    {
		    return true;
	    }

	    public override bool prot1WireGetReadStatus(ref byte status, ref byte[] data, ref byte DataLength)
	    {
		    // Status is always 1. Neither data nor DataLength is written.
		    status = 1;
		    return true;
	    }

	    public override bool prot1WireSetStatus(bool activated)
	    {
		    return true;
	    }

	    public override bool prot1WireStartWriteAndRead(byte WriteCount, byte ReadCount, byte[] data)
	    {
		    return true;
	    }

	    public override bool ResetDigitalCounters()
	    {
		    // Returns at once; GetDigitalCountersValues does not write its array either.
		    return true;
	    }

	    public override bool SendExtendedBootloaderPacket(ref byte[] firmware_data)
	    {
		    return true;
	    }

	    public override bool SendExtendedFirmwarePacket(ref byte[] firmware_data)
	    {
		    return true;
	    }

	    public override bool SetAllPinConfiguration(ref byte[] pinConfiguration, ref byte[] additionalPinOptions)
	    {
		    // Does not write the per-pin arrays and does not pause.
		    return true;
	    }

	    public override bool SetModbusSettings(ref ushort ModbusPort, ref ushort ModbusTimeout, ref uint ModbusReadAccess, ref uint ModbusWriteAccess)
	    {
		    return true;
	    }

	    public override bool SetNetworkConfiguration(ref byte DHCPenabled, ref byte[] IPaddress)
	    {
		    return true;
	    }

	    public override bool SetNetworkDeviceIPAddressWithBroadcast(uint deviceSerialNumber, byte[] ip_addr, byte useDHCP)
	    {
		    // Returns true at once without using the serial, address or DHCP flag.
		    return true;
	    }

	    /// <summary>
	    /// Capabilities are built from the pin number alone, not from anything set through
	    /// SetPinData. Every pin reports digital input and output.
	    /// </summary>
	    public override ePinCap GetPinCapabilities(int pinID)
	    {
		    // Every pin starts with digital input and output, so no pinID, even one beyond 55,
		    // reports fewer capabilities.
		    ePinCap result = ePinCap.digitalInput | ePinCap.digitalOutput;

		    // Covers seven pins, 41 to 47 inclusive. Pins 40 and 48 stay digital only.
		    if ((pinID >= 41) && (pinID <= 47))
			    result |= ePinCap.analogInput;

		    // For a type of 10 or more (the default is 11) the first test passes and the result
		    // depends only on IsCounterAvailable. The byte cast wraps pinID values above 255, so
		    // 300 is checked as pin 44.
		    if ((GetDeviceType() >= 10) && (IsCounterAvailable((byte)pinID)))
		    {
			    // With the default type, pin 44 ends up as digitalInput, digitalOutput and
			    // analogInput, plus digitalCounter if the base class reports a counter for 44.
			    result |= ePinCap.digitalCounter;
		    }
		    return result;
	    }

	    public override bool IsCounterAvailable(byte pinID)
	    {
		    // Defers to the PoKeysDevice implementation, so counter availability does not depend
		    // on the function stored by SetPinData.
		    return base.IsCounterAvailable(pinID);
	    }

	    public override bool prot1WireGetStatus(ref bool activated)
	    {
		    // Always false, even after prot1WireSetStatus(true).
		    activated = false;
		    return true;
	    }

	    public override string GetCurrentIPAddress()
	    {
		    return "";
	    }

	    public override bool I2CGetStatus(ref bool activated)
	    {
		    // Always false, even after I2CSetStatus(true).
		    activated = false;
		    return true;
	    }
    }
}
