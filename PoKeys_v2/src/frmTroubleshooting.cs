/*
 * Runs diagnostics on every PoKeys device found by USB enumeration and Ethernet discovery, writing
 * colour-coded lines into a rich text log. The automatic test connects to each device, prints its
 * details, times 500 short commands, checks Ethernet network settings, repeats the timing over TCP
 * and can run a timed connect/disconnect loop. The long test times commands for 30 seconds per
 * device and prints a latency histogram. Everything runs synchronously on the UI thread, and
 * ReportStatus pumps messages after every line to keep the window repainting. The
 * connect/disconnect loop runs one worker thread at a time, coordinated through
 * bConnectTestRunning and the shared results list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using PoKeysDevice_DLL;

namespace PoKeys_v2
{
    public partial class frmTroubleshooting : Form
    {
        /// <summary>
        /// Filled by worker threads in ConnectDisconnectTest and cleared and summarised by
        /// ConnectDisconnectTroubleshooting.
        /// </summary>
        List<pcConnectDisconnectResult> connectDisconnectResults = new List<pcConnectDisconnectResult>();
        /// <summary>
        /// Set by the UI loop before it starts a worker and cleared by the worker when done, so at
        /// most one connect/disconnect trial runs at a time.
        /// </summary>
        bool bConnectTestRunning = false;

        public frmTroubleshooting()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            AutoTroubleshooting();
        }

        /// <summary>
        /// Prints connection type, device type, name and firmware for an already connected device,
        /// each line starting with prefix.
        /// </summary>
        private void PrintDeviceDetails(PoKeysDevice device, string prefix = " - ")
        {
            if (device.GetCurrentDeviceConnectionType() == ePoKeysDeviceConnectionType.USB)
            {
                byte pid = 0;
                // The PID is only read and shown for USB connections; Ethernet devices are
                // identified by their current IP instead.
                device.GetDevicePID(ref pid);
                ReportStatus(prefix + "Connection: USB [PID=" + pid.ToString() + "]", true);
            }
            else
            {
                ReportStatus(prefix + "Connection: Ethernet [IP=" + device.GetCurrentIPAddress() + "]");
            }
            ReportStatus(prefix + "Device type: " + device.GetDeviceTypeName() + " [" + device.GetDeviceType() + "]");
            ReportStatus(prefix + "Device name: " + device.GetDeviceName());

            string sBuildDate = "";
            // The build date is appended in brackets after the firmware version string.
            device.GetBuildDate(ref sBuildDate);
            sPoKeysDeviceData devdata = new sPoKeysDeviceData();
            device.GetDeviceIDEx(ref devdata);
            ReportStatus(prefix + "Firmware version: " + device.GetDeviceFirmwareVersionString() + " [" + sBuildDate + "]");
        }

        /// <summary>
        /// Times 500 GetTickCounter round trips, reports min, average, spread, max and the device's
        /// own tick difference, then grades the result.
        /// </summary>
        private void CheckPing(PoKeysDevice device, string type = "")
        {
            uint ticks1st = 0;
            uint ticksLast = 0;
            Stopwatch sw = new Stopwatch();
            Stopwatch timer = new Stopwatch();
            // Starts high so the first sample always replaces it.
            double time_min = 10000;
            double time_max = 0;
            double time_avg = 0;
            double avg_prev = 0;
            double var = 0;

            // The device tick counter read before and after the loop gives the device-side elapsed
            // time reported as "device dT".
            device.GetTickCounter(ref ticks1st);

            sw.Start();
            ReportStatus(" - Speed test " + type + "... ", false);
            timer.Reset();
            timer.Start();

            long t = 0;
            long tdiff = 0;
            double time;
            for (int i = 0; i < 500; i++)
            {
                t = timer.ElapsedTicks;
                device.GetTickCounter(ref ticksLast);
                tdiff = timer.ElapsedTicks - t;
                // Converts stopwatch ticks to milliseconds; with Frequency 10,000,000 and tdiff
                // 15,000 this gives 1.5 ms.
                time = (1000.0 * tdiff) / Stopwatch.Frequency;
                if (time < time_min)
                    time_min = time;
                if (time > time_max)
                    time_max = time;

                // Running mean: after two samples averaging 1.0, a third sample of 2.5 gives (1.0
                // * 2 + 2.5) / 3 = 1.5.
                if (i == 0)
                    time_avg = time;
                else
                    time_avg = ((time_avg * i) + time) / (i + 1);

                // The recurrence uses the change in running mean between iterations and is held at
                // zero for the first two samples; its square root is printed as std_dev.
                if (i < 2)
                    var = 0;
                else
                    var = var * (i - 1) / i + (i + 1) * Math.Pow(time_avg - avg_prev, 2);
                avg_prev = time_avg;
            }
            sw.Stop();
            device.GetTickCounter(ref ticksLast);
            // Unsigned subtraction, so a counter wrap between the two reads still yields the
            // forward difference.
            ticksLast -= ticks1st;

            var = Math.Sqrt(var);
            // The reported average is total wall time divided by 500, so it includes loop and
            // logging overhead, unlike time_min and time_max.
            double time_elapsed = ((double)sw.ElapsedMilliseconds) / 500.0;
            ReportStatus(" 500 commands in " + sw.ElapsedMilliseconds + " ms [min: " + time_min.ToString("0.0") + " / average: " + ((time_elapsed).ToString("0.00")) + " (std_dev = " + var.ToString("0.00") + ") / max: " + time_max.ToString("0.0") + "] - device dT " + ticksLast);

            string sSpeed = "";
            int slevel = 0; //1-ok, 2-warn, 3-err
            // Grading by average: below 1.0 ms is level 1 (green), below 2.5 ms level 2 (orange),
            // anything else level 3 (red); slevel becomes the log colour.
            if (time_elapsed < 1.0)
            { sSpeed = "very good (< 1.0 ms)"; slevel = 1; }
            else if (time_elapsed < 2.5)
            { sSpeed = "average (< 2.5 ms)"; slevel = 2; }
            else { sSpeed = "slow (> 2.5 ms"; slevel = 3; }

            string sVar = "";
            // When skipped, sVar stays empty and the summary reads "with  variations".
            if (time_min != 0.0)
            {
                // Spread relative to the mean: std_dev 0.15 over an average of 1.0 gives 0.15,
                // rated "average".
                double fVar = var / time_elapsed;
                if (fVar < 0.1)
                    sVar = "negligible";
                else if (fVar < 0.2)
                    sVar = "average";
                else sVar = "large";
            }

            ReportStatus("  Response time is " + sSpeed + " with " + sVar + " variations", true, slevel);
        }

        /// <summary>
        /// Same timing as CheckPing, but repeats for 30 seconds instead of 500 commands and adds a
        /// 50-bin latency histogram.
        /// </summary>
        private void CheckPingLong(PoKeysDevice device, string type = "")
        {
            uint ticks1st = 0;
            uint ticksLast = 0;
            Stopwatch sw = new Stopwatch();
            Stopwatch timer = new Stopwatch();
            double time_min = 10000;
            double time_max = 0;
            double time_avg = 0;
            double avg_prev = 0;
            double var = 0;

            // Bins are 0.1 ms wide; bin 49 collects everything from 4.9 ms upward.
            int[] histogram = new int[50];
            int slot = 0;

            device.GetTickCounter(ref ticks1st);

            sw.Start();
            ReportStatus(" - Speed test " + type + "... ");
            timer.Reset();
            timer.Start();

            long t = 0;
            long tdiff = 0;

            double time;
            int sent = 0;
            int i = 0;
            // The loop body runs at least once, because the timer has just started, so sent is
            // never zero in the divisions below.
            while (timer.ElapsedMilliseconds < 30 * 1000)
            {
                t = timer.ElapsedTicks;
                device.GetTickCounter(ref ticksLast);
                tdiff = timer.ElapsedTicks - t;
                time = (1000.0 * tdiff) / Stopwatch.Frequency;

                // Samples above 10 ms are logged immediately as they happen.
                if (time > 10)
                    ReportStatus(" * Long ping: " + time);

                // A 0.37 ms sample gives slot 3, the "0.3 - 0.4" bin; slot 50 or above is clamped
                // into bin 49.
                slot = (int)(time / 0.1);
                if (slot < 50)
                    histogram[slot]++;
                else
                    histogram[49]++;

                if (time < time_min)
                    time_min = time;
                if (time > time_max)
                    time_max = time;

                if (i == 0)
                    time_avg = time;
                else
                    time_avg = ((time_avg * i) + time) / (i + 1);

                if (i < 2)
                    var = 0;
                else
                    var = var * (i - 1) / i + (i + 1) * Math.Pow(time_avg - avg_prev, 2);
                avg_prev = time_avg;
                i++;
            }
            // Kept separate from i because i is reused as the histogram row index below.
            sent = i;
            sw.Stop();
            device.GetTickCounter(ref ticksLast);
            ticksLast -= ticks1st;

            var = Math.Sqrt(var);
            ReportStatus(" " + sent + " commands in " + sw.ElapsedMilliseconds + " ms [min: " + time_min.ToString("0.0") + " / average: " + (((double)sw.ElapsedMilliseconds / (double)sent).ToString("0.00")) + " (std_dev = " + var.ToString("0.00") + ") / max: " + time_max.ToString("0.0") + "] - device dT " + ticksLast);

            string histogramLine = "";
            // With maxval 100 each '#' stands for one percent of all samples.
            int maxval = 100;
            for (i = 0; i < 50; i++)
            {
                // The last row is open-ended because it also holds the clamped samples.
                if (i < 49)
                    histogramLine = (i * 0.1).ToString("0.0") + " - " + ((i + 1) * 0.1).ToString("0.0");
                else
                    histogramLine = (i * 0.1).ToString("0.0") + " - ...";

                histogramLine += ": " + Convert.ToString(histogram[i]).PadLeft(6, ' ') + " (" + ((100.0 * (double)histogram[i] / (double)sent).ToString("0.0")).PadLeft(4, ' ') + "%) ";
                // Integer division: 1234 hits out of 10000 gives 100 * 1234 / 10000 = 12 '#'. A
                // non-empty bin under 1% rounds to zero and is drawn as a single '|' so it stays
                // visible.
                if (maxval * histogram[i] / sent == 0)
                {
                    if (histogram[i] == 0)
                        histogramLine += "";
                    else
                        histogramLine += "|";
                }
                else
                {
                    histogramLine += "".PadLeft(maxval * histogram[i] / sent, '#');
                }
                ReportStatus(histogramLine);
            }
        }

        /// <summary>
        /// Formats the first four bytes as a dotted decimal address; the array must hold at least
        /// four bytes.
        /// </summary>
        string getIPfromBytes(byte[] IP)
        {
            return IP[0] + "." + IP[1] + "." + IP[2] + "." + IP[3];
        }

        /// <summary>
        /// Timings in milliseconds for one connect/disconnect trial, measured from Start.
        /// </summary>
        class pcConnectDisconnectResult
        {
            public bool status;
            public long connect = -1;
            /// <summary>
            /// Stays -1 when the connection failed, because ReportDisconnect is only called after a
            /// successful connect; the statistics below still include such entries.
            /// </summary>
            public long disconnect = -1;
            Stopwatch timer = new Stopwatch();
            public pcConnectDisconnectResult()
            {
            }

            public void Start()
            {
                timer.Reset();
                timer.Start();
            }

            public void ReportConnectStatus(bool bStat)
            {
                // Time from Start until the connect call returned, whether it succeeded or not.
                connect = timer.ElapsedMilliseconds;
                status = bStat;
            }

            public void ReportDisconnect()
            {
                // Stores only the disconnect duration by subtracting the connect time already
                // recorded; ReportConnectStatus must be called first.
                disconnect = timer.ElapsedMilliseconds - connect;
                timer.Stop();
            }

            /// <summary>
            /// Mean of connect plus disconnect per trial: trials of (20, 5) and (30, 7) give (25 +
            /// 37) / 2 = 31.
            /// </summary>
            public static double GetMean_Total(ref List<pcConnectDisconnectResult> results)
            {
                double sum = 0.0;
                if (results.Count == 0)
                    return 0.0;
                foreach(var res in results)
                {
                    sum = sum + res.connect + res.disconnect;
                }
                sum /= results.Count;
                return sum;
            }

            public static double GetMean_Connect(ref List<pcConnectDisconnectResult> results)
            {
                double sum = 0.0;
                if (results.Count == 0)
                    return 0.0;
                foreach (var res in results)
                {
                    sum += res.connect;
                }
                sum /= results.Count;
                return sum;
            }

            public static double GetMean_Disconnect(ref List<pcConnectDisconnectResult> results)
            {
                double sum = 0.0;
                if (results.Count == 0)
                    return 0.0;
                foreach (var res in results)
                {
                    sum += res.disconnect;
                }
                sum /= results.Count;
                return sum;
            }

            /// <summary>
            /// Starts at 0, so a -1 value never becomes the maximum, and an empty list returns 0.
            /// </summary>
            public static double GetMax_Connect(ref List<pcConnectDisconnectResult> results)
            {
                double maxV = 0.0;
                if (results.Count == 0)
                    return 0.0;
                foreach (var res in results)
                {
                    if (res.connect > maxV)
                        maxV = res.connect;
                }
                return maxV;
            }

            public static double GetMax_Disconnect(ref List<pcConnectDisconnectResult> results)
            {
                double maxV = 0.0;
                if (results.Count == 0)
                    return 0.0;
                foreach (var res in results)
                {
                    if (res.disconnect > maxV)
                        maxV = res.disconnect;
                }
                return maxV;
            }

            /// <summary>
            /// Sample standard deviation with n - 1 in the denominator; fewer than two trials
            /// return 0.
            /// </summary>
            public static double GetStd_Connect(ref List<pcConnectDisconnectResult> results)
            {
                if (results.Count < 2)
                    return 0.0;
                double mean = GetMean_Connect(ref results);
                double sd = 0.0;
                foreach (var res in results)
                {
                    sd += Math.Pow(res.connect - mean, 2.0);
                }
                return Math.Sqrt(sd / (results.Count - 1));
            }

            public static double GetStd_Disconnect(ref List<pcConnectDisconnectResult> results)
            {
                if (results.Count < 2)
                    return 0.0;
                double mean = GetMean_Disconnect(ref results);
                double sd = 0.0;
                foreach (var res in results)
                {
                    sd += Math.Pow(res.disconnect - mean, 2.0);
                }
                return Math.Sqrt(sd / (results.Count - 1));
            }
        }

        /// <summary>
        /// Thread body for one trial. IP arrives as object because the thread is started through a
        /// parameterized start delegate, and each trial uses its own PoKeysDevice.
        /// </summary>
        void ConnectDisconnectTest(object IP)
        {
            pcConnectDisconnectResult report = new pcConnectDisconnectResult();
            PoKeysDevice device = new PoKeysDevice();
            report.Start();
            report.ReportConnectStatus(device.ConnectToNetworkDevice((string)IP));
            if(report.status)
            {
                device.DisconnectDevice();
                report.ReportDisconnect();
            }
            // The result is added before the flag is cleared, so the UI loop can't start the next
            // trial until this one is recorded.
            this.connectDisconnectResults.Add(report);

            bConnectTestRunning = false;
        }

        /// <summary>
        /// Runs back-to-back connect/disconnect trials against one IP for 10 seconds, then logs
        /// mean, max and standard deviation of the timings.
        /// </summary>
        void ConnectDisconnectTroubleshooting(string IP)
        {
            connectDisconnectResults.Clear();
            ReportStatus("Doing connect/disconnect test [10 seconds]... ");
            Stopwatch timer = Stopwatch.StartNew();
            Thread testThread = null;
            // Busy loop on the UI thread: it starts a new worker whenever the previous one has
            // finished, and DoEvents keeps the window responsive meanwhile.
            while(timer.ElapsedMilliseconds < 10000)
            {
                if (!bConnectTestRunning)
                {
                    bConnectTestRunning = true;
                    testThread = new Thread(ConnectDisconnectTest);
                    testThread.Start(IP);
                }
                Application.DoEvents();
            }

            //abort test thread if test is not finished
            timer.Reset();
            timer.Start();
            // A trial still running after 10 seconds gets up to 5 more seconds, polled every 10
            // ms, before its thread is aborted and joined.
            if(bConnectTestRunning)
            {
                if (testThread != null)
                {
                    while (timer.ElapsedMilliseconds < 5000 && bConnectTestRunning)
                        Thread.Sleep(10);
                    testThread.Abort();
                    testThread.Join();
                }
            }
            ReportStatus("Results: connected " + connectDisconnectResults.Count + " times - " +
                "connect " + pcConnectDisconnectResult.GetMean_Connect(ref connectDisconnectResults).ToString("0.0") + " ms (max: " + pcConnectDisconnectResult.GetMax_Connect(ref connectDisconnectResults).ToString("0.0") + " std: " + pcConnectDisconnectResult.GetStd_Connect(ref connectDisconnectResults).ToString("0.00") + ")" +
                " disconnect " + pcConnectDisconnectResult.GetMean_Disconnect(ref connectDisconnectResults).ToString("0.0") + " ms (max: " + pcConnectDisconnectResult.GetMax_Disconnect(ref connectDisconnectResults).ToString("0.0") + " std: " + pcConnectDisconnectResult.GetStd_Disconnect(ref connectDisconnectResults).ToString("0.00") + ")" +
                " total mean " + pcConnectDisconnectResult.GetMean_Total(ref connectDisconnectResults).ToString("0.0") + " ms");
        }

        /// <summary>
        /// Enumerates all devices, connects to each in turn and runs the checks that match its
        /// connection type.
        /// </summary>
        void AutoTroubleshooting()
        {
            PoKeysDevice dev = new PoKeysDevice();
            // Set before enumeration so that USB connections made by dev use the HID path.
            dev.bPreferHIDconnection = true;

            ReportStatus("Searching for PoKeys devices... ", false);
            // USB serials come first, then Ethernet serials, so for i >= USBcount the matching
            // address is EthDeviceIP[i - USBcount]; with 2 USB and 3 Ethernet devices, i = 3 uses
            // EthDeviceIP[1].
            List<int> devices = new List<int>();
            int USBcount = dev.EnumerateDevices();
            for(int i = 0; i < USBcount; i++)
            {
                dev.ConnectToDevice(i);
                devices.Add(dev.GetDeviceSerialNumber());
                dev.DisconnectDevice();
            }

            // Discovery is stopped after one second, and only devices that answered by then are
            // counted.
            dev.StartEthernetDiscovery(5000, false);
            Thread.Sleep(1000);
            dev.StopEthernetDiscovery();
            for (int i = 0; i < dev.GetNumberOfDetectedNetworkDevices(); i++)
            {
                devices.Add((int)dev.EthDeviceSerial[i]);
            }

            ReportStatus("OK");
            // The Ethernet count is derived from the list length minus the USB entries.
            ReportStatus("Found " + USBcount + " USB PoKeys devices and " + (devices.Count - USBcount) + " ethernet PoKeys devices");

            for (int i = 0; i < devices.Count; i++)
            {
                int serial = devices[i];
                bool bUSB = i < USBcount;
                ReportStatus("---------------------------------");
                ReportStatus("Connecting to device " + serial + " " + (bUSB ? "[USB]" : "[Ethernet/UDP]") + "... ", false);
                bool result = false;
                if (bUSB)
                {
                    // USB devices are reopened by serial number here, whereas enumeration above
                    // connected by index.
                    result = dev.ConnectToDevice(serial, 0);
                }
                else
                {
                    result = dev.ConnectToNetworkDeviceUDP(dev.EthDeviceIP[i-USBcount]);
                }

                if(!result)
                {
                    ReportStatus("Failed", true, 3);
                }
                else
                {
                    ReportStatus("OK");
                    PrintDeviceDetails(dev);

                    if(bUSB)
                    {
                        //check USB communication
                        if (dev.iUseFastInterface == 0)
                        {
                            CheckPing(dev);

                            bool bUseFastUSB = false;
                            dev.GetFastUSBEnableStatus(ref bUseFastUSB);
                            ReportStatus(" - Fast USB interface: " + (bUseFastUSB ? "Enabled" : "Disabled"), true, 2);

                            //check if Fast USB should be active
                            if (bUseFastUSB)
                            {
                                //activate fast USB
                                ReportStatus(" - Switching to Fast USB... ", false);
                                if (dev.ActivateFastInterface())
                                {
                                    ReportStatus("OK");
                                    CheckPing(dev, "[Fast USB]");
                                }
                                else
                                {
                                    ReportStatus("Failed", true, 3);
                                    // Skips the rest of this device's steps, including the
                                    // disconnect and the connect/disconnect test.
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            CheckPing(dev, "[Fast USB]");
                        }
                    }
                    else
                    {
                        byte id = 0;
                        byte[] ip = new byte[4];
                        byte[] currentIP = new byte[4];
                        byte[] subnet = new byte[4];
                        byte[] gateway = new byte[4];
                        ushort udpPort = 0;
                        byte udpStatus = 0;

                        // Fills the configured address (ip), the address in use (currentIP),
                        // subnet, gateway and UDP settings.
                        dev.GetNetworkConfiguration2a(ref id, ref ip, ref currentIP, ref subnet, ref gateway, ref udpPort, ref udpStatus);
                        // Per the warning text, a last octet of 250 in the address in use marks a
                        // temporary address that differs from the configured one.
                        if(currentIP[3] == 250)
                        {
                            ReportStatus(" - Warning: Device uses temporary address of " + getIPfromBytes(currentIP) + " (original address " + getIPfromBytes(ip) + ") ", false, 2);
                            AddLink("open network settings\n", "network");
                        }
                        // 169.254.x.x is the link-local autoconfiguration range.
                        if(currentIP[0] == 169 && currentIP[1] == 254)
                        {
                            ReportStatus(" - Warning: Autoconfiguration IP address space (" + getIPfromBytes(currentIP) + ") - check network card settings ", false, 3);
                            AddLink("open network settings\n", "network");
                        }
                        if((gateway[0] & subnet[0]) != (ip[0] & subnet[0]) || (gateway[1] & subnet[1]) != (ip[1] & subnet[1]) || (gateway[2] & subnet[2]) != (ip[2] & subnet[2]) || (gateway[3] & subnet[3]) != (ip[3] & subnet[3]))
                        {
                            ReportStatus(" - Warning: Device uses invalid gateway IP configuration (" + getIPfromBytes(gateway) + ")", true, 2);
                        }
                        if(subnet[0] < subnet[1] || subnet[1] < subnet[2] || subnet[2] < subnet[3])
                        {
                            ReportStatus(" - Warning: Device uses invalid netmask configuration (" + getIPfromBytes(subnet) + ")", true, 3);
                        }
                        else if(subnet[0] == 0)
                        {
                            ReportStatus(" - Warning: Device uses invalid netmask IP configuration (" + getIPfromBytes(subnet) + ")", true, 3);
                        }
                        else if(subnet[1] == 0)
                        {
                            ReportStatus(" - Warning: Device uses class A network mask (" + getIPfromBytes(subnet) + ") - class C suggested", true, 2);
                        }
                        else if(subnet[2] == 0)
                        {
                            ReportStatus(" - Warning: Device uses class B network mask (" + getIPfromBytes(subnet) + ") - class C suggested", true, 2);
                        }

                        //check ping
                        CheckPing(dev, "[UDP]");

                        // The UDP session is closed before the same address is reopened over TCP.
                        dev.DisconnectDevice();

                        //switch to TCP
                        ReportStatus(" - Switching to TCP connection...", false);
                        if (!dev.ConnectToNetworkDevice(dev.EthDeviceIP[i - USBcount]))
                        {
                            ReportStatus("Failed", true, 3);
                            continue;
                        }
                        else
                        {
                            ReportStatus("OK");
                            //check ping
                            CheckPing(dev, "[TCP]");
                        }
                    }

                    // The connect/disconnect test runs only after dev is closed, so each trial's
                    // connection is the only one this form holds to the device.
                    dev.DisconnectDevice();
                    if(!bUSB)
                    {
                        if(this.chkConnectDisconnect.Checked)
                        {
                            ConnectDisconnectTroubleshooting(dev.EthDeviceIP[i - USBcount]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one line to the log in a colour chosen by type, which must be 0–3: 0 black, 1
        /// green, 2 orange, 3 red.
        /// </summary>
        void ReportStatus(string status, bool newLine = true, int type = 0)
        {
            Color[] LogLineColors = new Color[]
            {
                Color.Black,
                Color.DarkGreen,
                Color.Orange,
                Color.Red
            };

            // Moves the caret to the end so that the selection colour applies to the text appended
            // next.
            txtRichLog.Select(txtRichLog.Text.Length, 0);
            txtRichLog.SelectionColor = LogLineColors[type];
            txtRichLog.AppendText(status + (newLine ? "\r\n" : ""));
            // Lets the window repaint between lines, because the tests run on the UI thread.
            Application.DoEvents();
        }

        /// <summary>
        /// Overlays a clickable LinkLabel on the log at the current end of the text and appends the
        /// same text underneath, so later output continues after it.
        /// </summary>
        private void AddLink(string text, string linkData)
        {
            LinkLabel link = new LinkLabel();
            link.Text = text;
            link.LinkClicked += LinkClicked;
            LinkLabel.Link l1 = new LinkLabel.Link();
            l1.LinkData = linkData;
            link.Links.Add(l1);
            link.AutoSize = true;
            // Pixel position of the last character, taken before appending, so the label sits over
            // the text added below.
            link.Location = this.txtRichLog.GetPositionFromCharIndex(this.txtRichLog.TextLength);
            this.txtRichLog.Controls.Add(link);
            txtRichLog.AppendText(link.Text + "   ");
            txtRichLog.SelectionStart = txtRichLog.TextLength;
        }

        void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(e.Link.LinkData == (object)"network")
            {
                // ncpa.cpl opens the Windows network connections panel.
                Process.Start("ncpa.cpl");
            }
        }

        /// <summary>
        /// Same discovery and per-device connection as AutoTroubleshooting, but runs the 30-second
        /// CheckPingLong and, for Ethernet, skips the configuration checks and the TCP pass.
        /// </summary>
        private void btnPingTest_Click(object sender, EventArgs e)
        {
            PoKeysDevice dev = new PoKeysDevice();
            dev.bPreferHIDconnection = true;

            ReportStatus("Searching for PoKeys devices... ", false);
            List<int> devices = new List<int>();
            int USBcount = dev.EnumerateDevices();
            for (int i = 0; i < USBcount; i++)
            {
                dev.ConnectToDevice(i);
                devices.Add(dev.GetDeviceSerialNumber());
                dev.DisconnectDevice();
            }

            dev.StartEthernetDiscovery(5000, false);
            Thread.Sleep(1000);
            dev.StopEthernetDiscovery();
            for (int i = 0; i < dev.GetNumberOfDetectedNetworkDevices(); i++)
            {
                devices.Add((int)dev.EthDeviceSerial[i]);
            }

            ReportStatus("OK");
            ReportStatus("Found " + USBcount + " USB PoKeys devices and " + (devices.Count - USBcount) + " ethernet PoKeys devices");

            for (int i = 0; i < devices.Count; i++)
            {
                int serial = devices[i];
                bool bUSB = i < USBcount;
                ReportStatus("---------------------------------");
                ReportStatus("Connecting to device " + serial + " " + (bUSB ? "[USB]" : "[Ethernet/UDP]") + "... ", false);
                bool result = false;
                if (bUSB)
                {
                    result = dev.ConnectToDevice(serial, 0);
                }
                else
                {
                    result = dev.ConnectToNetworkDeviceUDP(dev.EthDeviceIP[i-USBcount]);
                }

                if (!result)
                {
                    ReportStatus("Failed", true, 3);
                }
                else
                {
                    ReportStatus("OK");
                    PrintDeviceDetails(dev);

                    if(bUSB)
                    {
                        if (dev.iUseFastInterface == 0)
                        {
                            //check traditional USB interface
                            CheckPingLong(dev);

                            bool bUseFastUSB = false;
                            dev.GetFastUSBEnableStatus(ref bUseFastUSB);
                            ReportStatus(" - Fast USB interface: " + (bUseFastUSB ? "Enabled" : "Disabled"), true, 2);

                            //check if Fast USB should be active
                            if (bUseFastUSB)
                            {
                                //activate fast USB
                                ReportStatus(" - Switching to Fast USB... ", false);
                                if (dev.ActivateFastInterface())
                                {
                                    ReportStatus("OK");
                                    CheckPingLong(dev, "[Fast USB]");
                                }
                                else
                                {
                                    ReportStatus("Failed", true, 3);
                                    continue;
                                }
                            }
                        }
                        else
                        {
                            CheckPingLong(dev, "[Fast USB]");
                        }
                    }
                    else
                    {
                        //check ping
                        CheckPingLong(dev, "[UDP]");
                    }
                    
                    dev.DisconnectDevice();
                }
            }
        }

        private void frmTroubleshooting_Load(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            DataObject daString = new DataObject();
            // Both formats go on the clipboard, so pasting keeps colours where RTF is accepted and
            // falls back to plain text elsewhere.
            daString.SetText(txtRichLog.Rtf, System.Windows.Forms.TextDataFormat.Rtf);
            daString.SetText(txtRichLog.Text, System.Windows.Forms.TextDataFormat.UnicodeText);
            Clipboard.Clear();
            Clipboard.SetDataObject(daString);
        }
    }
}
