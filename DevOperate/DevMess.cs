/*
 * Holds one device's parameter blocks in dictionaries keyed by channel name, and builds them from
 * a product's database tables. DevHelper.InlitDevMess walks each ModIndex row and creates one
 * block per channel, one per band for PEQ and one per input mode for IO_MIXER, through Part. Part
 * stamps the module address and element number and fills the fields from the Param rows by
 * reflection over ProBase.Fields. InlitDevMess then sizes the EQ and filter preset arrays and
 * writes channel lists back into a Project row, whose columns InlitTable must have created. Parts
 * and FindPart later locate a block by its module address and element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DevOperate
{
    /// <summary>
    /// A device's parameters, as blocks keyed by channel name ("Out0", "In0", "Main", ...),
    /// plus its presets and state.
    /// </summary>
    public class DevMess
    {
        #region DSP
        /// <summary>
        /// Keys are the names from the module's chns column, so each dictionary holds one block per
        /// channel. A name repeated within one module makes Dictionary.Add throw in InlitDevMess.
        /// </summary>
        public Dictionary<string, ProGain> GainList = new Dictionary<string, ProGain>();
        public Dictionary<string, ProDelay> DelayList = new Dictionary<string, ProDelay>();
        /// <summary>
        /// One ProPeq per band, indexed by band number; the array length is the band count taken
        /// from the PEQ Fc defaults.
        /// </summary>
        public Dictionary<string, ProPeq[]> PeqList = new Dictionary<string, ProPeq[]>();
        public Dictionary<string, ProHlpf> HpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProHlpf> LpfList = new Dictionary<string, ProHlpf>();
        public Dictionary<string, ProOutMode> OutModeList = new Dictionary<string, ProOutMode>();
        public Dictionary<string, ProMixer> TestList = new Dictionary<string, ProMixer>();
        public Dictionary<string, ProMixer> MixerList = new Dictionary<string, ProMixer>();
        public Dictionary<string, ProPeakDrc> ClipList = new Dictionary<string, ProPeakDrc>();
        public Dictionary<string, ProBypass> ClipBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProRmsDrc> CompList = new Dictionary<string, ProRmsDrc>();
        public Dictionary<string, ProBypass> CompBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProNoiseGate> NoiseGateList = new Dictionary<string, ProNoiseGate>();
        public Dictionary<string, ProBypass> NgBypassList = new Dictionary<string, ProBypass>();
        public Dictionary<string, ProDspVu> DspVuList = new Dictionary<string, ProDspVu>();
        /// <summary>
        /// InlitDevMess replaces InputMode with the block of the last element of an INPUT_MODE
        /// module. The generator blocks and RouteMode are not yielded by Parts, so FindPart never
        /// returns them.
        /// </summary>
        public ProInputMode InputMode = new ProInputMode();
        public ProSineWave DevSineWave = new ProSineWave();
        public ProPinkNoise DevPinkNoise = new ProPinkNoise();
        public ProWhiteNoise DevWhiteNoise = new ProWhiteNoise();
        public ProRouteMode RouteMode = new ProRouteMode();
        #endregion

        #region MCU
        public Dictionary<string, ProMcuGain> McuGainList = new Dictionary<string, ProMcuGain>();
        public Dictionary<string, ProChMode> ChModeList = new Dictionary<string, ProChMode>();
        public Dictionary<string, ProHlp> HpList = new Dictionary<string, ProHlp>();
        public Dictionary<string, ProHlp> LpList = new Dictionary<string, ProHlp>();
        /// <summary>Routes "InN-OutM" by input mode (Audio.InputMode.Mode).</summary>
        public Dictionary<uint, Dictionary<string, ProIOMixer>> IOMixerList = new Dictionary<uint, Dictionary<string, ProIOMixer>>();
        public Dictionary<string, ProRemDelay> RemDelayList = new Dictionary<string, ProRemDelay>();
        public Dictionary<string, ProMcuNoiseGate> McuNoiseGateList = new Dictionary<string, ProMcuNoiseGate>();
        /// <summary>
        /// Audio and InTrim are replaced with the last element's block of the AUDIO or IN_TRIM
        /// module. InputConfig and IOTest keep these defaults, whose DevModule.Index is 0, so
        /// FindPart never matches them.
        /// </summary>
        public ProAudio Audio = new ProAudio();
        public ProInTrim InTrim = new ProInTrim();
        public ProInputConfig InputConfig = new ProInputConfig();
        public ProIOTest IOTest = new ProIOTest();
        #endregion

        #region 通道与EQ预置
        /// <summary>
        /// Each channel name starts out mapped to itself. Only channels of modules whose modindex
        /// high byte is 1 are added, and InputNum and OutputNum count these.
        /// </summary>
        public Dictionary<string, string> InputNames = new Dictionary<string, string>();
        public Dictionary<string, string> OutputNames = new Dictionary<string, string>();
        public int InputNum;
        public int OutputNum;
        /// <summary>
        /// Both are set to the PEQ band count, which inputs and outputs share.
        /// </summary>
        public int InPeqCount;
        public int OutPeqCount;
        public List<string> ModuleList = new List<string>();
        /// <summary>
        /// For each input and output name, a [CSysMess.EqPresetCount, band count] array whose
        /// entries stay null until filled. HpfPreset and LpfPreset hold one filter per preset slot,
        /// for output names only.
        /// </summary>
        public Dictionary<string, ProPeq[,]> EqPreset = new Dictionary<string, ProPeq[,]>();
        public Dictionary<string, string[]> EqPresetNames = new Dictionary<string, string[]>();
        public Dictionary<string, ProHlpf[]> HpfPreset = new Dictionary<string, ProHlpf[]>();
        public Dictionary<string, ProHlpf[]> LpfPreset = new Dictionary<string, ProHlpf[]>();
        #endregion

        #region 预设值与状态
        /// <summary>Slots 0 to 7 are the device presets; the forms keep backups in slot 20.</summary>
        public DevArchive[] Aarhive = new DevArchive[21];
        /// <summary>
        /// Eight entries each, matching preset slots 0 to 7 of Aarhive.
        /// </summary>
        public string[] ArchiveNames = new string[8];
        public byte[] PresetFlag = new byte[8];
        /// <summary>Preset number the next frames are built for (0 = the working set).</summary>
        public byte PresetIndex;
        public uint BootPreset;
        public uint CurrentPreset;
        public bool Online;
        public byte CpVer;
        public BaseMode BaseMode;
        public ProDevInf DevInf = new ProDevInf();
        #endregion

        /// <summary>Every block of the device.</summary>
        internal IEnumerable<ProBase> Parts()
        {
            // Each dictionary value is either one block or, for PeqList, a ProPeq[]. Array
            // covariance lets the 'as ProBase[]' test catch the band arrays and flatten them.
            IDictionary[] lists = { GainList, DelayList, PeqList, HpfList, LpfList, OutModeList, TestList, MixerList, ClipList, ClipBypassList,
                CompList, CompBypassList, NoiseGateList, NgBypassList, DspVuList, McuGainList, ChModeList, HpList, LpList, RemDelayList, McuNoiseGateList };
            // The IO mixer blocks of every input mode follow the 21 fixed dictionaries. The
            // enumeration is lazy, so each call walks the dictionaries afresh.
            foreach (IDictionary d in lists.Concat(IOMixerList.Values))
                foreach (object o in d.Values)
                    foreach (ProBase p in (o as ProBase[] ?? new[] { (ProBase)o }))
                        yield return p;
            // Only these five single blocks are yielded after the dictionaries.
            foreach (ProBase p in new ProBase[] { InputMode, Audio, InTrim, InputConfig, IOTest })
                yield return p;
        }

        /// <summary>The block at this module address and element, or null.</summary>
        internal ProBase FindPart(ushort module, ushort chn)
        {
            // A linear scan over Parts that returns the first match in that order. Module 0
            // returns null at once, so blocks left with a default DevModule (Index 0) are never
            // matched. Element numbers are per module: with 5 bands, PEQ channel 2 band 3 is Chn
            // 13.
            return module == 0 ? null : Parts().FirstOrDefault(p => p.DevModule.Index == module && p.DevModule.Chn == chn);
        }
    }

    /// <summary>
    /// Builds the project table and a device's DevMess from its ModIndex rows (module, modindex,
    /// chns = channel names in element order) and Param rows (module, parmname, defvalue,
    /// minvalue, maxvalue, fixedval; defvalue is one value for all elements or a comma list by
    /// element; PEQ lists are by band; IO_MIXER Mute lists the open routes of each input mode,
    /// '|' between modes).
    /// </summary>
    public static class DevHelper
    {
        /// <summary>
        /// Replaces CSysMess.ProjectDt with an empty Project table. InlitDevMess writes List
        /// objects into the object-typed columns inputlist, outputlist, routelist and eqshownum.
        /// </summary>
        public static void InlitTable()
        {
            DataTable dt = new DataTable("Project");
            dt.Columns.Add("guid", typeof(string));
            dt.Columns.Add("proid", typeof(uint));
            dt.Columns.Add("xh", typeof(int));
            dt.Columns.Add("addr", typeof(ushort));
            dt.Columns.Add("cpuid", typeof(object));
            dt.Columns.Add("devname", typeof(string));
            dt.Columns.Add("unit", typeof(string));
            dt.Columns.Add("dt", typeof(object));
            dt.Columns.Add("defdt", typeof(object));
            dt.Columns.Add("mess", typeof(object));
            dt.Columns.Add("inputnum", typeof(int));
            dt.Columns.Add("outputnum", typeof(int));
            dt.Columns.Add("ingains", typeof(string));
            dt.Columns.Add("outgains", typeof(string));
            dt.Columns.Add("inputlist", typeof(object));
            dt.Columns.Add("outputlist", typeof(object));
            dt.Columns.Add("routelist", typeof(object));
            dt.Columns.Add("eqshownum", typeof(object));
            CSysMess.ProjectDt = dt;
        }

        /// <summary>
        /// row must carry the Project table's columns. proid and addr go straight through Convert,
        /// so an empty (DBNull) cell throws.
        /// </summary>
        public static DevMess InlitDevMess(DataTable moduleDt, DataTable defDt, DataRow row)
        {
            DevMess dev = new DevMess();
            dev.DevInf.ProId = Convert.ToUInt32(row["proid"]);
            dev.DevInf.DevAddr = Convert.ToUInt16(row["addr"]);
            // The band count is the number of PEQ Fc defaults: "1000,2000,4000" gives 3. With no
            // Fc row, Def returns "" and Split yields one empty string, so bands is 0 and every
            // PEQ channel gets an empty array.
            string[] fc = Def(defDt, "PEQ", "Fc").Split(',');
            int bands = fc[0] == "" ? 0 : fc.Length;
            // One mode per '|' piece. A missing Mute row still gives one mode with no open routes,
            // so every route gets Mute 1.
            string[] modes = Def(defDt, "IO_MIXER", "Mute").Split('|');
            // Input names seen in the CH_MODE module, later written to the inputlist column.
            List<string> inputs = new List<string>();

            foreach (DataRow mr in moduleDt.Rows)
            {
                string m = mr["module"].ToString();
                ushort index = Convert.ToUInt16(mr["modindex"]);
                string[] chns = mr["chns"].ToString().Split(',');
                dev.ModuleList.Add(m);
                for (int i = 0; i < chns.Length; i++)
                {
                    string c = chns[i];
                    // Only modules whose modindex high byte is 1 name the device's inputs and
                    // outputs: 0x0102 counts, 0x0201 does not. ContainsKey drops names repeated
                    // across such modules.
                    if (index >> 8 == 1 && c.StartsWith("Out") && !dev.OutputNames.ContainsKey(c)) dev.OutputNames.Add(c, c);
                    if (index >> 8 == 1 && c.StartsWith("In") && !dev.InputNames.ContainsKey(c)) dev.InputNames.Add(c, c);
                    if (m == "CH_MODE" && c.StartsWith("In")) inputs.Add(c);
                    switch (m)
                    {
                        // Each case adds one block per channel with element number i, the
                        // channel's position. Modules with no case are recorded only in
                        // ModuleList.
                        case "GAIN": dev.GainList.Add(c, Part<ProGain>(mr, defDt, i, i)); break;
                        case "DELAY": dev.DelayList.Add(c, Part<ProDelay>(mr, defDt, i, i)); break;
                        case "HPF": dev.HpfList.Add(c, Part<ProHlpf>(mr, defDt, i, i)); break;
                        case "LPF": dev.LpfList.Add(c, Part<ProHlpf>(mr, defDt, i, i)); break;
                        case "OUT_MODE": dev.OutModeList.Add(c, Part<ProOutMode>(mr, defDt, i, i)); break;
                        case "TEST": dev.TestList.Add(c, Part<ProMixer>(mr, defDt, i, i)); break;
                        case "CLIP": dev.ClipList.Add(c, Part<ProPeakDrc>(mr, defDt, i, i)); break;
                        case "CLIP_BYPASS": dev.ClipBypassList.Add(c, Part<ProBypass>(mr, defDt, i, i)); break;
                        // Single-block modules keep only the block built for their last element.
                        case "INPUT_MODE": dev.InputMode = Part<ProInputMode>(mr, defDt, i, i); break;
                        case "MCU_GAIN": dev.McuGainList.Add(c, Part<ProMcuGain>(mr, defDt, i, i)); break;
                        case "CH_MODE": dev.ChModeList.Add(c, Part<ProChMode>(mr, defDt, i, i)); break;
                        case "HP": dev.HpList.Add(c, Part<ProHlp>(mr, defDt, i, i)); break;
                        case "LP": dev.LpList.Add(c, Part<ProHlp>(mr, defDt, i, i)); break;
                        case "REM_DELAY": dev.RemDelayList.Add(c, Part<ProRemDelay>(mr, defDt, i, i)); break;
                        case "AUDIO": dev.Audio = Part<ProAudio>(mr, defDt, i, i); break;
                        case "IN_TRIM": dev.InTrim = Part<ProInTrim>(mr, defDt, i, i); break;
                        case "PEQ":
                            ProPeq[] peqs = new ProPeq[bands];
                            // Element i * bands + b keeps the bands of different channels apart,
                            // while Param position b takes band b's default. With 5 bands, channel
                            // 1 band 2 is element 7.
                            for (int b = 0; b < bands; b++) peqs[b] = Part<ProPeq>(mr, defDt, i * bands + b, b);
                            dev.PeqList.Add(c, peqs);
                            break;
                        case "IO_MIXER":
                            for (int k = 0; k < modes.Length; k++)
                            {
                                if (!dev.IOMixerList.ContainsKey((uint)k)) dev.IOMixerList.Add((uint)k, new Dictionary<string, ProIOMixer>());
                                // Element k * chns.Length + i numbers the routes across modes, so
                                // 4 routes, mode 1, route 2 gives element 6. Param defaults still
                                // come from route position i.
                                ProIOMixer mix = Part<ProIOMixer>(mr, defDt, k * chns.Length + i, i);
                                // A route named in mode k's comma list is open (Mute 0); every
                                // other route is muted (Mute 1).
                                mix.Mixer.Mute = (byte)(modes[k].Split(',').Contains(c) ? 0 : 1);
                                dev.IOMixerList[(uint)k].Add(c, mix);
                            }
                            break;
                    }
                }
            }

            // The counts follow the named channels, not the sizes of the per-module dictionaries.
            dev.InputNum = dev.InputNames.Count;
            dev.OutputNum = dev.OutputNames.Count;
            dev.InPeqCount = bands;
            dev.OutPeqCount = bands;
            foreach (string c in dev.InputNames.Keys.Concat(dev.OutputNames.Keys))
            {
                // The entries of these arrays are null until presets are stored in them.
                dev.EqPreset.Add(c, new ProPeq[CSysMess.EqPresetCount, bands]);
                dev.EqPresetNames.Add(c, new string[CSysMess.EqPresetCount]);
            }
            foreach (string c in dev.OutputNames.Keys)
            {
                dev.HpfPreset.Add(c, new ProHlpf[CSysMess.EqPresetCount]);
                dev.LpfPreset.Add(c, new ProHlpf[CSysMess.EqPresetCount]);
            }

            row["inputnum"] = dev.InputNum;
            row["outputnum"] = dev.OutputNum;
            row["inputlist"] = inputs;
            row["outputlist"] = dev.OutputNames.Keys.ToList();
            // Route names of mode 0, or an empty list when no IO_MIXER module exists. Every mode
            // adds every route, so all modes share these keys.
            row["routelist"] = dev.IOMixerList.Count > 0 ? dev.IOMixerList[0].Keys.ToList() : new List<string>();
            row["ingains"] = string.Join(",", dev.McuGainList.Keys);
            row["outgains"] = string.Join(",", dev.GainList.Keys);
            // One count per output name, in OutputNames order: the output's PEQ band count, or 0
            // when it has no PEQ.
            row["eqshownum"] = dev.OutputNames.Keys.Select(c => dev.PeqList.ContainsKey(c) ? dev.PeqList[c].Length : 0).ToList();
            return dev;
        }

        /// <summary>
        /// A block at element <paramref name="elem"/> of the module, with the Param defaults at
        /// list position <paramref name="pos"/>. A field takes the Param row named like it
        /// (Gain.Value takes the row 'Gain').
        /// </summary>
        static T Part<T>(DataRow mr, DataTable defDt, int elem, int pos) where T : ProBase, new()
        {
            T p = new T();
            // DevModule is set before SetDefaults, which touches only public fields and so leaves
            // this property as set.
            p.DevModule = new DevModule { Name = mr["module"].ToString(), Index = Convert.ToUInt16(mr["modindex"]), Chn = (ushort)elem };
            SetDefaults(p, defDt, p.DevModule.Name, pos);
            return p;
        }

        /// <summary>
        /// Fills the primitive public fields of o from the Param row that matches module and field
        /// name. It descends into ProValue fields with the same module and position.
        /// </summary>
        static void SetDefaults(object o, DataTable defDt, string module, int pos)
        {
            foreach (FieldInfo f in ProBase.Fields(o.GetType()))
            {
                if (typeof(ProValue).IsAssignableFrom(f.FieldType))
                {
                    SetDefaults(f.GetValue(o), defDt, module, pos);
                    continue;
                }
                // IO_MIXER's Mute row lists open routes; InlitDevMess applies it.
                if (module == "IO_MIXER" && f.Name == "Mute") continue;
                // A single value applies to every element, because a pos past the end of the list
                // falls back to entry 0. For "0,-6", pos 1 gives -6 and pos 3 gives 0.
                string[] list = Def(defDt, module, f.Name == "Value" ? "Gain" : f.Name).Split(',');
                string s = list[pos < list.Length ? pos : 0].Trim();
                // Empty entries keep the field's initial value, and string and byte[] fields are
                // not primitive, so they are never set. Parsing uses the invariant culture, so
                // "-6.5" reads the same on every locale. Text that does not parse or does not fit
                // the field's type throws.
                if (s != "" && f.FieldType.IsPrimitive)
                    f.SetValue(o, Convert.ChangeType(s, f.FieldType, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Returns defvalue from the first row whose module and parmname match exactly (ordinal,
        /// case-sensitive), or "" when no row matches. A DBNull defvalue also gives "". Each call
        /// scans every row.
        /// </summary>
        static string Def(DataTable defDt, string module, string parm)
        {
            foreach (DataRow r in defDt.Rows)
                if (r["module"].ToString() == module && r["parmname"].ToString() == parm)
                    return r["defvalue"].ToString();
            return "";
        }
    }
}
