/*
 * Defines the parameter blocks and turns each one into the bytes of a protocol frame and back.
 * GetBytes and SetBytes walk a block's public fields, cached per type in declaration order by
 * Fields, and write or read each field by its type, recursing into nested ProValue objects.
 * Adding, removing or reordering a field therefore changes the wire layout. DevModule is a
 * property, so it is never serialized to bytes; it only records where the block belongs. Clone
 * copies a block together with its own nested values and byte arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace DevOperate
{
    /// <summary>
    /// Where a parameter block lives on the device: the module address from the product's
    /// ModIndex table (0 = the device has no such module) and the element number inside it.
    /// </summary>
    [Serializable]
    public class DevModule
    {
        public string Name = "";
        public ushort Index;
        /// <summary>
        /// Chn also counts bands or modes: a PEQ band is channel * bands + band, and an IO mixer
        /// route is mode * routes + route.
        /// </summary>
        public ushort Chn;
    }

    /// <summary>
    /// Root of every parameter block. A block's values are its public fields, in declaration
    /// order; value classes (ProValue) nest. That order is the block's wire layout
    /// (little endian; byte[] and string with a one-byte length before them).
    /// </summary>
    [Serializable]
    public abstract class ProBase
    {
        public DevModule DevModule { get; set; }

        /// <summary>
        /// Every block starts with its own DevModule at Index 0, which FindPart never matches.
        /// </summary>
        protected ProBase() { DevModule = new DevModule(); }

        /// <summary>Function code that sets this block (DSP blocks 5).</summary>
        internal virtual ushort SetCode { get { return (ushort)FunCodes_Pro.ProjectSet; } }

        public object Clone()
        {
            // MemberwiseClone copies field references, and the loop then gives the copy its own
            // ProValue objects and byte arrays. Strings stay shared. DevModule is a property and
            // not among Fields, so the clone and the original share one DevModule object.
            ProBase c = (ProBase)MemberwiseClone();
            foreach (FieldInfo f in Fields(GetType()))
            {
                object v = f.GetValue(this);
                // ProValue.Clone is itself a MemberwiseClone, which is complete because the value
                // classes hold only numbers.
                if (v is ProValue) f.SetValue(c, ((ProValue)v).Clone());
                else if (v is byte[]) f.SetValue(c, ((byte[])v).Clone());
            }
            return c;
        }

        internal byte[] GetBytes()
        {
            List<byte> b = new List<byte>();
            Write(this, b);
            return b.ToArray();
        }

        /// <summary>
        /// Reads from offset 0. Data shorter than the layout throws partway, leaving the fields
        /// already read changed.
        /// </summary>
        internal void SetBytes(byte[] data)
        {
            int p = 0;
            Read(data, ref p);
        }

        /// <summary>
        /// Starts at p and leaves p just past the block, so several blocks can be read in turn from
        /// one buffer.
        /// </summary>
        internal void Read(byte[] data, ref int p) { Read(this, data, ref p); }

        /// <summary>
        /// A per-type cache shared by all threads; the lock covers both the lookup and the insert.
        /// </summary>
        static readonly Dictionary<Type, FieldInfo[]> _fields = new Dictionary<Type, FieldInfo[]>();

        internal static FieldInfo[] Fields(Type t)
        {
            lock (_fields)
            {
                FieldInfo[] fs;
                if (!_fields.TryGetValue(t, out fs))
                {
                    // GetFields promises no order, so the fields are sorted by metadata token,
                    // which for one class's fields follows declaration order.
                    fs = t.GetFields(BindingFlags.Public | BindingFlags.Instance).OrderBy(f => f.MetadataToken).ToArray();
                    _fields[t] = fs;
                }
                return fs;
            }
        }

        /// <summary>
        /// ushort, uint and float go through BitConverter, so the byte order is the host's. A byte
        /// takes 1 byte, a ushort 2, a uint or float 4. ProGain is 6 bytes (Value 4, Mute 1, Phase
        /// 1) and ProPeq is 14.
        /// </summary>
        static void Write(object o, List<byte> b)
        {
            foreach (FieldInfo f in Fields(o.GetType()))
            {
                object v = f.GetValue(o);
                if (v is byte) b.Add((byte)v);
                else if (v is ushort) b.AddRange(BitConverter.GetBytes((ushort)v));
                else if (v is uint) b.AddRange(BitConverter.GetBytes((uint)v));
                else if (v is float) b.AddRange(BitConverter.GetBytes((float)v));
                else if (v is ProValue) Write(v, b);
                else
                {
                    // A string is written as UTF-8 and a byte[] as is. Null, including a null
                    // nested value, and any other type write only a zero length byte. The length
                    // is a single byte, so a 300-byte payload records 44 (300 mod 256) while all
                    // 300 bytes are still appended.
                    byte[] a = v is string ? Encoding.UTF8.GetBytes((string)v) : (v as byte[] ?? new byte[0]);
                    b.Add((byte)a.Length);
                    b.AddRange(a);
                }
            }
        }

        /// <summary>
        /// Chooses the reading by the declared field type rather than the value, so it mirrors
        /// Write for the same field set.
        /// </summary>
        static void Read(object o, byte[] d, ref int p)
        {
            foreach (FieldInfo f in Fields(o.GetType()))
            {
                Type t = f.FieldType;
                if (t == typeof(byte)) f.SetValue(o, d[p++]);
                else if (t == typeof(ushort)) { f.SetValue(o, BitConverter.ToUInt16(d, p)); p += 2; }
                else if (t == typeof(uint)) { f.SetValue(o, BitConverter.ToUInt32(d, p)); p += 4; }
                else if (t == typeof(float)) { f.SetValue(o, BitConverter.ToSingle(d, p)); p += 4; }
                else if (typeof(ProValue).IsAssignableFrom(t)) Read(f.GetValue(o), d, ref p);
                else
                {
                    // A length byte comes first, then that many bytes. A string field receives the
                    // UTF-8 text and a byte[] field receives the array.
                    int n = d[p++];
                    byte[] a = new byte[n];
                    Array.Copy(d, p, a, 0, n);
                    p += n;
                    f.SetValue(o, t == typeof(string) ? (object)Encoding.UTF8.GetString(a) : a);
                }
            }
        }
    }

    /// <summary>Blocks of the MCU side: set with function code 26 (0x1A), read with 27.</summary>
    [Serializable]
    public abstract class ProMcuBase : ProBase
    {
        internal override ushort SetCode { get { return (ushort)FunCodes_Pro.ParamSet; } }
    }

    /// <summary>Root of the value classes that blocks hold.</summary>
    [Serializable]
    public abstract class ProValue
    {
        /// <summary>
        /// A shallow copy, which is complete because the value classes hold only numbers.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }

    #region 值类

    /// <summary>
    /// Unused1 and Unused2 still take one byte each, so Hlpf is 8 bytes on the wire: Fc 4, then
    /// Type, Bypass and the two unused bytes.
    /// </summary>
    [Serializable] public class Hlpf : ProValue { public uint Fc; public byte Type; public byte Bypass; public byte Unused1; public byte Unused2; }
    [Serializable] public class Peq : ProValue { public uint Fc; public float Gain; public float Q; public byte Type; public byte Bypass; }
    [Serializable] public class Gain : ProValue { public float Value; public byte Mute; public byte Phase; }
    [Serializable] public class Delay : ProValue { public float Time; }
    [Serializable] public class Mixer : ProValue { public float Gain; public byte Mute; public byte Phase; }
    [Serializable] public class RmsDrc : ProValue { public float Threshold; }
    [Serializable] public class InMode : ProValue { public uint Mode; }
    [Serializable] public class OutMode : ProValue { public byte Site; public byte Side; public byte Speaker; }
    /// <summary>
    /// ChannelMode is OutMode's layout with a leading Chn byte: 4 bytes against 3.
    /// </summary>
    [Serializable] public class ChannelMode : ProValue { public byte Chn; public byte Site; public byte Side; public byte Speaker; }
    [Serializable] public class RemDelay : ProValue { public uint Time; }
    [Serializable] public class InTrim : ProValue { public uint Select; }

    #endregion

    #region DSP 块（功能码 5 设置，6 读取）

    [Serializable] public class ProHlpf : ProBase { public Hlpf Hlpf = new Hlpf(); }
    [Serializable] public class ProPeq : ProBase { public Peq Peq = new Peq(); }
    [Serializable] public class ProGain : ProBase { public Gain Gain = new Gain(); }
    [Serializable] public class ProDelay : ProBase { public Delay Delay = new Delay(); }
    [Serializable] public class ProMixer : ProBase { public Mixer Mixer = new Mixer(); }
    [Serializable] public class ProInputMode : ProBase { public InMode InputMode = new InMode(); }
    [Serializable] public class ProOutMode : ProBase { public OutMode OutputMode = new OutMode(); }
    [Serializable] public class ProBypass : ProBase { public byte Bypass; }
    [Serializable] public class ProNoiseGate : ProBase { public RmsDrc RmsDrc = new RmsDrc(); }
    [Serializable] public class ProRmsDrc : ProBase { public RmsDrc RmsDrc = new RmsDrc(); }
    [Serializable] public class ProPeakDrc : ProBase { public float Threshold; }
    /// <summary>
    /// Blocks with no fields have an empty layout: GetBytes returns zero bytes and SetBytes reads
    /// none.
    /// </summary>
    [Serializable] public class ProDspVu : ProBase { }
    [Serializable] public class ProSineWave : ProBase { }
    [Serializable] public class ProPinkNoise : ProBase { }
    [Serializable] public class ProWhiteNoise : ProBase { }
    [Serializable] public class ProRouteMode : ProBase { }

    #endregion

    #region MCU 块（功能码 26 设置，27 读取）

    [Serializable] public class ProChMode : ProMcuBase { public ChannelMode ChMode = new ChannelMode(); }
    [Serializable] public class ProRemDelay : ProMcuBase { public RemDelay RemDelay = new RemDelay(); }
    [Serializable] public class ProMcuGain : ProMcuBase { public Gain Gain = new Gain(); }
    [Serializable] public class ProMcuNoiseGate : ProMcuBase { public RmsDrc RmsDrc = new RmsDrc(); }
    [Serializable] public class ProIOMixer : ProMcuBase { public Mixer Mixer = new Mixer(); }
    [Serializable] public class ProHlp : ProMcuBase { public Hlpf Hlpf = new Hlpf(); }
    [Serializable] public class ProAudio : ProMcuBase { public InMode InputMode = new InMode(); }
    [Serializable] public class ProInTrim : ProMcuBase { public InTrim InTrim = new InTrim(); }
    [Serializable] public class ProInputConfig : ProMcuBase { public uint Mode; }
    [Serializable] public class ProIOTest : ProMcuBase { public byte On; }

    #endregion

    #region 命令块（无模块地址）

    /// <summary>
    /// PresetName goes out as a length byte followed by the raw bytes, so an 8-byte name makes
    /// ProPresetSave 4 + 1 + 8 = 13 bytes.
    /// </summary>
    [Serializable] public class ProPresetSave : ProBase { public uint PresetNo; public byte[] PresetName; }
    [Serializable] public class ProPresetLoad : ProBase { public uint LoadNo; }
    [Serializable] public class ProPresetCopy : ProBase { public uint PresetNo; public uint SaveFlag; }
    /// <summary>Answer: a flag per preset slot (1 = holds a preset) and the boot preset.</summary>
    [Serializable] public class ProPresetInfoGet : ProBase { public byte[] PresetFlag; public uint BootPreset; }
    /// <summary>Broadcast answer, first part: 0 = application running.</summary>
    [Serializable] public class BaseMode : ProBase { public byte Mode; }
    /// <summary>Broadcast answer, second part: who the device is.</summary>
    [Serializable] public class ProDevInf : ProBase { public uint ProId; public ushort DevAddr; public string CpuId = ""; public byte CpVer; }

    #endregion

    /// <summary>Function codes of the protocol.</summary>
    public enum FunCodes_Pro
    {
        /// <summary>
        /// The values are protocol numbers that SetCode casts to ushort, so renumbering one changes
        /// the code that is sent.
        /// </summary>
        Broadcast = 1,
        OnlineTest = 2,
        ProjectSet = 5,
        ProjectRead = 6,
        PresetInfoGet = 8,
        PresetSave = 9,
        PresetLoad = 10,
        PresetCopy = 15,
        PreName = 17,
        ParamSet = 26,
        ParamRead = 27,
        FirmwareData = 32,
        FirmwareEnd = 33
    }


    /// <summary>Speaker code of a subwoofer output (OutMode/ChannelMode.Speaker).</summary>
    public enum SpeakerType
    {
        /// <summary>
        /// Speaker fields are bytes, so comparing one with this value needs a cast.
        /// </summary>
        Sub = 8
    }

    /// <summary>The same speaker code under FrmApp's name.</summary>
    public enum EnSpeaker
    {
        EnSubwoofer = 8
    }
}
