namespace AppClient
{
    /// <summary>
    /// 提示/控件语言设置：编辑 frm 为指定名称（FrmMessBox 或 Control）的语言表行，保存后重新读取文本
    /// </summary>
    public class FrmLanguageSetb : FrmLanguageSet
    {
        public FrmLanguageSetb(string name) : base(name)
        {
            this.Name = "FrmLanguageSetb";
        }
    }
}
