/*
 * Starts the desktop application and holds two separate pieces of logic: a small three-axis motion
 * planner and a device-list entry for PoKeys hardware. Main loads optional OEM settings and the
 * embedded firmware catalogue, scans the command line for switches, and opens Form1 unless another
 * copy is already running. cMotionEngine turns G0/G1 lines into cSegment moves, and each segment
 * samples its move into 1 ms cTimeSlot records of signed per-axis tick counts, which
 * CreateTicksArray flattens. clsPoKeysDeviceEntry wraps a PoKeysDevice_DLL device reached over
 * USB, over the network or as a demo, probes network devices on a background thread, and matches
 * it against Program.firmwareFiles to offer a firmware update.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using System.Diagnostics;
using PoKeysDevice_DLL;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace PoKeys_v2
{
    /// <summary>
    /// Process-wide settings and startup logic. Other classes read its static fields as shared
    /// global state: OEM and UILang supply branding and translated text, firmwareFiles is the
    /// catalogue that device entries search, and the boolean fields record command-line switches.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// Version numbers and manifest resource names for the bundled firmware images, kept as
        /// compile-time constants; the names use the same namespace-qualified form that Main passes
        /// to GetManifestResourceStream.
        /// </summary>
        public const int currentMajorVersionApp = 55;
        public const int currentMinorVersionApp = 15;
        public const string currentSWVersion = "f";
        public const string currentFirmwareFile = "PoKeys_v2.Resources.PoKeysFirmware_v2.1.23.ppf";
        public const Int32 currentMajorVersion = 17;
        public const Int32 currentMinorVersion = 23;
        public const string currentFirmwareFile56Clear = "PoKeys_v2.Resources.PoKeys56_Clear.ppf56";
        public const string currentFirmwareFile56E = "PoKeys_v2.Resources.PoKeys57E_firmware_3_1_38.ppf56";
        public const string currentFirmwareFile56U = "PoKeys_v2.Resources.PoKeys57U_firmware_3_1_38.ppf56";
        public const Int32 currentMajorVersion56 = 33;
        public const Int32 currentMinorVersion56 = 38;
        public const string currentFirmwareFileTLogE = "PoKeys_v2.Resources.PoTLog27E_firmware_5_0_8.ppf56";
        public const string currentFirmwareFileTLogU = "PoKeys_v2.Resources.PoTLog27U_firmware_5_0_8.ppf56";
        public const Int32 currentMajorVersionTLog = 64;
        public const Int32 currentMinorVersionTLog = 8;
        public const string currentFirmwareFile58 = "PoKeys_v2.Resources.PoKeys58_v_4_0_2.ppf58";
        public const Int32 currentMajorVersion58 = 48;
        public const Int32 currentMinorVersion58 = 2;
        public const string currentNewBootloaderFile = "PoKeys_v2.Resources.PoKeysNewBootloader_2.0.10.ppf";
        public const string currentBootloaderFile = "PoKeys_v2.Resources.Bootloader_v2.0.ppb";
        public const string currentFastUpgradeFile = "PoKeys_v2.Resources.PoKeysFirmware_v18_upgrade.ppf";
        public const string updateLink = "http://updates.example/PoKeys/";
        public const string updateIndex = "PKUD.xml";
        /// <summary>
        /// Command value passed to ShowWindow so that a minimized window of the other instance is
        /// restored before it is brought to the front.
        /// </summary>
        private const int SW_RESTORE = 9;
        [DllImport("User32", EntryPoint = "ShowWindow")]
        private static extern int ShowWindow(int hwnd, int nCmdShow);
        [DllImport("User32.dll", EntryPoint = "SetForegroundWindow")]
        public static extern int SetForegroundWindow(int hWnd);

        public static bool UpdateInProgress = false;
        /// <summary>
        /// Starts as a default OEMData and is replaced in Main only when OEM.dat deserializes;
        /// clsPoKeysDeviceEntry copies bDisableFirmwareUpgrade from it when constructed, so an
        /// entry keeps the value that was current at that moment.
        /// </summary>
        public static OEMData OEM = new OEMData();
        public static clsUILang UILang = new clsUILang();
        public static bool DisplayedNew = false;
        /// <summary>
        /// These switches start false or zero and are set only by ShowApplicationWindow's argument
        /// scan, which Main runs before Form1 is created.
        /// </summary>
        public static bool useUDP = false;
        public static bool usePEv2 = false;
        public static bool updateToClearFirmware = false;
        public static bool enableBootUpdate = false;
        public static bool autoUpdateFirmware = false;
        /// <summary>
        /// Zero unless an argument of the form autoNNN supplies a number, for example auto1234
        /// gives 1234.
        /// </summary>
        public static int autoConnectSerial = 0;
        public static bool showDebug = false;
        public static bool bSkipBackup = false;
        public static bool bForceUpdateTo57 = false;
        public static bool bShowFullLoad = false;
        public static bool bDebugSimpleSensors = false;

        /// <summary>
        /// Filled once in Main from embedded .gppf resources; ResolveFirmwareUpdate scans it for
        /// files whose hardware type matches a device.
        /// </summary>
        public static List<cFirmwareFile> firmwareFiles = new List<cFirmwareFile>();

        /// <summary>
        /// Scans each command-line argument with case-sensitive substring matches and sets the
        /// matching static switches, then decides whether this instance should quit. It returns
        /// true only when another process with the same name exists, after restoring and focusing
        /// that process's main window. An argument containing "multi" returns false at once, so
        /// later arguments are never examined and the single-instance check is skipped.
        /// </summary>
        static bool ShowApplicationWindow()
        {
            // The process list is taken before the scan and includes this process, so a length
            // above one means another copy is running.
            string processName = Process.GetCurrentProcess().ProcessName;
            Process[] processes = Process.GetProcessesByName(processName);

            foreach (string arg in System.Environment.GetCommandLineArgs())
            {
                if (arg.Contains("multi"))
                {
                    return false;
                }
                if (arg.Contains("clear"))
                {
                    updateToClearFirmware = true;
                }
                if (arg.Contains("UDP"))
                {
                    useUDP = true;
                }
                if (arg.Contains("PEv2"))
                {
                    usePEv2 = true;
                }
                if (arg.Contains("AUTOUPGRADE"))
                {
                    autoUpdateFirmware = true;
                }

                if (arg.Contains("force56_to_57"))
                {
                    bForceUpdateTo57 = true;
                }

                if (arg.Contains("UPDATE"))
                {
                    enableBootUpdate = true;
                }
                // Only arguments longer than four characters that start with "auto" are parsed,
                // and the rest of the argument goes to int.Parse, so "auto27" gives 27.
                if (arg.Length > 4 && arg.Substring(0, 4) == "auto")
                {
                    autoConnectSerial = int.Parse(arg.Substring(4));
                }
                // Sets UILang.showTranslationIDs and clears UILang.enableUIloadsave on the shared
                // UILang object.
                if (arg.Contains("TRANSLATEID"))
                {
                    UILang.showTranslationIDs = true;
                    UILang.enableUIloadsave = false;
                }
                if (arg.Contains("cpuload"))
                {
                    bShowFullLoad = true;
                }
                if (arg.Contains("DEBUG"))
                {
                    showDebug = true;
                }
                if (arg.Contains("noBackup"))
                {
                    bSkipBackup = true;
                }
                if (arg.Contains("SSdebug"))
                {
                    bDebugSimpleSensors = true;
                }
            }

            if (processes.Length > 1)
            {
                MessageBox.Show(OEM.OEMDeviceName + UILang.GetText(" is already running!"), OEM.OEMDeviceName, MessageBoxButtons.OK);
                // Uses processes[0] unless that entry is this process, in which case it uses
                // processes[1]; with more than two copies, only one of the others is brought
                // forward.
                Process process = processes[0].Id != Process.GetCurrentProcess().Id ? processes[0] : processes[1];
                IntPtr handle = process.MainWindowHandle;
                // The window handle is narrowed to int to match the declared signatures of
                // ShowWindow and SetForegroundWindow.
                ShowWindow((int)handle, SW_RESTORE);
                SetForegroundWindow((int)handle);
                return true;
            }
            return false;
        }

        private static void testrun()
        {
        }

        /// <summary>
        /// Glavna vstopna točka za program.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The icon is read from an embedded PNG and stored on the current OEM object; if
            // OEM.dat loads below, OEM is replaced by the deserialized object.
            OEM.OEM_image1b = new Picture();
            OEM.OEM_image1b.Source = ((System.Drawing.Bitmap)(System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("PoKeys_v2.Resources.PoKeysIkonaTransparent.png"))));

            // Any failure while reading or deserializing OEM.dat is swallowed, so the default
            // OEMData stays in place.
            try
            {
                if (File.Exists("OEM.dat"))
                {
                    FileStream file = File.OpenRead("OEM.dat");
                    Byte[] data = new Byte[file.Length];
                    file.Read(data, 0, data.Length);
                    file.Close();
                    // Each byte is XORed with key + i, cast to byte, so the mask wraps every 256
                    // bytes; the byte at index 3, for example, is XORed with 0x50.
                    byte key = 0x4D;
                    for (int i = 0; i < data.Length; i++)
                    {
                        data[i] ^= (byte)(key + i);
                    }
                    MemoryStream stream = new MemoryStream(data);
                    // The unmasked bytes must be XML that XmlSerializer can map onto OEMData; if
                    // they are not, Deserialize throws and the catch keeps the defaults.
                    XmlSerializer serializer = new XmlSerializer(typeof(OEMData));
                    OEM = ((OEMData)(serializer.Deserialize(stream)));
                }
            }
            catch
            { }

            // Builds Program.firmwareFiles before any device entry exists. A resource is taken
            // when its name starts with the Firmware prefix (IndexOf returns 0) and its extension
            // is .gppf; each one becomes a cFirmwareFile.
            Assembly assembly = Assembly.GetExecutingAssembly();
            foreach (string resource in assembly.GetManifestResourceNames())
            {
                if (resource.IndexOf("PoKeys_v2.Resources.Firmware.") == 0 && Path.GetExtension(resource) == ".gppf")
                {
                    cFirmwareFile firmware = new cFirmwareFile(resource);
                    firmwareFiles.Add(firmware);
                    Console.WriteLine("Loaded firmware " + firmware.ToString());
                }
            }

            // The command-line scan runs only after OEM data and firmware are loaded; when another
            // copy is running, this thread exits without creating Form1.
            if (!ShowApplicationWindow())
            {
                Application.Run(new Form1());
            }
            else
                Application.ExitThread();
        }

    }

    /// <summary>
    /// One straight three-axis move from startPosition to endPosition, with indices 0, 1 and 2
    /// filled from the X, Y and Z words by ParseGCode. CalculateFeedVelocity must run first to set
    /// feedVelocity; ProcessSegment then uses it together with motionLimits to fill timeSlots.
    /// </summary>
    class cSegment
    {
        /// <summary>
        /// Not allocated here: AddSegment assigns both positions, and startPosition can be the same
        /// array object as the previous segment's endPosition.
        /// </summary>
        public double[] startPosition;
        public double[] startVelocity;
        /// <summary>
        /// Signed per axis, pointing from start to end, so a negative component means travel toward
        /// lower coordinates.
        /// </summary>
        public double[] feedVelocity;

        public double[] endPosition;
        public double[] endVelocity;

        /// <summary>
        /// Filled by ProcessSegment from motionLimits and feedVelocity for the axes that move; axes
        /// with zero travel keep zeros.
        /// </summary>
        public double[] profAcc;
        public double[] profFeed;
        public double[] profDecc;

        public cLimitation motionLimits;

        /// <summary>
        /// Requested path speed, meaning the length of the feed vector that CalculateFeedVelocity
        /// aims for before the axis limits scale it down.
        /// </summary>
        public double combinedFeedVelocity;

        public List<cTimeSlot> timeSlots;

        /// <summary>
        /// Running total of ticks already emitted per axis; ProcessSegment resets it and subtracts
        /// it from the exact position to get each slot's increment.
        /// </summary>
        public int[] ticksPosition;

        public cSegment()
        {
            startVelocity = new double[3];

            endVelocity = new double[3];
            ticksPosition = new int[3];
        }

        public double GetSegmentLength()
        {
            return Math.Sqrt(Math.Pow(endPosition[0] - startPosition[0], 2) +
                            Math.Pow(endPosition[1] - startPosition[1], 2) +
                            Math.Pow(endPosition[2] - startPosition[2], 2));
        }

        /// <summary>
        /// Estimates the move time on one axis using a trapezoid profile: accelerate to the axis
        /// feed speed, cruise, then decelerate to zero. A zero-distance axis returns 0 before any
        /// division by the feed speed.
        /// </summary>
        public double GetTime(int axis)
        {
            double time = 0;

            // Distance that the ramps alone cover: v²/2·(1/a + 1/d). With v = 10, a = d = 100 this
            // gives 100/2·0.02 = 1.
            double minFeedDist = Math.Pow(feedVelocity[axis], 2) / 2 * (1 / motionLimits.maxAcceleration[axis] + 1 / motionLimits.maxDeceleration[axis]);

            double distance = Math.Abs(endPosition[axis] - startPosition[axis]);

            if (distance == 0)
            {
                return 0;
            }

            // Ramp time v·(1/a + 1/d) plus cruise time. Continuing the example with a distance of
            // 5: 10·0.02 + (5 − 1)/10 = 0.2 + 0.4 = 0.6.
            if (distance > minFeedDist)
            {
                time = feedVelocity[axis] * (1 / motionLimits.maxAcceleration[axis] + 1 / motionLimits.maxDeceleration[axis]) +
                            (distance - minFeedDist) / feedVelocity[axis];
            }
            else
            {
                // For moves too short to reach feed speed: with distance 0.5 and a = d = 100,
                // sqrt(2·0.5·200) = 14.14, and 14.14·0.02 = 0.283.
                time = Math.Sqrt(2 * distance * (motionLimits.maxAcceleration[axis] + motionLimits.maxDeceleration[axis])) *
                        (1 / motionLimits.maxAcceleration[axis] + 1 / motionLimits.maxDeceleration[axis]);
            }

            // feedVelocity is signed, so for a negative axis both terms of the cruise branch come
            // out negative; Abs makes the time positive.
            return Math.Abs(time);
        }

        /// <summary>
        /// Samples the segment into timeSlots with a fixed time step. Only the slowest axis is
        /// driven through its velocity profile, and the other axes are placed in proportion to how
        /// far it has travelled. It always returns true, and it replaces profAcc, profFeed,
        /// profDecc, ticksPosition and timeSlots on each call.
        /// </summary>
        public bool ProcessSegment()
        {
            profAcc = new double[3];
            profFeed = new double[3];
            profDecc = new double[3];


            // The axis with the largest GetTime drives the move; the strict comparison means that
            // on a tie the lower axis index wins.
            double[] times = new double[3];
            double maxTime = 0;
            int maxAxisidx = 0;
            for (int axis = 0; axis < 3; axis++)
            {
                times[axis] = GetTime(axis);
                if (times[axis] > maxTime)
                {
                    maxTime = times[axis];
                    maxAxisidx = axis;
                }
            }

            // No axis moves, so the segment produces an empty slot list.
            if (maxTime == 0)
            {
                timeSlots = new List<cTimeSlot>();
                return true;
            }

            double[] ticksPerSlots = new double[3];

            for (int axis = 0; axis < 3; axis++)
            {
                // Only axes that move get profile values, so profDecc on the driving axis is
                // positive whenever the limits are.
                if (times[axis] != 0)
                {
                    ticksPerSlots[axis] = maxTime / times[axis];
                    profAcc[axis] = motionLimits.maxAcceleration[axis];
                    profDecc[axis] = motionLimits.maxDeceleration[axis];
                    profFeed[axis] = feedVelocity[axis];
                }
                else
                    ticksPerSlots[axis] = 0;
            }

            timeSlots = new List<cTimeSlot>();

            // Cloned because startPosition may be shared with the previous segment's endPosition,
            // and writing into it would move that segment's end.
            double[] currentPosition = (double[])startPosition.Clone();
            double[] velocity = new double[3];
            ticksPosition = new int[3];
            // Time step per slot. Each pass moves the driving axis by velocity * timeStep and changes
            // its velocity by at most acceleration * timeStep.
            double timeStep = 0.001;

            // Positions are converted to ticks at this fixed rate per coordinate unit.
            int ticksPerMM = 3200;

            bool moving = true;
            // Each pass produces exactly one slot; the loop ends after the slot in which the
            // driving axis reaches or passes its end.
            while (moving)
            {
                cTimeSlot newSlot = new cTimeSlot();
                newSlot.ticks = new int[3];

                double diffPos = endPosition[maxAxisidx] - currentPosition[maxAxisidx];

                // Direction toward the target on the driving axis, recomputed each step so that an
                // overshoot reverses it.
                double sig;
                if (diffPos > 0)
                    sig = 1;
                else
                    sig = -1;

                double distToStop = 0;

                // Braking distance v²/2d plus one step of travel as margin, so deceleration starts
                // a step early.
                if (profDecc[maxAxisidx] > 0)
                    distToStop = velocity[maxAxisidx] * velocity[maxAxisidx] / 2 / profDecc[maxAxisidx] + timeStep * Math.Abs(velocity[maxAxisidx]);

                // Moving away from the target, for example after an overshoot, brakes at the
                // deceleration rate toward it.
                if (sig * velocity[maxAxisidx] < 0)
                    velocity[maxAxisidx] += sig * profDecc[maxAxisidx] * timeStep;
                else
                if (Math.Abs(diffPos) <= distToStop)
                {
                    // Inside stopping distance the axis decelerates, and the speed is then floored
                    // at one step's worth of deceleration in the target direction so that it keeps
                    // creeping forward and can still reach the end.
                    velocity[maxAxisidx] -= sig * profDecc[maxAxisidx] * timeStep;
                    if (Math.Abs(velocity[maxAxisidx]) < profDecc[maxAxisidx] * timeStep)
                        velocity[maxAxisidx] = sig * profDecc[maxAxisidx] * timeStep;
                }
                else
                {
                    // Outside stopping distance the axis accelerates until its speed reaches
                    // |profFeed|, and the two checks below clamp it to ±|profFeed|.
                    if (Math.Abs(velocity[maxAxisidx]) < Math.Abs(profFeed[maxAxisidx]))
                        velocity[maxAxisidx] += sig * profAcc[maxAxisidx] * timeStep;
                    if (velocity[maxAxisidx] > Math.Abs(profFeed[maxAxisidx]))
                        velocity[maxAxisidx] = Math.Abs(profFeed[maxAxisidx]);
                    if (velocity[maxAxisidx] < -Math.Abs(profFeed[maxAxisidx]))
                        velocity[maxAxisidx] = -Math.Abs(profFeed[maxAxisidx]);
                }

                // Simple Euler step: position advances by velocity times timeStep.
                currentPosition[maxAxisidx] = currentPosition[maxAxisidx] + velocity[maxAxisidx] * timeStep;

                // calculate ticks
                int currT = (int)((currentPosition[maxAxisidx] - startPosition[maxAxisidx]) * ticksPerMM - ticksPosition[maxAxisidx]);
                // The cast truncates toward zero, and each slot carries a value in the signed byte
                // range −128..127. Anything cut off stays in the gap between position and
                // ticksPosition and is emitted in later slots: 0.05 units at 3200 gives 160, so
                // 127 is sent now and 33 carries over.
                if (currT > 127) currT = 127;
                if (currT < -128) currT = -128;

                ticksPosition[maxAxisidx] += currT;

                // The driving axis stops once it passes the end in its direction of travel, with
                // the two checks covering increasing and decreasing moves.
                if (currentPosition[maxAxisidx] > endPosition[maxAxisidx] && endPosition[maxAxisidx] >= startPosition[maxAxisidx])
                    moving = false;
                if (currentPosition[maxAxisidx] < endPosition[maxAxisidx] && endPosition[maxAxisidx] < startPosition[maxAxisidx])
                    moving = false;

                newSlot.ticks[maxAxisidx] = currT;

                // The driving axis's progress as a fraction, used to interpolate the other axes
                // along the straight line; on the final slot it can slightly exceed 1 because the
                // driving axis has just passed the end.
                double fractionDone = (currentPosition[maxAxisidx] - startPosition[maxAxisidx]) / (endPosition[maxAxisidx] - startPosition[maxAxisidx]);
                for (int axis = 0; axis < 3; axis++)
                {
                    if (axis != maxAxisidx)
                    {
                        currentPosition[axis] = startPosition[axis] + (endPosition[axis] - startPosition[axis]) * fractionDone;

                        currT = (int)((currentPosition[axis] - startPosition[axis]) * ticksPerMM - ticksPosition[axis]);
                        if (currT > 127) currT = 127;
                        if (currT < -128) currT = -128;

                        ticksPosition[axis] += currT;

                        newSlot.ticks[axis] = currT;
                    }
                }

                // Exact equality of all three coordinates also ends the move.
                if (currentPosition[0] == endPosition[0] && currentPosition[1] == endPosition[1] && currentPosition[2] == endPosition[2])
                {
                    moving = false;
                }
                // The slot is added even when moving has just become false, so the step that
                // reaches the end is included.
                timeSlots.Add(newSlot);

            }



            return true;
        }

        /// <summary>
        /// Sets feedVelocity to the displacement vector scaled to length combinedFeedVelocity, then
        /// slowed further if the axis ratios below exceed 1. For example, a displacement of (30,
        /// 40, 0) with F = 10 and loose limits leaves div at 1, multiplies it by 50/10 to get 5,
        /// and gives a feed of (6, 8, 0) with length 10.
        /// </summary>
        public void CalculateFeedVelocity()
        {
            feedVelocity = new double[3];

            for (int axis = 0; axis < 3; axis++)
            {
                feedVelocity[axis] = endPosition[axis] - startPosition[axis];
            }

            double div = 1;
            double divider;
            // For each axis, compares its displacement with sqrt(2·L·(a + d)), where L is the
            // total length; the largest ratio above 1 becomes div. A zero-length segment gives 0/0
            // = NaN here, which fails the comparison and leaves div unchanged.
            for (int axis = 0; axis < 3; axis++)
            {
                double vTotal = Math.Sqrt(Math.Pow(feedVelocity[0], 2) + Math.Pow(feedVelocity[1], 2) + Math.Pow(feedVelocity[2], 2));
                divider = Math.Sqrt(2 * vTotal * (motionLimits.maxAcceleration[axis] + motionLimits.maxDeceleration[axis]));

                double d = Math.Abs(feedVelocity[axis] / divider);
                if (d > div)
                {
                    div = d;
                }
            }

            // Also raises div when an axis's displacement divided by its maxSpeed exceeds the
            // current div.
            for (int axis = 0; axis < 3; axis++)
            {
                divider = Math.Abs(feedVelocity[axis] / motionLimits.maxSpeed[axis]);
                if (divider > div)
                {
                    div = divider;
                }
            }

            if (div != 0)
            {
                // Dividing by div·L/F makes the feed length F/div; a zero-length segment leaves
                // NaN feeds, which GetTime never reads because it returns 0 for zero distance.
                double fTotal = Math.Sqrt(Math.Pow(feedVelocity[0], 2) + Math.Pow(feedVelocity[1], 2) + Math.Pow(feedVelocity[2], 2));
                div *= fTotal / combinedFeedVelocity;
                for (int axis = 0; axis < 3; axis++)
                {
                    feedVelocity[axis] /= div;
                }
            }
        }

        /// <summary>
        /// Zeroes the end velocity of the first segment and the start velocity of the second on
        /// every axis.
        /// </summary>
        public static void CombineSegments(ref cSegment seg1, ref cSegment seg2)
        {
            for (int axis = 0; axis < 3; axis++)
            {
                seg1.endVelocity[axis] = 0;
                seg2.startVelocity[axis] = 0;
            }
        }
    }

    /// <summary>
    /// Per-axis limits indexed 0..2; each array needs at least three entries. AddSegment gives
    /// every segment the same instance.
    /// </summary>
    class cLimitation
    {
        public double[] maxSpeed;
        public double[] maxAcceleration;
        public double[] maxDeceleration;
        public cLimitation()
        {
        }
    }

    /// <summary>
    /// Tick increments for one time step, one entry per axis, each in −128..127 as produced by
    /// ProcessSegment.
    /// </summary>
    class cTimeSlot
    {
        public int[] ticks;

        public cTimeSlot()
        {
        }
    }

    /// <summary>
    /// Collects segments and turns them into a flat tick stream. limits must be set before
    /// AddSegment, because CalculateFeedVelocity reads it immediately. segmentID counts the
    /// segments that ProcessNextSegment has handed out.
    /// </summary>
    class cMotionEngine
    {
        public List<cSegment> segments = new List<cSegment>();
        public cLimitation limits;
        public int segmentID;

        public cMotionEngine()
        {
        }

        /// <summary>
        /// Appends a move to finalPosition at the given path speed and computes its feed vector at
        /// once.
        /// </summary>
        public void AddSegment(double[] finalPosition, double feedrate)
        {
            cSegment newSegment = new cSegment();

            if (segments.Count == 0)
            {
                // The first segment starts at the origin, since a new double[3] is all zeros.
                newSegment.startPosition = new double[3];
            }
            else
            {
                // Shares the previous end array by reference, so consecutive segments join
                // exactly.
                newSegment.startPosition = segments[segments.Count - 1].endPosition;
            }
            // Cloned because ParseGCode passes the same curPos array for every move; without the
            // copy, every segment's end would follow later edits.
            newSegment.endPosition = (double[])finalPosition.Clone();
            newSegment.motionLimits = limits;
            newSegment.combinedFeedVelocity = feedrate;
            newSegment.CalculateFeedVelocity();
            segments.Add(newSegment);
            Console.WriteLine("Move to " + finalPosition[0] + " " + finalPosition[1] + " " + finalPosition[2]);
        }

        /// <summary>
        /// Processes one segment per call and clears the slots of the one before it, so the caller
        /// must read segments[segmentID − 1].timeSlots before calling again. A call when segmentID
        /// equals segments.Count throws from the list indexer.
        /// </summary>
        public bool ProcessNextSegment()
        {
            if (segmentID > 0)
            {
                segments[segmentID - 1].timeSlots.Clear();
            }

            segments[segmentID].ProcessSegment();
            segmentID++;

            return true;
        }

        /// <summary>
        /// Processes all segments in order, keeping every slot list in memory for CreateTicksArray.
        /// </summary>
        public bool ProcessSegments()
        {
            Console.WriteLine("First pass");
            for (int i = 0; i < segments.Count; i++)
            {
                Console.WriteLine("Segment " + i);
                segments[i].ProcessSegment();

                if (i + 1 < segments.Count)
                {
                    // Reassigns the next start to this end, the same array that AddSegment already
                    // linked.
                    segments[i + 1].startPosition = segments[i].endPosition;
                }
            }

            return true;
        }

        /// <summary>
        /// Flattens all slots into X, Y, Z triples in segment order; segments with 3 and 2 slots
        /// give an array of 15 ints. Every segment must have been processed, because timeSlots is
        /// read unconditionally.
        /// </summary>
        public int[] CreateTicksArray()
        {
            int numValues = 0;
            for (int i = 0; i < segments.Count; i++)
            {
                numValues += segments[i].timeSlots.Count;
            }

            int[] ticks = new int[numValues * 3];
            int idx = 0;
            foreach (var v in segments)
            {
                foreach (var t in v.timeSlots)
                {
                    ticks[idx + 0] = t.ticks[0];
                    ticks[idx + 1] = t.ticks[1];
                    ticks[idx + 2] = t.ticks[2];
                    idx += 3;
                }
            }
            return ticks;
        }

        /// <summary>
        /// Reads one G-code word list per line and adds one segment per G0 or G1 line. Coordinates
        /// are modal: an axis missing from a line keeps its previous value, and each number is
        /// multiplied by unit, so "G1 X10 Y2,5" sets X to 16 and Y to 4.
        /// </summary>
        public void ParseGCode(string code)
        {
            string[] lines = code.Split('\n');
            double[] curPos = new double[3];

            // F words are recognized but ignored, so every segment uses this fixed feed rate.
            double feedRate = 10;
            double unit = 1.6;

            foreach (var line in lines)
            {
                // Commas are turned into points before double.Parse, which reads with the invariant
                // culture, so either decimal separator is accepted. Words are split on spaces, and
                // empty words are skipped.
                string[] pars = line.Replace(',', '.').Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (pars.Length > 0)
                {
                    // Only lines whose first word is exactly G0 or G1 produce moves, and the two
                    // are handled identically; every other line is skipped.
                    switch (pars[0])
                    {
                        case "G0":
                            for (int i = 1; i < pars.Length; i++)
                            {
                                // The first character picks the axis and lowercase letters are
                                // ignored; an axis letter with no number makes double.Parse throw,
                                // which ends parsing with the segments added so far.
                                string letter = pars[i].Substring(0, 1);
                                switch (letter)
                                {
                                    case "X":
                                        curPos[0] = unit * double.Parse(pars[i].Substring(1), CultureInfo.InvariantCulture);
                                        break;
                                    case "Y":
                                        curPos[1] = unit * double.Parse(pars[i].Substring(1), CultureInfo.InvariantCulture);
                                        break;
                                    case "Z":
                                        curPos[2] = unit * double.Parse(pars[i].Substring(1), CultureInfo.InvariantCulture);
                                        break;
                                    case "F":
                                        break;
                                }
                            }

                            AddSegment(curPos, feedRate);
                            break;
                        case "G1":
                            for (int i = 1; i < pars.Length; i++)
                            {
                                string letter = pars[i].Substring(0, 1);
                                switch (letter)
                                {
                                    case "X":
                                        curPos[0] = unit * double.Parse(pars[i].Substring(1), CultureInfo.InvariantCulture);
                                        break;
                                    case "Y":
                                        curPos[1] = unit * double.Parse(pars[i].Substring(1), CultureInfo.InvariantCulture);
                                        break;
                                    case "Z":
                                        curPos[2] = unit * double.Parse(pars[i].Substring(1), CultureInfo.InvariantCulture);
                                        break;
                                    case "F":
                                        break;
                                }
                            }

                            AddSegment(curPos, feedRate);
                            break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// One row of the device list: a PoKeys device reached over USB, over the network or as a demo.
    /// The Add methods fill deviceData and deviceID, and they set statusValid, deviceAvailable and
    /// statusChanged for code that polls the entry. Network entries probe the device on
    /// discoveryThread, and every successful detail read also resolves a firmware update from
    /// Program.firmwareFiles.
    /// </summary>
    public class clsPoKeysDeviceEntry
    {
        /// <summary>
        /// DLLobject is set by the USB and demo paths, while myDevice is created only by
        /// AddNetworkDevice and used by the background probe.
        /// </summary>
        public PoKeysDevice_DLL.PoKeysDevice DLLobject;
        private PoKeysDevice_DLL.PoKeysDevice myDevice;
        public PoKeysDevice_DLL.sPoKeysDeviceData deviceData = new PoKeysDevice_DLL.sPoKeysDeviceData();
        public List<cFirmwareFile> firmwareUpdates = new List<cFirmwareFile>();
        public cFirmwareFile firmwareUpdate;
        public PoKeysDevice_DLL.ePoKeysDeviceConnectionType deviceType;
        public Int32 deviceFamily = -1;
        /// <summary>
        /// statusChanged signals new display data, statusValid means a probe has finished, and
        /// deviceAvailable reports whether the device answered.
        /// </summary>
        public bool statusChanged;
        public bool statusValid;
        public bool deviceAvailable;
        public Int32 deviceIndex;
        public Int32 demoType;
        public string deviceID = "";
        /// <summary>
        /// Runs RefreshStatus for network entries; AddNetworkDevice aborts and joins any earlier
        /// thread before starting a new one.
        /// </summary>
        private Thread discoveryThread;
        private string deviceIP;
        private string hostIP;
        private byte DHCP;
        private Int32 devicePort;
        private UInt32 deviceSerial;
        public bool bDisableUpdate;
        public byte SecurityStatus;
        /// <summary>
        /// Guards RefreshStatus against running twice at once and is reset in its finally block.
        /// </summary>
        private bool bRefreshingStatus = false;

        public clsPoKeysDeviceEntry()
        {
            bDisableUpdate = Program.OEM.bDisableFirmwareUpgrade;
        }

        /// <summary>
        /// The finalizer calls Terminate so that a pending network probe is aborted when the entry
        /// is collected.
        /// </summary>
        ~clsPoKeysDeviceEntry()
        {
            Terminate();
        }

        /// <summary>
        /// Aborts and waits for the probe thread, then drops both device references.
        /// </summary>
        public void Terminate()
        {
            if (discoveryThread != null)
            {
                discoveryThread.Abort();
                discoveryThread.Join();
            }
            DLLobject = null;
            myDevice = null;
        }

        public void SetHostIP(string ip)
        {
            hostIP = ip;
        }

        public string GetHostIP()
        {
            return hostIP;
        }

        /// <summary>
        /// Rebuilds firmwareUpdates from every catalogue file with the same hardware type as
        /// deviceData.HWtype. firmwareUpdate is not cleared first, so a choice from an earlier call
        /// stays unless a matching file replaces it. Returns true when any candidate exists.
        /// </summary>
        public bool ResolveFirmwareUpdate(PoKeysDevice_DLL.PoKeysDevice DLLobject)
        {

            if (DLLobject != null)
                Console.Write("Resolving firmware update for " + DLLobject.GetDeviceTypeName() + " (" + DLLobject.GetDeviceType() + ") [" + DLLobject.GetDeviceSerialNumber() + "]... ");
            firmwareUpdates.Clear();
            for (int i = 0; i < Program.firmwareFiles.Count; i++)
            {
                cFirmwareFile file = Program.firmwareFiles[i];
                if (file.firmwareHWtype == this.deviceData.HWtype)
                {
                    // Files of type 250 are offered only when a device object is given and its
                    // family is 68.
                    if (file.firmwareType == 250)
                    {
                        if (DLLobject == null)
                        {
                            Console.WriteLine("!!!!   Skipping the upgrade firmware...");
                            continue;
                        }
                        else
                        {
                            Int32 family = DLLobject.GetDeviceFamily();
                            if (family != 68) continue;
                        }
                    }

                    firmwareUpdates.Add(file);
                    // A file with the device's own firmware type is preferred, and a later match
                    // overwrites an earlier one; bForceUpdateTo57 disables this preference.
                    if (file.firmwareType == this.deviceData.FWtype && !Program.bForceUpdateTo57)
                    {
                        firmwareUpdate = file;
                    }
                }
            }
            // Without a preferred file, the first candidate in catalogue order is used.
            if (firmwareUpdates.Count > 0 && firmwareUpdate == null)
            {
                firmwareUpdate = firmwareUpdates[0];
                Console.WriteLine("Found update " + firmwareUpdate.GetVersionString());
            }
            else
            {
                Console.WriteLine("no update found");
            }

            return (firmwareUpdates.Count > 0);
        }

        /// <summary>
        /// True when the chosen file is newer: a higher major version, or the same major with a
        /// higher minor. A device at 33.37 against a file at 33.38 gives true, and a file with
        /// major 32 gives false. Resolves candidates first only when the list is empty.
        /// </summary>
        public bool CheckFirmwareVersion()
        {
            if (DLLobject == null) return false;

            if (firmwareUpdates.Count == 0)
                ResolveFirmwareUpdate(DLLobject);

            if (firmwareUpdate != null)
            {
                return ((((firmwareUpdate.firmwareVersionMajor == this.deviceData.FirmwareVersionMajor) && (firmwareUpdate.firmwareVersionMinor > this.deviceData.FirmwareVersionMinor)))
                        || (firmwareUpdate.firmwareVersionMajor > this.deviceData.FirmwareVersionMajor));
            }
            return false;
        }

        /// <summary>
        /// Returns "?.?.?" when no candidate matches the hardware type.
        /// </summary>
        public string GetNewFirmwareVersion()
        {
            if (firmwareUpdate == null)
            {
                ResolveFirmwareUpdate(DLLobject);
            }
            if (firmwareUpdate != null)
                return firmwareUpdate.GetVersionString();
            else
                return "?.?.?";
        }

        public void SetDeviceSerial(UInt32 serial)
        {
            deviceSerial = serial;
        }

        /// <summary>
        /// Prefers the serial read from the device and falls back to the value set through
        /// SetDeviceSerial while deviceData.SerialNumber is 0.
        /// </summary>
        public UInt32 GetDeviceSerial()
        {
            if (this.deviceData.SerialNumber == 0)
            {
                return deviceSerial;
            }
            return (UInt32)this.deviceData.SerialNumber;
        }

        public bool isConfigured()
        {
            return (deviceIP != "0.0.0.0");
        }

        public void SetDHCPstatus(byte dhcpstat)
        {
            DHCP = dhcpstat;
        }

        public byte GetDHCPstatus()
        {
            return DHCP;
        }

        /// <summary>
        /// USB entries always report ready; other entries must have finished a probe and found the
        /// device.
        /// </summary>
        public bool isReady()
        {
            if (this.deviceType == ePoKeysDeviceConnectionType.USB)
            { // USB device
                return true;
            }

            if (deviceAvailable && statusValid)
                return true;
            return false;
        }

        /// <summary>
        /// Uses myDevice, which only AddNetworkDevice assigns, so it applies to network entries.
        /// </summary>
        public void ReleaseDevice()
        {
            if (discoveryThread != null)
            {
                discoveryThread.Abort();
                discoveryThread.Join();
            }

            if (myDevice.Connected())
            {
                myDevice.DisconnectDevice();
            }
        }

        /// <summary>
        /// Network devices report 255 as full lock and 128 as read only; every other value, and
        /// every non-network device, reports full access.
        /// </summary>
        public string GetSecurityStatus()
        {
            if (this.deviceType == ePoKeysDeviceConnectionType.Network)
            {
                if (SecurityStatus == 255)
                    return Program.UILang.GetText("Full lock");
                else if (SecurityStatus == 128)
                    return Program.UILang.GetText("Read only");
                else
                    return Program.UILang.GetText("Full access");
            }
            else
                return Program.UILang.GetText("Full access");
        }

        /// <summary>
        /// Builds the list label: unconfigured network entries get a fixed text that depends on
        /// DHCP and recovery mode; other entries show deviceID, with UserID added once a probe has
        /// finished.
        /// </summary>
        public override string ToString()
        {
            if (deviceIP == "0.0.0.0")
            {
                if (DHCP == 0)
                {
                    if (this.deviceData.deviceIsBootloader)
                        return Program.UILang.GetText("unconfigured device - recovery mode");
                    else
                        return Program.UILang.GetText("unconfigured device");
                }
                else
                {
                    if (this.deviceData.deviceIsBootloader)
                        return Program.UILang.GetText("unconfigured device - waiting for DHCP - recovery mode");
                    else
                        return Program.UILang.GetText("unconfigured device - waiting for DHCP");
                }
            }
            else
            {
                if (this.deviceData.deviceIsBootloader)
                    return deviceID + Program.UILang.GetText(" - recovery mode");
                else
                {
                    string returnStatus = "";
                    if (statusValid)
                        returnStatus = deviceID + " - " + this.deviceData.UserID;
                    else
                        returnStatus = deviceID;

                    // A null deviceIP (USB or demo) skips the temporary-address suffix.
                    if (deviceIP != null) if (deviceIP.EndsWith(".250"))
                            returnStatus += " [Temporary IP]";

                    return returnStatus;
                }
            }
        }

        /// <summary>
        /// Appends the port only when one was given explicitly.
        /// </summary>
        public string GetDeviceNetworkAddress()
        {
            if (devicePort > 0)
            {
                return deviceIP + ":" + devicePort;
            }
            return deviceIP;
        }

        /// <summary>
        /// Creates a simulated device of the given type and marks it as a ready network device
        /// straight away, with no probe thread.
        /// </summary>
        public void AddDEMODevice(Int32 type = 31)
        {
            DLLobject = new PoKeysDeviceDEMO(type);
            this.deviceType = PoKeysDevice_DLL.ePoKeysDeviceConnectionType.Network;
            deviceIndex = 0;
            demoType = type;
            AddDeviceDetails(this.DLLobject);
            statusValid = true;
            deviceAvailable = true;
            statusChanged = true;
        }

        /// <summary>
        /// Connects by index only long enough to read details, then disconnects; an entry whose
        /// serial number reads as 0 stays unavailable.
        /// </summary>
        public void AddUSBdevice(PoKeysDevice_DLL.PoKeysDevice obj, Int32 index)
        {
            DLLobject = obj;
            Console.WriteLine("Adding USB device " + index);
            bool connected = DLLobject.ConnectToDevice(index);
            this.deviceType = PoKeysDevice_DLL.ePoKeysDeviceConnectionType.USB;
            deviceIndex = index;
            if (connected)
            {
                this.AddDeviceDetails(DLLobject);

                DLLobject.DisconnectDevice();
                if (this.deviceData.SerialNumber == 0)
                {
                    statusValid = false;
                    deviceAvailable = false;
                }
                else
                {
                    statusValid = true;
                    deviceAvailable = true;
                }
            }
            else
            {
                this.deviceData.DeviceHWName = Program.UILang.GetText("Unresponsive device");
                deviceAvailable = false;
                statusValid = false;
            }

            statusChanged = true;
        }

        /// <summary>
        /// Reads the ID block and user ID into deviceData through ref parameters, builds the
        /// display name, and finally resolves the firmware update. HWtype is normalized before that
        /// resolution runs, so v1_1 boards match files for the base type.
        /// </summary>
        public void AddDeviceDetails(PoKeysDevice_DLL.PoKeysDevice DLLobject)
        {
            Console.WriteLine("Retrieving device data...");
            DLLobject.GetDeviceIDEx(ref deviceData);
            DLLobject.GetUserID(ref this.deviceData.UserID);

            deviceID = deviceData.DeviceHWName;

            // Bootloader devices keep the hardware name, and the others use the name reported by
            // the device.
            if (!deviceData.deviceIsBootloader)
                deviceID = DLLobject.GetDeviceName();

            // Device types 40, 41 and 50 are labelled with "USB " followed by the hardware name,
            // which replaces the earlier name.
            if ((DLLobject.GetDeviceType() == 40) || (DLLobject.GetDeviceType() == 41) || (DLLobject.GetDeviceType() == 50))
                deviceID = "USB " + deviceData.DeviceHWName;

            switch (this.deviceData.HWtype)
            {
                case (int)eDeviceTypes.PK57U:
                    this.deviceData.HWtype = (int)eDeviceTypes.PK57U;
                    break;
                case (int)eDeviceTypes.PK57U_v1_1:
                    this.deviceData.HWtype = (int)eDeviceTypes.PK57U;
                    break;
                case (int)eDeviceTypes.PK57E:
                    this.deviceData.HWtype = (int)eDeviceTypes.PK57E;
                    break;
                case (int)eDeviceTypes.PK57E_v1_1:
                    this.deviceData.HWtype = (int)eDeviceTypes.PK57E;
                    break;
            }

            // Family 68 on a 57U or 57E board gets a suffix naming the board.
            Int32 family = DLLobject.GetDeviceFamily();
            if ((this.deviceData.HWtype == (int)eDeviceTypes.PK57U) && (family == 68)) deviceID += " (on 57U)";
            if ((this.deviceData.HWtype == (int)eDeviceTypes.PK57E) && (family == 68)) deviceID += " (on 57E)";

            // When the device reports support for feature 69 and its lock status shows the lock
            // active, "-OL" is appended.
            if (DLLobject.CheckSupport((ePoKeysDeviceSupport)69))
            {
                OEMLockData lockData = DLLobject.OEMLock_GetStatus();
                if (lockData != null)
                {
                    if (lockData.lockActive)
                        deviceID += "-OL";
                }
            }

            Console.WriteLine("Device: " + DLLobject.GetDeviceName());

            ResolveFirmwareUpdate(DLLobject);
        }

        /// <summary>
        /// Accepts dotted quads with no leading zeros, where the first octet is 1–255 and the other
        /// three are 0–255; an empty string is rejected before the regex runs.
        /// </summary>
        private bool IsValidIPAddr(string addr)
        {
            string pattern = @"^([1-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])(\.([0-9]|[1-9][0-9]|1[0-9][0-9]|2[0-4][0-9]|25[0-5])){3}$";
            Regex regex = new Regex(pattern);
            bool valid = false;
            if (addr == "")
            {
                valid = false;
            }
            else
            {
                valid = regex.IsMatch(addr, 0);
            }
            return valid;
        }

        /// <summary>
        /// Validates the address and then starts a background probe; the return value only reports
        /// whether the input was accepted, and the probe result arrives later through statusValid
        /// and statusChanged.
        /// </summary>
        public bool AddNetworkDevice(string IP, bool useUDP = false)
        {
            this.deviceType = PoKeysDevice_DLL.ePoKeysDeviceConnectionType.Network;

            if (IP == null) return false;
            // The all-zero address marks an unconfigured device: it is stored without validation
            // and no probe is started.
            if (IP == "0.0.0.0")
            {
                devicePort = 0;
                deviceIP = IP;
                this.deviceData.DeviceHWName = Program.UILang.GetText("Unconfigured network device");
                return true;
            }

            // "ip:port" form: exactly one colon, a valid address, and a port that parses as an
            // integer; 0 and values from 65536 up are rejected.
            if (IP.Contains(':'))
            {
                string[] parts = IP.Split(':');
                if (parts.Length != 2) return false;

                if (!IsValidIPAddr(parts[0])) return false;
                Int32 port;
                try
                {
                    port = int.Parse(parts[1]);
                }
                catch
                {
                    return false;
                }
                if (port == 0 || port >= 65536) return false;
                deviceIP = parts[0];
                devicePort = port;
                deviceID = deviceIP + ":" + port + Program.UILang.GetText(" - refreshing...");
            }
            else
            {
                if (!IsValidIPAddr(IP)) return false;
                deviceIP = IP;
                devicePort = 0;
                deviceID = IP + Program.UILang.GetText(" - refreshing...");
            }

            // A fresh library object is created for each call, with UDP chosen by the caller.
            myDevice = new PoKeysDevice_DLL.PoKeysDevice();
            myDevice.iUseUDP = (useUDP) ? 1 : 0;

            // Any running probe is aborted and joined first, so only one thread uses myDevice at a
            // time.
            if (discoveryThread != null)
            {
                discoveryThread.Abort();
                discoveryThread.Join();
                discoveryThread = null;
            }
            discoveryThread = new Thread(new ThreadStart(RefreshStatus));
            statusValid = false;
            deviceAvailable = false;
            statusChanged = true;
            discoveryThread.Start();

            return true;
        }

        /// <summary>
        /// Probes the network device once and runs only on discoveryThread. The loop body runs at
        /// most twice: a failed attempt without UDP switches myDevice to UDP and retries, and every
        /// other outcome reaches the break.
        /// </summary>
        private void RefreshStatus()
        {
            if (bRefreshingStatus) return;
            bRefreshingStatus = true;

            while (true)
            {
                try
                {
                    bool connected = false;
                    string connStr = deviceIP;

                    if (devicePort > 0)
                    {
                        connStr += ":" + devicePort;
                    }
                    if (myDevice.iUseUDP > 0) Console.WriteLine("Using UDP for connection...");

                    connected = myDevice.ConnectToNetworkDevice(connStr);
                    // A connection counts only if the device also answers a ping.
                    if (connected) connected = myDevice.PingDevice();
                    if (!connected)
                    {
                        if (devicePort > 0)
                        {
                            deviceID = deviceIP + ":" + devicePort + Program.UILang.GetText(" - not available");
                        }
                        else
                        {
                            deviceID = deviceIP + Program.UILang.GetText(" - not available");
                        }

                        if (myDevice.iUseUDP == 0)
                        {
                            myDevice.iUseUDP = 1;
                            continue;
                        }

                        deviceAvailable = false;
                    }
                    else
                    {
                        // On success it reads details and security status, then disconnects so
                        // that the entry does not hold the device open.
                        this.AddDeviceDetails(myDevice);
                        myDevice.GetSecurityStatus(ref SecurityStatus);

                        myDevice.DisconnectDevice();
                        deviceAvailable = true;
                    }

                    // Marks the label when UDP was used, including when the UDP retry failed.
                    if (myDevice.iUseUDP > 0)
                    {
                        deviceID += " [UDP]";
                    }

                    // Set after failures too: statusValid means the probe finished, and
                    // deviceAvailable carries the result.
                    statusValid = true;
                    statusChanged = true;
                }
                catch (Exception ex)
                {
                    // Exceptions from the library are logged and leave the status flags as they
                    // were.
                    Console.WriteLine("Exception " + ex.Message);
                }
                finally
                {
                    bRefreshingStatus = false;
                }
                break;
            }
        }

        /// <summary>
        /// Appends the message to the label and clears statusValid, so the version strings show
        /// "v?.?" until the next probe.
        /// </summary>
        public void SetStatusMessage(string msg)
        {
            deviceID = deviceID + " - " + msg;
            statusValid = false;
        }

        /// <summary>
        /// The major byte packs two numbers: major/16 + 1 and major%16. Major 33 with minor 38
        /// gives 2 + 1 = 3 and 1, so the result is "v3.1.38".
        /// </summary>
        public string GetVersionString()
        {
            if (statusValid)
                return "v" + (deviceData.FirmwareVersionMajor / 16 + 1) + "." + (deviceData.FirmwareVersionMajor % 16) + "." + deviceData.FirmwareVersionMinor;
            else
                return "v?.?";
        }

        /// <summary>
        /// Same packing as GetVersionString, applied to the secondary firmware fields.
        /// </summary>
        public string GetVersion2String()
        {
            if (statusValid)
                return "v" + (deviceData.SecondaryFirmwareVersionMajor / 16 + 1) + "." + (deviceData.SecondaryFirmwareVersionMajor % 16) + "." + deviceData.SecondaryFirmwareVersionMinor;
            else
                return "v?.?";
        }

    }
}
