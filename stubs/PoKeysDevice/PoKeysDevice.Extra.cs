// Part of the stand-in for the device hardware and its driver (see PoKeysDevice.cs).
// These members keep in memory what the program writes and hand it back on the matching read;
// status reads give the stored state (zeros where nothing was written). Calls that would reach
// hardware or a network (bus scans, CAN, pings, raw requests) find nothing and send nothing.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;

namespace PoKeysDevice_DLL
{
    public partial class PoKeysDevice
    {
        byte exTriggeredEventLength, exDelayedStart, exScanDecimation, exFastEncOptions;
        byte exInitOutputs, exPID, exPoCANenabled, exUSBconfiguration, exMcsEnabled;
        byte[] exInitOutputValues = new byte[7];
        byte[] exMiscUSB = new byte[56];
        ushort[] exUDPOutputs = new ushort[8], exUDPInputs = new ushort[8];
        sMCS_channel[] exMcsChannels = new sMCS_channel[55];

        byte exNetDHCP, exNetAdditional;
        ushort exNetTCPTimeout;
        byte[] exNetIP = new byte[4], exNetCurIP = new byte[4], exNetSubnet = new byte[4], exNetGateway = new byte[4];

        TimeSpan exRtcOffset;
        int exDaylightSaving, exDaylightSavingEnd;

        // Stored blocks start as zeros, with their arrays at the sizes the structs declare.
        sPoKeysSensor[] exSensors = exFill(new sPoKeysSensor[27]);
        sPoKeysEasySensor[] exEasySensors = exFill(new sPoKeysEasySensor[100]);
        sPoKeysCustomSensorUnit[] exUnits = exFill(new sPoKeysCustomSensorUnit[20]);
        sPoKeysDashboardItem[] exDashboard = exFill(new sPoKeysDashboardItem[16]);
        sPoKeysDashboardItemEx[] exDashboardEx = exFill(new sPoKeysDashboardItemEx[100]);
        sPoKeysWebuser[] exWebUsers = exFill(new sPoKeysWebuser[4]);
        sPoKeysWebInterface exWeb = new sPoKeysWebInterface();
        sPoKeysFailsafeSettings exFailsafe = exFill(new sPoKeysFailsafeSettings());
        sPoKeysCosmSettings exCosm = exFill(new sPoKeysCosmSettings());
        sPoKeysReportsServerSettings exReports = exFill(new sPoKeysReportsServerSettings());
        sPoILStatus exPoIL = new sPoILStatus();
        sPoTLogDevice exPoTLog = exFill(new sPoTLogDevice());

        // Pulse engine, its smart external board and the PoStep drivers: 8 axes/drivers each.
        sPoKeysPEv2 exPE = exFill(new sPoKeysPEv2());
        sPoKeys_smartPE exSmartPE = exFill(new sPoKeys_smartPE());
        sPoKeys_PoStepDriversConfig exPoStep = exFill(new sPoKeys_PoStepDriversConfig());

        // ---- helpers ----

        /// <summary>Deep copy of a value (arrays copied, missing ones added), so the caller and the device never share an array.</summary>
        static T exCopy<T>(T v) { return (T)exFillObj(exCopyObj(v)); }

        static object exCopyObj(object v)
        {
            if (v == null) return null;
            Type t = v.GetType();
            if (t.IsArray)
            {
                Array c = (Array)((Array)v).Clone();
                if (!t.GetElementType().IsPrimitive)
                    for (int i = 0; i < c.Length; i++) c.SetValue(exCopyObj(c.GetValue(i)), i);
                return c;
            }
            if (!t.IsValueType || t.IsPrimitive || t.IsEnum) return v;
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Instance))
                f.SetValue(v, exCopyObj(f.GetValue(v)));
            return v;
        }

        /// <summary>
        /// Gives every missing array of the struct (or array of structs), and of the structs inside
        /// it, its declared size (SizeConst, else 8 entries); existing arrays are kept.
        /// </summary>
        static T exFill<T>(T v) { return (T)exFillObj(v); }

        static bool exIsLibraryStruct(Type t) { return t.IsValueType && !t.IsPrimitive && !t.IsEnum && t.Namespace == "PoKeysDevice_DLL"; }

        static object exFillObj(object v)
        {
            if (v is Array a)
            {
                if (exIsLibraryStruct(a.GetType().GetElementType()))
                    for (int i = 0; i < a.Length; i++) a.SetValue(exFillObj(a.GetValue(i)), i);
                return a;
            }
            foreach (FieldInfo f in v.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object x = f.GetValue(v);
                if (f.FieldType.IsArray && x == null)
                {
                    MarshalAsAttribute m = (MarshalAsAttribute)Attribute.GetCustomAttribute(f, typeof(MarshalAsAttribute));
                    x = Array.CreateInstance(f.FieldType.GetElementType(), (m != null && m.SizeConst > 0) ? m.SizeConst : 8);
                }
                if (x is Array || exIsLibraryStruct(f.FieldType)) f.SetValue(v, exFillObj(x));
            }
            return v;
        }

        /// <summary>Copies src into dst, making dst large enough first.</summary>
        static void exTo<E>(ref E[] dst, E[] src)
        {
            if (dst == null || dst.Length < src.Length) dst = new E[src.Length];
            Array.Copy(src, dst, src.Length);
        }

        static void exRange<T>(T[] dst, T[] src, int start, int count)
        {
            if (dst == null || src == null) return;
            for (int i = start; i < start + count && i < dst.Length && i < src.Length; i++) dst[i] = exCopy(src[i]);
        }

        static void exAll<E>(E[] dst, E[] src) { Array.Copy(src, dst, Math.Min(src.Length, dst.Length)); }

        static void exAt<E>(E[] dst, E[] src, int i) { if (i < dst.Length && i < src.Length) dst[i] = src[i]; }

        // ---- connection and device information ----

        public bool ActivateFastInterface() { return false; }
        public bool ConnectToNetworkDeviceUDP(string address) { return false; }
        public bool PingDevice() { return false; }
        public bool isDeviceBootloader() { return bootloaderMode; }
        /// <summary>
        /// Always gives 0, unlike the library, which reports the family of the connected device.
        /// </summary>
        public int GetDeviceFamily() { return 0; }
        public int GetLastCommandLatency() { return 0; }

        public int GetPinCount()
        {
            int serial = 0, version = 0, pins = 0;
            GetDeviceID(ref serial, ref version, ref pins);
            return pins;
        }

        public int GetDeviceSerialNumber()
        {
            int serial = 0, version = 0, pins = 0;
            GetDeviceID(ref serial, ref version, ref pins);
            return serial;
        }

        public string GetDeviceFirmwareVersionString()
        {
            int serial = 0, major = 0, minor = 0;
            GetDeviceIDEx(ref serial, ref major, ref minor);
            return major + "." + minor;
        }

        /// <summary>
        /// The three load values are always fixed zeros and the call always succeeds, unlike the
        /// library, which reads the load figures from the device.
        /// </summary>
        public virtual bool GetLoadStatusEx(ref byte load, ref byte loadMax, ref byte loadMin)
        {
            load = 0; loadMax = 0; loadMin = 0;
            return true;
        }

        public bool GetDevicePID(ref byte iID) { iID = exPID; return true; }
        public bool SetDevicePID(ref byte iID) { exPID = iID; return true; }

        public OEMLockData OEMLock_GetStatus() { return new OEMLockData(); }

        /// <summary>No option is ever activated: a key changes nothing.</summary>
        public bool GetOptions(ref sPoKeysOptions options) { options.ActivatedOptions = 0; return true; }
        public bool SetOptions(ref sPoKeysOptions options) { options.ActivatedOptions = 0; return true; }
        public bool ClearOptions() { return true; }

        /// <summary>
        /// Fast USB always reads as disabled here, unlike the library, which reads the state from
        /// the device.
        /// </summary>
        public bool GetFastUSBEnableStatus(ref bool fastUSBstat) { fastUSBstat = false; return true; }
        public bool USBConfigurationGet(ref byte USBconfiguration) { USBconfiguration = exUSBconfiguration; return true; }
        public bool MiscUSB_Get(ref byte[] misc) { exTo(ref misc, exMiscUSB); return true; }
        public bool MiscUSB_Set(ref byte[] misc) { Array.Copy(misc, exMiscUSB, Math.Min(misc.Length, exMiscUSB.Length)); return true; }

        // Requests that would go to the hardware: no answer, nothing sent.
        public bool SendRequest(byte type, byte param1, byte param2, byte param3, byte param4, ref byte[] response, int p6) { return false; }
        public bool SendRequestExFull(byte type, byte param1, byte param2, byte param3, byte param4, ref byte[] outputData, ref byte[] inputData) { return false; }

        // ---- network ----

        public bool GetNetworkConfiguration2(ref byte DHCPenabled, ref byte[] IPaddress, ref byte[] currentIPaddress, ref ushort TCPTimeout)
        {
            DHCPenabled = exNetDHCP;
            exTo(ref IPaddress, exNetIP);
            exTo(ref currentIPaddress, exNetCurIP);
            TCPTimeout = exNetTCPTimeout;
            return true;
        }

        public bool GetNetworkConfiguration2a(ref byte DHCPenabled, ref byte[] IPaddress, ref byte[] currentIPaddress, ref byte[] subnetMask, ref byte[] gatewayIP, ref ushort TCPTimeout, ref byte additionalNetworkDeviceSettings)
        {
            GetNetworkConfiguration2(ref DHCPenabled, ref IPaddress, ref currentIPaddress, ref TCPTimeout);
            exTo(ref subnetMask, exNetSubnet);
            exTo(ref gatewayIP, exNetGateway);
            additionalNetworkDeviceSettings = exNetAdditional;
            return true;
        }

        public bool SetNetworkConfiguration2a(ref byte DHCPenabled, ref byte[] IPaddress, ref byte[] subnetMask, ref byte[] gatewayIP, ref ushort TCPTimeout, ref byte additionalNetworkDeviceSettings)
        {
            exNetDHCP = DHCPenabled;
            exAll(exNetIP, IPaddress);
            exAll(exNetSubnet, subnetMask);
            exAll(exNetGateway, gatewayIP);
            exNetTCPTimeout = TCPTimeout;
            exNetAdditional = additionalNetworkDeviceSettings;
            return true;
        }

        public bool BinaryUDP_Read(ref ushort[] binaryUDPOutputs, ref ushort[] binaryUDPInputs)
        {
            exTo(ref binaryUDPOutputs, exUDPOutputs);
            exTo(ref binaryUDPInputs, exUDPInputs);
            return true;
        }

        public bool BinaryUDP_Write(ref ushort[] binaryUDPOutputs, ref ushort[] binaryUDPInputs)
        {
            exAll(exUDPOutputs, binaryUDPOutputs);
            exAll(exUDPInputs, binaryUDPInputs);
            return true;
        }

        // ---- configuration blocks ----

        public bool GetTriggeredEventLength(ref byte triggeredKeyEventLength) { triggeredKeyEventLength = exTriggeredEventLength; return true; }
        public bool SetTriggeredEventLength(ref byte triggeredKeyEventLength) { exTriggeredEventLength = triggeredKeyEventLength; return true; }
        public bool GetDelayedStartConfiguration(ref byte delayedStart) { delayedStart = exDelayedStart; return true; }
        public bool SetDelayedStartConfiguration(ref byte delayedStart) { exDelayedStart = delayedStart; return true; }
        public bool GetMatrixKeyboardScanDecimation(ref byte scanDecimation) { scanDecimation = exScanDecimation; return true; }
        public bool SetMatrixKeyboardScanDecimation(byte scanDecimation) { exScanDecimation = scanDecimation; return true; }

        public bool GetFastEncodersStatusWOptions(ref byte fastEncodersEnabled, ref byte fastEncodersOptions)
        {
            fastEncodersEnabled = fastEncoders;
            fastEncodersOptions = exFastEncOptions;
            return true;
        }

        public bool SetFastEncodersStatusWOptions(byte fastEncodersEnabled, byte fastEncodersOptions)
        {
            fastEncoders = fastEncodersEnabled;
            exFastEncOptions = fastEncodersOptions;
            return true;
        }

        public bool GetAutoSetOutputs(ref byte initOutputs) { initOutputs = exInitOutputs; return true; }
        public bool GetAutoSetOutputs(ref byte initOutputs, ref byte[] initOutputValues)
        {
            initOutputs = exInitOutputs;
            exTo(ref initOutputValues, exInitOutputValues);
            return true;
        }

        public bool SetAutoSetOutputs(byte initOutputs) { exInitOutputs = initOutputs; return true; }
        public bool SetAutoSetOutputs(byte initOutputs, ref byte[] initOutputValues)
        {
            exInitOutputs = initOutputs;
            exAll(exInitOutputValues, initOutputValues);
            return true;
        }

        public bool GetFailsafeSettings(ref sPoKeysFailsafeSettings failSafe) { failSafe = exCopy(exFailsafe); return true; }
        public bool SetFailsafeSettings(ref sPoKeysFailsafeSettings failSafe) { exFailsafe = exCopy(failSafe); return true; }

        public bool MCS_StatusGet(ref sMCSstruct MCSdata) { MCSdata.MCS_Enabled = exMcsEnabled; return true; }
        public bool MCS_StatusSet(ref sMCSstruct MCSdata) { exMcsEnabled = MCSdata.MCS_Enabled; return true; }

        public bool MCS_ParametersGet(ref sMCSstruct MCSdata, byte channel)
        {
            if (MCSdata.channels != null && channel < MCSdata.channels.Length && channel < exMcsChannels.Length)
                MCSdata.channels[channel] = exCopy(exMcsChannels[channel]);
            return true;
        }

        public bool MCS_ParametersSet(ref sMCSstruct MCSdata, byte channel)
        {
            if (MCSdata.channels != null && channel < MCSdata.channels.Length && channel < exMcsChannels.Length)
                exMcsChannels[channel] = exCopy(MCSdata.channels[channel]);
            return true;
        }

        public bool PoILGetState(ref sPoILStatus status) { status = exCopy(exPoIL); return true; }

        /// <summary>No PoNET module is attached: the settings read back as zeros.</summary>
        public virtual bool PoNET_GetModuleSettings(byte moduleIndex, ref byte addr1, ref byte addr2, ref byte n, ref byte options1)
        {
            addr1 = 0; addr2 = 0; n = 0; options1 = 0;
            return true;
        }

        public bool AuxilaryBusPause() { return true; }
        public bool AuxilaryBusResume() { return true; }

        // ---- CAN: nothing is on the bus ----

        public bool CAN_Configure(int bitrate) { return true; }
        public bool CAN_RegisterFilter(uint messageID) { return true; }
        public bool CAN_SendMessage(sCANMsgstruct message) { return false; }
        public List<sCANMsgstruct> CAN_ReceiveMessage() { return new List<sCANMsgstruct>(); }
        public bool CAN_PoCANEnabledGet(out byte poCANenabled) { poCANenabled = exPoCANenabled; return true; }
        public bool CAN_PoCANEnabledSet(byte poCANenabled) { exPoCANenabled = poCANenabled; return true; }

        // ---- real time clock: runs from the time last set ----

        public bool RTC_Get(ref DateTime date) { date = DateTime.Now + exRtcOffset; return true; }
        public bool RTC_Set(ref DateTime date) { exRtcOffset = date - DateTime.Now; return true; }

        public bool RTC_GetDSTOptions(ref int daylightSaving, ref int daylightSavingEnd)
        {
            daylightSaving = exDaylightSaving;
            daylightSavingEnd = exDaylightSavingEnd;
            return true;
        }

        public bool RTC_SetDSTOptions(ref int daylightSaving, ref int daylightSavingEnd)
        {
            exDaylightSaving = daylightSaving;
            exDaylightSavingEnd = daylightSavingEnd;
            return true;
        }

        // ---- sensors ----

        public bool GetSensorSetup(ref sPoKeysSensor sensor, byte index)
        {
            if (index >= exSensors.Length) return false;
            sensor = exCopy(exSensors[index]);
            return true;
        }

        public bool SetSensorSetup(ref sPoKeysSensor sensor, byte index)
        {
            if (index >= exSensors.Length) return false;
            exSensors[index] = exCopy(sensor);
            return true;
        }

        public bool EasySensorsSetupGet(ref sPoKeysEasySensor[] easySensors, int startIndex, int count) { exRange(easySensors, exEasySensors, startIndex, count); return true; }
        public bool EasySensorsSetupSet(ref sPoKeysEasySensor[] easySensors, int startIndex, int count) { exRange(exEasySensors, easySensors, startIndex, count); return true; }

        public bool EasySensorsSetupGet(ref sPoKeysEasySensor sensor, byte index)
        {
            if (index >= exEasySensors.Length) return false;
            sensor = exCopy(exEasySensors[index]);
            return true;
        }

        /// <summary>Values are the stored sensor entries; nothing is measured, so values stay 0.</summary>
        public bool EasySensorsValueGet(ref sPoKeysEasySensor[] sensors, int startIndex, int count) { exRange(sensors, exEasySensors, startIndex, count); return true; }

        public bool CustomUnitGet(ref sPoKeysCustomSensorUnit[] customUnits, int startIndex, int count) { exRange(customUnits, exUnits, startIndex, count); return true; }
        public bool CustomUnitSet(ref sPoKeysCustomSensorUnit[] customUnits, int startIndex, int count) { exRange(exUnits, customUnits, startIndex, count); return true; }

        // PoTLog: no 1-wire sensor is attached.
        public virtual bool GetAllSensorIDs(ref sPoTLogDevice potlog) { potlog = exCopy(exPoTLog); return true; }
        public virtual bool GetAllSensorValues(ref sPoTLogDevice potlog) { potlog = exCopy(exPoTLog); return true; }
        public string GetAllSensorValuesString() { return ""; }

        // 1-wire bus scan: completes at once and finds no device (status 2).
        public bool prot1Wire_ScanStart(byte pin) { return true; }
        public bool prot1Wire_ScanContinue() { return true; }
        public bool prot1Wire_ScanStop() { return true; }
        public virtual bool prot1Wire_ScanStatusGet(ref byte retval, ref byte[] ID)
        {
            retval = 2;
            if (ID != null) Array.Clear(ID, 0, ID.Length);
            return true;
        }

        // ---- web interface, dashboard, reports ----

        public bool GetWebSettings(ref sPoKeysWebInterface webSettings) { webSettings = exCopy(exWeb); return true; }
        public bool SetWebSettings(ref sPoKeysWebInterface webSettings) { exWeb = exCopy(webSettings); return true; }

        public bool GetWebUserData(ref sPoKeysWebuser user, byte index)
        {
            if (index >= exWebUsers.Length) return false;
            user = exCopy(exWebUsers[index]);
            return true;
        }

        public bool SetWebUserData(ref sPoKeysWebuser user, byte index)
        {
            if (index >= exWebUsers.Length) return false;
            exWebUsers[index] = exCopy(user);
            return true;
        }

        public bool GetDashboardItem(ref sPoKeysDashboardItem item, byte index)
        {
            if (index >= exDashboard.Length) return false;
            item = exCopy(exDashboard[index]);
            return true;
        }

        public bool SetDashboardItem(ref sPoKeysDashboardItem item, byte index)
        {
            if (index >= exDashboard.Length) return false;
            exDashboard[index] = exCopy(item);
            return true;
        }

        public bool DashboardItemGet(ref sPoKeysDashboardItemEx[] dashboardItemsEx, int startIndex, int count) { exRange(dashboardItemsEx, exDashboardEx, startIndex, count); return true; }
        public bool DashboardItemSet(ref sPoKeysDashboardItemEx[] dashboardItemsEx, int startIndex, int count) { exRange(exDashboardEx, dashboardItemsEx, startIndex, count); return true; }

        public bool GetCosmSettings(ref sPoKeysCosmSettings cosmSettings) { cosmSettings = exCopy(exCosm); return true; }
        public bool SetCosmSettings(ref sPoKeysCosmSettings cosmSettings) { exCosm = exCopy(cosmSettings); return true; }

        public bool GetReportsServerSettings(ref sPoKeysReportsServerSettings settings) { settings = exCopy(exReports); return true; }
        public bool SetReportsServerSettings(ref sPoKeysReportsServerSettings settings) { exReports = exCopy(settings); return true; }

        // ---- pulse engine ----
        // Each call moves its own part of the structure; arrays the caller has are filled in place.

        static void exPESetup(ref sPoKeysPEv2 to, sPoKeysPEv2 from)
        {
            to.PulseEngineEnabled = from.PulseEngineEnabled;
            to.ChargePumpEnabled = from.ChargePumpEnabled;
            to.PulseGeneratorType = from.PulseGeneratorType;
            to.EmergencySwitchPolarity = from.EmergencySwitchPolarity;
            to.EmergencySwitchPin = from.EmergencySwitchPin;
            to.AxisEnabledStatesMask = from.AxisEnabledStatesMask;
        }

        static void exPEAxis(ref sPoKeysPEv2 to, sPoKeysPEv2 from, int a)
        {
            exAt(to.AxesConfig, from.AxesConfig, a);
            exAt(to.AxesSwitchConfig, from.AxesSwitchConfig, a);
            exAt(to.AxesSignalConfig, from.AxesSignalConfig, a);
            exAt(to.AxisEnabledInvertMask, from.AxisEnabledInvertMask, a);
            exAt(to.AxisEnableOutputPins, from.AxisEnableOutputPins, a);
            exAt(to.PinHomeSwitch, from.PinHomeSwitch, a);
            exAt(to.PinLimitMSwitch, from.PinLimitMSwitch, a);
            exAt(to.PinLimitPSwitch, from.PinLimitPSwitch, a);
            exAt(to.FilterHomeSwitch, from.FilterHomeSwitch, a);
            exAt(to.FilterLimitMSwitch, from.FilterLimitMSwitch, a);
            exAt(to.FilterLimitPSwitch, from.FilterLimitPSwitch, a);
            exAt(to.HomeAlgorithmSelection, from.HomeAlgorithmSelection, a);
            exAt(to.HomeBackOffConfig, from.HomeBackOffConfig, a);
            exAt(to.HomingSpeed, from.HomingSpeed, a);
            exAt(to.HomingReturnSpeed, from.HomingReturnSpeed, a);
            exAt(to.MaxSpeed, from.MaxSpeed, a);
            exAt(to.MaxAcceleration, from.MaxAcceleration, a);
            exAt(to.MaxDecceleration, from.MaxDecceleration, a);
            exAt(to.MPGjogDivider, from.MPGjogDivider, a);
            exAt(to.MPGjogEncoder, from.MPGjogEncoder, a);
            exAt(to.MPGjogMultiplier, from.MPGjogMultiplier, a);
            exAt(to.SoftLimitMaximum, from.SoftLimitMaximum, a);
            exAt(to.SoftLimitMinimum, from.SoftLimitMinimum, a);
        }

        public bool PEv2_GetStatus(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPESetup(ref PEv2stat, exPE);
            PEv2stat.PulseEngineState = exPE.PulseEngineState;
            PEv2stat.LimitOverride = exPE.LimitOverride;
            PEv2stat.LimitStatusP = exPE.LimitStatusP;
            PEv2stat.LimitStatusN = exPE.LimitStatusN;
            PEv2stat.HomeStatus = exPE.HomeStatus;
            PEv2stat.ErrorInputStatus = exPE.ErrorInputStatus;
            exAll(PEv2stat.CurrentPosition, exPE.CurrentPosition);
            return true;
        }

        public bool PEv2_SetupPulseEngine(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPESetup(ref exPE, PEv2stat);
            return true;
        }

        /// <summary>The requested state (and limit override) becomes the engine's state.</summary>
        public bool PEv2_SetState(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPE.PulseEngineState = PEv2stat.PulseEngineStateSetup;
            exPE.LimitOverride = PEv2stat.LimitOverrideSetup;
            return true;
        }

        public bool PEv2_GetAxisConfiguration(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPEAxis(ref PEv2stat, exPE, PEv2stat.param1);
            return true;
        }

        public bool PEv2_SetAxisConfiguration(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPEAxis(ref exPE, PEv2stat, PEv2stat.param1);
            return true;
        }

        public bool PEv2_SetPositions(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exAll(exPE.CurrentPosition, PEv2stat.CurrentPosition);
            return true;
        }

        /// <summary>No axis moves.</summary>
        public bool PEv2_Move(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            return true;
        }

        public bool PEv2_StartHoming(ref sPoKeysPEv2 PEv2stat) { PEv2stat = exFill(PEv2stat); return true; }
        public bool PEv2_StartProbing(ref sPoKeysPEv2 PEv2stat) { PEv2stat = exFill(PEv2stat); return true; }
        public bool PEv2_RebootEngine(ref sPoKeysPEv2 PEv2stat) { PEv2stat = exFill(PEv2stat); return true; }

        public bool PEv2_BacklashCompensationSettings_Get(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            PEv2stat.BacklashCompensationEnabled = exPE.BacklashCompensationEnabled;
            PEv2stat.BacklashMaximumSpeed = exPE.BacklashMaximumSpeed;
            exAll(PEv2stat.backlashSettings, exPE.backlashSettings);
            return true;
        }

        public bool PEv2_BacklashCompensationSettings_Set(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPE.BacklashCompensationEnabled = PEv2stat.BacklashCompensationEnabled;
            exPE.BacklashMaximumSpeed = PEv2stat.BacklashMaximumSpeed;
            exAll(exPE.backlashSettings, PEv2stat.backlashSettings);
            return true;
        }

        public bool PEv2_AdditionalParametersGet(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            PEv2stat.EmergencySwitchPin = exPE.EmergencySwitchPin;
            return true;
        }

        public bool PEv2_AdditionalParametersSet(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPE.EmergencySwitchPin = PEv2stat.EmergencySwitchPin;
            return true;
        }

        public bool PEv2_ExternalOutputsGet(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            PEv2stat.ExternalOCOutputs = exPE.ExternalOCOutputs;
            PEv2stat.ExternalRelayOutputs = exPE.ExternalRelayOutputs;
            return true;
        }

        public bool PEv2_ExternalOutputsSet(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exPE.ExternalOCOutputs = PEv2stat.ExternalOCOutputs;
            exPE.ExternalRelayOutputs = PEv2stat.ExternalRelayOutputs;
            return true;
        }

        public bool PK_PEv2_InternalDriversConfigurationGet(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exAll(PEv2stat.InternalDriverCurrentConfig, exPE.InternalDriverCurrentConfig);
            exAll(PEv2stat.InternalDriverStepConfig, exPE.InternalDriverStepConfig);
            return true;
        }

        public bool PK_PEv2_InternalDriversConfigurationSet(ref sPoKeysPEv2 PEv2stat)
        {
            PEv2stat = exFill(PEv2stat);
            exAll(exPE.InternalDriverCurrentConfig, PEv2stat.InternalDriverCurrentConfig);
            exAll(exPE.InternalDriverStepConfig, PEv2stat.InternalDriverStepConfig);
            return true;
        }

        /// <summary>The old pulse engine move: nothing moves.</summary>
        public bool PE_Move(ref s3DPoint point, int p1) { return true; }

        // Smart external pulse generator board: none is attached.
        public bool PEv2_InitSmartExternalBoard(ref byte[] binData) { return false; }

        public bool PEv2_SE_GetConfiguration(ref sPoKeys_smartPE PEv2Smart)
        {
            PEv2Smart = exFill(PEv2Smart);
            PEv2Smart.config = exCopy(exSmartPE.config);
            return true;
        }

        public bool PEv2_SE_GetStatus(ref sPoKeys_smartPE PEv2Smart)
        {
            PEv2Smart = exFill(PEv2Smart);
            PEv2Smart.status = exCopy(exSmartPE.status);
            return true;
        }

        // PoStep drivers: configuration and driver settings are kept; the status of the drivers
        // (type, faults, voltage, temperature) reads as zeros, as no driver answers.

        public bool PEv2_PoStep_ConfigurationGet(ref sPoKeys_PoStepDriversConfig drivers)
        {
            drivers = exFill(drivers);
            drivers.EnablePoStepCommunication = exPoStep.EnablePoStepCommunication;
            exAll(drivers.AddressI2C, exPoStep.AddressI2C);
            exAll(drivers.UpdateConfig, exPoStep.UpdateConfig);
            return true;
        }

        public bool PEv2_PoStep_ConfigurationSet(ref sPoKeys_PoStepDriversConfig drivers)
        {
            drivers = exFill(drivers);
            exPoStep.EnablePoStepCommunication = drivers.EnablePoStepCommunication;
            exAll(exPoStep.AddressI2C, drivers.AddressI2C);
            exAll(exPoStep.UpdateConfig, drivers.UpdateConfig);
            return true;
        }

        public bool PEv2_PoStep_DriverConfigurationGet(ref sPoKeys_PoStepDriversConfig drivers)
        {
            drivers = exFill(drivers);
            exAll(drivers.DriverMode, exPoStep.DriverMode);
            exAll(drivers.StepMode, exPoStep.StepMode);
            exAll(drivers.TemperatureLimit, exPoStep.TemperatureLimit);
            exAll(drivers.Current_FS, exPoStep.Current_FS);
            exAll(drivers.Current_Idle, exPoStep.Current_Idle);
            exAll(drivers.Current_Overheat, exPoStep.Current_Overheat);
            return true;
        }

        public bool PEv2_PoStep_DriverConfigurationSet(ref sPoKeys_PoStepDriversConfig drivers)
        {
            drivers = exFill(drivers);
            exAll(exPoStep.DriverMode, drivers.DriverMode);
            exAll(exPoStep.StepMode, drivers.StepMode);
            exAll(exPoStep.TemperatureLimit, drivers.TemperatureLimit);
            exAll(exPoStep.Current_FS, drivers.Current_FS);
            exAll(exPoStep.Current_Idle, drivers.Current_Idle);
            exAll(exPoStep.Current_Overheat, drivers.Current_Overheat);
            return true;
        }

        public bool PEv2_PoStep_StatusGet(ref sPoKeys_PoStepDriversConfig drivers)
        {
            drivers = exFill(drivers);
            exAll(drivers.DriverType, exPoStep.DriverType);
            exAll(drivers.DriverStatus, exPoStep.DriverStatus);
            exAll(drivers.FaultStatus, exPoStep.FaultStatus);
            exAll(drivers.InputStatus, exPoStep.InputStatus);
            exAll(drivers.SupplyVoltage, exPoStep.SupplyVoltage);
            exAll(drivers.Temperature, exPoStep.Temperature);
            exAll(drivers.UpdateCounter, exPoStep.UpdateCounter);
            return true;
        }
    

        // ---- USB configuration, reboot, WS2812 LEDs, PPM decoder and serial port ----
        public bool USBConfigurationSet(byte USBconfiguration) { exUSBconfiguration = USBconfiguration; return true; }
        /// <summary>
        /// Returns true and changes nothing: stored settings and the clock offset stay as they
        /// were. The library makes the device restart.
        /// </summary>
        public bool RebootDevice() { return true; }
        /// <summary>
        /// The colors and the count are ignored, unlike the library, which sends them to the LEDs
        /// driven by the device.
        /// </summary>
        public virtual bool WS2812_Update(uint[] LEDcolors, int LEDcount) { return true; }
        // No receiver is connected to the PPM input: every channel reads 0.
        public bool PPMdecoder_GetValues(ref int[] channelValues) { exTo(ref channelValues, new int[8]); return true; }
        /// <summary>
        /// The baud rate is ignored and nothing is set up, unlike the library, which configures the
        /// device's serial port.
        /// </summary>
        public bool UART_Configure(int baudRate) { return true; }
        // Nothing is connected to the serial port: what is written goes nowhere and nothing is read.
        public bool UART_Write(byte[] data) { return true; }
        public bool UART_Read(ref byte[] data) { data = new byte[0]; return true; }
    }
}
