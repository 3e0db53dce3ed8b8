/*
 * Shows a device's input and output channels with one mixer strip per output, and turns the user's
 * edits into device frames. The constructor wires menu, drag-and-drop and test-button events on
 * the designer controls. InitilFrom loads the speaker preset table into dt, and RefreshForm and
 * RefreshMixer fill labels and strips from AppCommon.InSetDt, AppCommon.OutSetDt and the DevMess
 * held in CSysMess.CurDevRow. A channel's drop-down button sets _currCh and opens Menu_Fc, whose
 * handlers write site, side and speaker into the table row, the control and the DevMess, then send
 * frames through FrameBuild.BuildFrame. Dragging an input onto a strip opens a route and splits
 * the gain evenly, and right-clicking a route closes it and rebalances the rest. InitilFrom must
 * run before an output is assigned, because fc_Click reads dt.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevOperate;
using AppControl;

namespace AppClient
{
    /// <summary>
    /// Menu item names carry the assignment data. A side item is ts_&lt;site&gt;_&lt;side&gt; and a
    /// speaker entry is ts_&lt;site&gt;_&lt;side&gt;_&lt;speaker&gt;, which item_MouseEnter,
    /// SetLimit and fc_Click split on '_'. Control names are likewise the keys that handlers
    /// rebuild from strings, such as mix_Out3 and btn_Out3 for output Out3.
    /// </summary>
    public class Frm001b : BaseForm, IForm, ILangForm
    {
        /// <summary>
        /// Pointer location stored by ch_MouseDown in the pressed control's coordinates.
        /// ch_MouseMove measures the sideways distance from it.
        /// </summary>
        Point p;
        /// <summary>
        /// Channel whose menu is open. It is read by item_MouseEnter, fc_Click and ts_0_Click,
        /// which tell inputs from outputs by whether its name contains "In".
        /// </summary>
        ChControl _currCh = null;
        /// <summary>
        /// Rows of the speakset table for the current product id. InitilFrom loads them, and
        /// fc_Click picks the filter preset by speaker code here. The field is null until
        /// InitilFrom runs.
        /// </summary>
        DataTable dt = null;
        /// <summary>
        /// True from a press on an input control until the button is released.
        /// </summary>
        bool _downed = false;
        /// <summary>
        /// Dispose releases this container. InitializeComponent never assigns it, so it stays null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each output ChControl needs a SelectButton named btn_&lt;name&gt; in pnl_Test. Otherwise
        /// btn_test is null, and subscribing to its Click throws.
        /// </summary>
        public Frm001b()
        {
            // This call must come first, so that the panels, controls and menu items exist before
            // handlers are attached.
            InitializeComponent();

            //设置ch的拖动事件...
            foreach (Control ctrl in pnl_Input.Controls)
            {
                if (!(ctrl is ChControl))
                    continue;

                ChControl ch = ctrl as ChControl;
                // Inputs get the menu button and the three drag handlers. Outputs below get only
                // the menu button, so outputs cannot start a drag.
                ch.UpDownButtonClick += new EventHandler(mix_UpDownButtonClick);
                ch.MouseDown += new MouseEventHandler(ch_MouseDown);

                ch.MouseMove += new MouseEventHandler(ch_MouseMove);
                ch.MouseUp += new MouseEventHandler(ch_MouseUp);
            }

            //设置输出button事件..
            foreach (Control ctrl in pnl_Output.Controls)
            {
                if (!(ctrl is ChControl))
                    continue;

                string name = "";
                ChControl ch = ctrl as ChControl;
                ch.UpDownButtonClick += new EventHandler(mix_UpDownButtonClick);
                // For output Out3 the test button looked up is btn_Out3.
                name = "btn_" + ch.Name;
                SelectButton btn_test = pnl_Test.Controls[name] as SelectButton;
                btn_test.Click += new EventHandler(test_Click);
            }

            //设置输出菜单..
            foreach (ToolStripMenuItem item in Menu_Fc.Items)
            {
                // ts_0 is the clear entry. Its name has no side part, so the parsing in
                // item_MouseEnter would fail on it. It also has no submenu and uses its own
                // ts_0_Click handler.
                if (item.Name == "ts_0") continue;

                // Hovering a side item sets up its submenu's enabled and checked states before the
                // user picks a speaker entry.
                item.MouseEnter += new EventHandler(item_MouseEnter);
                foreach (ToolStripMenuItem tsi in item.DropDownItems)
                {
                    // Every speaker entry shares fc_Click. The entry's own name tells the handler
                    // which site, side and speaker were chosen.
                    tsi.Click += new EventHandler(fc_Click);
                }
            }

            //设置输出混控器拖动事件
            foreach (Control ctrl in pnl_Mix.Controls)
            {
                if (!(ctrl is MixControl))
                    continue;

                MixControl mix = ctrl as MixControl;
                mix.DragEnter += new DragEventHandler(mix_DragEnter);
                mix.DragDrop += new DragEventHandler(mix_DragDrop);
                // mix_ItemMouseClick reads the clicked route from the strip's CurrKey.
                mix.ItemMouseClick += new MouseEventHandler(mix_ItemMouseClick);
                // Without AllowDrop the DragEnter and DragDrop handlers above would never be
                // raised on a strip.
                mix.AllowDrop = true;
            }

            // The current channel starts at In0, so the menu handlers always have a channel to
            // work on.
            _currCh = In0;
        }


        /// <summary>
        /// Loads the speaker presets for the product of the current device row and stacks the input
        /// controls vertically. CSysMess.CurDevRow must have "mess" and "proid" columns.
        /// </summary>
        public void InitilFrom()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            string proid = CSysMess.CurDevRow["proid"].ToString();
            // Single quotes are doubled so the product id stays a single string literal in the
            // query.
            dt = CSysMess.DB.ExecSql("select * from speakset where proid='" + proid.Replace("'", "''") + "'");
            foreach (Control ctrl in pnl_Input.Controls)
            {
                if (!(ctrl is ChControl))
                    continue;

                ChControl ch = ctrl as ChControl;
                // Input names must be "In" followed by digits, so In5 gives 5. A name that does
                // not parse makes int.Parse throw FormatException.
                int index = int.Parse(ch.Name.Replace("In", ""));
                // Inputs are stacked by the index in their name. For In2 with height 20 this gives
                // 8 + 40 + 28 = 76.
                ch.Top = 8 + (ch.Height * index) + (14 * index);
            }
        }
        /// <summary>
        /// 刷新输出项..略
        /// </summary>
        public void RefreshForm()
        {
            //设置输出通道属性..
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            //设置输出项..
            foreach (Control ctrl in pnl_Output.Controls)
            {
                if (!(ctrl is ChControl))
                    continue;

                ChControl ch = ctrl as ChControl;
                // Rows are matched by channel name. An output with several rows uses only the
                // first one below.
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + ch.Name + "'");
                string name = "btn_" + ch.Name;
                SelectButton btn_test = pnl_Test.Controls[name] as SelectButton;
                // Outputs without a row in OutSetDt are hidden together with their test button.
                ch.Visible = rows.Length == 0 ? false : true;
                btn_test.Visible = ch.Visible;
                if (btn_test.Visible)
                {
                    if (mess.TestList.ContainsKey(ch.Name))
                    {
                        // The button shows as selected while the test mixer's Mute is 0, which
                        // means the tone is on.
                        btn_test.Selected = mess.TestList[ch.Name].Mixer.Mute == 0 ? true : false;
                    }
                    else
                    {
                        // A test button stays hidden when the device holds no test entry for its
                        // output.
                        btn_test.Visible = false;
                    }
                }
                // The label is set on every pass, so after the loop it carries the test-button
                // visibility of Out0, the last ChControl in pnl_Output.Controls.
                myLable4.Visible = btn_test.Visible;

                // Hidden outputs keep the site, side and speaker values they already had.
                if (rows.Length == 0) continue;

                // Convert.ToByte throws OverflowException for a stored value outside 0 to 255.
                ch.OutText = rows[0]["text"].ToString();
                ch.SideX = Convert.ToByte(rows[0]["Side"]);
                ch.SiteY = Convert.ToByte(rows[0]["Site"]);
                ch.Speaker = Convert.ToByte(rows[0]["spk"]);

                //清空控制条..
                MixControl route = pnl_Mix.Controls["mix_" + ch.Name] as MixControl;
                // The mixer list is cleared here and refilled from the device state by
                // RefreshMixer at the end.
                route.RouteList.Clear();
            }

            // Mode 0 shows every configured input with its stored assignment. Other modes show
            // only In0 and In1, with fixed texts.
            if (mess.Audio.InputMode.Mode == 0)
            {
                foreach (Control ctrl in pnl_Input.Controls)
                {
                    if (!(ctrl is ChControl))
                        continue;

                    ChControl ch = ctrl as ChControl;
                    // Here an input is shown before its row is checked. RefreshMixer, called at
                    // the end, hides inputs that have no row.
                    ch.Visible = true;
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + ch.Name + "'");
                    if (rows.Length == 0) continue;
                    ch.OutText = rows[0]["text"].ToString();
                    // In mode 0 the label comes from InSetDt, but side, site and speaker come from
                    // the device's channel modes. mess.ChModeList must hold every input that has a
                    // row.
                    ch.SideX = mess.ChModeList[ch.Name].ChMode.Side;
                    ch.SiteY = mess.ChModeList[ch.Name].ChMode.Site;
                    ch.Speaker = mess.ChModeList[ch.Name].ChMode.Speaker;
                }
            }
            else
            {
                foreach (Control ctrl in pnl_Input.Controls)
                {
                    if (!(ctrl is ChControl))
                        continue;

                    ChControl ch = ctrl as ChControl;
                    if (ch.Name == "In0" || ch.Name == "In1") continue;

                    ch.Visible = false;
                }
                // Mode 1 uses text keys C0074 and C0075. Every other non-zero mode uses C0076 and
                // C0077.
                In0.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0074") : AppCommon.GetText("C0076");
                In1.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0075") : AppCommon.GetText("C0077");
            }

            //设置混音状态..
            RefreshMixer();
        }

        /// <summary>
        /// Sets input visibility and labels for the current input mode, then rebuilds every output
        /// strip from the open routes in that mode's entry of mess.IOMixerList. RefreshForm calls
        /// it last.
        /// </summary>
        public void RefreshMixer()
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (mess.Audio.InputMode.Mode == 0)
            {
                foreach (Control ctrl in pnl_Input.Controls)
                {
                    if (!(ctrl is ChControl))
                        continue;

                    ChControl ch = ctrl as ChControl;
                    ch.Visible = true;
                    // A missing row hides the input, so routes from that input are skipped below
                    // too.
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + ch.Name + "'");
                    // Inputs without a row in InSetDt are hidden in mode 0.
                    if (rows.Length == 0) ch.Visible = false;
                    else ch.OutText = rows[0]["text"].ToString();
                }
            }
            else
            {
                foreach (Control ctrl in pnl_Input.Controls)
                {
                    if (!(ctrl is ChControl))
                        continue;

                    ChControl ch = ctrl as ChControl;
                    if (ch.Name == "In0" || ch.Name == "In1") continue;

                    ch.Visible = false;
                }
                // Outside mode 0 the labels are fixed texts, and routes below take them from In0
                // and In1.
                In0.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0074") : AppCommon.GetText("C0076");
                In1.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0075") : AppCommon.GetText("C0077");
            }




            //获取当前输入模式的信息..
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];

            //先清空通道..
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is MixControl)) continue;
                MixControl mix = item as MixControl;

                // For "mix_Out3" this gives "Out3". A mixer with no matching channel mode is
                // hidden.
                string key = mix.Name.Split('_')[1];
                if (!mess.ChModeList.ContainsKey(key)) mix.Visible = false;
                // Each strip is emptied and redrawn first, so an output with no open route ends up
                // showing an empty strip.
                mix.RouteList.Clear();
                mix.SetRoute();

            }

            //循环所有混音通道..
            foreach (string dkey in list.Keys)
            {
                string key = dkey;

                //如果此路由关闭则跳过
                if (list[key].Mixer.Mute == 1)
                    continue;

                //获取通道和输出的通道号..
                string[] channels = key.Split('-');

                //查找输出对应的路由组件..
                MixControl mix = pnl_Mix.Controls["mix_" + channels[1]] as MixControl;
                // A route to an output without a mixer control is skipped.
                if (mix == null) continue;

                //如果是嵌入式..
                if (mess.Audio.InputMode.Mode == 0)
                {
                    // For the key "In2-Out5", channels[0] is "In2" and the route goes into
                    // mix_Out5 with In2's table text.
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + channels[0] + "'");
                    // In mode 0, routes from inputs that have no InSetDt row are not shown.
                    if (rows.Length == 0) continue;
                    string text = channels[0];
                    if (rows.Length > 0) text = rows[0]["text"].ToString();
                    // Dictionary.Add throws on a duplicate key. The strips were cleared above, so
                    // each route key is added once per refresh.
                    mix.RouteList.Add(key, text);
                }
                else
                {
                    // In other modes the label comes from the input control's current text.
                    ChControl ch = pnl_Input.Controls[channels[0]] as ChControl;
                    // The input named in the key must exist in pnl_Input, or ch is null here.
                    mix.RouteList.Add(key, ch.OutText);
                }

                //在混音组件里显示
                mix.SetRoute();
            }
        }

        /// <summary>
        /// Shared handler for the drop-down button of every input and output.
        /// </summary>
        private void mix_UpDownButtonClick(object sender, EventArgs e)
        {
            ChControl ch = sender as ChControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // Outside mode 0 the inputs are fixed to In0 and In1 and cannot be reassigned. Outputs
            // can still be assigned in any mode.
            if (mess.Audio.InputMode.Mode != 0 && ch.Name.Contains("In")) return;
            // The channel is remembered before the menu opens, because the menu handlers act on
            // _currCh and not on the sender.
            _currCh = ch;

            // The position is relative to the channel control. Outputs open the menu at their left
            // edge, 2 px below the control.
            int x = 0;
            // The menu for an input opens 35 px to the right.
            if (ch.Name.Contains("In"))
                x = 35;

            //更改菜单状态...
            Menu_Fc.Show(ch, x, ch.Height + 2);
        }

        /// <summary>
        /// Runs as the pointer enters a side item, before its submenu shows. It first sets each
        /// speaker entry's Enabled and Checked states from the table, then narrows the choices with
        /// SetLimit according to the site.
        /// </summary>
        private void item_MouseEnter(object sender, EventArgs e)
        {
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            //当前输出通道编号
            string[] vals = item.Name.Split('_');
            // For ts_1_2, Site is 1 and Side is 2. The subwoofer item ts_3_8 gives Side 8.
            byte Site = byte.Parse(vals[1]);
            byte Side = byte.Parse(vals[2]);

            // Inputs and outputs are tracked in separate tables, so one group's assignments never
            // limit the other group.
            DataTable tab = AppCommon.OutSetDt;
            if (_currCh.Name.Contains("In")) tab = AppCommon.InSetDt;
            //遍历菜单项，将未使用的通道设置为可选择...
            foreach (ToolStripMenuItem ts in item.DropDownItems)
            {
                string[] svals = ts.Name.Split('_');
                // The last name part is the speaker code, for example 7 for ts_0_1_7.
                byte spk = byte.Parse(svals[3]);

                if (Site == 3 && Side == 8)
                {
                    // Subwoofer rows are stored with side and speaker swapped, as done in
                    // fc_Click, so the query swaps them back to match this menu item.
                    DataRow[] rows = tab.Select("site=" + Site + " and side=" + spk + " and spk=" + Side);
                    if (rows.Length > 0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        // An entry already in use stays selectable only for the channel that holds
                        // it. Any entry in use shows as checked.
                        ts.Enabled = (chn == _currCh.Name ? true : false);
                    }
                    else
                    {
                        ts.Enabled = true;
                    }
                    ts.Checked = rows.Length > 0 ? true : false;
                    // The subwoofer entry is finished here, and the else branch handles every
                    // other submenu.
                    continue;
                }
                else
                {
                    // For ts_0_1_4 this finds rows with site 0, side 1 and speaker 4.
                    DataRow[] rows = tab.Select("site=" + Site + " and side=" + Side + " and spk=" + spk);
                    if (rows.Length > 0)
                    {
                        string chn = rows[0]["chn"].ToString();
                        ts.Enabled = (chn == _currCh.Name ? true : false);
                    }
                    else
                    {
                        ts.Enabled = true;
                    }
                    ts.Checked = rows.Length > 0 ? true : false;
                }
            }

            //获取相反面的信息..
            byte sideb = 1;
            // Side 1 maps to 2 and every other side maps to 1. Units already used on the opposite
            // side then limit the choices on this side.
            if (Side == 1) sideb = 2;

            //设置单元设备限制.
            if (Site == 2)
            {
                //找出该面所有通道
                DataView dv1 = new DataView(tab);
                // Rows belonging to the current channel are excluded, so its own assignment never
                // blocks its own choices.
                dv1.RowFilter = "site=" + Site + " and side=" + Side + " and chn<>'" + _currCh.Name + "'";
                // Site 2 is limited only by its own side. The opposite side computed above is not
                // consulted for it.
                DataTable dt1 = dv1.ToTable();

                foreach (DataRow row in dt1.Rows)
                {
                    byte spk = Convert.ToByte(row["spk"].ToString());
                    // Each unit found on this side adds its own limits to the submenu.
                    SetLimit(item, spk);
                }

            }

            //设置超低件限制..
            else if (Site == 3)
            {
                // The current channel's menu name is rebuilt in the same site_speaker_side order
                // that ts_3_8_x uses. This lets the channel's own subwoofer entry stay enabled.
                string caption = "ts_" + _currCh.SiteY + "_" + _currCh.Speaker + "_" + _currCh.SideX;
                // When the current channel's stored side is 3, none of the subwoofer limits below
                // are applied.
                if (_currCh.SideX != 3)
                {
                    // A single subwoofer (side 3) already in use blocks both the left and the
                    // right subwoofer entries.
                    DataRow[] rows1 = tab.Select("site=3 and spk=8 and side=3");
                    //左右超低已被使用
                    if (rows1.Length > 0)
                    {
                        ts_3_8_1.Enabled = false;
                        ts_3_8_2.Enabled = false;
                    }

                    // These are rows on the left or right subwoofer. Two or more rows mean both
                    // are taken.
                    DataRow[] rows = tab.Select("site=3 and spk=8 and side<>3");
                    //超低件已被使用...
                    if (rows.Length > 1)
                    {
                        // For a channel stored as site 3, side 1, speaker 8, caption is ts_3_8_1,
                        // so that entry stays enabled and the other one is disabled.
                        ts_3_8_1.Enabled = (ts_3_8_1.Name == caption ? true : false);
                        ts_3_8_2.Enabled = (ts_3_8_2.Name == caption ? true : false);
                        ts_3_8_3.Enabled = false;
                    }
                    else if (rows.Length > 0)
                    {
                        //单一左右超低..
                        ts_3_8_3.Enabled = false;
                    }
                }
            }
            //设置后环绕,中置件等..
            else
            {
                //找出相同面已经使用的通道,设置其他设备限制..
                DataView dv = new DataView(tab);
                // Units on the opposite side of the same site limit the choices here. Units on the
                // current side limit them too, except the current channel's own unit and speaker
                // code 0.
                dv.RowFilter = "site=" + Site + " and side=" + sideb;
                // For the submenu ts_0_1 these are the rows with site 0 and side 2.
                DataTable dt = dv.ToTable();

                foreach (DataRow row in dt.Rows)
                {
                    byte spk = Convert.ToByte(row["spk"].ToString());
                    SetLimit(item, spk);
                }


                //在设置当前侧面已经使用设备..
                DataView dv2 = new DataView(tab);
                // Rows with speaker code 0 are dropped only on the current side. The opposite-side
                // query above keeps them.
                dv2.RowFilter = "site=" + Site + " and side=" + Side + " and chn<>'" + _currCh.Name + "' and spk<>0";
                DataTable dt2 = dv2.ToTable();
                foreach (DataRow row in dt2.Rows)
                {
                    byte spk = Convert.ToByte(row["spk"].ToString());
                    SetLimit(item, spk);
                }
            }
        }

        /// <summary>
        /// 根据设备类型限制可选择的子菜单..
        /// </summary>
        private void SetLimit(ToolStripMenuItem pitem, byte Fc)
        {
            // Fc is the speaker code of a unit already in use. Each rule disables the submenu
            // entries whose speaker code conflicts with that unit. Codes the switch does not list
            // disable nothing.
            foreach (ToolStripMenuItem item in pitem.DropDownItems)
            {
                // For ts_0_1_6, spk becomes 6.
                string[] vals = item.Name.Split('_');
                byte Site = byte.Parse(vals[1]);
                byte Side = byte.Parse(vals[2]);
                byte spk = byte.Parse(vals[3]);
                string value = item.Text;

                // The rules only ever disable entries. Several calls for several used units
                // therefore add up their limits, and Enabled is reset only by item_MouseEnter.
                switch (Fc)
                {
                    //如果使用全频，则三分频，超低都不能使用..
                    case 4:
                        // Example: Fc 4 on submenu ts_0_1 disables ts_0_1_7 and ts_0_1_6.
                        if (spk == 7 || spk == 6)
                            item.Enabled = false;
                        break;
                    //如果使用二分频，其他分频和全频都不可以使用..
                    case 7:
                        // Fc 7 leaves only entries whose code is 7 enabled.
                        if (spk != 7)
                            item.Enabled = false;
                        break;
                    //如果使用三分频，二分频和全频不能使用
                    case 6:
                        // Fc 6 leaves only codes 6 and 1 enabled among the codes the menus use.
                        if (spk == 4 || spk == 2 || spk == 3 || spk == 7)
                            item.Enabled = false;
                        break;
                    //如果使用高频，全频和三分频都不能使用
                    case 2:
                        // Fc 2 disables codes 6, 3 and 7.
                        if (spk == 6 || spk == 3 || spk == 7)
                            item.Enabled = false;
                        break;
                    // Fc 3 leaves codes 4 and 3 enabled.
                    case 3:
                        if (spk == 2 || spk == 6 || spk == 1 || spk == 7)
                            item.Enabled = false;
                        break;
                    //如果使用超低，其他分频和全频都不可以使用..
                    case 1:
                        // Fc 1 disables codes 3 and 7.
                        if (spk == 3 || spk == 7)
                            item.Enabled = false;
                        break;
                }
            }
        }

        /// <summary>
        /// Applies the chosen speaker entry to _currCh. Both branches update the control, the table
        /// row and mess.ChModeList, then send the channel mode frame. Outputs also get a gain,
        /// filter presets and a refresh of the related forms.
        /// </summary>
        private void fc_Click(object sender, EventArgs e)
        {
            // No device row is selected, so there is nothing to change.
            if (CSysMess.CurDevRow == null) return;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ToolStripMenuItem item = sender as ToolStripMenuItem;
            string[] vals = item.Name.Split('_');
            byte Site = byte.Parse(vals[1]);
            byte Side = byte.Parse(vals[2]);
            byte spk = byte.Parse(vals[3]);
            //根据用户的选择修改数据库...
            if (_currCh.Name.Contains("In"))
            {
                _currCh.SiteY = Site;
                // Subwoofer items are named ts_3_8_<n>, which makes Side read as 8. For those
                // items the stored side becomes n and the speaker code becomes 8. Other items keep
                // side and speaker as named.
                _currCh.SideX = Side == 8 ? spk : Side;
                // Example: ts_3_8_2 stores site 3, side 2, speaker 8, and ts_0_1_4 stores site 0,
                // side 1, speaker 4.
                _currCh.Speaker = Side == 8 ? Side : spk;

                // The channel must already have a row in InSetDt, because rows[0] is used without
                // a check.
                DataRow[] rows = AppCommon.InSetDt.Select("chn='" + _currCh.Name + "'");
                rows[0]["site"] = _currCh.SiteY;
                rows[0]["side"] = _currCh.SideX;
                rows[0]["spk"] = _currCh.Speaker;
                // The label comes from AppCommon.SetOutName for the new site, side and speaker.
                rows[0]["text"] = rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);

                _currCh.OutText = rows[0]["text"].ToString();

                // The device copy of the channel mode is kept equal to the control and the table
                // row before the frame is sent.
                mess.ChModeList[_currCh.Name].ChMode.Side = _currCh.SideX;
                mess.ChModeList[_currCh.Name].ChMode.Site = _currCh.SiteY;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = _currCh.Speaker;

                //将名称更新到路由器上..
                foreach (Control ctrl in pnl_Mix.Controls)
                {
                    // pnl_Mix holds only the eight strips, so every control here casts to a
                    // MixControl.
                    MixControl mix = ctrl as MixControl;

                    // Entries are written into a copy that then replaces RouteList, so the
                    // dictionary being enumerated is not changed inside the loop.
                    Dictionary<string, string> list = new Dictionary<string, string>();
                    foreach (string dkey in mix.RouteList.Keys)
                    {
                        string key = dkey;

                        list.Add(key, mix.RouteList[key]);
                        // Only routes whose key contains the changed input's name are relabelled.
                        // All other entries are copied over unchanged.
                        if (!key.Contains(_currCh.Name)) continue;
                        list[key] = _currCh.OutText;

                    }
                    mix.RouteList = list;
                    mix.SetRoute();
                }

                //保存到数据库..
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
            }
            else
            {
                //后环绕不能选择超低..
                string[] vals1 = new string[] { "Out6", "Out7" };
                // Only Out6 and Out7 may take a subwoofer assignment. Any other output shows a tip
                // and leaves its settings unchanged.
                if (Side == 8 && Array.IndexOf(vals1, _currCh.Name) < 0)
                {
                    // The output keeps its previous site, side and speaker. Only the tip is shown.
                    AppCommon.ShowTips("M0058");
                    return;
                }

                _currCh.SiteY = Site;
                _currCh.SideX = Side == 8 ? spk : Side;
                _currCh.Speaker = Side == 8 ? Side : spk;

                // Outputs likewise need an existing OutSetDt row.
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + _currCh.Name + "'");
                // The OutSetDt row is updated first, and its text then becomes the control's
                // label.
                rows[0]["site"] = _currCh.SiteY;
                rows[0]["side"] = _currCh.SideX;
                rows[0]["spk"] = _currCh.Speaker;
                rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);

                _currCh.OutText = rows[0]["text"].ToString();

                mess.ChModeList[_currCh.Name].ChMode.Side = _currCh.SideX;
                mess.ChModeList[_currCh.Name].ChMode.Site = _currCh.SiteY;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = _currCh.Speaker;

                //设置输出衰减(-20dB)..
                mess.GainList[_currCh.Name].Gain.Value = -20f;
                // The gain frame goes out with the ProjectSet function code. The filter and mode
                // frames below use ParamSet.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.GainList[_currCh.Name], (ushort)FunCodes_Pro.ProjectSet, false);

                //设置最佳滤波器参数
                DataRow[] rows1 = dt.Select("spk=" + _currCh.Speaker);

                //设置通道最优HP参数
                mess.HpList[_currCh.Name].Hlpf.Bypass = Convert.ToByte(rows1[0]["hbp"].ToString());
                // The preset is the first dt row whose spk matches the new speaker code. hbp, hp
                // and hs fill the high-pass, and lbp, lp and ls fill the low-pass. dt must hold a
                // row for that code.
                mess.HpList[_currCh.Name].Hlpf.Fc = Convert.ToUInt32(rows1[0]["hp"].ToString());
                mess.HpList[_currCh.Name].Hlpf.Type = Convert.ToByte(rows1[0]["hs"].ToString());

                //设置通道最优LP参数
                mess.LpList[_currCh.Name].Hlpf.Bypass = Convert.ToByte(rows1[0]["lbp"].ToString());
                mess.LpList[_currCh.Name].Hlpf.Fc = Convert.ToUInt32(rows1[0]["lp"].ToString());
                mess.LpList[_currCh.Name].Hlpf.Type = Convert.ToByte(rows1[0]["ls"].ToString());

                // The filter frames are sent before the channel mode frame.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);

                //保存到数据库..
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);

                // Every open channel form is pointed at the output that just changed.
                foreach (string skey in AppCommon.OpenForm.Keys)
                {
                    string key = skey;
                    if (!(AppCommon.OpenForm[key] is IChnForm))
                        continue;
                    IChnForm form = AppCommon.OpenForm[key] as IChnForm;
                    // Setting Channel on each IChnForm points it at this output.
                    form.Channel = _currCh.Name;
                }

                // The Frm003 form must be registered in OpenForm, because its refresh is called
                // without a check.
                Frm003 f = AppCommon.OpenForm["Frm003"] as Frm003;
                f.RefreshForm();

                // Frm001a is found by name among the parent's controls, so this form must share a
                // parent with it.
                Frm001a f0 = this.Parent.Controls["Frm001a"] as Frm001a;
                f0.SetChnFilter();
            }

        }

        /// <summary>
        /// Clears _currCh's assignment to site, side and speaker 0 in the device, the control and
        /// the table row, then sends the channel mode. For an output it also mutes every open route
        /// that ends on it in all input modes, resets both filters and empties its strip.
        /// </summary>
        private void ts_0_Click(object sender, EventArgs e)
        {
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            if (_currCh.Name.Contains("In"))
            {
                // The channel needs an existing InSetDt row, because rows[0] is used without a
                // check.
                DataRow[] rows = AppCommon.InSetDt.Select("chn='" + _currCh.Name + "'");
                //清楚系统通道配置...
                mess.ChModeList[_currCh.Name].ChMode.Side = 0;
                mess.ChModeList[_currCh.Name].ChMode.Site = 0;
                mess.ChModeList[_currCh.Name].ChMode.Speaker = 0;

                _currCh.SideX = mess.ChModeList[_currCh.Name].ChMode.Side;
                _currCh.SiteY = mess.ChModeList[_currCh.Name].ChMode.Site;
                _currCh.Speaker = mess.ChModeList[_currCh.Name].ChMode.Speaker;

                _currCh.SideX = 0;
                _currCh.SiteY = 0;
                _currCh.Speaker = 0;

                // DataRow lookup by column name ignores case when the name is unique, so Site,
                // Side and Spk address the same columns that fc_Click writes.
                rows[0]["Site"] = _currCh.SiteY;
                rows[0]["Side"] = _currCh.SideX;
                rows[0]["Spk"] = _currCh.Speaker;
                rows[0]["text"] = AppCommon.SetOutName(_currCh.SiteY, _currCh.SideX, _currCh.Speaker);
                _currCh.OutText = rows[0]["text"].ToString();

                //将名称更新到路由器上..
                foreach (Control ctrl in pnl_Mix.Controls)
                {
                    MixControl mix = ctrl as MixControl;

                    Dictionary<string, string> list = new Dictionary<string, string>();
                    foreach (string dkey in mix.RouteList.Keys)
                    {
                        string key = dkey;

                        // Only routes whose key contains the cleared input's name get a new label.
                        // Other entries are copied unchanged.
                        list.Add(key, mix.RouteList[key]);
                        if (!key.Contains(_currCh.Name)) continue;
                        list[key] = _currCh.Text;
                    }
                    mix.RouteList = list;
                    mix.SetRoute();
                }


                //保存到数据库..
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
            }
            else
            {
                // The output needs an existing OutSetDt row.
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + _currCh.Name + "'");

                //清楚系统通道配置...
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

                // The channel mode frame is sent before the routes are muted.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.ChModeList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);

                //先归0路由...
                foreach (uint skey in mess.IOMixerList.Keys)
                {
                    // Every input mode's route list is scanned, not only the current mode, so the
                    // output is cut off in all modes.
                    uint imode = skey;
                    Dictionary<string, ProIOMixer> list = mess.IOMixerList[imode];
                    foreach (string key in list.Keys)
                    {
                        // Keys have the form "In2-Out5", so checking for the output name finds
                        // every route that ends on this output.
                        if (!key.Contains(_currCh.Name)) continue;
                        //如果没有使用过的对象就不处理..
                        if (list[key].Mixer.Mute == 1) continue;
                        // One ParamSet frame is sent per route that changes from open to muted.
                        list[key].Mixer.Mute = 1;
                        FrameBuild.BuildFrame(CSysMess.CurDevRow, list[key], (ushort)FunCodes_Pro.ParamSet, false);
                    }
                }
                //设置通道滤波器为默认值..
                mess.HpList[_currCh.Name].Hlpf.Bypass = 1;
                // Both filters go back to bypass 1 and type 1, with high-pass Fc 20 and low-pass
                // Fc 22000.
                mess.HpList[_currCh.Name].Hlpf.Fc = 20;
                mess.HpList[_currCh.Name].Hlpf.Type = 1;

                mess.LpList[_currCh.Name].Hlpf.Bypass = 1;
                mess.LpList[_currCh.Name].Hlpf.Fc = 22000;
                mess.LpList[_currCh.Name].Hlpf.Type = 1;


                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.HpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.LpList[_currCh.Name], (ushort)FunCodes_Pro.ParamSet, false);

                //更改滤波器状态
                foreach (string skey in AppCommon.OpenForm.Keys)
                {
                    string key = skey;
                    if (!(AppCommon.OpenForm[key] is IChnForm))
                        continue;
                    IChnForm form = AppCommon.OpenForm[key] as IChnForm;
                    form.Channel = _currCh.Name;
                }
                //更改通道滤波器选择状态...
                Frm003 f = AppCommon.OpenForm["Frm003"] as Frm003;
                // Frm003 must be registered in OpenForm, because RefreshForm is called on it
                // without a check.
                f.RefreshForm();

                //更改当前混音器显示状态...
                MixControl mix = pnl_Mix.Controls["mix_" + _currCh.Name] as MixControl;
                // Only this output's strip is cleared. Its routes were muted above, so the next
                // RefreshMixer shows the same empty strip.
                mix.RouteList.Clear();
                mix.SetRoute();
            }
        }

        #region 拖动功能...

        private void ch_MouseMove(object sender, MouseEventArgs e)
        {
            // _downed is set only between MouseDown and MouseUp, so hovering never starts a drag.
            if (!_downed) return;
            ChControl ch = sender as ChControl;
            // Only ChControl senders can start a drag.
            if (ch == null) return;
            // A drag starts only after the pointer moves at least 3 px sideways while the left
            // button is held. A simple click then still opens the menu instead of starting a drag.
            if (Math.Abs(e.X - p.X) < 3) return;
            if (e.Button != MouseButtons.Left)
                return;
            // The control itself is the drag data, and the drop handlers read it back by type.
            // DoDragDrop returns only when the drag ends.
            ch.DoDragDrop(ch, DragDropEffects.Copy | DragDropEffects.Move);
        }

        private void ch_MouseUp(object sender, MouseEventArgs e)
        {
            //鼠标弹起时禁用拖动功能
            ChControl ch = sender as ChControl;
            // After the release a move no longer starts a drag until the next press.
            _downed = false;
        }

        private void ch_MouseDown(object sender, MouseEventArgs e)
        {
            //找到当前按下的鼠标的位置
            p = e.Location;

            //启用鼠标拖动功能
            _downed = true;
        }

        /// <summary>
        /// Only a dragged ChControl gets the Copy effect. Other data gets no effect set here, so it
        /// cannot be dropped.
        /// </summary>
        private void mix_DragEnter(object sender, DragEventArgs e)
        {
            //判断拖动的对象是否为ChControl
            if (e.Data.GetDataPresent(typeof(ChControl)))
            {
                //是的话将拖动设置为复制模式
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Adds a route from the dropped input to this output in the current input mode, then gives
        /// every route on the output the same gain.
        /// </summary>
        private void mix_DragDrop(object sender, DragEventArgs e)
        {
            MixControl mix = sender as MixControl;
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            ChControl ch = e.Data.GetData(typeof(ChControl)) as ChControl;

            // mix_Out5 gives Out5. The resulting key must exist in the current mode's IOMixerList,
            // because list[opk] below is read without a check.
            string key = mix.Name.Replace("mix_", "");
            // A route key is "<input>-<output>", for example "In2-Out5". RefreshMixer and
            // SetLanguage split the key on '-', and the IOMixerList lookups use the same format.
            string opk = ch.Name + "-" + key;

            //如果输出通道没有使用分频单元，则异常...
            if (mess.ChModeList[key].ChMode.Speaker == 0)
            {
                // An output with speaker code 0 has no unit assigned, so no route can be added to
                // it.
                AppCommon.ShowTips("M0057");
                return;
            }

            //如果输出通道已经有4组混音信号，则异常..
            if (mix.RouteList.Keys.Count == 4)
            {
                // A strip holds at most four routes.
                AppCommon.ShowTips("M0047");
                return;
            }

            //如果该输出通道已经通过了该混音路径，则异常
            if (mix.RouteList.ContainsKey(opk))
            {
                // The same input may not feed this output twice.
                AppCommon.ShowTips("M0048");
                return;
            }

            //获取当前混音的输出通道..
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];

            //开启混音路径
            list[opk].Mixer.Mute = 0;

            //添加路由
            mix.RouteList.Add(opk, ch.OutText);
            // The strip is redrawn before the gains are recalculated.
            mix.SetRoute();


            //设置当前输出通道的衰减..
            float gain = 1F / mix.RouteList.Keys.Count;
            // The gain is split evenly by the number of routes: 2 routes give 20·log10(0.5) ≈
            // -6.02, sent as -6.0 dB. 3 give -9.5 dB and 4 give -12.0 dB.
            double gain_db = 20 * Math.Log10(gain);

            //通知设备修改该通道的音量..
            foreach (string dlkey in mix.RouteList.Keys)
            {
                string lkey = dlkey;
                // Every route on this output, old and new, is resent with the new gain rounded to
                // one decimal.
                list[lkey].Mixer.Gain = (float)Math.Round(gain_db, 1);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, list[lkey], (ushort)FunCodes_Pro.ParamSet, false);
            }
        }

        #endregion

        #region 路由删除功能...

        /// <summary>
        /// Closes the clicked route on a right-click and rebalances the gains of the routes left on
        /// the strip.
        /// </summary>
        private void mix_ItemMouseClick(object sender, MouseEventArgs e)
        {
            //右键按下则移除路由
            if (e.Button != MouseButtons.Right)
                return;

            //移除路由...
            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            MixControl mix = sender as MixControl;

            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];

            // If there is no route under the clicked key in the current mode, nothing is muted or
            // sent.
            if (!list.ContainsKey(mix.CurrKey))
                return;

            //关闭路由..
            list[mix.CurrKey].Mixer.Mute = 1;
            // The closed route's gain is reset to 0 before its frame goes out.
            list[mix.CurrKey].Mixer.Gain = 0;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, list[mix.CurrKey], (ushort)FunCodes_Pro.ParamSet, false);

            //删除之..
            mix.RouteList.Remove(mix.CurrKey);
            // The route leaves the strip only after the device frame has been built.
            mix.SetRoute();

            //设置当前输出通道的衰减..
            if (mix.RouteList.Keys.Count == 0) return;
            // This runs only when at least one route is left, so the divisor is never zero. The
            // remaining routes are rebalanced the same way as on drop. One route gives 1.0, which
            // is 0 dB.
            float gain = 1F / mix.RouteList.Keys.Count;
            // Example: with three routes left, 20·log10(1/3) ≈ -9.54, which is sent as -9.5 dB.
            double gain_db = 20 * Math.Log10(gain);

            //通知设备修改各路由音量..
            foreach (string skey in mix.RouteList.Keys)
            {
                string key = skey;
                list[key].Mixer.Gain = (float)Math.Round(gain_db, 1);
                FrameBuild.BuildFrame(CSysMess.CurDevRow, list[key], (ushort)FunCodes_Pro.ParamSet, false);
            }
        }


        #endregion

        private void test_Click(object sender, EventArgs e)
        {
            SelectButton btn = sender as SelectButton;
            // btn_Out2 gives Out2, which must be a TestList key, because TestList[chn] is read
            // without a check.
            string chn = btn.Name.Replace("btn_", "");

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;
            // The click toggles this output's test tone. The loop below then mutes every other
            // output, so at most one test tone is on at a time.
            if (mess.TestList[chn].Mixer.Mute == 0)
            {
                mess.TestList[chn].Mixer.Mute = 1;
                // The button state follows the new Mute value: 1 shows unselected and 0 shows
                // selected.
                btn.Selected = false;
            }
            else
            {
                mess.TestList[chn].Mixer.Mute = 0;
                btn.Selected = true;
            }

            //设置其他通道..
            foreach (Control ctrl in pnl_Test.Controls)
            {
                if (!(ctrl is SelectButton))
                    continue;

                SelectButton btn_t = ctrl as SelectButton;
                // Test buttons are named btn_<output>, so this skips the clicked button itself.
                if (btn_t.Name.Contains(chn)) continue;

                // Every other button is drawn unselected, even when its output has no TestList
                // entry.
                btn_t.Selected = false;
                string key = btn_t.Name.Replace("btn_", "");

                if (!mess.TestList.ContainsKey(key))
                    continue;

                // Tones that are already muted are not resent to the device.
                if (mess.TestList[key].Mixer.Mute == 1)
                    continue;

                mess.TestList[key].Mixer.Mute = 1;
                // Other tones are muted with ProjectSet frames first, and the clicked output's
                // frame is sent last.
                FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.TestList[key], (ushort)FunCodes_Pro.ProjectSet, false);
            }

            //设置测试信号..
            FrameBuild.BuildFrame(CSysMess.CurDevRow, mess.TestList[chn], (ushort)FunCodes_Pro.ProjectSet, false);
        }

        #region ILangForm 成员

        /// <summary>
        /// Called to reapply the language. It reloads labels from the tables and the fixed mode
        /// texts, rebuilds the strips from the open routes and redraws all strips at the end.
        /// </summary>
        public void SetLanguage()
        {
            // The texts from the tables are reloaded first. The mixers are then rebuilt from the
            // muted state and redrawn once at the end.
            AppCommon.SetText(this);

            DevMess mess = CSysMess.CurDevRow["mess"] as DevMess;

            //设置输出路由数据表名称..
            foreach (Control ctrl in pnl_Output.Controls)
            {
                if (!(ctrl is ChControl))
                    continue;

                ChControl ch = ctrl as ChControl;

                //清空控制条..
                MixControl route = pnl_Mix.Controls["mix_" + ch.Name] as MixControl;
                // Mixers are emptied before the loop below adds the active routes again, so no key
                // is added twice.
                route.RouteList.Clear();

                // An output without a row keeps its label, but its strip was already cleared
                // above.
                DataRow[] rows = AppCommon.OutSetDt.Select("chn='" + ch.Name + "'");
                if (rows.Length == 0) continue;
                ch.OutText = rows[0]["text"].ToString();
            }

            //设置输入文本..
            foreach (Control ctrl in pnl_Input.Controls)
            {
                if (!(ctrl is ChControl))
                    continue;

                ChControl ch = ctrl as ChControl;
                DataRow[] rows = AppCommon.InSetDt.Select("chn='" + ch.Name + "'");
                if (rows.Length == 0) continue;
                // In mode 0 these table texts are what the route labels below use.
                ch.OutText = rows[0]["text"].ToString();
            }

            //嵌入式输入不需要设置...
            if (mess.Audio.InputMode.Mode != 0)
            {
                // These fixed texts replace the table text that In0 and In1 just received.
                In0.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0074") : AppCommon.GetText("C0076");
                In1.OutText = mess.Audio.InputMode.Mode == 1 ? AppCommon.GetText("C0075") : AppCommon.GetText("C0077");
            }


            //获取当前输入模式的信息..
            Dictionary<string, ProIOMixer> list = mess.IOMixerList[mess.Audio.InputMode.Mode];

            //循环所有混音通道..重新绘制路由选项...
            foreach (string dkey in list.Keys)
            {
                string key = dkey;

                //如果此路由关闭则跳过
                if (list[key].Mixer.Mute == 1)
                    continue;

                //获取通道和输出的通道号..
                string[] channels = key.Split('-');

                //查找输出对应的路由组件..
                MixControl mix = pnl_Mix.Controls["mix_" + channels[1]] as MixControl;

                //如果是嵌入式..
                if (mess.Audio.InputMode.Mode == 0)
                {
                    DataRow[] rows = AppCommon.InSetDt.Select("chn='" + channels[0] + "'");
                    if (rows.Length == 0) continue;
                    string text = channels[0];
                    if (rows.Length > 0) text = rows[0]["text"].ToString();
                    // A route from an input without a row is skipped in mode 0, as in
                    // RefreshMixer.
                    mix.RouteList.Add(key, text);
                }
                else
                {
                    ChControl ch = pnl_Input.Controls[channels[0]] as ChControl;
                    // In other modes the route label is the input control's label that was set
                    // just above.
                    mix.RouteList.Add(key, ch.OutText);
                }
            }

            //在混音组件里显示
            foreach (Control item in pnl_Mix.Controls)
            {
                if (!(item is MixControl)) continue;
                MixControl mix = item as MixControl;
                // All strips are drawn once here, rather than after each route as RefreshMixer
                // does.
                mix.SetRoute();
            }

            //设置菜单文本..
            AppCommon.SetMenuText(Menu_Fc);
        }

        #endregion

        #region UI样式..


        protected override CreateParams CreateParams
        {
            get
            {
                // Composited drawing double-buffers the whole window, which reduces flicker when
                // many child controls repaint.
                const int WS_EX_COMPOSITED = 0x02000000;

                // The extra style is OR-ed into the base parameters, so the existing window styles
                // stay set.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // The container exists only when the designer creates one, hence the null test.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base form releases its own resources after the designer components.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: inputs docked left, mixer strips filling the middle, and outputs with
        /// test buttons docked right, plus Menu_Fc and its items. The Name values set here are the
        /// strings the handlers search for.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm001b));
            this.pnl_Mix = new AppControl.MyPanel();
            this.mix_Out7 = new AppClient.MixControl();
            this.mix_Out6 = new AppClient.MixControl();
            this.mix_Out5 = new AppClient.MixControl();
            this.mix_Out4 = new AppClient.MixControl();
            this.mix_Out3 = new AppClient.MixControl();
            this.mix_Out2 = new AppClient.MixControl();
            this.mix_Out1 = new AppClient.MixControl();
            this.mix_Out0 = new AppClient.MixControl();
            this.myPanel2 = new AppControl.MyPanel();
            this.myPanel4 = new AppControl.MyPanel();
            this.myLable2 = new AppControl.MyLable();
            this.myLable4 = new AppControl.MyLable();
            this.pnl_Output = new AppControl.MyPanel();
            this.pnl_Test = new AppControl.MyPanel();
            this.btn_Out7 = new AppClient.SelectButton();
            this.btn_Out6 = new AppClient.SelectButton();
            this.btn_Out5 = new AppClient.SelectButton();
            this.btn_Out4 = new AppClient.SelectButton();
            this.btn_Out3 = new AppClient.SelectButton();
            this.btn_Out2 = new AppClient.SelectButton();
            this.btn_Out1 = new AppClient.SelectButton();
            this.btn_Out0 = new AppClient.SelectButton();
            this.Out7 = new AppClient.ChControl();
            this.Out6 = new AppClient.ChControl();
            this.Out1 = new AppClient.ChControl();
            this.Out5 = new AppClient.ChControl();
            this.Out4 = new AppClient.ChControl();
            this.Out3 = new AppClient.ChControl();
            this.Out2 = new AppClient.ChControl();
            this.Out0 = new AppClient.ChControl();
            this.myPanel1 = new AppControl.MyPanel();
            this.pnl_Input = new AppControl.MyPanel();
            this.In1 = new AppClient.ChControl();
            this.In5 = new AppClient.ChControl();
            this.In3 = new AppClient.ChControl();
            this.In2 = new AppClient.ChControl();
            this.In4 = new AppClient.ChControl();
            this.In0 = new AppClient.ChControl();
            this.myLable1 = new AppControl.MyLable();
            this.Menu_Fc = new AppControl.MyContextMenuStrip();
            this.ts_0 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_0_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_1_2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_2_3_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ts_3_8_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.myPanel3 = new AppControl.MyPanel();
            this.myLable3 = new AppControl.MyLable();
            this.pnl_Mix.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out0)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.myPanel4.SuspendLayout();
            this.pnl_Output.SuspendLayout();
            this.pnl_Test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).BeginInit();
            this.myPanel1.SuspendLayout();
            this.pnl_Input.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.In1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).BeginInit();
            this.Menu_Fc.SuspendLayout();
            this.myPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_Mix
            // 
            this.pnl_Mix.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Top) 
            | AppControl.MyPanel.BorderMode.Bottom)));
            this.pnl_Mix.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Mix.BorderWith = 0F;
            this.pnl_Mix.Controls.Add(this.mix_Out7);
            this.pnl_Mix.Controls.Add(this.mix_Out6);
            this.pnl_Mix.Controls.Add(this.mix_Out5);
            this.pnl_Mix.Controls.Add(this.mix_Out4);
            this.pnl_Mix.Controls.Add(this.mix_Out3);
            this.pnl_Mix.Controls.Add(this.mix_Out2);
            this.pnl_Mix.Controls.Add(this.mix_Out1);
            this.pnl_Mix.Controls.Add(this.mix_Out0);
            this.pnl_Mix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Mix.Location = new System.Drawing.Point(1, 21);
            this.pnl_Mix.MouseWheelScroll = true;
            this.pnl_Mix.Name = "pnl_Mix";
            this.pnl_Mix.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Mix.Size = new System.Drawing.Size(473, 206);
            this.pnl_Mix.TabIndex = 2;
            // 
            // mix_Out7
            // 
            this.mix_Out7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out7.CurrKey = "";
            this.mix_Out7.Location = new System.Drawing.Point(5, 182);
            this.mix_Out7.Name = "mix_Out7";
            this.mix_Out7.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out7.RouteList")));
            this.mix_Out7.Size = new System.Drawing.Size(464, 20);
            this.mix_Out7.TabIndex = 7;
            this.mix_Out7.TabStop = false;
            // 
            // mix_Out6
            // 
            this.mix_Out6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out6.CurrKey = "";
            this.mix_Out6.Location = new System.Drawing.Point(5, 157);
            this.mix_Out6.Name = "mix_Out6";
            this.mix_Out6.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out6.RouteList")));
            this.mix_Out6.Size = new System.Drawing.Size(464, 20);
            this.mix_Out6.TabIndex = 6;
            this.mix_Out6.TabStop = false;
            // 
            // mix_Out5
            // 
            this.mix_Out5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out5.CurrKey = "";
            this.mix_Out5.Location = new System.Drawing.Point(5, 132);
            this.mix_Out5.Name = "mix_Out5";
            this.mix_Out5.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out5.RouteList")));
            this.mix_Out5.Size = new System.Drawing.Size(464, 20);
            this.mix_Out5.TabIndex = 5;
            this.mix_Out5.TabStop = false;
            // 
            // mix_Out4
            // 
            this.mix_Out4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out4.CurrKey = "";
            this.mix_Out4.Location = new System.Drawing.Point(5, 107);
            this.mix_Out4.Name = "mix_Out4";
            this.mix_Out4.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out4.RouteList")));
            this.mix_Out4.Size = new System.Drawing.Size(464, 20);
            this.mix_Out4.TabIndex = 4;
            this.mix_Out4.TabStop = false;
            // 
            // mix_Out3
            // 
            this.mix_Out3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out3.CurrKey = "";
            this.mix_Out3.Location = new System.Drawing.Point(5, 82);
            this.mix_Out3.Name = "mix_Out3";
            this.mix_Out3.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out3.RouteList")));
            this.mix_Out3.Size = new System.Drawing.Size(464, 20);
            this.mix_Out3.TabIndex = 3;
            this.mix_Out3.TabStop = false;
            // 
            // mix_Out2
            // 
            this.mix_Out2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out2.CurrKey = "";
            this.mix_Out2.Location = new System.Drawing.Point(5, 57);
            this.mix_Out2.Name = "mix_Out2";
            this.mix_Out2.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out2.RouteList")));
            this.mix_Out2.Size = new System.Drawing.Size(464, 20);
            this.mix_Out2.TabIndex = 2;
            this.mix_Out2.TabStop = false;
            // 
            // mix_Out1
            // 
            this.mix_Out1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out1.CurrKey = "";
            this.mix_Out1.Location = new System.Drawing.Point(5, 32);
            this.mix_Out1.Name = "mix_Out1";
            this.mix_Out1.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out1.RouteList")));
            this.mix_Out1.Size = new System.Drawing.Size(464, 20);
            this.mix_Out1.TabIndex = 1;
            this.mix_Out1.TabStop = false;
            // 
            // mix_Out0
            // 
            this.mix_Out0.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.mix_Out0.CurrKey = "";
            this.mix_Out0.Location = new System.Drawing.Point(5, 7);
            this.mix_Out0.Name = "mix_Out0";
            this.mix_Out0.RouteList = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("mix_Out0.RouteList")));
            this.mix_Out0.Size = new System.Drawing.Size(464, 20);
            this.mix_Out0.TabIndex = 0;
            this.mix_Out0.TabStop = false;
            // 
            // myPanel2
            // 
            this.myPanel2.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Left) 
            | AppControl.MyPanel.BorderMode.Right)));
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel2.Controls.Add(this.myPanel4);
            this.myPanel2.Controls.Add(this.pnl_Output);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel2.Location = new System.Drawing.Point(618, 0);
            this.myPanel2.MouseWheelScroll = true;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel2.Size = new System.Drawing.Size(177, 229);
            this.myPanel2.TabIndex = 1;
            // 
            // myPanel4
            // 
            this.myPanel4.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Top) 
            | AppControl.MyPanel.BorderMode.Bottom)));
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.myPanel4.BorderWith = 0F;
            this.myPanel4.Controls.Add(this.myLable2);
            this.myPanel4.Controls.Add(this.myLable4);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Location = new System.Drawing.Point(1, 1);
            this.myPanel4.MouseWheelScroll = true;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel4.Size = new System.Drawing.Size(174, 20);
            this.myPanel4.TabIndex = 56;
            // 
            // myLable2
            // 
            this.myLable2.Dock = System.Windows.Forms.DockStyle.Left;
            this.myLable2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable2.Location = new System.Drawing.Point(0, 0);
            this.myLable2.Name = "myLable2";
            this.myLable2.Size = new System.Drawing.Size(101, 19);
            this.myLable2.TabIndex = 54;
            this.myLable2.Text = "输出配置";
            this.myLable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable2.TextStyle = AppControl.TextStyle.Normal;
            // 
            // myLable4
            // 
            this.myLable4.Dock = System.Windows.Forms.DockStyle.Right;
            this.myLable4.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable4.Location = new System.Drawing.Point(135, 0);
            this.myLable4.Name = "myLable4";
            this.myLable4.Size = new System.Drawing.Size(38, 19);
            this.myLable4.TabIndex = 55;
            this.myLable4.Text = "测试";
            this.myLable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable4.TextStyle = AppControl.TextStyle.Normal;
            // 
            // pnl_Output
            // 
            this.pnl_Output.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Top) 
            | AppControl.MyPanel.BorderMode.Bottom)));
            this.pnl_Output.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Output.BorderWith = 0F;
            this.pnl_Output.Controls.Add(this.pnl_Test);
            this.pnl_Output.Controls.Add(this.Out7);
            this.pnl_Output.Controls.Add(this.Out6);
            this.pnl_Output.Controls.Add(this.Out1);
            this.pnl_Output.Controls.Add(this.Out5);
            this.pnl_Output.Controls.Add(this.Out4);
            this.pnl_Output.Controls.Add(this.Out3);
            this.pnl_Output.Controls.Add(this.Out2);
            this.pnl_Output.Controls.Add(this.Out0);
            this.pnl_Output.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_Output.Location = new System.Drawing.Point(1, 21);
            this.pnl_Output.MouseWheelScroll = true;
            this.pnl_Output.Name = "pnl_Output";
            this.pnl_Output.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Output.Size = new System.Drawing.Size(174, 206);
            this.pnl_Output.TabIndex = 55;
            // 
            // pnl_Test
            // 
            this.pnl_Test.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Top) 
            | AppControl.MyPanel.BorderMode.Bottom)));
            this.pnl_Test.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Test.Controls.Add(this.btn_Out7);
            this.pnl_Test.Controls.Add(this.btn_Out6);
            this.pnl_Test.Controls.Add(this.btn_Out5);
            this.pnl_Test.Controls.Add(this.btn_Out4);
            this.pnl_Test.Controls.Add(this.btn_Out3);
            this.pnl_Test.Controls.Add(this.btn_Out2);
            this.pnl_Test.Controls.Add(this.btn_Out1);
            this.pnl_Test.Controls.Add(this.btn_Out0);
            this.pnl_Test.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnl_Test.Location = new System.Drawing.Point(137, 0);
            this.pnl_Test.MouseWheelScroll = true;
            this.pnl_Test.Name = "pnl_Test";
            this.pnl_Test.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Test.Size = new System.Drawing.Size(36, 205);
            this.pnl_Test.TabIndex = 8;
            // 
            // btn_Out7
            // 
            this.btn_Out7.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out7.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out7.DisEnableImage = null;
            this.btn_Out7.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out7.IsEnabled = true;
            this.btn_Out7.Location = new System.Drawing.Point(11, 183);
            this.btn_Out7.Name = "btn_Out7";
            this.btn_Out7.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.NormalHoverImage")));
            this.btn_Out7.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.NormalImage")));
            this.btn_Out7.Selected = false;
            this.btn_Out7.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.SelectedImage")));
            this.btn_Out7.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out7.SelectHoverImage")));
            this.btn_Out7.Size = new System.Drawing.Size(15, 15);
            this.btn_Out7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out7.TabIndex = 30;
            this.btn_Out7.TabStop = false;
            this.btn_Out7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out7.ToolTipText = null;
            // 
            // btn_Out6
            // 
            this.btn_Out6.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out6.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out6.DisEnableImage = null;
            this.btn_Out6.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out6.IsEnabled = true;
            this.btn_Out6.Location = new System.Drawing.Point(11, 158);
            this.btn_Out6.Name = "btn_Out6";
            this.btn_Out6.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.NormalHoverImage")));
            this.btn_Out6.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.NormalImage")));
            this.btn_Out6.Selected = false;
            this.btn_Out6.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.SelectedImage")));
            this.btn_Out6.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out6.SelectHoverImage")));
            this.btn_Out6.Size = new System.Drawing.Size(15, 15);
            this.btn_Out6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out6.TabIndex = 29;
            this.btn_Out6.TabStop = false;
            this.btn_Out6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out6.ToolTipText = null;
            // 
            // btn_Out5
            // 
            this.btn_Out5.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out5.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out5.DisEnableImage = null;
            this.btn_Out5.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out5.IsEnabled = true;
            this.btn_Out5.Location = new System.Drawing.Point(11, 133);
            this.btn_Out5.Name = "btn_Out5";
            this.btn_Out5.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.NormalHoverImage")));
            this.btn_Out5.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.NormalImage")));
            this.btn_Out5.Selected = false;
            this.btn_Out5.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.SelectedImage")));
            this.btn_Out5.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out5.SelectHoverImage")));
            this.btn_Out5.Size = new System.Drawing.Size(15, 15);
            this.btn_Out5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out5.TabIndex = 28;
            this.btn_Out5.TabStop = false;
            this.btn_Out5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out5.ToolTipText = null;
            // 
            // btn_Out4
            // 
            this.btn_Out4.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out4.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out4.DisEnableImage = null;
            this.btn_Out4.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out4.IsEnabled = true;
            this.btn_Out4.Location = new System.Drawing.Point(11, 108);
            this.btn_Out4.Name = "btn_Out4";
            this.btn_Out4.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.NormalHoverImage")));
            this.btn_Out4.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.NormalImage")));
            this.btn_Out4.Selected = false;
            this.btn_Out4.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.SelectedImage")));
            this.btn_Out4.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out4.SelectHoverImage")));
            this.btn_Out4.Size = new System.Drawing.Size(15, 15);
            this.btn_Out4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out4.TabIndex = 27;
            this.btn_Out4.TabStop = false;
            this.btn_Out4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out4.ToolTipText = null;
            // 
            // btn_Out3
            // 
            this.btn_Out3.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out3.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out3.DisEnableImage = null;
            this.btn_Out3.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out3.IsEnabled = true;
            this.btn_Out3.Location = new System.Drawing.Point(11, 83);
            this.btn_Out3.Name = "btn_Out3";
            this.btn_Out3.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.NormalHoverImage")));
            this.btn_Out3.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.NormalImage")));
            this.btn_Out3.Selected = false;
            this.btn_Out3.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.SelectedImage")));
            this.btn_Out3.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out3.SelectHoverImage")));
            this.btn_Out3.Size = new System.Drawing.Size(15, 15);
            this.btn_Out3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out3.TabIndex = 26;
            this.btn_Out3.TabStop = false;
            this.btn_Out3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out3.ToolTipText = null;
            // 
            // btn_Out2
            // 
            this.btn_Out2.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out2.DisEnableImage = null;
            this.btn_Out2.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out2.IsEnabled = true;
            this.btn_Out2.Location = new System.Drawing.Point(11, 58);
            this.btn_Out2.Name = "btn_Out2";
            this.btn_Out2.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.NormalHoverImage")));
            this.btn_Out2.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.NormalImage")));
            this.btn_Out2.Selected = false;
            this.btn_Out2.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.SelectedImage")));
            this.btn_Out2.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out2.SelectHoverImage")));
            this.btn_Out2.Size = new System.Drawing.Size(15, 15);
            this.btn_Out2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out2.TabIndex = 25;
            this.btn_Out2.TabStop = false;
            this.btn_Out2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out2.ToolTipText = null;
            // 
            // btn_Out1
            // 
            this.btn_Out1.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out1.DisEnableImage = null;
            this.btn_Out1.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out1.IsEnabled = true;
            this.btn_Out1.Location = new System.Drawing.Point(11, 33);
            this.btn_Out1.Name = "btn_Out1";
            this.btn_Out1.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.NormalHoverImage")));
            this.btn_Out1.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.NormalImage")));
            this.btn_Out1.Selected = false;
            this.btn_Out1.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.SelectedImage")));
            this.btn_Out1.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out1.SelectHoverImage")));
            this.btn_Out1.Size = new System.Drawing.Size(15, 15);
            this.btn_Out1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out1.TabIndex = 24;
            this.btn_Out1.TabStop = false;
            this.btn_Out1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out1.ToolTipText = null;
            // 
            // btn_Out0
            // 
            this.btn_Out0.BackColor = System.Drawing.Color.Transparent;
            this.btn_Out0.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Out0.DisEnableImage = null;
            this.btn_Out0.FontColor = System.Drawing.SystemColors.ControlText;
            this.btn_Out0.IsEnabled = true;
            this.btn_Out0.Location = new System.Drawing.Point(11, 8);
            this.btn_Out0.Name = "btn_Out0";
            this.btn_Out0.NormalHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.NormalHoverImage")));
            this.btn_Out0.NormalImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.NormalImage")));
            this.btn_Out0.Selected = true;
            this.btn_Out0.SelectedImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.SelectedImage")));
            this.btn_Out0.SelectHoverImage = ((System.Drawing.Image)(resources.GetObject("btn_Out0.SelectHoverImage")));
            this.btn_Out0.Size = new System.Drawing.Size(15, 15);
            this.btn_Out0.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btn_Out0.TabIndex = 23;
            this.btn_Out0.TabStop = false;
            this.btn_Out0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Out0.ToolTipText = null;
            // 
            // Out7
            // 
            this.Out7.ForeColor = System.Drawing.Color.White;
            this.Out7.Location = new System.Drawing.Point(5, 181);
            this.Out7.Name = "Out7";
            this.Out7.OutText = "06dB/Oct1";
            this.Out7.ShowDown = true;
            this.Out7.SideX = ((byte)(0));
            this.Out7.SiteY = ((byte)(0));
            this.Out7.Size = new System.Drawing.Size(130, 20);
            this.Out7.Speaker = ((byte)(0));
            this.Out7.TabIndex = 7;
            this.Out7.TabStop = false;
            this.Out7.Text = "CH 8";
            this.Out7.TextAlign = AppClient.ChControl.Align.Right;
            this.Out7.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out6
            // 
            this.Out6.ForeColor = System.Drawing.Color.White;
            this.Out6.Location = new System.Drawing.Point(5, 156);
            this.Out6.Name = "Out6";
            this.Out6.OutText = "06dB/Oct1";
            this.Out6.ShowDown = true;
            this.Out6.SideX = ((byte)(0));
            this.Out6.SiteY = ((byte)(0));
            this.Out6.Size = new System.Drawing.Size(130, 20);
            this.Out6.Speaker = ((byte)(0));
            this.Out6.TabIndex = 6;
            this.Out6.TabStop = false;
            this.Out6.Text = "CH 7";
            this.Out6.TextAlign = AppClient.ChControl.Align.Right;
            this.Out6.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out1
            // 
            this.Out1.ForeColor = System.Drawing.Color.White;
            this.Out1.Location = new System.Drawing.Point(5, 31);
            this.Out1.Name = "Out1";
            this.Out1.OutText = "06dB/Oct1";
            this.Out1.ShowDown = true;
            this.Out1.SideX = ((byte)(0));
            this.Out1.SiteY = ((byte)(0));
            this.Out1.Size = new System.Drawing.Size(130, 20);
            this.Out1.Speaker = ((byte)(0));
            this.Out1.TabIndex = 5;
            this.Out1.TabStop = false;
            this.Out1.Text = "CH 2";
            this.Out1.TextAlign = AppClient.ChControl.Align.Right;
            this.Out1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out5
            // 
            this.Out5.ForeColor = System.Drawing.Color.White;
            this.Out5.Location = new System.Drawing.Point(5, 131);
            this.Out5.Name = "Out5";
            this.Out5.OutText = "06dB/Oct1";
            this.Out5.ShowDown = true;
            this.Out5.SideX = ((byte)(0));
            this.Out5.SiteY = ((byte)(0));
            this.Out5.Size = new System.Drawing.Size(130, 20);
            this.Out5.Speaker = ((byte)(0));
            this.Out5.TabIndex = 4;
            this.Out5.TabStop = false;
            this.Out5.Text = "CH 6";
            this.Out5.TextAlign = AppClient.ChControl.Align.Right;
            this.Out5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out4
            // 
            this.Out4.ForeColor = System.Drawing.Color.White;
            this.Out4.Location = new System.Drawing.Point(5, 106);
            this.Out4.Name = "Out4";
            this.Out4.OutText = "06dB/Oct1";
            this.Out4.ShowDown = true;
            this.Out4.SideX = ((byte)(0));
            this.Out4.SiteY = ((byte)(0));
            this.Out4.Size = new System.Drawing.Size(130, 20);
            this.Out4.Speaker = ((byte)(0));
            this.Out4.TabIndex = 3;
            this.Out4.TabStop = false;
            this.Out4.Text = "CH 5";
            this.Out4.TextAlign = AppClient.ChControl.Align.Right;
            this.Out4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out3
            // 
            this.Out3.ForeColor = System.Drawing.Color.White;
            this.Out3.Location = new System.Drawing.Point(5, 81);
            this.Out3.Name = "Out3";
            this.Out3.OutText = "06dB/Oct1";
            this.Out3.ShowDown = true;
            this.Out3.SideX = ((byte)(0));
            this.Out3.SiteY = ((byte)(0));
            this.Out3.Size = new System.Drawing.Size(130, 20);
            this.Out3.Speaker = ((byte)(0));
            this.Out3.TabIndex = 2;
            this.Out3.TabStop = false;
            this.Out3.Text = "CH 4";
            this.Out3.TextAlign = AppClient.ChControl.Align.Right;
            this.Out3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out2
            // 
            this.Out2.ForeColor = System.Drawing.Color.White;
            this.Out2.Location = new System.Drawing.Point(5, 56);
            this.Out2.Name = "Out2";
            this.Out2.OutText = "06dB/Oct1";
            this.Out2.ShowDown = true;
            this.Out2.SideX = ((byte)(0));
            this.Out2.SiteY = ((byte)(0));
            this.Out2.Size = new System.Drawing.Size(130, 20);
            this.Out2.Speaker = ((byte)(0));
            this.Out2.TabIndex = 1;
            this.Out2.TabStop = false;
            this.Out2.Text = "CH 3";
            this.Out2.TextAlign = AppClient.ChControl.Align.Right;
            this.Out2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // Out0
            // 
            this.Out0.ForeColor = System.Drawing.Color.White;
            this.Out0.Location = new System.Drawing.Point(5, 6);
            this.Out0.Name = "Out0";
            this.Out0.OutText = "06dB/Oct1";
            this.Out0.ShowDown = true;
            this.Out0.SideX = ((byte)(0));
            this.Out0.SiteY = ((byte)(0));
            this.Out0.Size = new System.Drawing.Size(130, 20);
            this.Out0.Speaker = ((byte)(0));
            this.Out0.TabIndex = 0;
            this.Out0.TabStop = false;
            this.Out0.Text = "CH 1";
            this.Out0.TextAlign = AppClient.ChControl.Align.Right;
            this.Out0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // myPanel1
            // 
            this.myPanel1.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Left) 
            | AppControl.MyPanel.BorderMode.Right)));
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel1.Controls.Add(this.pnl_Input);
            this.myPanel1.Controls.Add(this.myLable1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseWheelScroll = true;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel1.Size = new System.Drawing.Size(142, 229);
            this.myPanel1.TabIndex = 0;
            // 
            // pnl_Input
            // 
            this.pnl_Input.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Top) 
            | AppControl.MyPanel.BorderMode.Bottom)));
            this.pnl_Input.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.pnl_Input.BorderWith = 0F;
            this.pnl_Input.Controls.Add(this.In1);
            this.pnl_Input.Controls.Add(this.In5);
            this.pnl_Input.Controls.Add(this.In3);
            this.pnl_Input.Controls.Add(this.In2);
            this.pnl_Input.Controls.Add(this.In4);
            this.pnl_Input.Controls.Add(this.In0);
            this.pnl_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_Input.Location = new System.Drawing.Point(1, 21);
            this.pnl_Input.MouseWheelScroll = true;
            this.pnl_Input.Name = "pnl_Input";
            this.pnl_Input.Padding = new System.Windows.Forms.Padding(0);
            this.pnl_Input.Size = new System.Drawing.Size(139, 206);
            this.pnl_Input.TabIndex = 52;
            // 
            // In1
            // 
            this.In1.ForeColor = System.Drawing.Color.White;
            this.In1.Location = new System.Drawing.Point(5, 51);
            this.In1.Name = "In1";
            this.In1.OutText = "06dB/Oct1";
            this.In1.ShowDown = true;
            this.In1.SideX = ((byte)(0));
            this.In1.SiteY = ((byte)(0));
            this.In1.Size = new System.Drawing.Size(130, 20);
            this.In1.Speaker = ((byte)(0));
            this.In1.TabIndex = 5;
            this.In1.TabStop = false;
            this.In1.Text = "CH 2";
            this.In1.TextAlign = AppClient.ChControl.Align.Left;
            this.In1.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In5
            // 
            this.In5.ForeColor = System.Drawing.Color.White;
            this.In5.Location = new System.Drawing.Point(5, 182);
            this.In5.Name = "In5";
            this.In5.OutText = "06dB/Oct1";
            this.In5.ShowDown = true;
            this.In5.SideX = ((byte)(0));
            this.In5.SiteY = ((byte)(0));
            this.In5.Size = new System.Drawing.Size(130, 20);
            this.In5.Speaker = ((byte)(0));
            this.In5.TabIndex = 4;
            this.In5.TabStop = false;
            this.In5.Text = "CH 6";
            this.In5.TextAlign = AppClient.ChControl.Align.Left;
            this.In5.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In3
            // 
            this.In3.ForeColor = System.Drawing.Color.White;
            this.In3.Location = new System.Drawing.Point(5, 131);
            this.In3.Name = "In3";
            this.In3.OutText = "06dB/Oct1";
            this.In3.ShowDown = true;
            this.In3.SideX = ((byte)(0));
            this.In3.SiteY = ((byte)(0));
            this.In3.Size = new System.Drawing.Size(130, 20);
            this.In3.Speaker = ((byte)(0));
            this.In3.TabIndex = 2;
            this.In3.TabStop = false;
            this.In3.Text = "CH 4";
            this.In3.TextAlign = AppClient.ChControl.Align.Left;
            this.In3.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In2
            // 
            this.In2.ForeColor = System.Drawing.Color.White;
            this.In2.Location = new System.Drawing.Point(5, 91);
            this.In2.Name = "In2";
            this.In2.OutText = "06dB/Oct1";
            this.In2.ShowDown = true;
            this.In2.SideX = ((byte)(0));
            this.In2.SiteY = ((byte)(0));
            this.In2.Size = new System.Drawing.Size(130, 20);
            this.In2.Speaker = ((byte)(0));
            this.In2.TabIndex = 1;
            this.In2.TabStop = false;
            this.In2.Text = "CH 3";
            this.In2.TextAlign = AppClient.ChControl.Align.Left;
            this.In2.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In4
            // 
            this.In4.ForeColor = System.Drawing.Color.White;
            this.In4.Location = new System.Drawing.Point(5, 158);
            this.In4.Name = "In4";
            this.In4.OutText = "06dB/Oct1";
            this.In4.ShowDown = true;
            this.In4.SideX = ((byte)(0));
            this.In4.SiteY = ((byte)(0));
            this.In4.Size = new System.Drawing.Size(130, 20);
            this.In4.Speaker = ((byte)(0));
            this.In4.TabIndex = 3;
            this.In4.TabStop = false;
            this.In4.Text = "CH 5";
            this.In4.TextAlign = AppClient.ChControl.Align.Left;
            this.In4.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // In0
            // 
            this.In0.ForeColor = System.Drawing.Color.White;
            this.In0.Location = new System.Drawing.Point(5, 11);
            this.In0.Name = "In0";
            this.In0.OutText = "06dB/Oct1";
            this.In0.ShowDown = true;
            this.In0.SideX = ((byte)(0));
            this.In0.SiteY = ((byte)(0));
            this.In0.Size = new System.Drawing.Size(130, 20);
            this.In0.Speaker = ((byte)(0));
            this.In0.TabIndex = 0;
            this.In0.TabStop = false;
            this.In0.Text = "CH 1";
            this.In0.TextAlign = AppClient.ChControl.Align.Left;
            this.In0.TextFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // myLable1
            // 
            this.myLable1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable1.Location = new System.Drawing.Point(1, 1);
            this.myLable1.Name = "myLable1";
            this.myLable1.Size = new System.Drawing.Size(139, 20);
            this.myLable1.TabIndex = 53;
            this.myLable1.Text = "输入配置";
            this.myLable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable1.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Menu_Fc
            // 
            this.Menu_Fc.Arrow = System.Drawing.Color.Black;
            this.Menu_Fc.Back = System.Drawing.Color.WhiteSmoke;
            this.Menu_Fc.BackRadius = 4;
            this.Menu_Fc.Base = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(200)))), ((int)(((byte)(254)))));
            this.Menu_Fc.DropDownImageSeparator = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.Menu_Fc.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Menu_Fc.Fore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.HoverFore = System.Drawing.SystemColors.ControlText;
            this.Menu_Fc.ItemAnamorphosis = false;
            this.Menu_Fc.ItemBorder = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemBorderShow = true;
            this.Menu_Fc.ItemHover = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemPressed = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.ItemRadius = 4;
            this.Menu_Fc.ItemRadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0,
            this.ts_0_1,
            this.ts_0_2,
            this.ts_1_1,
            this.ts_1_2,
            this.ts_2_3,
            this.ts_3_8});
            this.Menu_Fc.ItemSplitter = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(148)))), ((int)(((byte)(212)))));
            this.Menu_Fc.Name = "Menu";
            this.Menu_Fc.RadiusStyle = AppControl.RoundStyle.None;
            this.Menu_Fc.Size = new System.Drawing.Size(101, 158);
            this.Menu_Fc.TitleAnamorphosis = true;
            this.Menu_Fc.TitleColor = System.Drawing.Color.Gainsboro;
            this.Menu_Fc.TitleRadius = 4;
            this.Menu_Fc.TitleRadiusStyle = AppControl.RoundStyle.None;
            // 
            // ts_0
            // 
            this.ts_0.Name = "ts_0";
            this.ts_0.Size = new System.Drawing.Size(100, 22);
            this.ts_0.Text = "空";
            this.ts_0.Click += new System.EventHandler(this.ts_0_Click);
            // 
            // ts_0_1
            // 
            this.ts_0_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_1_7,
            this.ts_0_1_4,
            this.ts_0_1_6,
            this.ts_0_1_2,
            this.ts_0_1_3,
            this.ts_0_1_1});
            this.ts_0_1.Name = "ts_0_1";
            this.ts_0_1.Size = new System.Drawing.Size(100, 22);
            this.ts_0_1.Text = "前左";
            // 
            // ts_0_1_7
            // 
            this.ts_0_1_7.Name = "ts_0_1_7";
            this.ts_0_1_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_7.Tag = "5";
            this.ts_0_1_7.Text = "全频";
            // 
            // ts_0_1_4
            // 
            this.ts_0_1_4.Name = "ts_0_1_4";
            this.ts_0_1_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_4.Tag = "3";
            this.ts_0_1_4.Text = "高频";
            // 
            // ts_0_1_6
            // 
            this.ts_0_1_6.Name = "ts_0_1_6";
            this.ts_0_1_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_6.Tag = "4";
            this.ts_0_1_6.Text = "中高频";
            // 
            // ts_0_1_2
            // 
            this.ts_0_1_2.Name = "ts_0_1_2";
            this.ts_0_1_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_2.Tag = "1";
            this.ts_0_1_2.Text = "中频";
            // 
            // ts_0_1_3
            // 
            this.ts_0_1_3.Name = "ts_0_1_3";
            this.ts_0_1_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_3.Tag = "2";
            this.ts_0_1_3.Text = "中低频";
            // 
            // ts_0_1_1
            // 
            this.ts_0_1_1.Name = "ts_0_1_1";
            this.ts_0_1_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_1_1.Tag = "0";
            this.ts_0_1_1.Text = "低频";
            // 
            // ts_0_2
            // 
            this.ts_0_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_0_2_7,
            this.ts_0_2_4,
            this.ts_0_2_6,
            this.ts_0_2_2,
            this.ts_0_2_3,
            this.ts_0_2_1});
            this.ts_0_2.Name = "ts_0_2";
            this.ts_0_2.Size = new System.Drawing.Size(100, 22);
            this.ts_0_2.Text = "前右";
            // 
            // ts_0_2_7
            // 
            this.ts_0_2_7.Name = "ts_0_2_7";
            this.ts_0_2_7.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_7.Tag = "5";
            this.ts_0_2_7.Text = "全频";
            // 
            // ts_0_2_4
            // 
            this.ts_0_2_4.Name = "ts_0_2_4";
            this.ts_0_2_4.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_4.Tag = "3";
            this.ts_0_2_4.Text = "高频";
            // 
            // ts_0_2_6
            // 
            this.ts_0_2_6.Name = "ts_0_2_6";
            this.ts_0_2_6.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_6.Tag = "4";
            this.ts_0_2_6.Text = "中高频";
            // 
            // ts_0_2_2
            // 
            this.ts_0_2_2.Name = "ts_0_2_2";
            this.ts_0_2_2.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_2.Tag = "1";
            this.ts_0_2_2.Text = "中频";
            // 
            // ts_0_2_3
            // 
            this.ts_0_2_3.Name = "ts_0_2_3";
            this.ts_0_2_3.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_3.Tag = "2";
            this.ts_0_2_3.Text = "中低频";
            // 
            // ts_0_2_1
            // 
            this.ts_0_2_1.Name = "ts_0_2_1";
            this.ts_0_2_1.Size = new System.Drawing.Size(112, 22);
            this.ts_0_2_1.Tag = "0";
            this.ts_0_2_1.Text = "低频";
            // 
            // ts_1_1
            // 
            this.ts_1_1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_1_7,
            this.ts_1_1_4,
            this.ts_1_1_1});
            this.ts_1_1.Name = "ts_1_1";
            this.ts_1_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1.Text = "后左";
            // 
            // ts_1_1_7
            // 
            this.ts_1_1_7.Name = "ts_1_1_7";
            this.ts_1_1_7.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_7.Tag = "5";
            this.ts_1_1_7.Text = "全频";
            // 
            // ts_1_1_4
            // 
            this.ts_1_1_4.Name = "ts_1_1_4";
            this.ts_1_1_4.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_4.Tag = "3";
            this.ts_1_1_4.Text = "高频";
            // 
            // ts_1_1_1
            // 
            this.ts_1_1_1.Name = "ts_1_1_1";
            this.ts_1_1_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_1_1.Tag = "0";
            this.ts_1_1_1.Text = "低频";
            // 
            // ts_1_2
            // 
            this.ts_1_2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_1_2_7,
            this.ts_1_2_4,
            this.ts_1_2_1});
            this.ts_1_2.Name = "ts_1_2";
            this.ts_1_2.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2.Text = "后右";
            // 
            // ts_1_2_7
            // 
            this.ts_1_2_7.Name = "ts_1_2_7";
            this.ts_1_2_7.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_7.Tag = "5";
            this.ts_1_2_7.Text = "全频";
            // 
            // ts_1_2_4
            // 
            this.ts_1_2_4.Name = "ts_1_2_4";
            this.ts_1_2_4.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_4.Tag = "3";
            this.ts_1_2_4.Text = "高频";
            // 
            // ts_1_2_1
            // 
            this.ts_1_2_1.Name = "ts_1_2_1";
            this.ts_1_2_1.Size = new System.Drawing.Size(100, 22);
            this.ts_1_2_1.Tag = "0";
            this.ts_1_2_1.Text = "低频";
            // 
            // ts_2_3
            // 
            this.ts_2_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_2_3_7,
            this.ts_2_3_4,
            this.ts_2_3_1});
            this.ts_2_3.Name = "ts_2_3";
            this.ts_2_3.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3.Text = "中置";
            // 
            // ts_2_3_7
            // 
            this.ts_2_3_7.Name = "ts_2_3_7";
            this.ts_2_3_7.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_7.Tag = "5";
            this.ts_2_3_7.Text = "全频";
            // 
            // ts_2_3_4
            // 
            this.ts_2_3_4.Name = "ts_2_3_4";
            this.ts_2_3_4.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_4.Tag = "3";
            this.ts_2_3_4.Text = "高频";
            // 
            // ts_2_3_1
            // 
            this.ts_2_3_1.Name = "ts_2_3_1";
            this.ts_2_3_1.Size = new System.Drawing.Size(100, 22);
            this.ts_2_3_1.Tag = "0";
            this.ts_2_3_1.Text = "低频";
            // 
            // ts_3_8
            // 
            this.ts_3_8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ts_3_8_3,
            this.ts_3_8_1,
            this.ts_3_8_2});
            this.ts_3_8.Name = "ts_3_8";
            this.ts_3_8.Size = new System.Drawing.Size(100, 22);
            this.ts_3_8.Text = "超低";
            // 
            // ts_3_8_3
            // 
            this.ts_3_8_3.Name = "ts_3_8_3";
            this.ts_3_8_3.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_3.Tag = "2";
            this.ts_3_8_3.Text = "超低";
            // 
            // ts_3_8_1
            // 
            this.ts_3_8_1.Name = "ts_3_8_1";
            this.ts_3_8_1.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_1.Tag = "0";
            this.ts_3_8_1.Text = "左超低";
            // 
            // ts_3_8_2
            // 
            this.ts_3_8_2.Name = "ts_3_8_2";
            this.ts_3_8_2.Size = new System.Drawing.Size(112, 22);
            this.ts_3_8_2.Tag = "1";
            this.ts_3_8_2.Text = "右超低";
            // 
            // myPanel3
            // 
            this.myPanel3.Border3DStyle = ((AppControl.MyPanel.BorderMode)(((AppControl.MyPanel.BorderMode.Flat | AppControl.MyPanel.BorderMode.Left) 
            | AppControl.MyPanel.BorderMode.Right)));
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(138)))), ((int)(((byte)(146)))));
            this.myPanel3.Controls.Add(this.pnl_Mix);
            this.myPanel3.Controls.Add(this.myLable3);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel3.Location = new System.Drawing.Point(142, 0);
            this.myPanel3.MouseWheelScroll = true;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Padding = new System.Windows.Forms.Padding(0);
            this.myPanel3.Size = new System.Drawing.Size(476, 229);
            this.myPanel3.TabIndex = 3;
            // 
            // myLable3
            // 
            this.myLable3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myLable3.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLable3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(176)))), ((int)(((byte)(207)))));
            this.myLable3.Location = new System.Drawing.Point(1, 1);
            this.myLable3.Name = "myLable3";
            this.myLable3.Size = new System.Drawing.Size(473, 20);
            this.myLable3.TabIndex = 55;
            this.myLable3.Text = "路由配置";
            this.myLable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.myLable3.TextStyle = AppControl.TextStyle.Normal;
            // 
            // Frm001b
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(52)))), ((int)(((byte)(68)))));
            this.ClientSize = new System.Drawing.Size(795, 229);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm001b";
            this.Text = "Frm001b";
            this.pnl_Mix.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mix_Out0)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.pnl_Output.ResumeLayout(false);
            this.pnl_Test.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Out0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Out0)).EndInit();
            this.myPanel1.ResumeLayout(false);
            this.pnl_Input.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.In1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.In0)).EndInit();
            this.Menu_Fc.ResumeLayout(false);
            this.myPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private MyPanel myPanel1;
        private MyPanel myPanel2;
        private MyPanel pnl_Mix;
        private MyPanel pnl_Input;
        private MyLable myLable1;
        /// <summary>
        /// Inputs In0 to In5. InitilFrom parses their names for the stacking order.
        /// </summary>
        private ChControl In0;
        private ChControl In1;
        private ChControl In5;
        private ChControl In4;
        private ChControl In3;
        private ChControl In2;
        private MyPanel pnl_Output;
        /// <summary>
        /// Outputs Out0 to Out7. Each name matches a mix_ strip and a btn_ test button.
        /// </summary>
        private ChControl Out1;
        private ChControl Out5;
        private ChControl Out4;
        private ChControl Out3;
        private ChControl Out2;
        private ChControl Out0;
        private MyLable myLable2;
        private ChControl Out7;
        private ChControl Out6;
        /// <summary>
        /// Shared menu that mix_UpDownButtonClick opens for the channel in _currCh.
        /// </summary>
        private MyContextMenuStrip Menu_Fc;
        /// <summary>
        /// The clear entry. Its only handler is ts_0_Click, attached in InitializeComponent.
        /// </summary>
        private ToolStripMenuItem ts_0;
        private ToolStripMenuItem ts_0_1;
        private ToolStripMenuItem ts_0_1_7;
        private ToolStripMenuItem ts_0_1_4;
        private ToolStripMenuItem ts_0_1_6;
        private ToolStripMenuItem ts_0_1_2;
        private ToolStripMenuItem ts_0_1_3;
        private ToolStripMenuItem ts_0_1_1;
        private ToolStripMenuItem ts_0_2;
        private ToolStripMenuItem ts_0_2_7;
        private ToolStripMenuItem ts_0_2_4;
        private ToolStripMenuItem ts_0_2_6;
        private ToolStripMenuItem ts_0_2_2;
        private ToolStripMenuItem ts_0_2_3;
        private ToolStripMenuItem ts_0_2_1;
        private ToolStripMenuItem ts_1_1;
        private ToolStripMenuItem ts_1_1_7;
        private ToolStripMenuItem ts_1_1_4;
        private ToolStripMenuItem ts_1_1_1;
        private ToolStripMenuItem ts_1_2;
        private ToolStripMenuItem ts_1_2_7;
        private ToolStripMenuItem ts_1_2_4;
        private ToolStripMenuItem ts_1_2_1;
        private ToolStripMenuItem ts_2_3;
        private ToolStripMenuItem ts_2_3_7;
        private ToolStripMenuItem ts_2_3_4;
        private ToolStripMenuItem ts_2_3_1;
        /// <summary>
        /// The subwoofer side item. Its name makes Side read as 8, which fc_Click and
        /// item_MouseEnter treat as the subwoofer case.
        /// </summary>
        private ToolStripMenuItem ts_3_8;
        /// <summary>
        /// The three subwoofer entries are also used directly by item_MouseEnter to enforce the
        /// left, right and single rules.
        /// </summary>
        private ToolStripMenuItem ts_3_8_3;
        private ToolStripMenuItem ts_3_8_1;
        private ToolStripMenuItem ts_3_8_2;
        /// <summary>
        /// The eight strips in pnl_Mix. Their names map to outputs by dropping the mix_ prefix.
        /// </summary>
        private MixControl mix_Out0;
        private MixControl mix_Out7;
        private MixControl mix_Out6;
        private MixControl mix_Out5;
        private MixControl mix_Out4;
        private MixControl mix_Out3;
        private MixControl mix_Out2;
        private MixControl mix_Out1;
        private MyPanel myPanel3;
        private MyLable myLable3;
        private MyPanel myPanel4;
        private MyLable myLable4;
        private MyPanel pnl_Test;
        /// <summary>
        /// The test buttons in pnl_Test. Their names map to TestList keys by dropping the btn_
        /// prefix.
        /// </summary>
        private SelectButton btn_Out7;
        private SelectButton btn_Out6;
        private SelectButton btn_Out5;
        private SelectButton btn_Out4;
        private SelectButton btn_Out3;
        private SelectButton btn_Out2;
        private SelectButton btn_Out1;
        private SelectButton btn_Out0;
    }
}
