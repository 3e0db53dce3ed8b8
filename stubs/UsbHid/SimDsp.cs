// STAND-IN: a simulated DSP behind the stand-in HID port; no real device exists here.
// Its product id comes from the environment variable DSP_PRODUCT_ID (default 51183616).
// Its memory is kept beside the program in SimDsp-<product id>.dat; without that file it is a new device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UsbHid
{
    /// <summary>
    /// Simulated DSP (one per process, so it keeps its state across open/close). It speaks the
    /// frame format of DevOperate.DataFrame and answers every frame addressed to it (address 1)
    /// or to everyone (0xFFFF) with the same header, its own address and a status byte:
    /// 0 done; 1 malformed frame (head, length or checksum); 2 unknown module (address 0, or not
    /// a DSP module 0x01xx for codes 5/6, not an MCU module 0x02xx for codes 26/27);
    /// 3 block length differs from the one it holds; 4 unknown function code; 5 no such preset;
    /// 6 firmware chunk out of order; 7 firmware length (0 included) or sum wrong.
    /// It keeps each block written (module, element) in its working set; a read returns the
    /// block from the preset named in the frame if that preset holds it, else from the working set;
    /// a block it was never sent takes the values of the first read that names it, and those are
    /// its factory values. A new device boots preset 1, its factory preset, which holds them.
    /// Writes always go to the working set. Preset save copies the working set to a slot (1-7)
    /// with its name, load copies a slot back and makes it the boot preset, copy 1/2 backs up and
    /// restores the working set. The working set, the slots with their names and the boot preset
    /// outlast the program: they are read from the file when the device is first used and written
    /// to it whenever they change.
    /// </summary>
    internal class SimDsp
    {
        internal static readonly SimDsp Device = new SimDsp();

        const ushort Addr = 1;
        const byte CpVer = 2;
        readonly uint _proId;
        readonly string _cpuId;
        Dictionary<uint, byte[]> _live = new Dictionary<uint, byte[]>();
        Dictionary<uint, byte[]> _backup;
        Dictionary<uint, byte[]> _factory = new Dictionary<uint, byte[]>();
        readonly Dictionary<uint, byte[]>[] _slots = new Dictionary<uint, byte[]>[8];
        readonly byte[][] _names = new byte[8][];
        uint _boot = 1; // a device always boots one of its presets (1-7)
        readonly string _file;
        readonly List<byte> _image = new List<byte>();
        /// <summary>The last firmware image the device took.</summary>
        internal byte[] Firmware;

        SimDsp()
        {
            string s = Environment.GetEnvironmentVariable("DSP_PRODUCT_ID");
            _proId = string.IsNullOrEmpty(s) ? 51183616u : uint.Parse(s);
            _cpuId = _proId.ToString("X8") + (_proId * 2654435761u).ToString("X8") + (~_proId).ToString("X8");
            _slots[1] = _factory;
            _file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SimDsp-" + _proId + ".dat");
            if (!File.Exists(_file)) return;
            using (BinaryReader r = new BinaryReader(File.OpenRead(_file)))
            {
                _boot = r.ReadUInt32();
                _live = ReadMap(r);
                _factory = ReadMap(r);
                for (int i = 1; i < 8; i++)
                {
                    _slots[i] = r.ReadBoolean() ? _factory : ReadMap(r);
                    _names[i] = r.ReadBytes(r.ReadInt32());
                }
            }
        }

        /// <summary>Writes the device's memory to its file.</summary>
        void Save()
        {
            using (BinaryWriter w = new BinaryWriter(File.Create(_file)))
            {
                w.Write(_boot);
                WriteMap(w, _live);
                WriteMap(w, _factory);
                for (int i = 1; i < 8; i++)
                {
                    w.Write(_slots[i] == _factory);
                    if (_slots[i] != _factory) WriteMap(w, _slots[i]);
                    byte[] name = _names[i] ?? new byte[0];
                    w.Write(name.Length);
                    w.Write(name);
                }
            }
        }

        static void WriteMap(BinaryWriter w, Dictionary<uint, byte[]> m)
        {
            w.Write(m == null ? -1 : m.Count);
            if (m == null) return;
            foreach (KeyValuePair<uint, byte[]> p in m)
            {
                w.Write(p.Key);
                w.Write(p.Value.Length);
                w.Write(p.Value);
            }
        }

        static Dictionary<uint, byte[]> ReadMap(BinaryReader r)
        {
            int n = r.ReadInt32();
            if (n < 0) return null;
            Dictionary<uint, byte[]> m = new Dictionary<uint, byte[]>();
            for (int i = 0; i < n; i++) m[r.ReadUInt32()] = r.ReadBytes(r.ReadInt32());
            return m;
        }

        /// <summary>Takes a frame, returns the answer frame (null when it is not for this device).</summary>
        internal byte[] Handle(byte[] f)
        {
            lock (this)
            {
                if (f.Length < 12 || f[0] != 0x5A || f.Length < 12 + f[10] || Sum(f, 1, 10 + f[10]) != f[11 + f[10]])
                    return Answer(f, 1, null);
                ushort addr = BitConverter.ToUInt16(f, 1);
                if (addr != Addr && addr != 0xFFFF) return null;
                byte fun = f[3];
                ushort module = BitConverter.ToUInt16(f, 4);
                uint key = (uint)module << 16 | BitConverter.ToUInt16(f, 6);
                byte preset = f[8];
                byte[] data = new byte[f[10]];
                Array.Copy(f, 11, data, 0, data.Length);
                if ((fun == 9 || fun == 10 || fun == 15 || fun == 17 || fun == 32) && data.Length < 4 || fun == 33 && data.Length < 8)
                    return Answer(f, 1, null);
                uint no = data.Length >= 4 ? BitConverter.ToUInt32(data, 0) : 0;
                switch (fun)
                {
                    case 1: // broadcast: mode, product id, address, cpu id, protocol version
                        List<byte> inf = new List<byte> { 0 };
                        inf.AddRange(BitConverter.GetBytes(_proId));
                        inf.AddRange(BitConverter.GetBytes(Addr));
                        inf.Add((byte)_cpuId.Length);
                        inf.AddRange(Encoding.ASCII.GetBytes(_cpuId));
                        inf.Add(CpVer);
                        return Answer(f, 0, inf.ToArray());
                    case 2: // online test
                        return Answer(f, 0, null);
                    case 5:
                    case 26: // set a block
                        if (!ModuleOk(fun, module)) return Answer(f, 2, null);
                        if (_live.ContainsKey(key) && _live[key].Length != data.Length) return Answer(f, 3, null);
                        _live[key] = data;
                        Save();
                        return Answer(f, 0, null);
                    case 6:
                    case 27: // read a block
                        if (!ModuleOk(fun, module)) return Answer(f, 2, null);
                        if (preset > 0 && preset < 8 && _slots[preset] != null && _slots[preset].ContainsKey(key)) return Answer(f, 0, _slots[preset][key]);
                        if (!_live.ContainsKey(key))
                        {
                            _live[key] = data;
                            if (!_factory.ContainsKey(key)) _factory[key] = data;
                            Save();
                        }
                        return Answer(f, 0, _live[key]);
                    case 8: // preset info: a flag per slot, boot preset
                        List<byte> pi = new List<byte> { 8 };
                        pi.AddRange(_slots.Select(x => (byte)(x == null ? 0 : 1)));
                        pi.AddRange(BitConverter.GetBytes(_boot));
                        return Answer(f, 0, pi.ToArray());
                    case 9: // save the working set as preset no, with its name
                        if (no < 1 || no > 7) return Answer(f, 5, null);
                        _slots[no] = new Dictionary<uint, byte[]>(_live);
                        _names[no] = data.Skip(5).Take(data.Length > 4 ? data[4] : 0).ToArray();
                        Save();
                        return Answer(f, 0, null);
                    case 10: // load preset no
                        if (no > 7 || _slots[no] == null) return Answer(f, 5, null);
                        _live = new Dictionary<uint, byte[]>(_slots[no]);
                        _boot = no;
                        Save();
                        return Answer(f, 0, null);
                    case 15: // copy: 1 backs up the working set, 2 restores it
                        uint flag = data.Length >= 8 ? BitConverter.ToUInt32(data, 4) : 0;
                        if (flag == 1) _backup = new Dictionary<uint, byte[]>(_live);
                        else if (flag == 2 && _backup != null) _live = _backup;
                        else return Answer(f, 5, null);
                        Save();
                        return Answer(f, 0, null);
                    case 17: // name of preset no
                        if (no > 7) return Answer(f, 5, null);
                        byte[] name = _names[no] ?? new byte[0];
                        return Answer(f, 0, BitConverter.GetBytes(no).Concat(new[] { (byte)name.Length }).Concat(name).ToArray());
                    case 32: // firmware chunk: offset, bytes
                        if (no == 0) _image.Clear();
                        if (no != _image.Count) return Answer(f, 6, null);
                        _image.AddRange(data.Skip(4));
                        return Answer(f, 0, null);
                    case 33: // firmware end: length, byte sum
                        uint sum = 0;
                        foreach (byte x in _image) sum += x;
                        if (no == 0 || no != _image.Count || sum != BitConverter.ToUInt32(data, 4)) return Answer(f, 7, null);
                        Firmware = _image.ToArray();
                        return Answer(f, 0, null);
                    default:
                        return Answer(f, 4, null);
                }
            }
        }

        static bool ModuleOk(byte fun, ushort module)
        {
            int cls = fun == 5 || fun == 6 ? 1 : 2;
            return module >> 8 == cls && (module & 0xFF) != 0;
        }

        static byte[] Answer(byte[] f, byte err, byte[] data)
        {
            data = data ?? new byte[0];
            byte[] b = new byte[12 + data.Length];
            Array.Copy(f, b, Math.Min(10, f.Length));
            b[0] = 0x5A;
            b[1] = (byte)Addr; b[2] = (byte)(Addr >> 8);
            b[9] = err;
            b[10] = (byte)data.Length;
            Array.Copy(data, 0, b, 11, data.Length);
            b[b.Length - 1] = Sum(b, 1, 10 + data.Length);
            return b;
        }

        static byte Sum(byte[] b, int start, int count)
        {
            int s = 0;
            for (int i = start; i < start + count; i++) s += b[i];
            return (byte)s;
        }
    }
}
