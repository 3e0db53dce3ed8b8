namespace FileHelp
{
    /// <summary>
    /// Function codes of the preset and remote-delay tasks under the names Frm009 and Frm011 use;
    /// the values are those of DevOperate.FunCodes_Pro (PresetSave, PresetLoad, ParamSet).
    /// </summary>
    public enum ProtocolNum
    {
        TaskPresetSave = 9,
        TaskPresetLoad = 10,
        SetTDelay = 26
    }
}
