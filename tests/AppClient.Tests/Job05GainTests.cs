/*
 * Runs the gain-page tests on the default product 51183616 and holds helpers that
 * Job05GainFrm001Tests also uses. UI work goes through TestApp: Ui for calls that return at once,
 * and UiAsync or ClickAsync when a box or dialog opens. The test then handles that box or dialog
 * with Answer, Dialog, Finish or ChooseFile. Device checks use the Device helpers, which fill the
 * model object with values it should not hold, read it back and return it, so each assert sees
 * what the device holds. Set-up values go out through Put and Drain, and each test puts back what
 * it changed and locks the page again.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using AppControl;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>
    /// Job 5 on the default product: the gain page Frm004 with its level view Frm004a and its
    /// mixer/speaker view Frm004b, in FrmMain against the simulated device. Each test leaves the
    /// page locked, unlinked, on Out0 and the level view, with the device's map as it found it.
    /// </summary>
    public class Job05GainTests
    {
        /// <summary>
        /// Main is read first so FrmMain is up; the page is then taken from AppCommon.OpenForm by
        /// name.
        /// </summary>
        static Frm004 Page { get { FrmMain m = Main; return (Frm004)AppCommon.OpenForm["Frm004"]; } }

        static T Child<T>() where T : Form
        {
            // The child views sit in pnl_F under their type names, so typeof(T).Name finds Frm004a
            // or Frm004b.
            return (T)Get<Control>(Page, "pnl_F").Controls[typeof(T).Name];
        }

        static LevelBar Bar(string chn)
        {
            return Get<LevelBar>(Child<Frm004a>(), chn);
        }

        static Control Btn(string name)
        {
            return Get<Control>(Page, name);
        }

        /// <summary>Clicks a part of a level strip (Title, Filter, Mute, Phase, OutText) as the mouse does.</summary>
        internal static void ClickPart(LevelBar l, string part)
        {
            // Each part has a non-public property named part plus Rect, and the left click goes to
            // its centre: a 40 by 20 rectangle at (10,30) is clicked at (30,40).
            Rectangle r = (Rectangle)typeof(LevelBar).GetProperty(part + "Rect", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(l);
            Ui(() => Call(l, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0)));
        }

        /// <summary>Moves a fader to v and lets it go.</summary>
        internal static void Slide(LevelBar l, float v)
        {
            Ui(() =>
            {
                // Calling tBar_MouseUp after setting Value completes the move the way releasing
                // the fader does.
                l.Value = v;
                Call(l, "tBar_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
        }

        internal static string Message(string code)
        {
            return AppCommon.GetText("FrmMessBox", code);
        }

        /// <summary>The text of the open message box, closed with the given answer; returns once it is gone.</summary>
        internal static string Answer(DialogResult r = DialogResult.OK)
        {
            // Waiting for the box to be gone keeps the next step from racing the box as it closes.
            string text = CloseMessage(answer: r);
            Assert.True(WaitFor(() => Open<FrmMessBox>() == null), "message box still open");
            return text;
        }

        /// <summary>The saved map file, its first table put under the other product's id, is refused by the page.</summary>
        internal static void AnotherProductsMapIsRefused(Form page, string path)
        {
            // The other id is whichever of the two products is not current, so the helper works
            // from both gain-page test classes.
            string id = CSysMess.CurDevRow["proid"].ToString(), other = id == "51183616" ? "4278649602" : "51183616";
            // XML element names cannot start with a digit, so the ids appear in their
            // EncodeLocalName form. Replacing that form moves the tables to the other product, and
            // the load must then refuse them with M0005 and start no read.
            File.WriteAllText(path, File.ReadAllText(path).Replace(XmlConvert.EncodeLocalName(id), XmlConvert.EncodeLocalName(other)));
            UiAsync(() => Call(page, "btn_Load_Click", page, EventArgs.Empty));
            Answer(DialogResult.Yes);
            ChooseFile(path);
            Assert.Contains(Message("M0005"), Answer());
            Assert.False(Get<bool>(page, "_isRead"));
        }

        internal static Gain DeviceGain(ProGain p)
        {
            // The read back must replace 99 and 9; any field the device does not send leaves its
            // sentinel, and the assert fails on it.
            p.Gain.Value = 99; p.Gain.Mute = 9; p.Gain.Phase = 9;
            ReadBack(p);
            return p.Gain;
        }

        internal static ChannelMode DeviceMode(string chn)
        {
            ProChMode p = Mess.ChModeList[chn];
            // The sentinels follow the same pattern for the three mode fields.
            p.ChMode.Site = 99; p.ChMode.Side = 99; p.ChMode.Speaker = 99;
            ReadBack(p);
            return p.ChMode;
        }

        internal static Hlpf DeviceHlp(ProHlp p)
        {
            // Fc 1, type 99 and bypass 9 are all values the read back must overwrite.
            p.Hlpf.Fc = 1; p.Hlpf.Type = 99; p.Hlpf.Bypass = 9;
            ReadBack(p);
            return p.Hlpf;
        }

        internal static Mixer DeviceRoute(string key)
        {
            // Routes are kept per input mode, so the route is looked up under the current mode.
            ProIOMixer p = Mess.IOMixerList[Mess.Audio.InputMode.Mode][key];
            p.Mixer.Mute = 9; p.Mixer.Gain = 99;
            ReadBack(p);
            return p.Mixer;
        }

        /// <summary>Sets the model's value and sends it, to put the device back as a test found it.</summary>
        internal static void Put(ProBase p)
        {
            FrameBuild.BuildFrame(CSysMess.CurDevRow, p);
        }

        /// <summary>Notes an output's crossover and level; the action returned puts them back on the device.</summary>
        internal static Action Keep(string chn)
        {
            // Clones are taken because the tests change these objects in place. The returned
            // action puts them back, sends each and drains.
            Hlpf hp = (Hlpf)Mess.HpList[chn].Hlpf.Clone(), lp = (Hlpf)Mess.LpList[chn].Hlpf.Clone();
            float gain = Mess.GainList[chn].Gain.Value;
            return () =>
            {
                Mess.HpList[chn].Hlpf = hp; Put(Mess.HpList[chn]);
                Mess.LpList[chn].Hlpf = lp; Put(Mess.LpList[chn]);
                Mess.GainList[chn].Gain.Value = gain; Put(Mess.GainList[chn]);
                Drain();
            };
        }

        /// <summary>The lock button of the level view, clicked until the page's Lock is as asked.</summary>
        void SetLock(bool on)
        {
            // One click toggles the lock, so it is clicked only when the state differs; the assert
            // catches a refused toggle.
            if (Page.Lock != on) Click(Get<Control>(Child<Frm004a>(), "btn_Lock"));
            Assert.Equal(on, Page.Lock);
        }

        /// <summary>Waits for a modal dialog of type T opened by a click.</summary>
        internal static T Dialog<T>() where T : Form
        {
            T f = null;
            // f is assigned inside the condition, so the dialog seen visible is the one returned.
            Assert.True(WaitFor(() => (f = Open<T>()) != null && f.Visible), typeof(T).Name + " not shown");
            return f;
        }

        /// <summary>Presses a dialog button whose handler starts an ack-driven send, and waits until the dialog closed.</summary>
        internal static void Finish(Form f, string handler)
        {
            Ui(() => Call(f, handler, f, EventArgs.Empty));
            // The wait allows up to 20 seconds because the dialog closes only after its sends have
            // been acknowledged.
            Assert.True(WaitFor(() => !f.Visible, 20000), f.Name + " did not close");
            Drain();
        }

        [Fact]
        public void LevelsMuteAndPhaseReachTheDevice()
        {
            LevelBar out0 = Bar("Out0"), out1 = Bar("Out1");
            Slide(out0, -12.5f);
            ClickPart(out1, "Mute");
            ClickPart(out1, "Phase");
            // Out0 reads -12.5 dB. Out1's single mute click and single phase click give 1 each on
            // the device, and the strip shows the mute.
            Assert.Equal(-12.5f, DeviceGain(Mess.GainList["Out0"]).Value);
            Gain g = DeviceGain(Mess.GainList["Out1"]);
            Assert.Equal(1, g.Mute);
            Assert.Equal(1, g.Phase);
            Assert.Equal(1, out1.MuteValue);

            Slide(out0, 0f);
            ClickPart(out1, "Mute");
            ClickPart(out1, "Phase");
            g = DeviceGain(Mess.GainList["Out1"]);
            Assert.Equal(0f, DeviceGain(Mess.GainList["Out0"]).Value);
            // The second clicks turn both back off, so the sum is 0.
            Assert.Equal(0, g.Mute + g.Phase);
        }

        [Fact]
        public void MainVolumeAndSubVolumeReachTheDevice()
        {
            LevelBar ms = Get<LevelBar>(Child<Frm004a>(), "MainSub");
            Slide(ms, -7f);
            // On this product the master fader is the DSP's Main gain in GainList, not an MCU
            // gain.
            Assert.Equal(-7f, DeviceGain(Mess.GainList["Main"]).Value);

            // The Main/Sub button switches the fader to Sub, whose range is -12..0 dB.
            ClickPart(ms, "Title");
            Assert.Equal("Sub", ms.ChannelName);
            Assert.Equal(-12f, ms.MinValue);
            Slide(ms, -6f);
            Assert.Equal(-6f, DeviceGain(Mess.GainList["Sub"]).Value);
            // Moving Sub leaves Main at -7.
            Assert.Equal(-7f, Mess.GainList["Main"].Gain.Value);

            Slide(ms, 0f);
            ClickPart(ms, "Title");
            Assert.Equal("Main", ms.ChannelName);
            // Switching back shows Main's -7 again; it is then slid to 0 to put the device back.
            Assert.Equal(-7f, ms.Value);
            Slide(ms, 0f);
            Assert.Equal(0f, DeviceGain(Mess.GainList["Main"]).Value);
        }

        [Fact]
        public void ChannelButtonSelectsTheChannelOnEveryChannelForm()
        {
            ClickPart(Bar("Out2"), "Title");
            // Selecting Out2 reaches every channel form: the page, the level view, Frm002's _chn
            // and Frm005's EQ, which names it CH 3.
            Assert.Equal("Out2", Page.Channel);
            Assert.Equal("Out2", Child<Frm004a>().Channel);
            Assert.Equal("Out2", Get<string>(AppCommon.OpenForm["Frm002"], "_chn"));
            Assert.Equal("CH 3", Get<EqualizerList>(AppCommon.OpenForm["Frm005"], "Eq").Text);
            // Only the selected strip is lit and shows its filter.
            Assert.True(Bar("Out2").Activity && Bar("Out2").ShowFilter);
            Assert.False(Bar("Out0").Activity || Bar("Out0").ShowFilter);

            ClickPart(Bar("Out0"), "Title");
            Assert.Equal("Out0", Page.Channel);
            Assert.False(Bar("Out2").Activity);
        }

        [Fact]
        public void FilterButtonAddsAnotherChannelsCurveToTheEqCurve()
        {
            LevelBar out3 = Bar("Out3");
            EqualizerList eq = Get<EqualizerList>(AppCommon.OpenForm["Frm005"], "Eq");
            ClickPart(out3, "Filter");
            // The filter click adds Out3 to _filterList and puts a curve under key 3 in the EQ,
            // whose entry 1 carries Out3's low-pass Fc.
            Assert.Contains("Out3", Get<System.Collections.Generic.List<string>>(Child<Frm004a>(), "_filterList"));
            Assert.True(eq.HLpList.ContainsKey(3));
            Assert.Equal((float)Mess.LpList["Out3"].Hlpf.Fc, eq.HLpList[3][1].Fc);

            ClickPart(out3, "Filter");
            Assert.False(eq.HLpList.ContainsKey(3));
            Assert.False(out3.ShowFilter);
        }

        [Fact]
        public void InputModeReachesTheDeviceAndRelabelsTheMixerInputs()
        {
            Frm004b fb = Child<Frm004b>();
            Click(Btn("btn_1"));
            Mess.Audio.InputMode.Mode = 9;
            ReadBack(Mess.Audio);
            Assert.Equal(1u, Mess.Audio.InputMode.Mode);
            Assert.Equal(Color.Green, Get<MyBaseButton>(Page, "btn_1").BaseColor);
            Assert.Equal(AppCommon.GetText("C0074"), Get<ChControl>(fb, "In0").OutText);
            // In mode 1, In0 is relabelled and In2 is hidden.
            Assert.False(Get<ChControl>(fb, "In2").Visible);

            Click(Btn("btn_0"));
            Mess.Audio.InputMode.Mode = 9;
            ReadBack(Mess.Audio);
            Assert.Equal(0u, Mess.Audio.InputMode.Mode);
            Assert.Equal(Color.Green, Get<MyBaseButton>(Page, "btn_0").BaseColor);
        }

        [Fact]
        public void LockRefusesTheMixerViewAndOutputResetUntilUnlocked()
        {
            Assert.True(Page.Lock);
            // Locking also locks each strip's output text, and unlocking frees it.
            Assert.True(Bar("Out0").LockOutText);
            ClickAsync(Btn("btn_Mix"));
            Assert.Contains(Message("M0001"), Answer());
            Assert.False(Child<Frm004b>().Visible);
            ClickAsync(Btn("btn_RestOut"));
            Assert.Contains(Message("M0001"), Answer());
            Assert.Null(Open<Frm007>());

            SetLock(false);
            Assert.False(Bar("Out0").LockOutText);
            SetLock(true);
            Assert.True(Bar("Out0").LockOutText);
        }

        [Fact]
        public void MixerViewRoutesAnInputToAnOutputAndRemovesIt()
        {
            SetLock(false);
            Click(Btn("btn_Mix"));
            Frm004b fb = Child<Frm004b>();
            Assert.True(fb.Visible);
            Assert.False(Child<Frm004a>().Visible);
            MixControl mix = Get<MixControl>(fb, "mix_Out0");
            DragEventArgs drop = new DragEventArgs(new DataObject(Get<ChControl>(fb, "In2")), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // The drop is raised by calling the handler with a DataObject holding the In2 control,
            // as a drag would.
            Ui(() => Call(fb, "mix_DragDrop", mix, drop));
            // Two routes share the output: -6 dB each.
            Mixer m = DeviceRoute("In2-Out0");
            Assert.Equal(0, m.Mute);
            Assert.Equal(-6f, m.Gain);
            Assert.Equal(-6f, DeviceRoute("In0-Out0").Gain);

            // Dropping the same input again is refused with M0048.
            UiAsync(() => Call(fb, "mix_DragDrop", mix, drop));
            Assert.Contains(Message("M0048"), Answer());

            // A right click on the route's cell removes it.
            Rectangle cell = (Rectangle)Call(mix, "CellRect", 1);
            // The assert pins cell 1 to In2-Out0 before that cell is right-clicked.
            Assert.Equal("In2-Out0", new System.Collections.Generic.List<string>(mix.RouteList.Keys)[1]);
            Ui(() => Call(mix, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0)));
            Assert.Equal(1, DeviceRoute("In2-Out0").Mute);
            Assert.Equal(0f, DeviceRoute("In0-Out0").Gain);
            // Removing In2 leaves one route and puts In0 back at 0 dB.
            Assert.Single(mix.RouteList);

            Click(Btn("btn_Mix"));
            Assert.True(Child<Frm004a>().Visible);
            SetLock(true);
        }

        [Fact]
        public void SpeakerMenuSetsAnOutputAndLockRefusesAnUnpairedMap()
        {
            Frm004b fb = Child<Frm004b>();
            ChControl out0 = Get<ChControl>(fb, "Out0");
            Action putBack = Keep("Out0");
            // The output's arrow opens the position menu, then the item's handler runs (without waiting when it shows a tip).
            Action<string, bool> pick = (item, tip) =>
            {
                Ui(() =>
                {
                    // The arrow handler opens the position menu, which is closed at once so no
                    // popup stays; fc_Click then applies the item.
                    Call(fb, "mix_UpDownButtonClick", out0, EventArgs.Empty);
                    Get<ContextMenuStrip>(fb, "Menu_Fc").Close();
                });
                Action a = () => Call(fb, "fc_Click", Get<ToolStripMenuItem>(fb, item), EventArgs.Empty);
                if (tip) UiAsync(a); else Ui(a);
            };
            SetLock(false);

            pick("ts_0_1_2", false); // front, left, mid
            ChannelMode cm = DeviceMode("Out0");
            Assert.Equal(new byte[] { 0, 1, 2 }, new[] { cm.Site, cm.Side, cm.Speaker });
            // The speakset row for this product and speaker 2 gives the hp and lp that must now be
            // on Out0.
            DataRow spk = CSysMess.DB.ExecSql("select * from speakset where proid='51183616' and spk=2").Rows[0];
            Assert.Equal(Convert.ToUInt32(spk["hp"]), DeviceHlp(Mess.HpList["Out0"]).Fc);
            Assert.Equal(Convert.ToUInt32(spk["lp"]), DeviceHlp(Mess.LpList["Out0"]).Fc);
            Assert.Equal(-20f, DeviceGain(Mess.GainList["Out0"]).Value);
            Assert.Equal(AppCommon.SetOutName(0, 1, 2), out0.OutText);
            Assert.Contains(AppCommon.SetOutName(0, 1, 2), DelayName("Out0")); // the delay page follows at once

            // Out1 has no front right mid: locking is refused. A subwoofer only goes to Out4/Out5.
            ClickAsync(Get<Control>(Child<Frm004a>(), "btn_Lock"));
            Assert.Contains(Message("M0022"), Answer());
            Assert.False(Page.Lock);
            pick("ts_3_8_1", true);
            // The subwoofer is refused with M0025, and Out0 keeps speaker 2.
            Assert.Contains(Message("M0025"), Answer());
            Assert.Equal(2, DeviceMode("Out0").Speaker);

            pick("ts_0_1_4", false);
            Assert.Equal(4, DeviceMode("Out0").Speaker);
            putBack();
            SetLock(true);
        }

        static string DelayName(string chn)
        {
            // The delay page Frm003 names each channel in a label lbl_ plus the channel inside
            // pnl_Chn.
            return Get<Control>(AppCommon.OpenForm["Frm003"], "pnl_Chn").Controls["lbl_" + chn].Text;
        }

        [Fact]
        public void LevelViewSpeakerMenuSetsTheOutputsModeAndCrossover()
        {
            Frm004a fa = Child<Frm004a>();
            LevelBar out3 = Bar("Out3");
            ChannelMode m = DeviceMode("Out3");
            // For example, Site 1, Side 2 and Speaker 1 give ts_1_2_1, which the last pick uses to
            // restore Out3.
            string was = "ts_" + m.Site + "_" + m.Side + "_" + m.Speaker; // the menu item of the output's speaker
            byte speaker = m.Speaker;
            Action putBack = Keep("Out3");
            Action<LevelBar, string> pickOn = (bar, item) => Ui(() =>
            {
                Call(fa, "level_DownClick", bar, EventArgs.Empty);
                Get<ContextMenuStrip>(fa, "Menu_Fc").Close();
                // ts_0 has its own handler, and every other item goes through fc_Click.
                Call(fa, item == "ts_0" ? "ts_0_Click" : "fc_Click", Get<ToolStripMenuItem>(fa, item), EventArgs.Empty);
            });
            Action<string> pick = item => pickOn(out3, item);
            SetLock(false);

            pick("ts_1_2_1"); // rear, right, woofer
            Assert.Equal(AppCommon.SetOutName(1, 2, 1), out3.OutText);
            ChannelMode cm = DeviceMode("Out3");
            Assert.Equal(new byte[] { 1, 2, 1 }, new[] { cm.Site, cm.Side, cm.Speaker });
            DataRow spk = CSysMess.DB.ExecSql("select * from speakset where proid='51183616' and spk=1").Rows[0];
            Assert.Equal(Convert.ToUInt32(spk["lp"]), DeviceHlp(Mess.LpList["Out3"]).Fc);
            // Row spk=1 supplies the low-pass Fc through lp and the high-pass bypass through hbp.
            Assert.Equal(Convert.ToByte(spk["hbp"]), DeviceHlp(Mess.HpList["Out3"]).Bypass);
            Assert.Equal(-20f, DeviceGain(Mess.GainList["Out3"]).Value);

            // None opens the filters and stays after the page reads the device back.
            pick("ts_0");
            // None opens the filters fully, to a high-pass of 20 and a low-pass of 22000, and
            // clears the speaker.
            Assert.Equal(20u, DeviceHlp(Mess.HpList["Out3"]).Fc);
            Assert.Equal(22000u, DeviceHlp(Mess.LpList["Out3"]).Fc);
            Assert.Equal(0, DeviceMode("Out3").Speaker);
            // RefreshOutMode and RefreshForm rebuild the strip from the device, and the None map
            // must survive that.
            Ui(() => { AppCommon.RefreshOutMode(CSysMess.CurDevRow); fa.RefreshForm(); });
            Assert.Equal(AppCommon.SetOutName(0, 0, 0), out3.OutText);
            Assert.Equal(0, out3.Speaker);

            pick(was);
            Assert.Equal(speaker, DeviceMode("Out3").Speaker);
            putBack();

            // With no subwoofer output left the master falls back to Main and stays there.
            LevelBar ms = Get<LevelBar>(fa, "MainSub"), out4 = Bar("Out4"), out5 = Bar("Out5");
            Action putBack4 = Keep("Out4"), putBack5 = Keep("Out5");
            // With the master on Sub, Out4 and Out5 become rear woofers, leaving no subwoofer. The
            // master falls back to Main, and a Title click cannot leave it.
            ClickPart(ms, "Title");
            Assert.Equal("Sub", ms.ChannelName);
            pickOn(out4, "ts_1_1_1");
            pickOn(out5, "ts_1_2_1");
            Assert.Equal("Main", ms.ChannelName);
            ClickPart(ms, "Title");
            Assert.Equal("Main", ms.ChannelName);
            // With Out4 a subwoofer again, Title reaches Sub; the next Title click returns to Main
            // before Out5 is set and both are put back.
            pickOn(out4, "ts_3_8_1"); // subwoofer again
            ClickPart(ms, "Title");
            Assert.Equal("Sub", ms.ChannelName);
            ClickPart(ms, "Title");
            pickOn(out5, "ts_3_8_2");
            putBack4();
            putBack5();
            ClickPart(Bar("Out0"), "Title"); // the pick made Out3 the page's channel
            SetLock(true);
        }

        [Fact]
        public void LinkAsksFrm006ToCopyLeftToRightThenLinksThePair()
        {
            Frm004 page = Page;
            ProHlp hp0 = Mess.HpList["Out0"], hp1 = Mess.HpList["Out1"];
            uint fc0 = hp0.Hlpf.Fc, fc1 = hp1.Hlpf.Fc;
            float g0 = Mess.PeqList["Out0"][0].Peq.Gain, g1 = Mess.PeqList["Out1"][0].Peq.Gain;
            hp0.Hlpf.Fc = 3000; Put(hp0);
            // Out0 gets a 3000 high-pass and +4 dB on its first PEQ band, so a copy to Out1 shows
            // in both.
            Mess.PeqList["Out0"][0].Peq.Gain = 4; Put(Mess.PeqList["Out0"][0]);
            Drain();

            // Closing Frm006 leaves the link off and copies nothing.
            ClickAsync(Btn("btn_Link"));
            Frm006 f = Dialog<Frm006>();
            // Closing rather than pressing OK leaves the link off, and Out1 keeps its own
            // high-pass.
            Ui(() => Call(f, "btn_Close_Click", f, EventArgs.Empty));
            Assert.True(WaitFor(() => !f.Visible));
            Assert.False(AppCommon.LrLink);
            Assert.Equal(fc1, DeviceHlp(hp1).Fc);

            ClickAsync(Btn("btn_Link"));
            f = Dialog<Frm006>();
            Assert.True(Get<RadioButton>(f, "rb_LtoR").Checked);
            Finish(f, "btn_Ok_Click");
            Assert.True(AppCommon.LrLink);
            Assert.Equal(3000u, DeviceHlp(hp1).Fc);
            ProPeq peq1 = Mess.PeqList["Out1"][0];
            // The read back must replace 99, and 4 shows that the PEQ band was copied too.
            peq1.Peq.Gain = 99;
            ReadBack(peq1);
            Assert.Equal(4f, peq1.Peq.Gain);
            // Once linked, the button reads C0017 and Out1's strip is lit.
            Assert.Equal(AppCommon.GetText("C0017"), Btn("btn_Link").Text);
            Assert.True(Bar("Out1").Activity);

            // Unlinking asks nothing.
            Click(Btn("btn_Link"));
            Assert.Null(Open<Frm006>());
            Assert.False(AppCommon.LrLink);
            Assert.False(Bar("Out1").Activity);

            hp0.Hlpf.Fc = fc0; Put(hp0);
            hp1.Hlpf.Fc = fc1; Put(hp1);
            Mess.PeqList["Out0"][0].Peq.Gain = g0; Put(Mess.PeqList["Out0"][0]);
            peq1.Peq.Gain = g1; Put(peq1);
            Drain();
        }

        [Fact]
        public void OutputResetClearsTheOutputsThenRestoresTheDefaults()
        {
            Frm004 page = Page;
            ChannelMode before = (ChannelMode)Mess.ChModeList["Out0"].ChMode.Clone();
            SetLock(false);
            ClickAsync(Btn("btn_RestOut"));
            Finish(Dialog<Frm007>(), "btn_Clear_Click");
            ChannelMode cm = DeviceMode("Out0");
            // Clear leaves the mode all zero, the high-pass at 20 and bypassed, and In0's route to
            // Out0 muted.
            Assert.Equal(0, cm.Site + cm.Side + cm.Speaker);
            Hlpf hp = DeviceHlp(Mess.HpList["Out0"]);
            Assert.Equal(20u, hp.Fc);
            Assert.Equal(1, hp.Bypass);
            Assert.Equal(1, DeviceRoute("In0-Out0").Mute);
            Assert.Equal(AppCommon.SetOutName(0, 0, 0), Bar("Out0").OutText);

            ClickAsync(Btn("btn_RestOut"));
            Finish(Dialog<Frm007>(), "btn_Reset_Click");
            cm = DeviceMode("Out0");
            // Reset brings back the map held before Clear and unmutes the route.
            Assert.Equal(new[] { before.Site, before.Side, before.Speaker }, new[] { cm.Site, cm.Side, cm.Speaker });
            Assert.Equal(0, DeviceRoute("In0-Out0").Mute);
            Assert.Equal(AppCommon.SetOutName(before.Site, before.Side, before.Speaker), Bar("Out0").OutText);
            SetLock(true);
        }

        [Fact]
        public void ChannelMapSavedToAFileLoadsBackToTheDeviceOfItsProductOnly()
        {
            Frm004 page = Page;
            string path = Path.Combine(Path.GetTempPath(), "job05-" + Guid.NewGuid().ToString("N"));
            UiAsync(() => Call(Page, "btn_Save_Click", Page, EventArgs.Empty));
            ChooseFile(path);
            Assert.Contains(Message("M0002"), Answer());
            // Save adds .DSP6ChMap to the chosen name, so the test appends it as well.
            path += ".DSP6ChMap";
            Assert.True(File.Exists(path));

            ProChMode out0 = Mess.ChModeList["Out0"];
            ChannelMode saved = (ChannelMode)out0.ChMode.Clone();
            uint hpFc = Mess.HpList["Out0"].Hlpf.Fc;
            // Out0's map and high-pass are cleared on the device so the load has work to do.
            out0.ChMode.Site = 0; out0.ChMode.Side = 0; out0.ChMode.Speaker = 0; Put(out0);
            Mess.HpList["Out0"].Hlpf.Fc = 20; Put(Mess.HpList["Out0"]);
            Drain();

            // Answering No to the question loads nothing.
            ClickAsync(Btn("btn_Load"));
            // Answering No to M0003 loads nothing, and Out0 keeps speaker 0.
            Assert.Contains(Message("M0003"), Answer(DialogResult.No));
            Assert.Equal(0, DeviceMode("Out0").Speaker);

            UiAsync(() => Call(Page, "btn_Load_Click", Page, EventArgs.Empty));
            Answer(DialogResult.Yes);
            ChooseFile(path);
            // This first wait may end without seeing the flag; it only keeps the next wait from
            // passing before the load starts.
            WaitFor(() => Get<bool>(Page, "_isRead"), 2000);
            Assert.True(WaitFor(() => !Get<bool>(Page, "_isRead"), 30000), "load did not finish");
            ChannelMode cm = DeviceMode("Out0");
            Assert.Equal(new[] { saved.Site, saved.Side, saved.Speaker }, new[] { cm.Site, cm.Side, cm.Speaker });
            Assert.Equal(hpFc, DeviceHlp(Mess.HpList["Out0"]).Fc);
            // After the load, Out5 is at -20 dB both on the device and in its strip.
            Assert.Equal(-20f, DeviceGain(Mess.GainList["Out5"]).Value);
            Assert.Equal(AppCommon.SetOutName(saved.Site, saved.Side, saved.Speaker), Bar("Out0").OutText);
            Assert.Equal(-20f, Bar("Out5").Value);

            // Every output's gain goes back to 0 dB before the refused load reuses the file.
            foreach (string c in Mess.OutputNames.Keys)
            {
                Mess.GainList[c].Gain.Value = 0;
                Put(Mess.GainList[c]);
            }
            Drain();
            Ui(() => Page.RefreshForm());
            AnotherProductsMapIsRefused(page, path);
            File.Delete(path);
        }

        [Fact]
        public void ChannelMapLoadRefusesAFileWithoutTables()
        {
            string path = Path.Combine(Path.GetTempPath(), "job05-" + Guid.NewGuid().ToString("N") + ".DSP6ChMap");
            // A well-formed DataSet with no tables is refused with M0004 and starts no read.
            File.WriteAllText(path, "<?xml version=\"1.0\"?><NewDataSet />");
            UiAsync(() => Call(Page, "btn_Load_Click", Page, EventArgs.Empty));
            Answer(DialogResult.Yes);
            ChooseFile(path);
            Assert.Contains(Message("M0004"), Answer());
            Assert.False(Get<bool>(Page, "_isRead"));
            File.Delete(path);
        }
    }
}
