using System;
using System.Collections.Concurrent;
using System.Data;
using System.Text;
using System.Threading;
using UsbHid;

namespace DevOperate
{
    /// <summary>
    /// One frame for a device. Layout (little endian):
    /// 0 head 0x5A | 1-2 device address (0xFFFF = every device) | 3 function code |
    /// 4-5 module address | 6-7 element | 8 preset index | 9 status (0 in requests, error code
    /// in answers) | 10 data length N | 11.. data | 11+N checksum = low byte of the sum of bytes 1..10+N.
    /// </summary>
    public class DataFrame
    {
        /// <summary>Guid of the device row it is for.</summary>
        public string Key;
        public byte[] Bytes;
        internal DataRow Row;
        /// <summary>Status of the answer; -1 while none came.</summary>
        internal int Err = -1;

        internal DataFrame(string key, DataRow row, byte[] bytes) { Key = key; Row = row; Bytes = bytes; }
    }

    /// <summary>Builds the frames of a device row.</summary>
    public static class FrameBuild
    {
        internal const byte Head = 0x5A;

        /// <summary>The frame that sends (or reads) a block with function code funIndex.</summary>
        public static DataFrame BuildFrame(DataRow row, ProBase part, ushort funIndex)
        {
            DevMess dev = row["mess"] as DevMess;
            byte[] b = Pack(Convert.ToUInt16(row["addr"]), (byte)funIndex, part.DevModule.Index, part.DevModule.Chn, dev.PresetIndex, part.GetBytes());
            return new DataFrame(row["guid"].ToString(), row, b);
        }

        /// <summary>Builds the frame and, unless onlyBuild, queues it on the device's queue.</summary>
        public static DataFrame BuildFrame(DataRow row, ProBase part, ushort funIndex, bool onlyBuild)
        {
            DataFrame f = BuildFrame(row, part, funIndex);
            if (!onlyBuild) DataSend.Add(f);
            return f;
        }

        /// <summary>Queues the block with its set code (5 for DSP blocks, 26 for MCU blocks).</summary>
        public static DataFrame BuildFrame(DataRow row, ProBase part)
        {
            return BuildFrame(row, part, part.SetCode, false);
        }

        /// <summary>Queues a broadcast for the device row with this guid: every device answers with its information.</summary>
        public static void Broadcast(string guid)
        {
            DataRow row = null;
            foreach (DataRow r in CSysMess.ProjectDt.Rows)
                if (r["guid"].ToString() == guid) row = r;
            DataSend.Add(new DataFrame(guid, row, Pack(0xFFFF, (byte)FunCodes_Pro.Broadcast, 0, 0, 0, new byte[0])));
        }

        /// <summary>A frame the device only acknowledges.</summary>
        public static DataFrame OnlineTest(DataRow row)
        {
            return new DataFrame(row["guid"].ToString(), row, Pack(Convert.ToUInt16(row["addr"]), (byte)FunCodes_Pro.OnlineTest, 0, 0, 0, new byte[0]));
        }

        internal static byte[] Pack(ushort addr, byte fun, ushort module, ushort chn, byte preset, byte[] data)
        {
            byte[] b = new byte[12 + data.Length];
            b[0] = Head;
            b[1] = (byte)addr; b[2] = (byte)(addr >> 8);
            b[3] = fun;
            b[4] = (byte)module; b[5] = (byte)(module >> 8);
            b[6] = (byte)chn; b[7] = (byte)(chn >> 8);
            b[8] = preset;
            b[10] = (byte)data.Length;
            Array.Copy(data, 0, b, 11, data.Length);
            b[b.Length - 1] = Sum(b, 1, 10 + data.Length);
            return b;
        }

        internal static byte Sum(byte[] b, int start, int count)
        {
            int s = 0;
            for (int i = start; i < start + count; i++) s += b[i];
            return (byte)s;
        }
    }

    /// <summary>Frames waiting to be sent, a queue per device guid.</summary>
    public static class DataSend
    {
        public static ConcurrentDictionary<string, ConcurrentQueue<DataFrame>> DevFrameList = new ConcurrentDictionary<string, ConcurrentQueue<DataFrame>>();

        internal static void Add(DataFrame f)
        {
            DevFrameList.GetOrAdd(f.Key, k => new ConcurrentQueue<DataFrame>()).Enqueue(f);
        }
    }

    /// <summary>
    /// Decodes the device's answers: read answers go into the device row's current DevMess, then
    /// the events are raised in order on one thread of their own.
    /// </summary>
    public static class DataReceive
    {
        public delegate void RecEvents(string key);
        public delegate void AckEvents(string key, uint err);
        public delegate void NewEvents(string key, BaseMode bm, ProDevInf inf);

        /// <summary>The device answered an online test.</summary>
        public static event RecEvents OnLineState;
        /// <summary>A device answered a broadcast.</summary>
        public static event NewEvents InitiEvents;
        /// <summary>Any other answer, with its error code (0 = done).</summary>
        public static event AckEvents RecAckEvents;

        static readonly BlockingCollection<Action> _events = new BlockingCollection<Action>();

        static DataReceive()
        {
            Thread t = new Thread(() => { foreach (Action a in _events.GetConsumingEnumerable()) a(); });
            t.IsBackground = true;
            t.Start();
        }

        internal static void Post(Action a) { _events.Add(a); }

        /// <summary>Calls every handler, so one that throws does not stop the others.</summary>
        internal static void Raise(Delegate d, params object[] args)
        {
            if (d == null) return;
            foreach (Delegate h in d.GetInvocationList())
            {
                try { h.DynamicInvoke(args); }
                catch (Exception ex) { AppHelper.LogHelper.WriteLog(CSysMess.DBConnecting, ex); }
            }
        }

        /// <summary>A report from the HID port: byte 0 report id, then the frame.</summary>
        internal static void Receive(byte[] report)
        {
            byte[] b = new byte[report.Length - 1];
            Array.Copy(report, 1, b, 0, b.Length);
            if (b.Length < 12 || b[0] != FrameBuild.Head || b.Length < 12 + b[10]) return;
            int n = b[10];
            if (FrameBuild.Sum(b, 1, 10 + n) != b[11 + n]) return;
            DataFrame p = UsbDataSend.Pending;
            if (p == null || p.Bytes[3] != b[3] || p.Bytes[4] != b[4] || p.Bytes[5] != b[5] || p.Bytes[6] != b[6] || p.Bytes[7] != b[7]) return;

            FunCodes_Pro fun = (FunCodes_Pro)b[3];
            uint err = b[9];
            byte[] data = new byte[n];
            Array.Copy(b, 11, data, 0, n);
            string key = p.Key;
            DevMess dev = p.Row == null ? null : p.Row["mess"] as DevMess;
            Action ev = () => Raise(RecAckEvents, key, err);
            switch (fun)
            {
                case FunCodes_Pro.Broadcast:
                    BaseMode bm = new BaseMode();
                    ProDevInf inf = new ProDevInf();
                    int q = 0;
                    bm.Read(data, ref q);
                    inf.Read(data, ref q);
                    ev = () => Raise(InitiEvents, key, bm, inf);
                    break;
                case FunCodes_Pro.OnlineTest:
                    ev = () => Raise(OnLineState, key);
                    break;
                case FunCodes_Pro.FirmwareData:
                case FunCodes_Pro.FirmwareEnd:
                    ev = null;
                    break;
                case FunCodes_Pro.ProjectRead:
                case FunCodes_Pro.ParamRead:
                    ProBase part = dev == null || err != 0 ? null : dev.FindPart(BitConverter.ToUInt16(b, 4), BitConverter.ToUInt16(b, 6));
                    if (part != null) part.SetBytes(data);
                    break;
                case FunCodes_Pro.PresetInfoGet:
                    if (dev == null || err != 0) break;
                    ProPresetInfoGet g = new ProPresetInfoGet();
                    g.SetBytes(data);
                    dev.PresetFlag = g.PresetFlag;
                    dev.BootPreset = g.BootPreset;
                    break;
                case FunCodes_Pro.PreName:
                    if (dev == null || err != 0) break;
                    ProPresetSave s = new ProPresetSave();
                    s.SetBytes(data);
                    dev.ArchiveNames[s.PresetNo] = Encoding.UTF8.GetString(s.PresetName);
                    break;
            }
            p.Err = (int)err;
            UsbDataSend.Answered();
            if (ev != null) Post(ev);
        }
    }

    /// <summary>
    /// The USB HID link: a send thread that sends the queued frames one at a time, each after
    /// the answer to the one before (or its time-out), and the port they go through.
    /// </summary>
    public static class UsbDataSend
    {
        public delegate void OffLine(string key);

        /// <summary>A device stopped answering; its queue was dropped and its DevMess set offline.</summary>
        public static event OffLine DevOffLine;

        public static UsbHidPort UsbPort;
        public static Thread SendThd;

        /// <summary>Wait for an answer this long (ms), this many times, before giving up.</summary>
        const int Timeout = 500, Tries = 2;
        /// <summary>Bytes of firmware per frame.</summary>
        const int Chunk = 48;

        static volatile bool _wait;
        static readonly object _io = new object();
        static readonly AutoResetEvent _ack = new AutoResetEvent(false);
        internal static volatile DataFrame Pending;

        /// <summary>Opens the HID port; true when a device is there.</summary>
        public static bool USBConect()
        {
            if (UsbPort == null)
            {
                UsbPort = new UsbHidPort();
                UsbPort.DataReceived += report =>
                {
                    try { DataReceive.Receive(report); }
                    catch (Exception ex) { AppHelper.LogHelper.WriteLog(CSysMess.DBConnecting, ex); }
                };
            }
            UsbPort.Open();
            return UsbPort.SpecifiedDevice != null;
        }

        public static void CloseUSB()
        {
            if (UsbPort != null) UsbPort.Close();
        }

        /// <summary>true holds the queued frames back until SetWait(false).</summary>
        public static void SetWait(bool wait)
        {
            _wait = wait;
        }

        public static void SendThreadStart()
        {
            if (SendThd != null && SendThd.IsAlive) return;
            SendThd = new Thread(SendLoop);
            SendThd.IsBackground = true;
            SendThd.Start();
        }

        static void SendLoop()
        {
            while (true)
            {
                try
                {
                    DataFrame f = null;
                    ConcurrentQueue<DataFrame> q = null;
                    if (!_wait)
                    {
                        foreach (var kv in DataSend.DevFrameList)
                        {
                            if (!kv.Value.TryPeek(out f)) continue;
                            q = kv.Value;
                            break;
                        }
                    }
                    if (f == null)
                    {
                        Thread.Sleep(1);
                        continue;
                    }
                    string key = f.Key;
                    int err = Transfer(f);
                    q.TryDequeue(out f);
                    if (err >= 0) continue;

                    while (q.TryDequeue(out f)) { }
                    if (CSysMess.ProjectDt != null)
                    {
                        foreach (DataRow r in CSysMess.ProjectDt.Rows)
                        {
                            DevMess m = r["guid"].ToString() == key ? r["mess"] as DevMess : null;
                            if (m != null) m.Online = false;
                        }
                    }
                    DataReceive.Post(() => DataReceive.Raise(DevOffLine, key));
                }
                catch (Exception ex)
                {
                    AppHelper.LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                }
            }
        }

        /// <summary>Sends a frame and waits for its answer; the answer's error code, or -1 when none came.</summary>
        static int Transfer(DataFrame f)
        {
            lock (_io)
            {
                byte[] report = new byte[Math.Max(65, f.Bytes.Length + 1)];
                Array.Copy(f.Bytes, 0, report, 1, f.Bytes.Length);
                f.Err = -1;
                for (int i = 0; i < Tries && f.Err < 0; i++)
                {
                    _ack.Reset();
                    Pending = f;
                    HidDevice dev = UsbPort == null ? null : UsbPort.SpecifiedDevice;
                    if (dev != null) dev.Write(report);
                    _ack.WaitOne(Timeout);
                }
                Pending = null;
                return f.Err;
            }
        }

        internal static void Answered()
        {
            _ack.Set();
        }

        /// <summary>
        /// Writes a firmware image to the device in chunks (offset + bytes), then its length and
        /// byte sum for the device to check; progress gets the percent done. True when the
        /// device took every chunk and the check.
        /// </summary>
        public static bool WriteFirmware(byte[] image, Action<int> progress)
        {
            if (UsbPort == null || UsbPort.SpecifiedDevice == null) USBConect();
            for (int off = 0; off < image.Length; off += Chunk)
            {
                int n = Math.Min(Chunk, image.Length - off);
                byte[] data = new byte[4 + n];
                BitConverter.GetBytes((uint)off).CopyTo(data, 0);
                Array.Copy(image, off, data, 4, n);
                if (Transfer(new DataFrame("", null, FrameBuild.Pack(0xFFFF, (byte)FunCodes_Pro.FirmwareData, 0, 0, 0, data))) != 0) return false;
                if (progress != null) progress((off + n) * 100 / image.Length);
            }
            uint sum = 0;
            foreach (byte x in image) sum += x;
            byte[] end = new byte[8];
            BitConverter.GetBytes((uint)image.Length).CopyTo(end, 0);
            BitConverter.GetBytes(sum).CopyTo(end, 4);
            return Transfer(new DataFrame("", null, FrameBuild.Pack(0xFFFF, (byte)FunCodes_Pro.FirmwareEnd, 0, 0, 0, end))) == 0;
        }
    }
}
