/*
 * Serializable containers for what is written to and read from files: one preset's DSP blocks
 * (DevArchive), a whole device (DevPreset), its MCU blocks (McuPreset), a project of devices
 * (SysPreset) and a device preset file (DevFactory). The classes hold fields only, with no logic.
 * Where DevMess keeps blocks in dictionaries keyed by channel name, these keep plain arrays, with
 * separate In and Out lists for delay, gain, PEQ and VU. The Pro blocks and DevModule that these
 * fields reach are also marked Serializable.
 */
using System;

namespace DevOperate
{
    /// <summary>One preset: the DSP parameters of a device (AppCommon.BuildArchive/TbCurrPreset).</summary>
    [Serializable]
    public class DevArchive
    {
        /// <summary>
        /// Each field holds a whole block object, DevModule included, because serialization stores
        /// the object's fields rather than its wire layout.
        /// </summary>
        public ProSineWave DevSineWave;
        public ProPinkNoise DevPinkNoise;
        public ProWhiteNoise DevWhiteNoise;
        public ProRouteMode RouteMode;
        public byte PresetIndex;
        public ProDelay[] InDelayList;
        public ProDelay[] OutDelayList;
        public ProGain[] InGainList;
        public ProGain[] OutGainList;
        /// <summary>
        /// The number of input PEQ bands, as in DevMess.InPeqCount.
        /// </summary>
        public int InPeqCount;
        /// <summary>
        /// These are two-dimensional, unlike DevMess.PeqList, which holds one ProPeq[] per channel
        /// name.
        /// </summary>
        public ProPeq[,] InPeqList;
        public ProPeq[,] OutPeqList;
        public ProBypass[] NgBypassList;
        public ProNoiseGate[] NoiseGateList;
        public ProPeakDrc[] ClipList;
        public ProBypass[] ClipBypassList;
        public ProRmsDrc[] CompList;
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
        public ProInputMode InputMode;
        public ProOutMode[] OutModeList;
        public ProMixer[] TestList;
        public ProMixer[] MixerList;
    }

    /// <summary>A whole device as saved in a PC project file (AppCommon.BuildDevSet/ResolveRow).</summary>
    [Serializable]
    public class DevPreset
    {
        public string Guid;
        public uint Proid;
        public ushort Addr;
        public int Xh;
        public string DevNmae;
        public string Unit;
        public string CpuId;
        public string InGains;
        public string OutGains;
        public string[] InputList;
        public string[] OutputList;
        public string[] RouteList;
        public int[] EqShowNum;
        public uint BootPreset;
        public uint CurrentPreset;
        public byte[] PresetFlag;
        public byte PresetIndex;
        public DevArchive[] Aarhive;
        public string[] AarhiveNames;
        public BaseMode BaseMode;
        public ProDevInf DevInf;
        public string[] ModuleList;
        public ProSineWave DevSineWave;
        public ProPinkNoise DevPinkNoise;
        public ProWhiteNoise DevWhiteNoise;
        public ProRouteMode RouteMode;
        public ProInputMode InputMode;
        public int InputNum;
        public int OutputNum;
        public string[] InChannelList;
        public string[] InNameList;
        public string[] OutChannelList;
        public string[] OutNameList;
        public ProRemDelay[] RemDelayList;
        public ProBypass[] ClipBypassList;
        public ProPeakDrc[] ClipList;
        public ProBypass[] CompBypassList;
        public ProRmsDrc[] CompList;
        public ProBypass[] NgBypassList;
        public ProHlpf[] HpfList;
        public ProHlpf[] LpfList;
        public string[] MixerNameList;
        public ProMixer[] MixerList;
        public ProOutMode[] OutModeList;
        public ProChMode[] ChModeList;
        public ProMixer[] TestList;
        public ProDelay[] InDelayList;
        public ProDelay[] OutDelayList;
        public ProGain[] InGainList;
        public ProGain[] OutGainList;
        public int InPeqCount;
        public int OutPeqCount;
        public ProPeq[,] InPeqList;
        public ProPeq[,] OutPeqList;
        public ProDspVu[] InVuList;
        public ProDspVu[] OutVuList;
        /// <summary>
        /// Three dimensions here, whereas DevMess.EqPreset holds one [preset slot, band] array per
        /// channel name.
        /// </summary>
        public ProPeq[,,] InEqPreset;
        public ProPeq[,,] OutEqPreset;
        public string[,] InEqPresetNames;
        public string[,] OutEqPresetNames;
        /// <summary>
        /// Two dimensions here, whereas DevMess holds one ProHlpf[] per output name.
        /// </summary>
        public ProHlpf[,] HpfPreset;
        public ProHlpf[,] LpfPreset;
    }

    /// <summary>The MCU parameters of a device (AppCommon.BuildMcuPreset/TbCurrMcuPreset).</summary>
    [Serializable]
    public class McuPreset
    {
        public ProAudio Audio;
        public ProInTrim InTrim;
        public ProInputConfig InputCfg;
        public ProIOTest IOTest;
        public ProChMode[] ChModeList;
        public ProHlp[] HpList;
        public ProHlp[] LpList;
        public ProMcuGain[] McuGainList;
        public ProMcuNoiseGate[] NoiseGateList;
        /// <summary>
        /// A two-dimensional array, whereas DevMess.IOMixerList maps each input mode to a
        /// dictionary of routes.
        /// </summary>
        public ProIOMixer[,] IOMixerList;
        public ProRemDelay[] RemDelayList;
    }

    /// <summary>A PC project file: every device of the project.</summary>
    [Serializable]
    public class SysPreset
    {
        public int ProMode;
        /// <summary>
        /// One DevPreset for each device in the project.
        /// </summary>
        public DevPreset[] sPreset;
    }

    /// <summary>A device preset file (FrmMain: save/load one preset or all presets).</summary>
    [Serializable]
    public class DevFactory
    {
        public uint ProId;
        public string DevUint;
        /// <summary>
        /// McuPreset carries the MCU blocks, which DevArchive does not hold.
        /// </summary>
        public DevArchive[] Presets;
        public string[] PresetNames;
        public uint CurrentPreset;
        public uint BootPreset;
        public McuPreset McuPreset;
    }
}
