/*
 * Lets the user give each input and output channel a speaker position, route inputs to outputs by
 * drag and drop, and switch on one output's test signal at a time. The position table that matches
 * the channel's side (AppCommon.InSetDt for inputs, AppCommon.OutSetDt for outputs), the device
 * model DevMess taken from CSysMess.CurDevRow, and the frames sent through FrameBuild.BuildFrame
 * are kept in step. The constructor wires handlers by walking the child panels. InitilFrom loads
 * product defaults into dt, and RefreshForm, RefreshMixer and SetLanguage rebuild the display from
 * the tables and the model. Menu handlers act on the channel held in _currCh, which
 * mix_UpDownButtonClick sets. InitilFrom must run before an output position is picked, because
 * fc_Click reads filter defaults from dt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using AppControl;
using AppClient;
using DevOperate;


namespace AppClient
{
    /// <summary>
    /// 参数设置-输入输出
    /// </summary>
    public partial class Frm004b : BaseForm, IForm, ILangForm
    {        
        public Frm004b()
        {
            InitializeComponent();

            // Input channels act as drag sources. MouseDown records the start point, MouseMove
            // starts the drag, and MouseUp ends the armed state.
            foreach (Control c in pnl_Input.Controls)
            {
                if (!(c is ChControl)) continue;
                ChControl ch = c as ChControl;
                ch.MouseDown += new MouseEventHandler(ch_MouseDown);
                ch.MouseMove += new MouseEventHandler(ch_MouseMove);
                ch.MouseUp += new MouseEventHandler(ch_MouseUp);
            }

            // Output channels open the position menu from their up/down button. Each output needs
            // a SelectButton named "btn_" plus its own name in pnl_Test, for example btn_Out3 for
            // Out3, because the lookup result is used without a null check.
            foreach (Control c in pnl_Output.Controls)
            {
                if (!(c is ChControl)) continue;
                ChControl ch = c as ChControl;
                ch.UpDownButtonClick += new EventHandler(mix_UpDownButtonClick);

                string s = "btn_" + ch.Name;
                SelectButton test = pnl_Test.Controls[s] as SelectButton;
                test.Click += new EventHandler(test_Click);
            }

            // Every entry in Menu_Fc is cast to ToolStripMenuItem, so the menu may hold only menu
            // items. ts_0 is skipped because it has no submenu and its Click is wired in the
            // designer. Each other group computes its subitem states on MouseEnter, and all of its
            // subitems share fc_Click.
            foreach (ToolStripMenuItem item in Menu_Fc.Items)
            {
                if (item.Name == "ts_0") continue;
                item.MouseEnter += new EventHandler(item_MouseEnter);
                foreach (ToolStripMenuItem subitem in item.DropDownItems)
                    subitem.Click += new EventHandler(fc_Click);
            }

            #region 路由菜单初始化

            // Each mix row becomes a drop target for input channels. A right click on one of its
            // routes removes that route.
            foreach (Control c in pnl_Mix.Controls)
            {
                if (!(c is MixControl)) continue;
                MixControl mix = c as MixControl;
                mix.DragEnter += new DragEventHandler(mix_DragEnter);
                mix.DragDrop += new DragEventHandler(mix_DragDrop);
                mix.ItemMouseClick += new MouseEventHandler(mix_ItemMouseClick);
                mix.AllowDrop = true;
            }
            #endregion



            // Defaults the selected channel to In0 so the menu handlers have a channel before any
            // up/down button has been clicked.
            _currCh = In0;
        }

        #region 窗体接口函数
        /// <summary>
        /// Loads every speakset row for the current product into dt. Apostrophes in the id are
        /// doubled so the id stays one SQL string literal.
        /// </summary>
        public void InitilFrom()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string proid = CSysMess.CurDevRow["proid"].ToString();
            dt = CSysMess.DB.ExecSql("select * from speakset where proid='" + proid.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Rebuilds output labels and positions from OutSetDt and input labels from the model or
        /// from text ids, depending on the input mode. It then calls RefreshMixer to rebuild the
        /// routes.
        /// </summary>
        public void  RefreshForm()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);

            //输出
            foreach (Control c in pnl_Output.Controls)
            {
                if (!(c is ChControl)) continue;

                ChControl ch = c as ChControl;
                // An output with no row in OutSetDt is hidden and skipped, so its position and mix
                // row keep their earlier values.
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + ch.Name + "'");

                string s = "btn_" + ch.Name;
                SelectButton test = pnl_Test.Controls[s] as SelectButton;

                //设置可见性
                ch.Visible = rows.Length==0?false:true;
                if (rows.Length == 0) continue;
                
                ch.OutText = rows[0]["text"].ToString();

                // The table columns are converted to byte, so stored values must fit in 0–255.
                ch.SideX = Convert.ToByte(rows[0]["Side"]);
                ch.SiteY = Convert.ToByte(rows[0]["Site"]);
                ch.Speaker = Convert.ToByte(rows[0]["spk"]);

                MixControl mix= pnl_Mix.Controls["mix_"+ch.Name] as MixControl;
                // Routes are only cleared here. RefreshMixer at the end of RefreshForm fills them
                // again from the model.
                mix.RouteList.Clear();
            }

            //输入
            if (mess.Audio.InputMode.Mode == 0)
            {
                // In mode 0 every input is shown and takes its position from the model's
                // ChModeList, not from the table. In4 and In5 are hidden after the loop.
                foreach (Control c in pnl_Input.Controls)
                {
                    if (!(c is ChControl)) continue;

                    ChControl ch = c as ChControl;
                    ch.Visible = true;
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + ch.Name + "'");
                    if (rows.Length == 0) continue;
                    
                    ch.OutText = rows[0]["text"].ToString();
                    ch.SideX = mess.ChModeList[ch.Name].ChMode.Side;
                    ch.SiteY = mess.ChModeList[ch.Name].ChMode.Site;
                    ch.Speaker = mess.ChModeList[ch.Name].ChMode.Speaker;
                    
                }

                In4.Visible = false;
                In5.Visible = false;
            }
            else
            {
                // In the other modes only In0 and In1 keep their visibility. Their labels come
                // from text ids: C0074 and C0075 in mode 1, and C0076 and C0077 in any other
                // non-zero mode.
                foreach (Control c in pnl_Input.Controls)
                {
                    if (!(c is ChControl)) continue;

                    ChControl ch = c as ChControl;
                    if (ch.Name == "In0" || ch.Name == "In1") continue;
                    ch.Visible = false;
                }


                In0.OutText = mess.Audio.InputMode.Mode==1?AppCommon.GetText("C0074"):AppCommon.GetText("C0076");
                In1.OutText = mess.Audio.InputMode.Mode==1?AppCommon.GetText("C0075"):AppCommon.GetText("C0077");

                // Only for these two product ids in mode 1, In4 and In5 get the C0076/C0077 labels
                // and are shown as a second input pair.
                if ((proid == 0x030D0300 || proid == 0x030E0300) && mess.Audio.InputMode.Mode == 1)
                {
                    In4.OutText = AppCommon.GetText("C0076");
                    In5.OutText = AppCommon.GetText("C0077");
                    In4.Visible = true;
                    In5.Visible = true;
                }
                else
                {
                    In4.Visible = false;
                    In5.Visible = false;
                }
            }

            RefreshMixer();
        }

        /// <summary>
        /// Repeats the input visibility rules of RefreshForm with two differences. In mode 0 an
        /// input with no InSetDt row is hidden. In the two-product mode-1 case, In0 and In1 are
        /// hidden so only In4 and In5 remain. It then rebuilds every mix row from the mixer entries
        /// of the current input mode.
        /// </summary>
        public void RefreshMixer()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);


            //输入
            if (mess.Audio.InputMode.Mode == 0)
            {
                foreach (Control c in pnl_Input.Controls)
                {
                    if (!(c is ChControl)) continue;

                    ChControl ch = c as ChControl;
                    ch.Visible = true;
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + ch.Name + "'");
                    if (rows.Length == 0) { ch.Visible = false; continue; }

                    ch.OutText = rows[0]["text"].ToString();
                }

                In4.Visible = false;
                In5.Visible = false;
            }
            else
            {
                foreach (Control c in pnl_Input.Controls)
                {
                    if (!(c is ChControl)) continue;

                    ChControl ch = c as ChControl;
                    if (ch.Name == "In0" || ch.Name == "In1") continue;
                    ch.Visible = false;
                }


                In0.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0074") : AppCommon.GetText("C0076");
                In1.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0075") : AppCommon.GetText("C0077");

                if ((proid == 0x030D0300 || proid == 0x030E0300) && mess.Audio.InputMode.Mode == 1)
                {
                    In4.OutText = AppCommon.GetText("C0076");
                    In5.OutText = AppCommon.GetText("C0077");
                    In4.Visible = true;
                    In5.Visible = true;

                    In0.Visible = false;
                    In1.Visible = false;
                }
                else
                {
                    In4.Visible = false;
                    In5.Visible = false;
                }
            }

            //路由
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];
            foreach (Control c in pnl_Mix.Controls)
            {
                if (!(c is MixControl)) continue;

                MixControl mix = c as MixControl;
                // "mix_Out3" split on '_' gives "Out3". A row whose output is not in the model is
                // hidden, and this loop never shows it again.
                string key = mix.Name.Split('_')[1];
                if (!mess.ChModeList.ContainsKey(key)) mix.Visible = false;
                mix.RouteList.Clear();
                mix.SetRoute();
            }
            // Each unmuted entry becomes one route on the output's mix row; a muted entry means no
            // route. In mode 0 the label is the input's table text, and inputs with no row are
            // skipped. In other modes the label is the input control's current OutText.
            foreach (string key in list.Keys)
            {
                if (list[key].Mixer.Mute == 1) continue;
                string[] vs = key.Split('-');

                MixControl mix = pnl_Mix.Controls["mix_" + vs[1]] as MixControl;
                if (mix == null) continue;
                if (mess.Audio.InputMode.Mode == 0)
                {
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + vs[0] + "'");
                    if (rows.Length == 0) continue;

                    string s = vs[0];
                    if (rows.Length > 0) s = rows[0]["text"].ToString();
                    mix.RouteList.Add(key, s);
                }
                else
                {
                    ChControl ch = pnl_Input.Controls[vs[0]] as ChControl; 
                    mix.RouteList.Add(key, ch.OutText);
                }
                // The row is redrawn after each addition, so a row with several routes is redrawn
                // several times.
                mix.SetRoute();
            }
        }
        #endregion


        #region 输出mix
        /// <summary>
        /// 选中的通道对象
        /// </summary>
        private ChControl _currCh=null;
        /// <summary>
        /// Speakset rows for the current product, filled by InitilFrom. fc_Click reads the default
        /// filter settings for a chosen speaker code from here.
        /// </summary>
        private DataTable dt=null;
        /// <summary>
        /// True from MouseDown until MouseUp on an input channel. ch_MouseMove starts a drag only
        /// while it is set.
        /// </summary>
        private bool _downed=false;
        
        #region 通道混音上下按钮点击事件
        /// <summary>
        /// Opens the position menu under the clicked channel and makes that channel current for
        /// every menu handler. Inputs can open it only in mode 0. For inputs the menu is shifted 35
        /// px to the right.
        /// </summary>
        void mix_UpDownButtonClick(object sender, EventArgs e)
        {
            ChControl ch = sender as ChControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (mess.Audio.InputMode.Mode != 0 && ch.Name.Contains("In")) return;

            _currCh = ch;
            int left = 0;
            if (ch.Name.Contains("In")) left = 35;
            Menu_Fc.Show(ch, left, ch.Height + 2);
        }
        #endregion
        
        #region 弹出菜单项设置
        /// <summary>
        /// Fc菜单项鼠标进入事件
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            // Group names have the form "ts_<site>_<side>", for example ts_0_1 gives site 0, side
            // 1. Subitem names add a last segment, as in ts_0_1_4. Any other name shape makes
            // byte.Parse throw.
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string []s = item.Name.Split('_');
            byte mS = byte.Parse(s[1]);
            byte mR = byte.Parse(s[2]);

            DataTable dt =AppCommon.OutSetDt;
            // Occupancy is checked against the table on the same side as the current channel, so
            // inputs and outputs never block each other.
            if (_currCh.Name.Contains("In")) dt = AppCommon.InSetDt;

            //初始禁用已占用的喇叭
            foreach (ToolStripMenuItem subitem in item.DropDownItems)
            {
                string[] values = subitem.Name.Split('_');
                byte subr = byte.Parse(values[3]);

                // In the ts_3_8 group, 8 is the speaker code and the last segment is the side.
                // This matches how fc_Click stores such a choice. For example, ts_3_8_1 queries
                // site=3, side=1, spk=8.
                if (mS == 3 && mR == 8)
                {
                    DataRow[] rows = dt.Select("site=" + mS + " and side=" + subr + " and spk=" + mR);
                    // A slot that is taken stays enabled only when the current channel holds it.
                    // The check mark shows whether any channel holds the slot.
                    if( rows.Length>0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        subitem.Enabled = chn == _currCh.Name ? true : false;
                    }
                    else
                    {
                        subitem.Enabled = true;
                    }
                    subitem.Checked = rows.Length > 0 ? true : false;
                }
                else
                {
                    // In the other groups the last segment is the speaker code. For example,
                    // ts_0_1_4 queries site=0, side=1, spk=4.
                    DataRow[] rows = dt.Select("site=" + mS + " and side=" + mR + " and spk=" + subr);
                    if( rows.Length>0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        subitem.Enabled = chn == _currCh.Name ? true : false;
                    }
                    else
                    {
                        subitem.Enabled = true;
                    }
                    subitem.Checked = rows.Length > 0 ? true : false;
                }
            }

            // The opposite side: 1 gives 2, and any other value gives 1. Only the front/rear
            // branch below uses it.
            byte newR = 1; 
            if (mR == 1) newR = 2;
            #region 计算各个菜单项的禁用状态

            // Site 2: speaker codes held by other channels on the same side restrict the subitems
            // through SetLimit.
            if (mS == 2)
            {
                //查询占用列表
                DataView view = new DataView(dt);
                view.RowFilter = "site=" + mS + " and side=" + mR + " and chn<>'" + _currCh.Name + "'";
                DataTable table = view.ToTable();

                //禁用已占用声道(同声道、中置已占声道)
                foreach (DataRow dr in table.Rows)
                {
                    byte spk = Convert.ToByte(dr["spk"].ToString());
                    //同声道已占位置示禁用
                    SetLimit(item, spk);
                }
            }
            else if (mS == 3)
            {
                // Names the item that matches the current channel's own position. A channel at
                // site 3, speaker 8, side 1 gives "ts_3_8_1", which keeps that subitem enabled.
                String tsName = "ts_" + _currCh.SiteY + "_" + _currCh.Speaker + "_" + _currCh.SideX;
                // These rules apply only when the current channel is not on side 3. If any channel
                // holds side 3, sides 1 and 2 are disabled.
                if (_currCh.SideX != 3)
                {
                    DataRow[] rows = dt.Select("site=3 and spk=8 and side=3");
                    if (rows.Length > 0)
                    {
                        ts_3_8_1.Enabled = false;
                        ts_3_8_2.Enabled = false;
                    }
                    {
                        // This block runs whether or not side 3 was found. When two or more rows
                        // hold sides other than 3, only the current channel's own item among 1 and
                        // 2 stays enabled and 3 is disabled. When there is one such row, only 3 is
                        // disabled.
                        DataRow[] rows2 = dt.Select("site=3 and spk=8 and side<>3");
                        if (rows2.Length > 1)
                        {
                            ts_3_8_1.Enabled = ts_3_8_1.Name == tsName ? true : false;
                            ts_3_8_2.Enabled = ts_3_8_2.Name == tsName ? true : false;
                            ts_3_8_3.Enabled = false;
                        }
                        else if (rows2.Length > 0)
                        {
                            ts_3_8_3.Enabled = false;
                        }
                    }
                }
            }
            //前后置
            else
            {
                //查询占用列表
                DataView view = new DataView(dt);
                // Every channel on the opposite side restricts the menu first. Then other channels
                // on the same side with a speaker code other than 0 restrict it as well.
                view.RowFilter = "site=" + mS + " and side=" + newR;
                DataTable table = view.ToTable();

                //禁用已占用声道(同声道、中置已占声道)
                foreach (DataRow dr in table.Rows)
                {
                    byte spk = Convert.ToByte(dr["spk"].ToString());
                    //同声道已占位置示禁用
                    SetLimit(item, spk);
                }


                DataView view1 = new DataView(dt);
                view1.RowFilter = "site=" + mS + " and side=" + mR + " and chn<>'" + _currCh.Name + "' and spk<>0";
                DataTable table1 = view1.ToTable();

                //禁用已占用声道(同声道、中置已占声道)
                foreach (DataRow dr in table1.Rows)
                {
                    byte spk = Convert.ToByte(dr["spk"].ToString());
                    //同声道已占位置示禁用
                    SetLimit(item, spk);
                }
            }
            #endregion
        }
        /// <summary>
        /// 根据条件设置菜单项禁用状态
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            // Only ever disables subitems, so item_MouseEnter must set the enabled states before
            // calling this. Fc is a speaker code already in use, and it is compared with each
            // subitem's last name segment, not with its Tag. For example, Fc=2 disables the
            // subitems ending in 6, 3 and 7, and Fc=0 disables nothing.
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                string[] values = item.Name.Split('_');
                byte mS = byte.Parse(values[1]);
                byte mR = byte.Parse(values[2]);
                byte subr = byte.Parse(values[3]);
                string text = item.Text;

                switch (Fc)
                {
                    case 4://高频
                        if (subr == 7 || subr == 6)
                            item.Enabled = false;
                        break;
                    case 7://超高
                        if (subr != 7)
                            item.Enabled = false;
                        break;
                    case 6://中高：高，中低，中
                        if (subr == 4 || subr == 2 || subr == 3 || subr == 7)
                            item.Enabled = false;
                        break;
                    case 2://中频：中高，中低
                        if (subr == 6 || subr == 3 || subr == 7)
                            item.Enabled = false;
                        break;
                    case 3://中低：中，低，中高
                        if (subr == 2 || subr == 6 || subr == 1 || subr == 7)
                            item.Enabled = false;
                        break;
                    case 1://低频
                        if (subr == 3 || subr == 7)
                            item.Enabled = false;
                        break;
                    case 0://超低
                        break;
                }
            }
        }
        #endregion

        #region 位置菜单项点击事件
        /// <summary>
        /// 设置声道
        /// </summary>
        private void fc_Click(object sender, EventArgs e)
        {
            // Parses "ts_m_r_n" from the clicked subitem. Nothing happens when no device row is
            // selected.
            if (CSysMess.CurDevRow == null) return;
            
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string []s = item.Name.Split('_');
            byte m = byte.Parse(s[1]);
            byte r = byte.Parse(s[2]);
            byte n = byte.Parse(s[3]);

            
            if (_currCh.Name.Contains("In"))
            {
                // When r is 8, n is the side and 8 is the speaker, so ts_3_8_2 gives site 3, side
                // 2, speaker 8. Otherwise ts_0_2_4 gives site 0, side 2, speaker 4.
                _currCh.SiteY = m;//10位
                _currCh.SideX = r == 8 ? n : r;//1位
                _currCh.Speaker = r == 8 ? r : n;//1位
                
                // The channel is expected to have a row in InSetDt, because rows[0] is read
                // without a check.
                DataRow[] rows = AppCommon.InSetDt.Select("chn='" + _currCh.Name + "'");
                rows[0]["site"] = _currCh.SiteY;
                rows[0]["side"] = _currCh.SideX;
                rows[0]["spk"] = _currCh.Speaker;
                rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
                _currCh.OutText = rows[0]["text"].ToString();
                
                //保存指令
                mess.ChModeList[_currCh.Name].ChMode.Side = _currCh.SideX;
                mess.ChModeList[_currCh.Name].ChMode.Site = _currCh.SiteY;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = _currCh.Speaker;


                //修改显示
                foreach (Control c in this.pnl_Mix.Controls)
                {
                    MixControl mix = c as MixControl;
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    foreach (string key in mix.RouteList.Keys)
                    {
                        list.Add(key, mix.RouteList[key]);
                        if (!key.Contains(_currCh.Name)) continue;
                        list[key] = _currCh.OutText;
                    }
                    mix.RouteList = list;
                    mix.SetRoute();
                }

                //通知模块
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
            }
            else
            {
                
                // Only Out4 and Out5 accept a choice from the speaker-8 group. Other outputs show
                // tip M0025 and keep their position.
                string []keys = new string[]{"Out4","Out5"};
                int pos = Array.IndexOf(keys, _currCh.Name);
                if (r == 8 && pos < 0)
                {
                    AppCommon.ShowTips("M0025");
                    return;
                }
                _currCh.SiteY = m;//10位
                _currCh.SideX = r == 8 ? n : r;//1位
                _currCh.Speaker = r == 8 ? r : n;//1位
                
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + _currCh.Name + "'");
                rows[0]["site"] = _currCh.SiteY;
                rows[0]["side"] = _currCh.SideX;
                rows[0]["spk"] = _currCh.Speaker;
                rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
                _currCh.OutText = rows[0]["text"].ToString();
                
                //保存指令
                mess.ChModeList[_currCh.Name].ChMode.Side = _currCh.SideX;
                mess.ChModeList[_currCh.Name].ChMode.Site = _currCh.SiteY;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = _currCh.Speaker;
                // Choosing an output position resets that output's gain to -20, and the gain is
                // sent with the ProjectSet code.
                mess.GainList[_currCh.Name].Gain.Value = -20;
                
                //通知模块
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[_currCh.Name], (ushort)FunCodes_Pro.ProjectSet, false);


                // The first speakset row with the chosen speaker code gives the high-pass settings
                // (hbp, hp, hs) and the low-pass settings (lbp, lp, ls). A row must exist in dt,
                // or rows2[0] throws. Frames are then sent in order: high-pass, low-pass, channel
                // mode.
                DataRow[] rows2 = dt.Select("spk=" + _currCh.Speaker);
                mess.HpList[_currCh.Name].Hlpf.Bypass = Convert.ToByte(rows2[0]["hbp"].ToString());
                mess.HpList[_currCh.Name].Hlpf.Fc = Convert.ToUInt32(rows2[0]["hp"].ToString());
                mess.HpList[_currCh.Name].Hlpf.Type = Convert.ToByte(rows2[0]["hs"].ToString());

                mess.LpList[_currCh.Name].Hlpf.Bypass = Convert.ToByte(rows2[0]["lbp"].ToString());
                mess.LpList[_currCh.Name].Hlpf.Fc = Convert.ToUInt32(rows2[0]["lp"].ToString());
                mess.LpList[_currCh.Name].Hlpf.Type = Convert.ToByte(rows2[0]["ls"].ToString());

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);


                // Every open form that implements IChnForm switches to this channel. Frm003 must
                // be open, and a sibling Frm004a must share this form's parent, because both
                // lookups are used without null checks.
                foreach (string key in AppCommon.OpenForm.Keys)
                {
                    if (!(AppCommon.OpenForm[key] is IChnForm)) continue;
                    IChnForm form = AppCommon.OpenForm[key] as IChnForm;
                    form.Channel = _currCh.Name;
                }


                Frm003 form1 = AppCommon.OpenForm["Frm003"] as Frm003;
                form1.RefreshForm();

                Frm004a form2 = this.Parent.Controls["Frm004a"] as Frm004a;
                form2.SetChnFilter();
            }
        }

        /// <summary>
        /// 清空菜单项
        /// </summary>
        private void ts_0_Click(object sender, EventArgs e)
        {
            // Clears the current channel's site, side and speaker to 0 in the model, the control
            // and the table. Column lookup by name ignores case here, so "Site" finds the same
            // column that fc_Click writes as "site".
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            if (_currCh.Name.Contains("In"))
            {
                DataRow[] rows = AppCommon.InSetDt.Select("chn='" + _currCh.Name + "'");

                mess.ChModeList[_currCh.Name].ChMode.Side = 0;
                mess.ChModeList[_currCh.Name].ChMode.Site = 0;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = 0;
                
                _currCh.SideX = mess.ChModeList[_currCh.Name].ChMode.Side;
                _currCh.SiteY = mess.ChModeList[_currCh.Name].ChMode.Site;
                _currCh.Speaker = mess.ChModeList[_currCh.Name].ChMode.Speaker;
                
                _currCh.SideX = 0;
                _currCh.SiteY = 0;
                _currCh.Speaker = 0;
                rows[0]["Site"] = _currCh.SiteY;
                rows[0]["Side"] = _currCh.SideX;
                rows[0]["Spk"] = _currCh.Speaker;
                rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
                _currCh.OutText = rows[0]["text"].ToString();
                foreach (Control c in this.pnl_Mix.Controls)
                {
                    MixControl mix = c as MixControl;
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    foreach (string key in mix.RouteList.Keys)
                    {
                        list.Add(key, mix.RouteList[key]);
                        if (!key.Contains(_currCh.Name)) continue;
                        // Routes from this input are relabelled with the control's Text caption,
                        // for example "CH 1", not with its OutText.
                        list[key] = _currCh.Text;
                    }
                    mix.RouteList = list;
                    mix.SetRoute();
                }

                //通知模块
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
            }
            else
            {
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + _currCh.Name + "'");

                mess.ChModeList[_currCh.Name].ChMode.Side = 0;
                mess.ChModeList[_currCh.Name].ChMode.Site = 0;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = 0;
                
                _currCh.SideX = mess.ChModeList[_currCh.Name].ChMode.Side;
                _currCh.SiteY = mess.ChModeList[_currCh.Name].ChMode.Site;
                _currCh.Speaker = mess.ChModeList[_currCh.Name].ChMode.Speaker;
                
                _currCh.SideX = 0;
                _currCh.SiteY = 0;
                _currCh.Speaker = 0;
                rows[0]["Site"] = _currCh.SiteY;
                rows[0]["Side"] = _currCh.SideX;
                rows[0]["Spk"] = _currCh.Speaker;
                rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
                _currCh.OutText = rows[0]["text"].ToString();


                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);

                // Every unmuted mixer entry in every input mode whose key contains this output's
                // name is muted and sent. Clearing an output therefore drops its routes in all
                // modes, not only the current one.
                foreach (uint key in mess.IOMixerList.Keys)
                {
                    Dictionary<string, ProIOMixer> list = mess.IOMixerList[key];
                    foreach (string key1 in list.Keys)
                    {
                        if (!key1.Contains(_currCh.Name)) continue;
                        if (list[key1].Mixer.Mute == 1) continue;
                        list[key1].Mixer.Mute = 1;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, list[key1], (ushort)FunCodes_Pro.ParamSet, false);
                    }
                }

                // Both filters are reset to bypass, with 20 for the high-pass Fc and 22000 for the
                // low-pass Fc.
                mess.HpList[_currCh.Name].Hlpf.Bypass = 1;
                mess.HpList[_currCh.Name].Hlpf.Fc = 20;
                mess.HpList[_currCh.Name].Hlpf.Type = 9;

                mess.LpList[_currCh.Name].Hlpf.Bypass = 1;
                mess.LpList[_currCh.Name].Hlpf.Fc = 22000;
                mess.LpList[_currCh.Name].Hlpf.Type = 9;

                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
                
                foreach (string key in AppCommon.OpenForm.Keys)
                {
                    if (!(AppCommon.OpenForm[key] is IChnForm)) continue;
                    IChnForm form = AppCommon.OpenForm[key] as IChnForm;
                    form.Channel = _currCh.Name;
                }


                Frm003 form1 = AppCommon.OpenForm["Frm003"] as Frm003;
                form1.RefreshForm();

                // Clears the visible routes for this output only. The model entries were already
                // muted above.
                MixControl mix= pnl_Mix.Controls["mix_"+_currCh.Name] as MixControl;
                mix.RouteList.Clear();
                mix.SetRoute();
            }
        }
        #endregion
        #endregion

        #region 混音
        /// <summary>
        /// Point where the mouse went down on an input channel, in that channel's own coordinates.
        /// </summary>
        private System.Drawing.Point p;

        private void ch_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (!_downed) return;

            ChControl ch = sender as ChControl;
            if (ch == null) return;
            // Only horizontal movement counts. A press at x=10 starts no drag at x=12 but does
            // start one at x=13, and only with the left button held.
            if (Math.Abs(e.X - p.X) < 3) return;
            if (e.Button != MouseButtons.Left) return;
            // The channel control itself is the drag payload. mix_DragEnter and mix_DragDrop look
            // it up by type.
            ch.DoDragDrop(ch, DragDropEffects.Copy | DragDropEffects.Move); 

        }
        private void ch_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ChControl ch = sender as ChControl;
            _downed = false;
        }
        private void ch_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            p = e.Location;
            _downed = true;
        }
        

        void mix_DragEnter(object sender, DragEventArgs e)
        {
            // Only a dragged ChControl is accepted, as a copy. Any other data leaves Effect at
            // None, so the drop is refused.
            if (e.Data.GetDataPresent(typeof(ChControl)))
            {
                e.Effect = DragDropEffects.Copy;

            }
        }
        /// <summary>
        /// Builds the route key "&lt;input&gt;-&lt;output&gt;"; dropping In2 on mix_Out1 gives
        /// "In2-Out1". The drop is refused with a tip when the output has speaker 0 (M0057),
        /// already has four routes (M0047), or already has this route (M0048).
        /// </summary>
        void mix_DragDrop(object sender, DragEventArgs e)
        {
            MixControl mix = sender as MixControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            ChControl dragChl = e.Data.GetData(typeof(ChControl)) as ChControl;

            string ch = mix.Name.Replace("mix_", "");
            string k = dragChl.Name + "-" + ch;
            if (mess.ChModeList[ch].ChMode.Speaker == 0)
            {
                AppCommon.ShowTips("M0057");
                return;
            }
            if (mix.RouteList.Keys.Count == 4)
            {
                AppCommon.ShowTips("M0047");
                return;
            }

            if (mix.RouteList.ContainsKey(k))
            {
                AppCommon.ShowTips("M0048");
                return;
            }

            // The key must exist in the current mode's mixer list, because list[k] throws
            // otherwise.
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];
            list[k].Mixer.Mute = 0;
            mix.RouteList.Add(k, dragChl.OutText);
            mix.SetRoute();

            // Splits level equally across N routes as 20·log10(1/N) dB, rounded to 0.1. N=1 gives
            // 0, N=2 gives -6.0, N=3 gives -9.5, and N=4 gives -12.0. Every route on the row is
            // resent with the new gain.
            float value1 = 1f / mix.RouteList.Keys.Count;
            double value = 20 * Math.Log10(value1);

            foreach (string key in mix.RouteList.Keys)
            {
                list[key].Mixer.Gain = (float)Math.Round(value, 1);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, list[key], (ushort)FunCodes_Pro.ParamSet, false);
            }
        }
        void mix_ItemMouseClick(object sender, MouseEventArgs e)
        {
            // A right click removes the route under the pointer (CurrKey). That route is muted,
            // its gain is set to 0 and it is sent, and the remaining routes are rebalanced by the
            // same 1/N rule.
            if (e.Button != MouseButtons.Right) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            MixControl mix = sender as MixControl;
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];
            
            if (!list.ContainsKey(mix.CurrKey)) return;


            list[mix.CurrKey].Mixer.Mute = 1;
            list[mix.CurrKey].Mixer.Gain = 0f;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, list[mix.CurrKey], (ushort)FunCodes_Pro.ParamSet, false);

            mix.RouteList.Remove(mix.CurrKey);
            mix.SetRoute();

            // With no routes left there is nothing to rebalance. Without this return, N=0 would
            // give a gain of 20·log10(∞).
            if (mix.RouteList.Keys.Count == 0) return;

            float value1 = 1f / mix.RouteList.Keys.Count;
            double value = 20 * Math.Log10(value1);
            foreach (string key in mix.RouteList.Keys)
            {
                list[key].Mixer.Gain = (float)Math.Round(value, 1); 
                FrameBuild.BuildFrame(CSysMess.CurDevRow, list[key], (ushort)FunCodes_Pro.ParamSet, false);
            }
        }
        #endregion


        #region 设备测试
        /// <summary>
        /// Toggles the test signal for the output named by the clicked button, for example btn_Out2
        /// gives Out2.
        /// </summary>
        void test_Click(object sender, EventArgs e)
        {
            SelectButton btn = sender as SelectButton;
            string s = btn.Name.Replace("btn_", "");

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (mess.TestList[s].Mixer.Mute == 0)
            {
                mess.TestList[s].Mixer.Mute = 1;
                btn.Selected = false;
            }
            else
            {
                mess.TestList[s].Mixer.Mute = 0;
                btn.Selected = true;
            }

            // Every other button is deselected, and any other unmuted test entry is muted and
            // sent, so at most one test signal stays on. The clicked channel's frame is sent last.
            foreach (Control c in pnl_Test.Controls)
            {
                if (!(c is SelectButton)) continue;

                SelectButton test = c as SelectButton;
                if (test.Name.Contains(s)) continue;
                test.Selected = false;
                string t = test.Name.Replace("btn_", "");
                if (!mess.TestList.ContainsKey(t)) continue;
                if (mess.TestList[t].Mixer.Mute == 1) continue;
                mess.TestList[t].Mixer.Mute = 1;
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.TestList[t], (ushort)FunCodes_Pro.ProjectSet, false);
            }

            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.TestList[s], (ushort)FunCodes_Pro.ProjectSet, false);
        }
        #endregion

        #region 多语言
        /// <summary>
        /// Reapplies text after a language change: form captions, output and input labels,
        /// input-mode labels, In4/In5 for the two product ids, rebuilt routes, and menu texts.
        /// Unlike RefreshMixer, it leaves the mode-0 input positions and visibility as they are.
        /// </summary>
        public void SetLanguage()
        {
            AppCommon.SetText(this);

            uint proid = Convert.ToUInt32(CSysMess.CurDevRow["proid"]);
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            //输出
            foreach (Control c in pnl_Output.Controls)
            {
                if (!(c is ChControl)) continue;

                ChControl ch = c as ChControl;
                MixControl mix = pnl_Mix.Controls["mix_" + ch.Name] as MixControl;
                // Every output's mix row is cleared before the routes are added back below. The
                // row is looked up by name and used without a check, so each output must have a
                // mix row.
                mix.RouteList.Clear();
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + ch.Name + "'");
                if (rows.Length == 0) continue;
                
                ch.OutText = rows[0]["text"].ToString();
            }

            //输入
            foreach (Control c in pnl_Input.Controls)
            {
                if (!(c is ChControl)) continue;

                ChControl ch = c as ChControl;
                DataRow[] rows = AppCommon.InSetDt.Select("chn='" + ch.Name + "'");
                if (rows.Length == 0) continue;

                ch.OutText = rows[0]["text"].ToString();
            }

            if (mess.Audio.InputMode.Mode != 0)
            {
                In0.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0074") : AppCommon.GetText("C0076");
                In1.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0075") : AppCommon.GetText("C0077");
            }

            if ((proid == 0x030D0300 || proid == 0x030E0300) && mess.Audio.InputMode.Mode == 1)
            {
                In4.OutText = AppCommon.GetText("C0076");
                In5.OutText = AppCommon.GetText("C0077");
                In4.Visible = true;
                In5.Visible = true;
            }
            else
            {
                In4.Visible = false;
                In5.Visible = false;
            }

            //路由
            
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];
            foreach (string key in list.Keys)
            {
                if (list[key].Mixer.Mute == 1) continue;
                string[] vs = key.Split('-');

                MixControl mix = pnl_Mix.Controls["mix_" + vs[1]] as MixControl;
                if (mess.Audio.InputMode.Mode == 0)
                {
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + vs[0] + "'");
                    if (rows.Length == 0) continue;

                    string s = vs[0];
                    if (rows.Length > 0) s = rows[0]["text"].ToString();
                    mix.RouteList.Add(key, s);
                }
                else
                {
                    ChControl ch = pnl_Input.Controls[vs[0]] as ChControl;
                    mix.RouteList.Add(key, ch.OutText);
                }
            }
            // Each mix row is redrawn once, after all of its routes have been added.
            foreach (Control c in pnl_Mix.Controls)
            {
                if (!(c is MixControl)) continue;
                MixControl mix = c as MixControl;
                mix.SetRoute();
            }

            AppCommon.SetMenuText(Menu_Fc);
        }
        #endregion

        #region 双缓冲
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // Adds the WS_EX_COMPOSITED extended window style, so the window and its children
                // are painted with double buffering, which reduces flicker.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion
    }
}
