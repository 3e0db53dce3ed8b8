/*
 * Static helpers shared by the client's forms: they hold shared channel tables and copy state,
 * check and label speaker channel assignments, copy filter settings between channels, save and
 * load settings and projects, turn a device's DSP and MCU parameter objects into queued data
 * frames, apply localized text and images to forms and menus, and convert delay and level units.
 * Device state lives in a DevMess object stored in the "mess" column of a project DataRow. Most
 * methods take that row and read or change its DevMess. They then either queue frames through
 * FrameBuild or copy values to and from DevPreset, DevArchive and McuPreset snapshots. Snapshots
 * pair values with channels by position, so saving and restoring depend on the device dictionaries
 * listing their keys in the same order both times. InitiMainStart has to run first: it loads
 * system settings, opens the database and fills CSysMess.TextDt, ModuleDt and DefValueDt, which
 * GetText, SetText and ResolveRow read.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;
using System.Timers;
using System.Drawing;
using System.Drawing.Imaging;

using AppControl;
using DevOperate;
using AppHelper;
using AppRes;


namespace AppClient
{
    /// <summary>
    /// Every member is static, so every value held here is shared by all forms in the process.
    /// </summary>
    class AppCommon
    {
        #region 属性

        private static int audioCtlLeft;
        public static int AudioCtlLeft
        {
            get { return AppCommon.audioCtlLeft; }
            set { AppCommon.audioCtlLeft = value; }
        }

        private static int audioCtlTop;
        public static int AudioCtlTop
        {
            get { return AppCommon.audioCtlTop; }
            set { AppCommon.audioCtlTop = value; }
        }

        private static bool lrLink;
        /// <summary>
        /// 左右通道连接
        /// </summary>
        public static bool LrLink
        {
            get { return AppCommon.lrLink; }
            set { AppCommon.lrLink = value; }
        }

        /// <summary>
        /// Rows are found by the chn column and by the numeric side, site and spk columns.
        /// CheckOutMode, CheckSpkUsed and FindOtherChannel read this table without a null check.
        /// RefreshOutMode returns early while it is null.
        /// </summary>
        private static DataTable outSetDt;
        /// <summary>
        /// 输出通道展开时，下面设置通道的交叉存储
        /// </summary>
        public static DataTable OutSetDt
        {
            get { return AppCommon.outSetDt; }
            set { AppCommon.outSetDt = value; }
        }

        /// <summary>
        /// Has the same column layout as OutSetDt, as RefreshInMode uses it. RefreshInMode fills
        /// Site, Side, Spk and text for input channels and does nothing while this table is null.
        /// </summary>
        private static DataTable inSetDt;
        public static DataTable InSetDt
        {
            get { return AppCommon.inSetDt; }
            set { AppCommon.inSetDt = value; }
        }

        private static DataTable copyDt;
        /// <summary>
        /// 右击复制时，用来复制的通道
        /// </summary>
        public static DataTable CopyDt
        {
            get { return AppCommon.copyDt; }
            set { AppCommon.copyDt = value; }
        }

        public static Dictionary<string, System.Windows.Forms.Form> OpenForm = new Dictionary<string, Form>();

        /// <summary>
        /// Holds the filter clipboard. CopyFilter stores a three-element list (high-pass, low-pass,
        /// PEQ array) under the key Ex plus the current device's proid. PrasteFilter reads the list
        /// back with the same key, so a copy and a paste only meet when both use the same Ex and
        /// the same current device product.
        /// </summary>
        public static Dictionary<string, object> CopyDic = new Dictionary<string, object>();

        public static Dictionary<string, bool> DelayLinkDic = new Dictionary<string, bool>();

        public static List<string> XoverLink = new List<string>();
        public static List<string> EqLink = new List<string>();


        private static string loginId;
        /// <summary>
        /// 登录的用户ID
        /// </summary>
        public static string LoginId
        {
            get { return AppCommon.loginId; }
            set { AppCommon.loginId = value; }
        }

        public static int CWidth = 105;
        public static int CHeight = 405;
        #endregion


        #region 操作窗体有关方法

        /// <summary>
        /// 控件上加载对话框
        /// </summary>
        /// <param name="p"></param>
        public static void SetBar(System.Windows.Forms.Control p)
        {
            // Builds a progress-bar form and embeds it in p as a centred child control, unless p
            // already holds a control named FrmBar.
            FrmBar f = new FrmBar();
            f.ProStyle = FrmBar.Style.ProcessBar;
            // TopLevel must be false before a Form can be added to another control's Controls
            // collection, because WinForms rejects a top-level form there.
            f.TopLevel = false;
            f.FormBorderStyle = FormBorderStyle.None;
            // ContainsKey matches on the child's Name. A second call while the bar is present
            // therefore adds nothing, and the FrmBar built above is not attached.
            if (!p.Controls.ContainsKey("FrmBar"))
            {
                f.Show();
                // Centres the bar within p. A 400-pixel-high parent and a 100-pixel bar give Top =
                // 150; integer division drops an odd half pixel.
                f.Top = (p.Height - f.Height) / 2;
                f.Left = (p.Width - f.Width) / 2;
                p.Controls.Add(f);
                f.BringToFront();
            }
        }

        /// <summary>
        /// 操作输入输出自动配置模式检验函数
        /// </summary>
        /// <returns></returns>
        public static bool CheckOutMode()
        {
            // Returns false as soon as any row has no mirror row with the opposite side, the same
            // site and the same speaker. Returns true when every checked row is matched or the
            // table has no rows.
            bool isok = true;
            foreach (System.Data.DataRow drc in OutSetDt.Rows)
            {
                // Each value goes through ToString and Convert.ToByte. A DBNull cell becomes an
                // empty string and throws FormatException, as does any non-numeric text.
                byte side = Convert.ToByte(drc["side"].ToString());
                byte site = Convert.ToByte(drc["site"].ToString());
                byte spk = Convert.ToByte(drc["spk"].ToString());

                // Rows with spk 0, site 2 or side 3 are never checked for a partner.
                if (spk == 0)
                    continue;

                if (site == 2)  //主箱不需要创建
                    continue;

                if (side == 3)  //主箱不需要创建
                    continue;
                else if (side == 1)
                    side = 2;
                else
                    side = 1;

                // The filter is built from byte values only, so it is numeric and needs no
                // quoting.
                System.Data.DataRow[] drarry = OutSetDt.Select("side=" + side + " and site=" + site + " and spk=" + spk);
                if (drarry.Length == 0)
                {
                    isok = false;
                    break;
                }
            }

            return isok;
        }

        /// <summary>
        /// 判断喇叭是否可用，主要检测左右，立体，超低，标准的使用情况及对应的配置
        /// </summary>
        /// <param name="spk"></param>
        /// <returns></returns>
        public static bool CheckSpkUsed(ChControl spk)
        {
            // Speaker codes that a sum of two codes can land on. Only sums that fall in this set
            // are checked for a conflict.
            List<byte> sp = new List<byte>();
            sp.AddRange(new byte[] { 1, 2, 3, 4, 6, 7, 8 });

            // isok only ever changes from true to false. Both checks below can clear it, and
            // nothing sets it back.
            bool isok = true;
            // At site 0, every other code s forms Speaker + s, and an existing row with that sum
            // on the same side and site refuses this speaker. Example: Speaker 1 tests the sums 3
            // (1+2), 4 (1+3), 7 (1+6) and 8 (1+7). The sums 5 and 9 are skipped because they are
            // not in the list.
            if (spk.SiteY == 0)   //处理主箱立体等喇叭的情况
            {
                foreach (byte s in sp)
                {
                    if (s == spk.Speaker)
                        continue;
                    byte ispk = (byte)(spk.Speaker + s);
                    if (!sp.Contains(ispk)) //和为超高的值才处理
                        continue;
                    System.Data.DataRow[] drarry = OutSetDt.Select("side=" + spk.SideX + " and site=" + spk.SiteY + " and spk=" + ispk);
                    if (drarry.Length > 0)
                    {
                        // Speaker 1 together with an existing speaker-4 row is the one pair
                        // allowed to coexist.
                        if (spk.Speaker == 0x01 && ispk == 0x04)  //处理超低和辅助低音一起可选择
                            continue;
                        isok = false;
                        break;
                    }
                }
            }
            else
            {
                // At any other site, an existing speaker-7 row on the same side and site refuses
                // every speaker.
                System.Data.DataRow[] drarry = OutSetDt.Select("side=" + spk.SideX + " and site=" + spk.SiteY + " and spk=" + 7);
                if (drarry.Length > 0)   //处理主箱全频配置时喇叭配置情况
                    isok = false;
            }

            // Speakers 1, 2 and 4 are also refused wherever speaker 7 already sits on the same
            // side and site, including site 0.
            byte[] AloneSpeak = new byte[] { 1, 2, 4 };
            if (Array.IndexOf<byte>(AloneSpeak, spk.Speaker) >= 0)  //选择超低及126检查分箱中是否配置了全频
            {
                System.Data.DataRow[] drarry = OutSetDt.Select("side=" + spk.SideX + " and site=" + spk.SiteY + " and spk=" + 7);
                if (drarry.Length > 0)
                    isok = false;
            }

            return isok;
        }

        /// <summary>
        /// 查找当前通道对应的通道，针对立体声，通道要求必须包括左右
        /// </summary>
        /// <param name="schn"></param>
        /// <returns></returns>
        public static string FindOtherChannel(string schn)
        {
            // Returns the chn of the row with the same site and spk on the opposite side. Returns
            // an empty string when the channel is unknown, is on side 3, or has no partner.
            string schan = "";
            System.Data.DataRow[] drarry = OutSetDt.Select("chn='" + schn + "'");
            if (drarry.Length == 0)
                return schan;

            byte site = Convert.ToByte(drarry[0]["Site"]);
            byte side = Convert.ToByte(drarry[0]["Side"]);
            byte spk = Convert.ToByte(drarry[0]["spk"]);
            // side1 defaults to 1, and only side 1 switches it to 2, so side 2 and side 0 both
            // look for side 1. Example: a channel at site 0, side 1, spk 2 finds the row at site
            // 0, side 2, spk 2.
            byte side1 = 1;

            if (side == 3)  //全频找不到其他同类型的通道
                return schan;

            if (side == 1)
                side1 = 2;


            // The values are quoted here as strings. DataTable.Select converts them to each
            // column's type before comparing.
            System.Data.DataRow[] drarry1 = OutSetDt.Select("site='" + site + "' and side='" + side1 + "' and spk='" + spk + "'");
            if (drarry1.Length == 0)
                return schan;

            // When several rows match, the first row returned by Select wins.
            schan = drarry1[0]["chn"].ToString();

            return schan;
        }

        /// <summary>
        /// 更新输出通道模式
        /// </summary>
        public static void RefreshOutMode(DataRow dr)
        {
            if (OutSetDt == null)
                return;

            // Copies each output channel's current mode from the device into its OutSetDt row and
            // rebuilds the row's display text with SetOutName.
            DevOperate.DevMess dev = dr["mess"] as DevOperate.DevMess;
            foreach (string s in dev.ChModeList.Keys)
            {
                // This is a substring test, so any ChModeList key that contains "Out" is treated
                // as an output.
                if (!s.Contains("Out"))  //只处理输出通道
                    continue;

                // dar[0] requires OutSetDt to have a row for every such key. A missing row throws
                // IndexOutOfRangeException.
                DataRow[] dar = OutSetDt.Select("chn='" + s + "'");
                dar[0]["Site"] = dev.ChModeList[s].ChMode.Site;
                dar[0]["Side"] = dev.ChModeList[s].ChMode.Side;
                dar[0]["Spk"] = dev.ChModeList[s].ChMode.Speaker;
                dar[0]["text"] = SetOutName(dev.ChModeList[s].ChMode.Site, dev.ChModeList[s].ChMode.Side, dev.ChModeList[s].ChMode.Speaker);
            }
        }

        /// <summary>
        /// 更新输入通道模式
        /// </summary>
        /// <param name="dr"></param>
        public static void RefreshInMode(DataRow dr)
        {
            if (InSetDt == null)
                return;

            // Mirrors RefreshOutMode for keys containing "In", writing to InSetDt and building the
            // text with the same SetOutName.
            DevOperate.DevMess dev = dr["mess"] as DevOperate.DevMess;
            foreach (string s in dev.ChModeList.Keys)
            {
                if (!s.Contains("In"))  //只处理输入通道
                    continue;

                DataRow[] dar = InSetDt.Select("chn='" + s + "'");
                dar[0]["Site"] = dev.ChModeList[s].ChMode.Site;
                dar[0]["Side"] = dev.ChModeList[s].ChMode.Side;
                dar[0]["Spk"] = dev.ChModeList[s].ChMode.Speaker;
                dar[0]["text"] = SetOutName(dev.ChModeList[s].ChMode.Site, dev.ChModeList[s].ChMode.Side, dev.ChModeList[s].ChMode.Speaker);
            }
        }

        public static string SetOutName(byte site, byte side, byte spk)
        {
            // Builds a label from up to three localized parts: a site text, a side text, then a
            // speaker text. Codes without a case add nothing. Example: site 0, side 1, spk 2 gives
            // GetText("C0001") + GetText("C0004") + GetText("C0007").
            string schn = "";
            switch (site)
            {
                case 0x00:
                    schn += GetText("C0001");
                    break;
                case 0x02:
                    schn += GetText("C0003");
                    break;
                case 0x01:
                    schn += GetText("C0002");
                    break;
            }

            switch (side)
            {
                case 0x01:
                    schn += GetText("C0004");
                    break;
                case 0x02:
                    schn += GetText("C0005");
                    break;
            }

            // A space is added before the speaker part only for languages other than L001, and
            // only when a site or side part exists.
            if (schn != "" && CSysMess.SystemSet.SysLang != "L001")
                schn += " ";

            switch (spk)
            {
                case 0x00:
                    // Speaker 0 replaces the whole string, dropping any site and side text already
                    // built.
                    schn = GetText("C0013");
                    break;
                case 0x01:
                    schn += GetText("C0008");
                    break;
                case 0x02:
                    schn += GetText("C0007");
                    break;
                case 0x03:
                    schn += GetText("C0010");
                    break;
                case 0x04:
                    schn += GetText("C0006");
                    break;
                case 0x06:
                    schn += GetText("C0009");
                    break;
                case 0x07:
                    schn += GetText("C0011");
                    break;
                case 0x08:
                    schn += GetText("C0012");
                    break;
            }

            return schn;
        }

        /// <summary>
        /// 复制拷贝通道数据
        /// </summary>
        /// <param name="Ex"></param>
        /// <param name="chn"></param>
        public static void CopyFilter(string Ex, DataRow dr, string chn)
        {
            // A null row returns without touching CopyDic.
            if (dr == null)
                return;

            DevOperate.DevMess dev = dr["mess"] as DevOperate.DevMess;
            // The clipboard key joins Ex with the proid of CSysMess.CurDevRow, not of dr, so
            // entries are kept apart per current device product.
            string schn = Ex + CSysMess.CurDevRow["proid"];

            List<object> objList = new List<object>();
            // A channel without a high-pass or low-pass filter gets a fresh ProHlpf placeholder.
            // This keeps the three fixed positions that PrasteFilter reads.
            ProHlpf hpf = new ProHlpf();
            if (dev.HpfList.ContainsKey(chn))
            {
                hpf = dev.HpfList[chn];
            }
            ProHlpf lpf = new ProHlpf();
            if (dev.LpfList.ContainsKey(chn))
            {
                lpf = dev.LpfList[chn];
            }

            objList.Add(hpf);
            objList.Add(lpf);
            // PeqList must contain chn. Unlike the filters, a missing key here throws
            // KeyNotFoundException.
            objList.Add(dev.PeqList[chn]);

            // A second copy under the same key replaces the first.
            if (CopyDic.ContainsKey(schn))
            {
                CopyDic[schn] = objList;
            }
            else
            {
                CopyDic.Add(schn, objList);
            }
        }

        /// <summary>
        /// 粘贴通道滤波器数据
        /// </summary>
        /// <param name="Ex"></param>
        /// <param name="dr"></param>
        /// <param name="chn"></param>
        public static void PrasteFilter(string Ex, DataRow dr, string chn)
        {
            // Must follow CopyFilter with the same Ex and the same current device. Otherwise the
            // CopyDic lookup throws KeyNotFoundException.
            string schn = Ex + CSysMess.CurDevRow["proid"];

            object obj = CopyDic[schn];
            List<object> oj = (List<object>)obj;

            DevOperate.DevMess dev = dr["mess"] as DevOperate.DevMess;

            // Only frequency and type are pasted into a filter the target already has. Each
            // changed filter becomes a ProjectSet frame through FrameBuild.BuildFrame. A target
            // without a high-pass or low-pass entry skips that filter.
            if (dev.HpfList.ContainsKey(chn))
            {
                ProHlpf hpf = (ProHlpf)oj[0];
                dev.HpfList[chn].Hlpf.Fc = hpf.Hlpf.Fc;
                dev.HpfList[chn].Hlpf.Type = hpf.Hlpf.Type;
                FrameBuild.BuildFrame(dr, dev.HpfList[chn], (ushort)FunCodes_Pro.ProjectSet, false);
            }

            if (dev.LpfList.ContainsKey(chn))
            {
                ProHlpf lpf = (ProHlpf)oj[1];
                dev.LpfList[chn].Hlpf.Fc = lpf.Hlpf.Fc;
                dev.LpfList[chn].Hlpf.Type = lpf.Hlpf.Type;
                FrameBuild.BuildFrame(dr, dev.LpfList[chn], (ushort)FunCodes_Pro.ProjectSet, false);
            }

            // Bands are pasted by index up to the copied count, so the target channel needs at
            // least that many PEQ bands. Each band copies bypass, frequency, gain, Q and type, and
            // gets its own frame.
            ProPeq[] pe = (ProPeq[])oj[2];
            for (int i = 0; i < pe.Length; i++)
            {
                dev.PeqList[chn][i].Peq.Bypass = pe[i].Peq.Bypass;
                dev.PeqList[chn][i].Peq.Fc = pe[i].Peq.Fc;
                dev.PeqList[chn][i].Peq.Gain = pe[i].Peq.Gain;
                dev.PeqList[chn][i].Peq.Q = pe[i].Peq.Q;
                dev.PeqList[chn][i].Peq.Type = pe[i].Peq.Type;

                FrameBuild.BuildFrame(dr, dev.PeqList[chn][i], (ushort)FunCodes_Pro.ProjectSet, false);
            }
        }

        #endregion

        #region 操作数据库操作有关函数

        /// <summary>
        /// 初始化系统设置
        /// </summary>
        public static void InitiSystemSet()
        {
            try
            {
                // Settings are stored in SystemSet.dat in the executable's folder.
                string filePath = Application.StartupPath + "\\SystemSet.dat";
                bool loaded = false;
                if (File.Exists(filePath))
                {
                    // The whole file is read and deserialized as a SystemSet. A failure is logged
                    // and the defaults below are used instead.
                    try
                    {
                        using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                        {
                            byte[] bytes = new byte[fs.Length];
                            fs.Read(bytes, 0, (int)fs.Length);
                            fs.Close();

                            object item = ObjHelper.DeserializeObject(bytes);
                            // If the bytes deserialize to some other type, the as cast gives null
                            // and the next line throws. The inner catch logs the error and loaded
                            // stays false, so the defaults are built and written over the file.
                            CSysMess.SystemSet = item as SystemSet;
                            // The loaded port, baud rate and language are copied into CSysMess
                            // fields that other code reads directly.
                            CSysMess.Port = CSysMess.SystemSet.Port;
                            CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                            CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                            loaded = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(CSysMess.DBConnecting, ex);
                    }
                }
                if (!loaded)
                {
                    // When no settings file exists or it cannot be read, defaults are built and
                    // written at once, so the next start reads the file instead.
                    CSysMess.SystemSet = new SystemSet();
                    CSysMess.SystemSet.AutoScanDevice = true;
                    CSysMess.SystemSet.AutoSave = false;
                    CSysMess.SystemSet.OpenLastFile = false;
                    CSysMess.SystemSet.BaudRate = 115200;
                    // The baud rate is copied at once. The language is copied after all fields are
                    // set, and Port starts empty.
                    CSysMess.BaudRate = CSysMess.SystemSet.BaudRate;
                    CSysMess.SystemSet.Port = "";
                    CSysMess.SystemSet.PersonalColor = 12;
                    CSysMess.SystemSet.NetWorkColor = 0;
                    CSysMess.SystemSet.ShowTip = 0;
                    CSysMess.SystemSet.SysLang = "L001";
                    CSysMess.SystemSet.AdminPw = "11111111";
                    CSysMess.SystemSet.AdminName = "admin";
                    CSysMess.SystemSet.NormalPw = "22222222";
                    CSysMess.SystemSet.NormalName = "Visitor";
                    CSysMess.SystemSet.DealersPw = "88888888";
                    CSysMess.SystemSet.DealersName = "Dealers";
                    CSysMess.SystemSet.FacUserPw = "99999999";
                    CSysMess.SystemSet.FacUserName = "Factory";

                    CSysMess.SysLang = CSysMess.SystemSet.SysLang;
                    // CCommon.SaveSystemSet writes the new defaults. If it throws, the outer catch
                    // logs the error and CSysMess.SystemSet keeps the defaults in memory.
                    CCommon.SaveSystemSet();
                }
            }
            catch (Exception ex)
            {
                // The outer catch also covers failures while the defaults are built or saved.
                // Callers get no error signal beyond the log.
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
        }

        /// <summary>
        /// 初始化用户，数据库user为空时，自动创建用户数据
        /// </summary>
        public static void InitiUser()
        {
            // The query supplies the sysuser column layout that NewRow needs. The rows it returns
            // are not edited.
            System.Data.DataTable dt = CSysMess.DB.ExecSql("select * from sysuser");

            // Every field, including the numeric-looking id and the error count, goes through
            // KeyCryp.Encrypto before it is stored.
            DataRow dr = dt.NewRow();
            dr["userid"] = KeyCryp.Encrypto("999");
            dr["enname"] = KeyCryp.Encrypto("admin");
            dr["chname"] = KeyCryp.Encrypto("超级用户");
            dr["pw"] = KeyCryp.Encrypto("11111111");
            dr["def"] = KeyCryp.Encrypto("F");
            dr["errnum"] = KeyCryp.Encrypto("0");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["userid"] = KeyCryp.Encrypto("001");
            dr["enname"] = KeyCryp.Encrypto("Visitor");
            dr["chname"] = KeyCryp.Encrypto("普通用户");
            dr["pw"] = KeyCryp.Encrypto("22222222");
            dr["def"] = KeyCryp.Encrypto("F");
            dr["errnum"] = KeyCryp.Encrypto("0");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["userid"] = KeyCryp.Encrypto("002");
            dr["enname"] = KeyCryp.Encrypto("Dealers");
            dr["chname"] = KeyCryp.Encrypto("门店用户");
            dr["pw"] = KeyCryp.Encrypto("88888888");
            dr["def"] = KeyCryp.Encrypto("F");
            dr["errnum"] = KeyCryp.Encrypto("0");
            dt.Rows.Add(dr);

            dr = dt.NewRow();
            dr["userid"] = KeyCryp.Encrypto("003");
            dr["enname"] = KeyCryp.Encrypto("Factory");
            dr["chname"] = KeyCryp.Encrypto("工厂用户");
            dr["pw"] = KeyCryp.Encrypto("99999999");
            dr["def"] = KeyCryp.Encrypto("F");
            dr["errnum"] = KeyCryp.Encrypto("0");
            dt.Rows.Add(dr);

            // The delete comes first in the same statement list, so every call replaces all
            // sysUser rows, whatever the table held before. CCommon.AutoSql builds the statements
            // for dt keyed on userid.
            List<string> sqllist = new List<string>();
            sqllist.Add("delete from sysUser");
            List<string> sqllist1 = CCommon.AutoSql("sysUser", dt, "userid");
            sqllist.AddRange(sqllist1);
            CSysMess.DB.NoExecSqlList(sqllist);
        }

        #endregion


        #region 操作消息提示有关方法

        /// <summary>
        /// 消息提示框
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult ShowTips(string textNo)
        {
            // Each message helper opens a modal FrmMessBox with the text code, a title code, a
            // button set and an icon, and returns the button the user pressed.
            FrmMessBox f = new FrmMessBox(textNo, "T0001", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return f.ShowDialog();
        }

        /// <summary>
        /// 提示警告
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult ShowWarning(string textNo)
        {
            // Same as ShowTips, but with the warning title code T0003 and the warning icon.
            FrmMessBox f = new FrmMessBox(textNo, "T0003", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return f.ShowDialog();
        }

        public static System.Windows.Forms.DialogResult ShowYesNoQuestion(string textNo)
        {
            // A Yes/No prompt with the question title T0002. The result is DialogResult.Yes or
            // DialogResult.No.
            FrmMessBox f = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            return f.ShowDialog();
        }

        public static System.Windows.Forms.DialogResult ShowYesNoWarning(string textNo)
        {
            // A Yes/No prompt that uses the same warning title as ShowWarning.
            FrmMessBox f = new FrmMessBox(textNo, "T0003", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            return f.ShowDialog();
        }

        /// <summary>
        /// 关闭时是否保存文件
        /// </summary>
        /// <param name="textNo"></param>
        /// <returns></returns>
        public static System.Windows.Forms.DialogResult ShowYesNoCancelAndQuestion(string textNo)
        {
            // Adds Cancel, giving three possible results: Yes, No or Cancel.
            FrmMessBox f = new FrmMessBox(textNo, "T0002", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            return f.ShowDialog();
        }


        #endregion

        #region 操作数据导入导出有关方法-已作废
        /// <summary>
        /// 导入数据
        /// </summary>
        /// <returns></returns>
        public static DataTable LoadDataFromExcel()
        {
            try
            {
                // Lets the user pick one .xls file, starting from the desktop. Cancelling returns
                // null.
                OpenFileDialog of = new OpenFileDialog();
                of.Filter = "Excel(*.xls)|*.xls";
                of.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                of.Multiselect = false;
                if (of.ShowDialog() == DialogResult.Cancel)
                    return null;
                // Only an empty extension is rejected below. The Jet provider opens the file as an
                // Excel 8.0 workbook and reads Sheet1. HDR=False makes the first row data rather
                // than headers, and IMEX=1 reads mixed columns as text.
                string schh = of.FileName;

                //获取文件的后缀名
                string strName = Path.GetExtension(schh);
                //验证该文件是否是Excel表
                if (string.IsNullOrEmpty(strName))
                    return null;

                //根据文件名获取数据源字符串
                string constr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                                 + schh + ";Extended Properties='Excel 8.0;HDR=False;IMEX=1'";
                //创建数据库链接
                OleDbConnection conn = new OleDbConnection(constr);
                //打开数据库链接
                conn.Open();

                //打开Excel，使用数据库操作命令将excel数据转化到DataSet表中
                string strCom = "SELECT * FROM  [Sheet1$]";
                //执行查询命令，并将数据放置到DataAdapter中
                OleDbDataAdapter ada = new OleDbDataAdapter(strCom, conn);
                //创建DataAdapter的映像
                DataSet ds = new DataSet();
                //将数据存放到DataSet中
                ada.Fill(ds, "Sheet1");
                //关闭数据库链接
                conn.Close();

                // The null and empty checks only guard against a DataSet that Fill did not
                // populate.
                if (ds == null || ds.Tables.Count <= 0)
                    return null;

                return ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure, including a missing Sheet1 or a missing Jet provider, is shown in a
                // message box and returns null.
                MessageBox.Show("数据绑定Excel失败!失败原因：" + ex.Message, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return null;
            }
        }

        #endregion

        #region 操作当前项目文件数据有关方法

        /// <summary>
        /// 生成存档数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevArchive BuildArchive(DataRow dr)
        {
            // Builds a DevArchive snapshot of the device's DSP state by cloning each object into
            // arrays indexed by position. TbCurrPreset later writes such a snapshot back into a
            // device using the same positions.
            DevMess dev = dr["mess"] as DevMess;
            DevArchive archive = new DevArchive();
            archive.DevSineWave = dev.DevSineWave.Clone() as ProSineWave;
            archive.DevPinkNoise = dev.DevPinkNoise.Clone() as ProPinkNoise;
            archive.DevWhiteNoise = dev.DevWhiteNoise.Clone() as ProWhiteNoise;
            archive.RouteMode = dev.RouteMode.Clone() as ProRouteMode;
            archive.PresetIndex = dev.PresetIndex;

            // InDelayList is created only when the device has an "In0" delay. Otherwise it stays
            // null and no input delay is stored.
            if (dev.DelayList.ContainsKey("In0"))
            {
                archive.InDelayList = new ProDelay[dev.InputNum];
            }
            archive.OutDelayList = new ProDelay[dev.OutputNum];
            archive.InGainList = new ProGain[dev.InputNum];
            // OutGainList is sized by every gain key, including inputs and Main/Sub. The other
            // output arrays use OutputNum.
            archive.OutGainList = new ProGain[dev.GainList.Keys.Count];
            archive.InPeqCount = dev.InPeqCount;
            archive.InPeqList = new ProPeq[dev.InputNum, dev.InPeqCount];
            archive.OutPeqList = new ProPeq[dev.OutputNum, dev.OutPeqCount];
            archive.NgBypassList = new ProBypass[dev.InputNum];
            archive.NoiseGateList = new ProNoiseGate[dev.NoiseGateList.Keys.Count];
            archive.ClipList = new ProPeakDrc[dev.OutputNum];
            archive.ClipBypassList = new ProBypass[dev.OutputNum];
            // CompList stays null when the device has no compressors.
            if (dev.CompList.Keys.Count > 0)
                archive.CompList = new ProRmsDrc[dev.CompList.Keys.Count];
            archive.HpfList = new ProHlpf[dev.OutputNum];
            archive.LpfList = new ProHlpf[dev.OutputNum];
            archive.InputMode = dev.InputMode.Clone() as ProInputMode;
            archive.OutModeList = new ProOutMode[dev.OutModeList.Keys.Count];
            archive.TestList = new ProMixer[dev.TestList.Keys.Count];

            for (int i = 0; i < dev.NoiseGateList.Keys.Count; i++)
            {
                string schn = dev.NoiseGateList.Keys.ToArray()[i];
                archive.NoiseGateList[i] = dev.NoiseGateList[schn].Clone() as ProNoiseGate;
            }

            // Inputs are stored in InputNames key order, and index i matches InGainList and the
            // rows of InPeqList.
            for (int i = 0; i < dev.InputNames.Keys.Count; i++)
            {
                string schn = dev.InputNames.Keys.ToArray()[i];

                archive.InGainList[i] = dev.GainList[schn].Clone() as ProGain;
                if (dev.DelayList.ContainsKey(schn))
                {
                    archive.InDelayList[i] = dev.DelayList[schn].Clone() as ProDelay;
                }

                for (int j = 0; j < dev.InPeqCount; j++)
                {
                    archive.InPeqList[i, j] = dev.PeqList[schn][j].Clone() as ProPeq;
                }
            }

            // k counts only true outputs. Example: gain keys In0, In1, Out0, Out1, Main fill
            // OutGainList[0..4]. Delays, filters, modes and PEQ bands are stored only for Out0 at
            // k=0 and Out1 at k=1.
            int k = 0;
            for (int i = 0; i < dev.GainList.Keys.Count; i++)
            {
                string schn = dev.GainList.Keys.ToArray()[i];
                archive.OutGainList[i] = dev.GainList[schn].Clone() as ProGain;

                // Main, Sub and input channels stop here, after their gain has been stored.
                if (schn == "Main" || schn == "Sub" || dev.InputNames.ContainsKey(schn))
                    continue;

                archive.OutDelayList[k] = dev.DelayList[schn].Clone() as ProDelay;

                if (dev.CompList.ContainsKey(schn))
                {
                    archive.CompList[k] = dev.CompList[schn].Clone() as ProRmsDrc;
                }
                // High-pass and low-pass are stored together, so a channel with a high-pass entry
                // must also have a low-pass entry.
                if (dev.HpfList.ContainsKey(schn))
                {
                    archive.HpfList[k] = dev.HpfList[schn].Clone() as ProHlpf;
                    archive.LpfList[k] = dev.LpfList[schn].Clone() as ProHlpf;
                }

                // OutModeList may be shorter than the output count. Outputs beyond its length get
                // no stored mode.
                if (archive.OutModeList.Length > k)
                {
                    archive.OutModeList[k] = dev.OutModeList[schn].Clone() as ProOutMode;
                }

                for (int j = 0; j < dev.OutPeqCount; j++)
                {
                    archive.OutPeqList[k, j] = dev.PeqList[schn][j].Clone() as ProPeq;
                }

                k++;
            }

            // TestList entries are stored in their own key order, independent of k.
            for (int i = 0; i < dev.TestList.Keys.Count; i++)
            {
                string schn = dev.TestList.Keys.ToArray()[i];
                archive.TestList[i] = dev.TestList[schn].Clone() as ProMixer;
            }

            return archive;
        }

        /// <summary>
        /// 生成存档数据
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static DevPreset BuildDevSet(DataRow dr)
        {
            // Builds the serializable DevPreset for one project row, used by PcSave; ResolveRow
            // reverses it. The generator, route and input-mode objects are cloned. Most other
            // values come straight from the device dictionaries' Values or from the row's columns.
            System.Data.DataRow drinfo = dr;
            DevMess dev = drinfo["mess"] as DevMess;
            DevPreset dp = new DevPreset();

            dp.BootPreset = dev.BootPreset;
            dp.PresetFlag = dev.PresetFlag;
            dp.CurrentPreset = dev.CurrentPreset;
            dp.DevSineWave = dev.DevSineWave.Clone() as ProSineWave;
            dp.DevPinkNoise = dev.DevPinkNoise.Clone() as ProPinkNoise;
            dp.DevWhiteNoise = dev.DevWhiteNoise.Clone() as ProWhiteNoise;
            dp.RouteMode = dev.RouteMode.Clone() as ProRouteMode;
            dp.RemDelayList = dev.RemDelayList.Values.ToArray();
            dp.InChannelList = dev.InputNames.Keys.ToArray();
            dp.InNameList = dev.InputNames.Values.ToArray();
            dp.OutChannelList = dev.OutputNames.Keys.ToArray();
            dp.OutNameList = dev.OutputNames.Values.ToArray();
            // The channel counts come from the name dictionaries, not from dev.InputNum or
            // dev.OutputNum.
            dp.InputNum = dp.InChannelList.Length;
            dp.OutputNum = dp.OutChannelList.Length;
            dp.BaseMode = dev.BaseMode;
            dp.ClipBypassList = dev.ClipBypassList.Values.ToArray();
            dp.ClipList = dev.ClipList.Values.ToArray();
            dp.CompBypassList = dev.CompBypassList.Values.ToArray();
            dp.CompList = dev.CompList.Values.ToArray();
            dp.DevInf = dev.DevInf;
            dp.HpfList = dev.HpfList.Values.ToArray();
            dp.InputMode = dev.InputMode;
            dp.LpfList = dev.LpfList.Values.ToArray();
            dp.MixerNameList = dev.MixerList.Keys.ToArray();
            dp.MixerList = dev.MixerList.Values.ToArray();
            dp.ModuleList = dev.ModuleList.ToArray();
            dp.NgBypassList = dev.NgBypassList.Values.ToArray();
            dp.PresetIndex = dev.PresetIndex;
            dp.OutModeList = dev.OutModeList.Values.ToArray();
            dp.ChModeList = dev.ChModeList.Values.ToArray();
            dp.TestList = dev.TestList.Values.ToArray();
            dp.Aarhive = dev.Aarhive;
            dp.AarhiveNames = dev.ArchiveNames;
            // These casts unbox the column values, so addr must hold a ushort, proid a uint and xh
            // an int. The list columns must hold List instances. Any other stored type throws
            // InvalidCastException.
            dp.Addr = (ushort)drinfo["addr"];
            dp.DevNmae = drinfo["devname"].ToString();
            dp.Guid = drinfo["guid"].ToString();
            dp.InGains = drinfo["ingains"].ToString();
            dp.InputList = ((List<string>)drinfo["inputlist"]).ToArray();
            dp.OutputList = ((List<string>)drinfo["outputlist"]).ToArray();
            dp.OutGains = drinfo["outgains"].ToString();
            dp.Proid = (uint)drinfo["proid"];
            dp.RouteList = ((List<string>)drinfo["routeList"]).ToArray();
            dp.Unit = drinfo["unit"].ToString();
            dp.Xh = (int)drinfo["xh"];
            dp.EqShowNum = ((List<int>)drinfo["eqshownum"]).ToArray();
            dp.CpuId = drinfo["cpuid"].ToString();

            // The preset arrays have three dimensions: channel, preset slot
            // (CSysMess.EqPresetCount slots) and band.
            dp.InEqPreset = new ProPeq[dev.InputNames.Keys.Count, CSysMess.EqPresetCount, dev.InPeqCount];
            dp.OutEqPreset = new ProPeq[dev.OutputNames.Keys.Count, CSysMess.EqPresetCount, dev.OutPeqCount];

            dp.HpfPreset = new ProHlpf[dev.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            dp.LpfPreset = new ProHlpf[dev.OutputNames.Keys.Count, CSysMess.EqPresetCount];
            dp.InEqPresetNames = new string[dev.InputNames.Keys.Count, CSysMess.EqPresetCount];
            dp.OutEqPresetNames = new string[dev.OutputNames.Keys.Count, CSysMess.EqPresetCount];

            List<ProDelay> dlylist0 = new List<ProDelay>();
            dp.OutDelayList = new ProDelay[dp.OutputNum];
            dp.InGainList = new ProGain[dp.InputNum];
            // Sized as all gains minus the inputs, so Main and Sub, when present, land in
            // OutGainList. Example: 4 inputs, 8 outputs, Main and Sub make 14 gains and 10 slots.
            dp.OutGainList = new ProGain[(dev.GainList.Keys.Count - dev.InputNum)];
            dp.InPeqCount = dev.InPeqCount;
            dp.InPeqList = new ProPeq[dp.InputNum, dp.InPeqCount];
            dp.OutPeqCount = dev.OutPeqCount;
            dp.OutPeqList = new ProPeq[dp.OutputNum, dp.OutPeqCount];
            dp.InVuList = new ProDspVu[dp.InputNum];

            List<ProDspVu> dsm = new List<ProDspVu>();


            for (int i = 0; i < dp.InChannelList.Length; i++)
            {
                string schn = dp.InChannelList[i];
                // Only inputs that have a delay are collected, so InDelayList is compacted.
                // ResolveRow puts it back onto the first channels by position.
                if (dev.DelayList.ContainsKey(schn))
                {
                    dlylist0.Add(dev.DelayList[schn]);
                }
                dp.InGainList[i] = dev.GainList[schn];
                if (i < dp.InVuList.Length)
                {
                    // DspVuList must hold every input channel. The length guard is always true,
                    // because InVuList has one slot per input.
                    dp.InVuList[i] = dev.DspVuList[schn];
                }

                for (int j = 0; j < dp.InPeqCount; j++)
                {
                    dp.InPeqList[i, j] = dev.PeqList[schn][j];
                }

                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dev.InPeqCount; k++)
                    {
                        // Empty preset bands are left null, and filled ones are cloned.
                        if (dev.EqPreset[schn][j, k] != null)
                            dp.InEqPreset[i, j, k] = dev.EqPreset[schn][j, k].Clone() as ProPeq;
                    }
                    dp.InEqPresetNames[i, j] = dev.EqPresetNames[schn][j];
                }
            }

            for (int i = 0; i < dp.OutputNum; i++)
            {
                string schn = dp.OutChannelList[i];
                // DelayList must hold every output channel.
                dp.OutDelayList[i] = dev.DelayList[schn];

                // Output VU entries are compacted in the same way as input delays.
                if (dev.DspVuList.ContainsKey(schn))
                {
                    dsm.Add(dev.DspVuList[schn]);
                }

                for (int j = 0; j < dp.OutPeqCount; j++)
                {
                    dp.OutPeqList[i, j] = dev.PeqList[schn][j];
                }

                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dev.OutPeqCount; k++)
                    {
                        if (dev.EqPreset[schn][j, k] != null)
                            dp.OutEqPreset[i, j, k] = dev.EqPreset[schn][j, k].Clone() as ProPeq;
                    }

                    // High-pass and low-pass presets are copied into each slot without Clone, and
                    // only when present.
                    if (dev.HpfPreset[schn][j] != null)
                    {
                        dp.HpfPreset[i, j] = dev.HpfPreset[schn][j];
                    }

                    if (dev.LpfPreset[schn][j] != null)
                    {
                        dp.LpfPreset[i, j] = dev.LpfPreset[schn][j];
                    }
                    dp.OutEqPresetNames[i, j] = dev.EqPresetNames[schn][j];
                }
            }

            // mi walks the non-input gains in GainList order, filling the slots sized above.
            int mi = 0;
            foreach (string item in dev.GainList.Keys)
            {
                string schn = item;
                if (dev.InputNames.ContainsKey(schn))
                    continue;
                dp.OutGainList[mi] = dev.GainList[schn];
                mi++;
            }

            dp.OutVuList = dsm.ToArray();

            dp.InDelayList = dlylist0.ToArray();
            return dp;
        }

        /// <summary>
        /// 生成PC的保存数据
        /// </summary>
        /// <param name="path"></param>
        public static bool PcSave(string path)
        {
            bool iscan = false;
            try
            {
                // AcceptChanges marks the project rows as unchanged before they are read.
                CSysMess.ProjectDt.AcceptChanges();

                // Builds one DevPreset per project row, in row order. ResolvePcSave restores them
                // in that same order.
                DevPreset[] dparr = new DevPreset[CSysMess.ProjectDt.Rows.Count];
                for (int i = 0; i < CSysMess.ProjectDt.Rows.Count; i++)
                {
                    DevMess dev = CSysMess.ProjectDt.Rows[i]["mess"] as DevMess;
                    dparr[i] = BuildDevSet(CSysMess.ProjectDt.Rows[i]);
                }

                SysPreset sp = new SysPreset();
                sp.ProMode = CSysMess.ProMode;
                sp.sPreset = dparr;
                byte[] bytes = ObjHelper.SerializeObject(sp);
                FileStream fs = new FileStream(path, System.IO.FileMode.Create);
                fs.Write(bytes, 0, bytes.Length);
                fs.Flush();
                fs.Close();
                // Saved and SavePath change only after the write completes. Any exception leaves
                // them as they were, is logged, and returns false.
                CSysMess.Saved = true;
                CSysMess.SavePath = path;
                iscan = true;
            }
            catch (Exception ex)
            {
                iscan = false;
                LogHelper.WriteLog(CSysMess.DBConnecting, ex);
            }
            return iscan;
        }

        /// <summary>
        /// 解析PC文件
        /// </summary>
        /// <param name="pcset"></param>
        public static void ResolvePcSave(SysPreset pcset)
        {
            // DevHelper.InlitTable runs before any rows are added. Each row is then built from the
            // schema of CSysMess.ProjectDt by ResolveRow.
            DevHelper.InlitTable();
            CSysMess.ProMode = pcset.ProMode;
            DevPreset devpre;
            DataRow dr;

            foreach (DevPreset ds in pcset.sPreset)
            {
                devpre = ds;
                dr = ResolveRow(devpre);
                CSysMess.ProjectDt.Rows.Add(dr);
            }

            // Marks the loaded rows as unchanged.
            CSysMess.ProjectDt.AcceptChanges();

            // The first device becomes the current one. With no devices, CurDevRow keeps its
            // earlier value.
            if (CSysMess.ProjectDt.Rows.Count > 0)
            {
                CSysMess.CurDevRow = CSysMess.ProjectDt.Rows[0];
            }
        }

        /// <summary>
        /// 解析显示行
        /// </summary>
        /// <param name="ps"></param>
        public static DataRow ResolveRow(DevPreset ps)
        {
            // Rebuilds a project row and its DevMess from a DevPreset, reversing BuildDevSet.
            System.Data.DataRow dr = CSysMess.ProjectDt.NewRow();
            dr["guid"] = ps.Guid;
            dr["proid"] = ps.Proid;
            dr["addr"] = ps.Addr;
            dr["xh"] = ps.Xh;
            dr["devname"] = ps.DevNmae;
            dr["unit"] = ps.Unit;
            dr["inputnum"] = ps.InputNum;
            dr["outputnum"] = ps.OutputNum;
            dr["ingains"] = ps.InGains;
            dr["outgains"] = ps.OutGains;
            dr["inputlist"] = ps.InputList.ToList<string>();
            dr["outputlist"] = ps.OutputList.ToList<string>();
            dr["routelist"] = ps.RouteList.ToList<string>();
            // ModuleDt and DefValueDt must hold this proid. InitiMainStart loads them only for
            // products marked isused='T'; any other proid makes the indexer throw
            // KeyNotFoundException.
            dr["dt"] = CSysMess.ModuleDt[ps.Proid];
            dr["defdt"] = CSysMess.DefValueDt[ps.Proid];
            dr["eqshownum"] = ps.EqShowNum.ToList<int>();
            dr["cpuid"] = ps.CpuId;

            DevMess dev = new DevMess();

            dev.BootPreset = ps.BootPreset;
            dev.CurrentPreset = ps.CurrentPreset;
            dev.PresetFlag = ps.PresetFlag;
            dev.DevPinkNoise = ps.DevPinkNoise.Clone() as ProPinkNoise;
            dev.DevSineWave = ps.DevSineWave.Clone() as ProSineWave;
            dev.DevWhiteNoise = ps.DevWhiteNoise.Clone() as ProWhiteNoise;
            dev.RouteMode = ps.RouteMode.Clone() as ProRouteMode;
            dev.BaseMode = ps.BaseMode;
            dev.DevInf = ps.DevInf;
            dev.InPeqCount = ps.InPeqCount;
            dev.InputNum = ps.InputNum;
            dev.ModuleList = ps.ModuleList.ToList<string>();
            // Loaded devices always start offline.
            dev.Online = false;
            dev.OutPeqCount = ps.OutPeqCount;
            dev.OutputNum = ps.OutputNum;
            dev.PresetIndex = ps.PresetIndex;

            dev.Aarhive = ps.Aarhive;
            dev.ArchiveNames = ps.AarhiveNames;
            dev.InputMode = ps.InputMode.Clone() as ProInputMode;

            // Mixer names and mixer objects are paired by index.
            for (int i = 0; i < ps.MixerNameList.Length; i++)
            {
                dev.MixerList.Add(ps.MixerNameList[i], ps.MixerList[i]);
            }

            for (int i = 0; i < ps.InputNum; i++)
            {
                string schn = ps.InChannelList[i];

                // Delays and VU meters are put back onto the first channels, up to their stored
                // count. This matches the compacted lists that BuildDevSet wrote.
                if (i < ps.InDelayList.Length)
                {
                    dev.DelayList.Add(schn, ps.InDelayList[i]);
                }

                dev.GainList.Add(schn, ps.InGainList[i]);
                dev.InputNames.Add(schn, ps.InNameList[i]);
                if (i < ps.InVuList.Length)
                {
                    dev.DspVuList.Add(schn, ps.InVuList[i]);
                }
                ProPeq[] drarry = new ProPeq[ps.InPeqCount];
                for (int j = 0; j < ps.InPeqCount; j++)
                {
                    drarry[j] = ps.InPeqList[i, j];
                }

                dev.PeqList.Add(schn, drarry);

                // Each input gets CSysMess.EqPresetCount slots. Bands and names that are null in
                // the file stay null.
                ProPeq[,] eqpreset = new ProPeq[CSysMess.EqPresetCount, dev.InPeqCount];
                string[] eqpresetNames = new string[CSysMess.EqPresetCount];

                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {

                    for (int k = 0; k < dev.InPeqCount; k++)
                    {
                        if (ps.InEqPreset[i, j, k] != null)
                            eqpreset[j, k] = ps.InEqPreset[i, j, k];
                    }
                    if (ps.InEqPresetNames[i, j] != null)
                        eqpresetNames[j] = ps.InEqPresetNames[i, j];
                }
                dev.EqPreset.Add(schn, eqpreset);
                dev.EqPresetNames.Add(schn, eqpresetNames);
            }
            // Every output must have entries in the delay, gain, name, clip, filter and mode
            // arrays. Only compressors and VU meters are guarded by length.
            for (int i = 0; i < ps.OutputNum; i++)
            {
                dev.DelayList.Add(ps.OutChannelList[i], ps.OutDelayList[i]);
                // OutGainList is read by output index, so only its first OutputNum slots are
                // restored.
                dev.GainList.Add(ps.OutChannelList[i], ps.OutGainList[i]);
                dev.OutputNames.Add(ps.OutChannelList[i], ps.OutNameList[i]);
                dev.ClipBypassList.Add(ps.OutChannelList[i], ps.ClipBypassList[i]);
                dev.ClipList.Add(ps.OutChannelList[i], ps.ClipList[i]);
                if (i < ps.CompList.Length)
                {
                    dev.CompList.Add(ps.OutChannelList[i], ps.CompList[i]);
                }
                dev.LpfList.Add(ps.OutChannelList[i], ps.LpfList[i]);
                dev.HpfList.Add(ps.OutChannelList[i], ps.HpfList[i]);
                dev.OutModeList.Add(ps.OutChannelList[i], ps.OutModeList[i]);
                if (i < ps.OutVuList.Length)
                {
                    dev.DspVuList.Add(ps.OutChannelList[i], ps.OutVuList[i]);
                }
                ProPeq[] drarry = new ProPeq[ps.OutPeqCount];
                for (int j = 0; j < ps.OutPeqCount; j++)
                {
                    drarry[j] = ps.OutPeqList[i, j];
                }

                dev.PeqList.Add(ps.OutChannelList[i], drarry);

                ProPeq[,] eqpreset = new ProPeq[CSysMess.EqPresetCount, dev.OutPeqCount];
                ProHlpf[] hpfpreset = new ProHlpf[CSysMess.EqPresetCount];
                ProHlpf[] lpfpreset = new ProHlpf[CSysMess.EqPresetCount];
                string[] eqpresetNames = new string[CSysMess.EqPresetCount];

                for (int j = 0; j < CSysMess.EqPresetCount; j++)
                {
                    for (int k = 0; k < dev.OutPeqCount; k++)
                    {
                        if (ps.OutEqPreset[i, j, k] != null)
                            eqpreset[j, k] = ps.OutEqPreset[i, j, k];
                    }

                    // HpfPreset and LpfPreset may be absent from the file, in which case every
                    // slot stays null.
                    if (ps.HpfPreset != null && ps.HpfPreset[i, j] != null)
                    {
                        hpfpreset[j] = ps.HpfPreset[i, j];
                    }

                    if (ps.LpfPreset != null && ps.LpfPreset[i, j] != null)
                    {
                        lpfpreset[j] = ps.LpfPreset[i, j];
                    }
                    if (ps.OutEqPresetNames[i, j] != null)
                        eqpresetNames[j] = ps.OutEqPresetNames[i, j];
                }
                dev.EqPreset.Add(ps.OutChannelList[i], eqpreset);
                dev.EqPresetNames.Add(ps.OutChannelList[i], eqpresetNames);
                dev.HpfPreset.Add(ps.OutChannelList[i], hpfpreset);
                dev.LpfPreset.Add(ps.OutChannelList[i], lpfpreset);
            }

            // A non-zero boot preset overlays the stored archive at that index through
            // TbCurrPreset. TbCurrPreset returns at once when that archive entry is null.
            if (dev.BootPreset != 0)
                TbCurrPreset(dev, dev.Aarhive[dev.BootPreset]);

            dr["mess"] = dev;
            return dr;
        }

        /// <summary>
        /// 生成要发送的MCU预置数据，用存档数据和DSP预置数据渲染
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static McuPreset BuildMcuPreset(DataRow dr)
        {
            // Builds a McuPreset snapshot of the device's MCU-side state, with each object cloned
            // into arrays ordered by dictionary key. TbCurrMcuPreset restores it using the same
            // positions.
            DevMess dev = dr["mess"] as DevMess;
            McuPreset mcupar = new McuPreset();
            mcupar.Audio = dev.Audio.Clone() as ProAudio;
            mcupar.InTrim = dev.InTrim.Clone() as ProInTrim;
            mcupar.InputCfg = dev.InputConfig.Clone() as ProInputConfig;
            mcupar.IOTest = dev.IOTest.Clone() as ProIOTest;

            mcupar.ChModeList = new ProChMode[dev.ChModeList.Keys.Count];
            mcupar.HpList = new ProHlp[dev.HpList.Keys.Count];
            mcupar.LpList = new ProHlp[dev.LpList.Keys.Count];
            mcupar.McuGainList = new ProMcuGain[dev.McuGainList.Keys.Count];
            mcupar.NoiseGateList = new ProMcuNoiseGate[dev.McuNoiseGateList.Keys.Count];
            // The mixer matrix is sized by the number of outer keys and by the inner count under
            // key 0. Key 0 must therefore exist, and no inner dictionary may have more entries
            // than it.
            if (dev.IOMixerList.Keys.Count > 0)
                mcupar.IOMixerList = new ProIOMixer[dev.IOMixerList.Keys.Count, dev.IOMixerList[0].Keys.Count];
            mcupar.RemDelayList = new ProRemDelay[dev.RemDelayList.Keys.Count];

            // i is reset to 0 before each dictionary, so each array is filled from position 0.
            int i = 0;
            foreach (string item in dev.ChModeList.Keys)
            {
                string schn = item;
                mcupar.ChModeList[i] = dev.ChModeList[schn].Clone() as ProChMode;
                i++;
            }
            i = 0;
            foreach (string item in dev.RemDelayList.Keys)
            {
                string schn = item;
                mcupar.RemDelayList[i] = dev.RemDelayList[schn].Clone() as ProRemDelay;
                i++;
            }

            i = 0;
            foreach (string item in dev.McuGainList.Keys)
            {
                string schn = item;
                mcupar.McuGainList[i] = dev.McuGainList[schn].Clone() as ProMcuGain;
                i++;
            }
            i = 0;
            foreach (string item in dev.McuNoiseGateList.Keys)
            {
                string schn = item;
                mcupar.NoiseGateList[i] = dev.McuNoiseGateList[schn].Clone() as ProMcuNoiseGate;
                i++;
            }
            i = 0;

            if (dev.IOMixerList.Keys.Count > 0)
            {
                // i indexes the outer keys and j the inner channels.
                foreach (uint item in dev.IOMixerList.Keys)
                {
                    int j = 0;
                    foreach (string chn in dev.IOMixerList[item].Keys)
                    {
                        mcupar.IOMixerList[i, j] = dev.IOMixerList[item][chn].Clone() as ProIOMixer;
                        j++;
                    }
                    i++;
                }
            }
            i = 0;
            // HpList and LpList are filled in one loop over the HpList keys. LpList must therefore
            // contain every HpList key and have at least as many entries.
            foreach (string item in dev.HpList.Keys)
            {
                string schn = item;
                mcupar.HpList[i] = dev.HpList[schn].Clone() as ProHlp;
                mcupar.LpList[i] = dev.LpList[schn].Clone() as ProHlp;
                i++;
            }
            return mcupar;
        }

        /// <summary>
        /// 更新当天的存档预置数据
        /// </summary>
        /// <param name="arc"></param>
        public static void TbCurrPreset(DevMess dm, DevArchive arc)
        {
            // A null archive leaves the device untouched.
            if (arc == null)
                return;

            int k = 0;
            // Output positions k follow OutputNames order and skip Main and Sub. They line up with
            // BuildArchive's k only when those keys appear in the same order there.
            for (int i = 0; i < dm.OutputNames.Keys.Count; i++)
            {
                string schn = dm.OutputNames.Keys.ToArray()[i];

                if (schn == "Main" || schn == "Sub")
                    continue;

                if (dm.CompList.ContainsKey(schn))
                {
                    // Only the inner setting objects are replaced with clones, so the wrapper
                    // objects stored in the device dictionaries stay the same.
                    dm.CompList[schn].RmsDrc = arc.CompList[k].RmsDrc.Clone() as RmsDrc;
                }
                if (dm.DelayList.ContainsKey(schn))
                {
                    dm.DelayList[schn].Delay = arc.OutDelayList[k].Delay.Clone() as Delay;
                }
                if (dm.HpfList.ContainsKey(schn))
                {
                    dm.HpfList[schn].Hlpf = arc.HpfList[k].Hlpf.Clone() as Hlpf;
                }
                if (dm.LpfList.ContainsKey(schn))
                {
                    dm.LpfList[schn].Hlpf = arc.LpfList[k].Hlpf.Clone() as Hlpf;
                }

                if (dm.TestList.ContainsKey(schn))
                {
                    // Test mixers are read at the output position k here.
                    dm.TestList[schn].Mixer = arc.TestList[k].Mixer.Clone() as Mixer;
                }
                if (dm.PeqList.ContainsKey(schn))
                {
                    for (int j = 0; j < dm.OutPeqCount; j++)
                    {
                        dm.PeqList[schn][j].Peq = arc.OutPeqList[k, j].Peq.Clone() as Peq;
                    }
                }

                k++;
            }

            int j1 = 0;

            // Gains are restored for every GainList key in order. They are read from the archive's
            // OutGainList, which BuildArchive filled with all gains in that same order.
            foreach (string item in dm.GainList.Keys)
            {
                string schn = item;
                dm.GainList[schn].Gain = arc.OutGainList[j1].Gain.Clone() as Gain;
                j1++;
            }

            j1 = 0;
            // Noise gates are read by position, in NoiseGateList key order, as BuildArchive stored
            // them.
            foreach (string item in dm.NoiseGateList.Keys)
            {
                string schn = item;
                dm.NoiseGateList[schn].RmsDrc = arc.NoiseGateList[j1].RmsDrc.Clone() as RmsDrc;
                j1++;
            }

            int q = 0;
            // Input PEQ rows are read by position q, in InputNames order.
            foreach (string item in dm.InputNames.Keys)
            {
                string schn = item;
                for (int j = 0; j < dm.InPeqCount; j++)
                {
                    dm.PeqList[schn][j].Peq = arc.InPeqList[q, j].Peq.Clone() as Peq;
                }
                q++;
            }

            int w = 0;
            // Mixer settings come from arc.MixerList by position, so it must hold at least as many
            // entries as the device's MixerList.
            foreach (string item in dm.MixerList.Keys)
            {
                string schn = item;
                dm.MixerList[schn].Mixer = arc.MixerList[w].Mixer.Clone() as Mixer;
                w++;
            }

            // The input mode is optional in the archive.
            if (arc.InputMode != null)
            {
                dm.InputMode.InputMode = arc.InputMode.InputMode.Clone() as InMode;
            }

            // Output modes are restored for every OutModeList key by position, independent of the
            // Main/Sub skipping above.
            int e = 0;
            foreach (string item in dm.OutModeList.Keys)
            {
                string schn = item;
                dm.OutModeList[schn].OutputMode = arc.OutModeList[e].OutputMode.Clone() as OutMode;
                e++;
            }
        }

        /// <summary>
        /// 更新存档的MCU预置数据
        /// </summary>
        /// <param name="dm"></param>
        /// <param name="mcu"></param>
        public static void TbCurrMcuPreset(DevMess dm, McuPreset mcu)
        {
            // Writes a McuPreset back into a device. Scalar modes come first; then each
            // dictionary's inner settings are replaced by clones read by position. Counts and key
            // order must match those BuildMcuPreset used, and mcu must not be null.
            dm.Audio.InputMode.Mode = mcu.Audio.InputMode.Mode;
            dm.InTrim.InTrim.Select = mcu.InTrim.InTrim.Select;
            dm.InputConfig.Mode = mcu.InputCfg.Mode;
            dm.IOTest.On = mcu.IOTest.On;

            int i = 0;
            foreach (string item in dm.ChModeList.Keys)
            {
                string schn = item;
                dm.ChModeList[schn].ChMode = mcu.ChModeList[i].ChMode.Clone() as ChannelMode;
                i++;
            }
            i = 0;
            foreach (string item in dm.RemDelayList.Keys)
            {
                string schn = item;
                dm.RemDelayList[schn].RemDelay = mcu.RemDelayList[i].RemDelay.Clone() as RemDelay;
                i++;
            }
            i = 0;
            foreach (string item in dm.McuGainList.Keys)
            {
                string schn = item;
                dm.McuGainList[schn].Gain = mcu.McuGainList[i].Gain.Clone() as Gain;
                i++;
            }
            i = 0;
            foreach (string item in dm.McuNoiseGateList.Keys)
            {
                string schn = item;
                dm.McuNoiseGateList[schn].RmsDrc = mcu.NoiseGateList[i].RmsDrc.Clone() as RmsDrc;
                i++;
            }
            i = 0;
            // The outer index i and the inner index j walk the mixer matrix in the order
            // BuildMcuPreset filled it.
            foreach (uint item in dm.IOMixerList.Keys)
            {
                int j = 0;
                foreach (string chn in dm.IOMixerList[item].Keys)
                {
                    dm.IOMixerList[item][chn].Mixer = mcu.IOMixerList[i, j].Mixer.Clone() as Mixer;
                    j++;
                }
                i++;
            }
            i = 0;
            foreach (string item in dm.HpList.Keys)
            {
                string schn = item;
                dm.HpList[schn].Hlpf = mcu.HpList[i].Hlpf.Clone() as Hlpf;
                i++;
            }
            i = 0;
            foreach (string item in dm.LpList.Keys)
            {
                string schn = item;
                dm.LpList[schn].Hlpf = mcu.LpList[i].Hlpf.Clone() as Hlpf;
                i++;
            }
        }

        #endregion

        #region 操作设备从设备加载参数有关方法

        /// <summary>
        /// 获取设备的所有参数放到队列中
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="funIndex"></param>
        /// <param name="presetIndex"></param>
        /// <param name="getPresetNames">是否要获取预置数据名称</param>
        /// <returns></returns>
        public static Queue<DataFrame> GetDevParam(DataRow dr, ushort funIndex, byte presetIndex, bool getPresetNames)
        {
            // Builds one frame with funIndex for each DSP parameter object of the device, in a
            // fixed order, optionally preceded by preset-name frames. The queue is returned
            // without sending anything.
            DevMess dev = dr["mess"] as DevMess;
            Queue<DataFrame> queue = new Queue<DataFrame>();
            // PresetIndex holds presetIndex while the frames are built and is set back to 0 before
            // returning. If a BuildFrame call throws, that reset is skipped.
            dev.PresetIndex = presetIndex;

            if (getPresetNames)
            {
                ProPresetSave pre = new ProPresetSave();

                DataFrame fr;

                // Slot 0 is never queried. Only slots whose flag is exactly 1 get a PreName frame,
                // and the same ProPresetSave object is reused with only PresetNo changed.
                for (int i = 1; i < dev.PresetFlag.Length; i++)
                {
                    if (dev.PresetFlag[i] != (byte)1)
                    {
                        continue;
                    }
                    else
                    {
                        pre.PresetNo = Convert.ToUInt32(i);
                        // A one-byte name placeholder is attached to each request.
                        pre.PresetName = new byte[1];
                        fr = FrameBuild.BuildFrame(dr, pre, (ushort)FunCodes_Pro.PreName);
                        queue.Enqueue(fr);
                    }
                }
            }


            DataFrame frame;
            // The frame order is: clip bypass, clip, compressor, delay, gain, high-pass, low-pass,
            // mixer, noise gate, every PEQ band, output mode, test, then input mode.
            foreach (string schn in dev.ClipBypassList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.ClipBypassList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.ClipList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.ClipList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.CompList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.CompList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.DelayList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.DelayList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.GainList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.GainList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.HpfList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.HpfList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.LpfList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.LpfList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.MixerList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.MixerList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.NoiseGateList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.NoiseGateList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.PeqList.Keys)
            {
                ProPeq[] peqs = dev.PeqList[schn];
                foreach (ProPeq item in peqs)
                {
                    frame = FrameBuild.BuildFrame(dr, item, funIndex);
                    queue.Enqueue(frame);
                }
            }

            foreach (string schn in dev.OutModeList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.OutModeList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.TestList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.TestList[schn], funIndex);
                queue.Enqueue(frame);
            }

            // The input-mode frame is queued only when its module index is above 0.
            if (dev.InputMode.DevModule.Index > 0)
            {
                DataFrame f7 = FrameBuild.BuildFrame(dr, dev.InputMode, funIndex);
                queue.Enqueue(f7);
            }

            dev.PresetIndex = 0x00;

            return queue;
        }

        /// <summary>
        /// 获取从设备获取的预置数据，即DSP端的设备预置数据加载
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="funIndex"></param>
        /// <returns></returns>
        public static Queue<DataFrame> GetPresetParam(DataRow dr, ushort funIndex, byte presetIndex)
        {
            // Follows the pattern of GetDevParam for preset data. It leaves out preset names,
            // mixers, output modes, test entries and input mode, and skips the Main and Sub gains.
            DevMess dev = dr["mess"] as DevMess;
            Queue<DataFrame> queue = new Queue<DataFrame>();
            dev.PresetIndex = presetIndex;

            DataFrame frame;
            foreach (string schn in dev.ClipBypassList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.ClipBypassList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.ClipList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.ClipList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.CompList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.CompList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.DelayList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.DelayList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.GainList.Keys)
            {
                if (schn == "Main" || schn == "Sub")
                    continue;
                frame = FrameBuild.BuildFrame(dr, dev.GainList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.HpfList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.HpfList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.LpfList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.LpfList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.NoiseGateList.Keys)
            {
                frame = FrameBuild.BuildFrame(dr, dev.NoiseGateList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string schn in dev.PeqList.Keys)
            {
                ProPeq[] peqs = dev.PeqList[schn];
                foreach (ProPeq item in peqs)
                {
                    frame = FrameBuild.BuildFrame(dr, item, funIndex);
                    queue.Enqueue(frame);
                }
            }

            dev.PresetIndex = 0x00;

            return queue;
        }

        /// <summary>
        /// 获取MCU的参数
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Queue<DataFrame> GetMcuParam(DataRow dr, ushort funIndex)
        {
            // Queues one frame per MCU parameter object in a fixed order: channel modes, remote
            // delays, MCU gains, high-pass, MCU noise gates, low-pass, then the mixer matrix.
            // PresetIndex is not touched here.
            DevMess dev = dr["mess"] as DevMess;
            Queue<DataFrame> queue = new Queue<DataFrame>();
            string schn;
            DataFrame frame, frame1;

            foreach (string item in dev.ChModeList.Keys)
            {
                schn = item;
                frame = FrameBuild.BuildFrame(dr, dev.ChModeList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string item in dev.RemDelayList.Keys)
            {
                schn = item;
                frame = FrameBuild.BuildFrame(dr, dev.RemDelayList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string item in dev.McuGainList.Keys)
            {
                schn = item;
                frame = FrameBuild.BuildFrame(dr, dev.McuGainList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string item in dev.HpList.Keys)
            {
                schn = item;
                frame = FrameBuild.BuildFrame(dr, dev.HpList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string item in dev.McuNoiseGateList.Keys)
            {
                schn = item;
                frame = FrameBuild.BuildFrame(dr, dev.McuNoiseGateList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (string item in dev.LpList.Keys)
            {
                schn = item;
                frame = FrameBuild.BuildFrame(dr, dev.LpList[schn], funIndex);
                queue.Enqueue(frame);
            }

            foreach (uint item in dev.IOMixerList.Keys)
            {
                foreach (string chn in dev.IOMixerList[item].Keys)
                {
                    schn = chn;
                    frame = FrameBuild.BuildFrame(dr, dev.IOMixerList[item][schn], funIndex);
                    queue.Enqueue(frame);
                }
            }

            // The audio, IO test and trim frames are added only when their module index is above
            // 0.
            if (dev.Audio.DevModule.Index > 0)
            {
                frame1 = FrameBuild.BuildFrame(dr, dev.Audio, funIndex);
                queue.Enqueue(frame1);
            }

            if (dev.IOTest.DevModule.Index > 0)
            {
                frame1 = FrameBuild.BuildFrame(dr, dev.IOTest, funIndex);
                queue.Enqueue(frame1);
            }

            if (dev.InTrim.DevModule.Index > 0)
            {
                frame1 = FrameBuild.BuildFrame(dr, dev.InTrim, funIndex);
                queue.Enqueue(frame1);
            }


            return queue;
        }

        #endregion

        #region 操作下面的菜单项目有关方法

        /// <summary>
        /// 软件修改语言环境
        /// </summary>
        public static void InitilSystemSet(Form f)
        {
            // Only administrators get the maintenance context menu. SetText runs for every user.
            if (CSysMess.IsAdmin)
            {
                if (!CSysMess.IsAdmin)
                    return;

                // The new menu replaces any context menu already on the form.
                AppControl.MyContextMenuStrip msm = new AppControl.MyContextMenuStrip();
                msm.RadiusStyle = AppControl.RoundStyle.None;
                msm.ItemRadiusStyle = RoundStyle.None;

                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = "Form";
                item.Text = "窗体语言设置";
                // Each item carries the form in Tag, and its Name selects the dialog in
                // item_Click.
                item.Tag = f;
                item.Click += new System.EventHandler(item_Click);
                msm.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "FrmMessBox";
                item.Text = "提示语言设置";
                item.Tag = f;
                item.Click += new System.EventHandler(item_Click);
                msm.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "Control";
                item.Text = "控件语言设置";
                item.Tag = f;
                item.Click += new System.EventHandler(item_Click);
                msm.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "ModIndex";
                item.Text = "模块地址维护";
                item.Tag = f;
                item.Click += new System.EventHandler(item_Click);
                msm.Items.Add(item);

                item = new ToolStripMenuItem();
                item.Name = "Param";
                item.Text = "默认参数维护";
                item.Tag = f;
                item.Click += new System.EventHandler(item_Click);
                msm.Items.Add(item);

                f.ContextMenuStrip = msm;
            }

            SetText(f);
        }

        private static void item_Click(object sender, EventArgs e)
        {
            // Opens a modal dialog chosen by the item's Name, and "Control" goes to the final
            // branch. Only the form-language dialog receives the form from Tag.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            System.Windows.Forms.Form frm =item.Tag as System.Windows.Forms.Form;
            if (item.Name == "Form")
            {
                FrmLanguageSet fi = new FrmLanguageSet(frm);
                fi.ShowDialog();
            }
            else if (item.Name == "ModIndex")
            {
                FrmModIndex f = new FrmModIndex();
                f.ShowDialog();
            }
            else if (item.Name == "Param")
            {
                FrmParam f = new FrmParam();
                f.ShowDialog();
            }
            else if (item.Name == "FrmMessBox")
            {
                FrmLanguageSetb f = new FrmLanguageSetb(item.Name);
               f.Text="提示语言设置";
                f.ShowDialog();
            }
            else
            {
                FrmLanguageSetb f = new FrmLanguageSetb(item.Name);
                f.Text = "控件语言设置";
                f.ShowDialog();
            }
        }

        /// <summary>
        /// 取值文本
        /// </summary>
        /// <param name="textIndex"></param>
        /// <returns></returns>
        public static string GetText(string textIndex)
        {
            // Looks up a control text in the loaded language table, using rows with frm 'Control',
            // the given cname and texttype 2. Returns an empty string when TextDt is not loaded or
            // no row matches; with several matches the first wins.
            string stext = "";
            if (CSysMess.TextDt == null)
                return stext;

            // textIndex is joined into the filter as it stands, so it must not contain a quote.
            DataRow[] drarry = CSysMess.TextDt.Select("frm='Control' and cname='" + textIndex + "' and texttype=2");

            if (drarry.Length == 0)
                return stext;

            string ss = "ctext";
            stext = drarry[0][ss].ToString();

            return stext;
        }


        /// <summary>
        /// 取值文本
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="cname"></param>
        /// <returns></returns>
        public static string GetText(string frm,string cname)
        {
            // Runs the same lookup keyed by form name and control name, without the texttype
            // filter.
            string stext = "";
            if (CSysMess.TextDt == null)
                return stext;

            DataRow[] drarry = CSysMess.TextDt.Select("frm='" + frm + "' and cname='" + cname + "'");

            if (drarry.Length == 0)
                return stext;

            string ss = "ctext";
            stext = drarry[0][ss].ToString();

            return stext;
        }


        /// <summary>
        /// 语言及相关文本设置
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="cm"></param>
        public static void SetContextMenuStripText(System.Windows.Forms.Form frm, ContextMenuStrip cm)
        {
            if (cm == null)
                return;

            // Only top-level menu items are relabelled, and TextDt must be loaded. Separators and
            // nested drop-down items keep their text.
            foreach (ToolStripItem item in cm.Items)
            {
                if (item is ToolStripMenuItem)
                {
                    ToolStripMenuItem tim = item as ToolStripMenuItem;
                    DataRow[] dari = CSysMess.TextDt.Select("frm='" + frm.Name + "' and cname='" + tim.Name + "'");
                    if (dari.Length == 0)
                    {
                        continue;
                    }
                    tim.Text = dari[0]["ctext"].ToString();
                    tim.ToolTipText = dari[0]["tptext"].ToString();
                }
            }
        }

        /// <summary>
        /// 窗体个控件增加图片及语言方面的设置
        /// </summary>
        /// <param name="frm"></param>
        public static void SetText(System.Windows.Forms.Form frm)
        {
            // TextDt column names: ctext holds the text, tptext the tooltip, and lbltext the label
            // for IText controls.
            string cttext = "ctext";
            string cttx = "tptext";
            string lbltx = "lbltext";
            if (CSysMess.TextDt == null)
                return;

            System.Data.DataTable dt = CSysMess.TextDt;

            DataRow[] dar = CSysMess.TextDt.Select("frm='" + frm.Name + "'");

            // A row whose cname equals the form's own Name sets the window title.
            DataRow[] drf = dt.Select("frm='" + frm.Name + "' and cname='" + frm.Name + "'");
            if (drf.Length > 0)
            {
                frm.Text = drf[0][cttext].ToString();
            }


            foreach (DataRow da in dar)
            {
                // Find searches nested containers. Only the first control with that name is
                // changed, so controls further down with the same name keep their text.
                System.Windows.Forms.Control[] ctrarry = frm.Controls.Find(da["cname"].ToString(), true);
                if (ctrarry.Length == 0)
                    continue;

                System.Windows.Forms.Control cctr = ctrarry[0];


                // The type tests run in order and the first match wins: a control that is both an
                // IText and a Button gets only the IText handling. A non-top-level child form,
                // such as the one SetBar embeds, can be found here as a control.
                if (cctr is System.Windows.Forms.Form)
                {
                    System.Windows.Forms.Form fm = cctr as System.Windows.Forms.Form;
                    fm.Text = da[cttext].ToString();
                }
                else if (cctr is MyImageButton)
                {
                    MyImageButton btn = cctr as MyImageButton;
                    btn.Text = da[cttext].ToString();
                    btn.ToolTipText = da[cttx].ToString();
                }
                else if (cctr is IText)
                {
                    IText ieit = cctr as IText;
                    ieit.Text = da[cttext].ToString();
                    ieit.SetLableText(da[lbltx].ToString());
                }
                else if (cctr is System.Windows.Forms.Button)
                {
                    System.Windows.Forms.Button btn = cctr as System.Windows.Forms.Button;
                    btn.Text = da[cttext].ToString();
                }
                else if (cctr is System.Windows.Forms.Label)
                {
                    System.Windows.Forms.Label lbl = cctr as System.Windows.Forms.Label;
                    lbl.Text = da[cttext].ToString();
                }
                else if (cctr is System.Windows.Forms.CheckBox)
                {
                    System.Windows.Forms.CheckBox cb = cctr as System.Windows.Forms.CheckBox;
                    cb.Text = da[cttext].ToString();
                }
                else if (cctr is System.Windows.Forms.MenuStrip)
                {
                    System.Windows.Forms.MenuStrip ms = cctr as System.Windows.Forms.MenuStrip;
                    // Menu strips are relabelled two levels deep, covering the top-level items and
                    // their direct drop-down items. Separators are skipped, and deeper items are
                    // not reached.
                    foreach (ToolStripItem item in ms.Items)
                    {
                        if (item is System.Windows.Forms.ToolStripMenuItem)
                        {
                            System.Windows.Forms.ToolStripMenuItem tms = item as System.Windows.Forms.ToolStripMenuItem;

                            DataRow[] drarry = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + tms.Name + "'");
                            if (drarry.Length > 0)
                            {
                                tms.Text = drarry[0][cttext].ToString();
                                tms.ToolTipText = drarry[0][cttx].ToString();
                            }

                            foreach (ToolStripItem ii in tms.DropDownItems)
                            {
                                if (ii is System.Windows.Forms.ToolStripSeparator)
                                    continue;
                                DataRow[] drarry1 = CSysMess.TextDt.Select("frm='" + frm.Name + "' and  cname='" + ii.Name + "'");
                                if (drarry1.Length > 0)
                                {
                                    ii.Text = drarry1[0][cttext].ToString();
                                    ii.ToolTipText = drarry1[0][cttx].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 设置控件指定的图片为中文和英文的切换
        /// </summary>
        /// <param name="controlNames"></param>
        /// <param name="pFrm"></param>
        public static void SetLangImages(String controlNames, System.Windows.Forms.Form pFrm)
        {
            // Names are split on commas without trimming, so "a, b" looks for a control named "
            // b".
            String[] coStrings = controlNames.Split(',');
            foreach (String name in coStrings)
            {
                System.Windows.Forms.Control[] ctrarry = pFrm.Controls.Find(name, true);

                if (ctrarry.Length == 0)
                    continue;

                // A resource name joins the language code, the literal .UControl., the control
                // name and the state. Example: language L002 and control btnA give
                // L002.UControl.btnA.Normal.png.
                string pre = CSysMess.SystemSet.SysLang + ".UControl.";//资源与控件命名规则一致

                System.Windows.Forms.Control mi = null;
                // Find may return controls on child forms, so only a control whose FindForm is
                // pFrm is used. If none is found, mi stays null and the type test below fails.
                foreach (System.Windows.Forms.Control cctr in ctrarry)
                {
                    if (cctr.FindForm() != pFrm)
                        continue;
                    mi = cctr;
                    break;
                }

                // Only SelectButton controls receive the four state images. Other control types
                // are ignored.
                if (mi is SelectButton)
                {
                    SelectButton sti = mi as SelectButton;
                    sti.NormalImage = ImageHelper.GetImage(pre + name + ".Normal.png");
                    sti.NormalHoverImage = ImageHelper.GetImage(pre + name + ".NormalHover.png");
                    sti.SelectedImage = ImageHelper.GetImage(pre + name + ".Selected.png");
                    sti.SelectHoverImage = ImageHelper.GetImage(pre + name + ".SelectHover.png");
                }
            }
        }

        #endregion

        #region //计算距离的函数

        public static float MsToOther(float currentV,string unit)
        {
            // Converts a delay in milliseconds to a distance at 340 m/s. For 10 ms: cm gives
            // 10/1000*340*100 = 340; ft divides by b = co/340 ≈ 0.8965, giving 11.155; in gives
            // 340*0.3937008 ≈ 133.858. "ms" or any unknown unit returns the value unchanged.
            decimal b = 1;
            // The decimal cast throws OverflowException for NaN, infinities or values beyond
            // decimal's range.
            decimal C =(decimal)currentV ;
            decimal co = 304.799990246M;
            switch (unit)
            {
                case "ms":
                    b = 1;
                    break;
                case "cm":
                    C = ((decimal)currentV / 1000 * 340 * 100);
                    break;
                case "ft":
                    b = co / 340;
                    C = (decimal)currentV / b;
                    break;
                case "in":
                    C = ((decimal)currentV / 1000 * 340 * 100*0.3937008M);
                    break;
                default:
                    break;
            }

            // Rounds to three decimals through a string and back. ToString and decimal.Parse both
            // use the current culture, so the round trip agrees.
            float rE=(float)decimal.Parse(C.ToString("0.000"));
            return rE;
        }

        public static float OtherToMs(float currentV, string unit)
        {
            // Reverses MsToOther. Examples: 340 cm gives 340*10*(1/340) = 10 ms; 11.155 ft times
            // 0.8965 gives about 10.000; 133.858 in gives 133.858/0.3937008/100/340*1000 ≈ 10.000.
            // "ms" and unknown units are only rounded.
            decimal b = 1;
            decimal C = (decimal)currentV;
            decimal co = 304.799990246M;
            switch (unit)
            {
                case "ms":
                    b = 1;
                    break;
                case "cm":
                    // b is 1/340 written out. Multiplying centimetres by 10 and then by b divides
                    // them by 34 cm per millisecond, which is 340 m/s.
                    b = 0.0029411764705882352941176471M;
                    C = (decimal)currentV * 10*b;
                    break;
                case "ft":
                    b = co / 340;
                    C = (decimal)currentV *  b;
                    break;
                case "in":
                    C = ((decimal)currentV / 0.3937008M/100/340*1000);
                    break;
                default:
                    break;
            }

            // Uses the same three-decimal rounding as MsToOther.
            float rE = (float)decimal.Parse(C.ToString("0.000"));
            return rE;
        }

        /// <summary>
        /// 将输入显示的mv转换为dB值
        /// </summary>
        /// <param name="vvalue"></param>
        /// <param name="offsetdB"></param>
        public static float VoltTodB(float vvalue, float offsetdB)
        {
            // Computes 20*log10(mV/1000) plus offsetdB, rounded to one decimal. With no offset,
            // 1000 mV gives 0.0 dB and 100 mV gives -20.0. The start value of -100 is always
            // replaced: 0 mV yields negative infinity, and a negative input yields NaN.
            float f = -100;
            double d = 20 * Math.Log10(vvalue / 1000) + offsetdB;
            f = (float)Math.Round(d, 1);
            return f;

        }

        /// <summary>
        /// 将dB输出值转换为mv
        /// </summary>
        /// <param name="dBvalue"></param>
        /// <param name="offsetdB"></param>
        public static float dBToVolt(float dBvalue, float offsetdB)
        {
            // Reverses VoltTodB as 10^((dB-offset)/20)*1000 mV, rounded to one decimal. With no
            // offset, -20 dB gives 100.0 mV and 0 dB gives 1000.0.
            float f = dBvalue;
            double d = Math.Pow(10, (dBvalue - offsetdB) / 20) * 1000;
            f = (float)Math.Round(d, 1);
            return f;
        }

        #endregion

        #region 设置菜单语言环境

        public static void SetMenuText(MyContextMenuStrip menu)
        {
            // The start values are placeholders. Each top-level item overwrites site and side from
            // its Name.
            byte site = 10;
            byte side = 10;
            byte spk = 10;
            // Every entry in menu.Items and in each drop-down must be a ToolStripMenuItem, because
            // the foreach cast throws InvalidCastException on a separator.
            foreach (System.Windows.Forms.ToolStripMenuItem sti in menu.Items)
            {
                string[] names = sti.Name.Split(new char[] { '_' });

                // Top-level names need at least three underscore-separated parts. Shorter names
                // get the C0013 text, and their drop-downs are left alone.
                if (names.Length < 3)
                {
                    sti.Text = AppCommon.GetText("C0013");
                    continue;
                }
                // For a name such as m_0_1, the site is 0 and the side is 1. Non-numeric parts
                // make Convert.ToByte throw.
                site = Convert.ToByte(names[1]);
                side = Convert.ToByte(names[2]);
                spk = 10;
                sti.Text = SetMenuName(site, side);

                foreach (System.Windows.Forms.ToolStripMenuItem item in sti.DropDownItems)
                {
                    // Every child name needs at least four parts. If the third part is 8, it is
                    // the speaker and the fourth part is the side: m_0_8_2 gives spk 8, side 2.
                    // Otherwise the third part is the side and the fourth the speaker: m_0_1_4
                    // gives side 1, spk 4.
                    string[] su1 = item.Name.Split(new char[] { '_' });

                    side = Convert.ToByte(su1[2]);
                    if (side == 0x08)
                    {
                        spk = side;
                        side = Convert.ToByte(su1[3]);
                    }
                    else
                    {
                        side = Convert.ToByte(su1[2]);
                        spk = Convert.ToByte(su1[3]);
                    }

                    // The site parsed from the parent item is passed to every child.
                    item.Text = SetName(site, side, spk);
                }
            }
        }

        private static string SetMenuName(byte site, byte side)
        {
            // Joins a site text and a side text with a space. The space follows any recognized
            // site even when the side adds no text, which leaves a trailing space.
            string schn = "";
            switch (site)
            {
                case 0x00:
                    schn += AppCommon.GetText("C0064");
                    break;
                case 0x01:
                    schn += AppCommon.GetText("C0065");
                    break;
                case 0x02:
                    schn += AppCommon.GetText("C0066");
                    break;
                case 0x03:
                    schn += AppCommon.GetText("C0063");
                    break;
            }

            if (schn != "")
                schn += " ";

            switch (side)
            {
                case 0x01:
                    schn += AppCommon.GetText("C0067");
                    break;
                case 0x02:
                    schn += AppCommon.GetText("C0068");
                    break;
            }

            return schn;
        }

        private static string SetName(byte site, byte side, byte spk)
        {
            string schn = "";
            // Side text is used only for speaker 8, and the site argument never appears in the
            // text. Example: site 0, side 2, spk 8 gives GetText("C0005") + " " +
            // GetText("C0063"); for other speakers the side is ignored.
            if (spk == 0x08)
            {
                switch (side)
                {
                    case 0x01:
                        schn += AppCommon.GetText("C0004");
                        break;
                    case 0x02:
                        schn += AppCommon.GetText("C0005");
                        break;
                }
            }

            if (schn != "")
                schn += " ";

            switch (spk)
            {
                case 0x01:
                    schn += AppCommon.GetText("C0057");
                    break;
                case 0x02:
                    schn += AppCommon.GetText("C0058");
                    break;
                case 0x03:
                    schn += AppCommon.GetText("C0059");
                    break;
                case 0x04:
                    schn += AppCommon.GetText("C0060");
                    break;
                case 0x06:
                    schn += AppCommon.GetText("C0061");
                    break;
                case 0x07:
                    schn += AppCommon.GetText("C0062");
                    break;
                case 0x08:
                    schn += AppCommon.GetText("C0063");
                    break;
            }

            return schn;
        }

        #endregion

        #region 初始化软件启动

        public static void InitiMainStart()
        {
            // Settings load first, and the language chosen next overrides the saved one in memory.
            AppCommon.InitiSystemSet();

            // IsAdmin is reset on every start, so InitilSystemSet shows no maintenance menu until
            // some code sets it to true.
            CSysMess.IsAdmin = false;
            CSysMess.Ver = "2.0.0";
            CSysMess.VerDate = "2019-05-15";

            // Only an installed UI culture of zh-CN selects L001. Every other culture selects
            // L002.
            string schLang = CultureInfo.InstalledUICulture.Name;
            if (schLang == "zh-CN")
            {
                CSysMess.SystemSet.SysLang = "L001";
            }
            else
            {
                CSysMess.SystemSet.SysLang = "L002";
            }
            CSysMess.SysLang = CSysMess.SystemSet.SysLang;

            // The Access database data\data.mdb in the executable's folder supplies the language
            // texts, device list, module indexes and default parameters queried below.
            string path = Application.StartupPath + @"\data\data.mdb";
            string constring = DbOpt.GetDBTypeString("", path, "", "", DataBaseUseType.ACCESS);
            CSysMess.DBConnecting = constring;
            CSysMess.DB = new DbOleCtrl(constring);


            // TextDt holds only the rows for the chosen language. GetText and SetText read it, so
            // texts stay in this language until the table is reloaded.
            CSysMess.TextDt = CSysMess.DB.ExecSql("select * from SysLang where langid='" + CSysMess.SysLang.Replace("'", "''") + "'", true);

            // Only devices marked isused='T' are loaded, in proid order.
            DataTable dt = CSysMess.DB.ExecSql("select * from DevList where isused='T' order by proid");
            CSysMess.DevListDt = dt;

            foreach (DataRow dr in dt.Rows)
            {
                //获取模块信息
                string proId = Convert.ToString(dr["proId"]).Replace("'", "''");
                List<string> stringlist = new List<string>();
                stringlist.Add("select * from ModIndex where proId='" + proId + "'");
                stringlist.Add("select * from Param where proId='" + proId + "'");

                // Two queries run per device. Table 0 becomes the module index table and table 1
                // the default values, both keyed by the numeric proid that ResolveRow later looks
                // up. A duplicate proid makes Dictionary.Add throw.
                DataSet ds = CSysMess.DB.ExecSqlList(stringlist);
                uint ui = Convert.ToUInt32(dr["proId"].ToString());
                CSysMess.ModuleDt.Add(ui, ds.Tables[0]);
                CSysMess.DefValueDt.Add(ui, ds.Tables[1]);
            }

            //设置textbox的样式

            AppControl.ControlMess.AppColor = System.Drawing.Color.FromArgb(207, 186, 170);
        }

        #endregion

    }
}
