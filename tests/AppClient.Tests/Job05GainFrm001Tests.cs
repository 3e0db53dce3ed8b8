/*
 * Runs the gain-page tests on product 4278649602 and reuses the helpers of Job05GainTests through
 * a static using. Page reads Main first, then takes Frm001 from AppCommon.OpenForm, and Child
 * finds Frm001a or Frm001b by type name in pnl_F. The checks follow Job05GainTests, but with this
 * product's differences. The master fader is the MCU's Main gain, a subwoofer on Out0 is refused
 * with M0058, the map file ends in .DSP8ChMap, and the reset is checked on Out6. Each test
 * restores what it changed, so the next test finds the page locked and the device map unchanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using Xunit;
using static AppClient.Tests.Job05GainTests;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>
    /// Job 5 on product 4278649602 (run alone: DSP_PRODUCT_ID=4278649602 htest.sh N -trait
    /// Product=4278649602): the gain page Frm001 with its level view Frm001a and mixer/speaker view
    /// Frm001b. Each test leaves the page locked, unlinked, on the level view and the device's map
    /// as it found it.
    /// </summary>
    [Trait("Product", "4278649602")]
    public class Job05GainFrm001Tests
    {
        /// <summary>
        /// Main is read first so FrmMain is up before the page is looked up by name.
        /// </summary>
        static Frm001 Page { get { FrmMain m = Main; return (Frm001)AppCommon.OpenForm["Frm001"]; } }

        static T Child<T>() where T : Form
        {
            return (T)Get<Control>(Page, "pnl_F").Controls[typeof(T).Name];
        }

        static LevelBar Bar(string chn)
        {
            return Get<LevelBar>(Child<Frm001a>(), chn);
        }

        static Control Btn(string name)
        {
            return Get<Control>(Page, name);
        }

        /// <summary>
        /// Works like DeviceGain but for the MCU gain list: the read back must overwrite 99 and 9,
        /// and phase is left alone because only value and mute are checked.
        /// </summary>
        static Gain DeviceMcuGain(string chn)
        {
            ProMcuGain p = Mess.McuGainList[chn];
            p.Gain.Value = 99; p.Gain.Mute = 9;
            ReadBack(p);
            return p.Gain;
        }

        void SetLock(bool on)
        {
            // One click toggles the lock, so it is clicked only when the state differs; the assert
            // catches a refused toggle.
            if (Page.Lock != on) Click(Get<Control>(Child<Frm001a>(), "btn_Lock"));
            Assert.Equal(on, Page.Lock);
        }

        [Fact]
        public void LevelsMutePhaseAndMainVolumeReachTheDevice()
        {
            LevelBar out0 = Bar("Out0"), out1 = Bar("Out1"), ms = Get<LevelBar>(Child<Frm001a>(), "MainSub");
            // Checking the product first makes a run with the wrong product fail here rather than
            // later on missing controls.
            Assert.Equal((uint)4278649602, (uint)CSysMess.CurDevRow["proid"]);
            Slide(out0, -12.5f);
            ClickPart(out1, "Mute");
            ClickPart(out1, "Phase");
            Slide(ms, -7f);
            ClickPart(ms, "Mute");
            Assert.Equal(-12.5f, DeviceGain(Mess.GainList["Out0"]).Value);
            Gain g = DeviceGain(Mess.GainList["Out1"]);
            // One mute click and one phase click give 1 each, so the sum is 2; after the second
            // clicks it is 0.
            Assert.Equal(2, g.Mute + g.Phase);
            // The master fader is the MCU's Main gain.
            g = DeviceMcuGain("Main");
            Assert.Equal(-7f, g.Value);
            Assert.Equal(1, g.Mute);

            Slide(out0, 0f);
            ClickPart(out1, "Mute");
            ClickPart(out1, "Phase");
            Slide(ms, 0f);
            ClickPart(ms, "Mute");
            g = DeviceGain(Mess.GainList["Out1"]);
            Assert.Equal(0, g.Mute + g.Phase);
            Assert.Equal(0f, DeviceGain(Mess.GainList["Out0"]).Value);
            Assert.Equal(0, DeviceMcuGain("Main").Mute);
        }

        [Fact]
        public void InputModeReachesTheDeviceAndRelabelsTheMixerInputs()
        {
            Frm001b fb = Child<Frm001b>();
            Click(Btn("btn_1"));
            Mess.Audio.InputMode.Mode = 9;
            ReadBack(Mess.Audio);
            // 9 is not a mode, so the read back must overwrite it with the 1 that btn_1 sent.
            Assert.Equal(1u, Mess.Audio.InputMode.Mode);
            Assert.Equal(Color.Green, Get<MyBaseButton>(Page, "btn_1").BaseColor);
            // In mode 1 the mixer's first input takes the label C0074.
            Assert.Equal(AppCommon.GetText("C0074"), Get<ChControl>(fb, "In0").OutText);

            Click(Btn("btn_0"));
            Mess.Audio.InputMode.Mode = 9;
            ReadBack(Mess.Audio);
            Assert.Equal(0u, Mess.Audio.InputMode.Mode);
        }

        [Fact]
        public void LockedMixerViewIsRefusedThenRoutesAnInputWhenUnlocked()
        {
            ClickAsync(Btn("btn_Mix"));
            // While locked, both the mixer view and the output reset give M0001 and open nothing.
            Assert.Contains(Message("M0001"), Answer());
            Assert.False(Child<Frm001b>().Visible);
            ClickAsync(Btn("btn_RestOut"));
            Assert.Contains(Message("M0001"), Answer());
            Assert.Null(Open<Frm007>());

            SetLock(false);
            Click(Btn("btn_Mix"));
            Frm001b fb = Child<Frm001b>();
            Assert.True(fb.Visible);
            MixControl mix = Get<MixControl>(fb, "mix_Out0");
            DragEventArgs drop = new DragEventArgs(new DataObject(Get<ChControl>(fb, "In2")), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
            // The drop is raised by calling the handler with a DataObject holding the In2 control,
            // as a drag would.
            Ui(() => Call(fb, "mix_DragDrop", mix, drop));
            Mixer m = DeviceRoute("In2-Out0");
            Assert.Equal(0, m.Mute);
            // In2 joins In0 on Out0, and the new route arrives unmuted at -6 dB.
            Assert.Equal(-6f, m.Gain);

            // Cell 1 holds the In2 route; a right click inside it removes the route, muting
            // In2-Out0 and putting In0 back at 0 dB.
            Rectangle cell = (Rectangle)Call(mix, "CellRect", 1);
            Ui(() => Call(mix, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, cell.X + 2, cell.Y + 2, 0)));
            Assert.Equal(1, DeviceRoute("In2-Out0").Mute);
            Assert.Equal(0f, DeviceRoute("In0-Out0").Gain);

            Click(Btn("btn_Mix"));
            Assert.True(Child<Frm001a>().Visible);
            SetLock(true);
        }

        [Fact]
        public void SpeakerMenuSetsAnOutputAndRefusesASubwooferBeforeOut6()
        {
            Frm001b fb = Child<Frm001b>();
            ChControl out0 = Get<ChControl>(fb, "Out0");
            // Out0's crossover and level are noted before the picks change them, and putBack
            // restores them at the end.
            Action putBack = Keep("Out0");
            Action<string, bool> pick = (item, tip) =>
            {
                Ui(() =>
                {
                    // The arrow handler opens the position menu, which is closed at once so no
                    // popup stays, and fc_Click then applies the item. An item that shows a tip
                    // runs through UiAsync so the test can answer the box.
                    Call(fb, "mix_UpDownButtonClick", out0, EventArgs.Empty);
                    Get<ContextMenuStrip>(fb, "Menu_Fc").Close();
                });
                Action a = () => Call(fb, "fc_Click", Get<ToolStripMenuItem>(fb, item), EventArgs.Empty);
                if (tip) UiAsync(a); else Ui(a);
            };
            SetLock(false);

            pick("ts_0_1_2", false); // front, left, mid
            // The three numbers in the item name arrive on the device as Site, Side and Speaker.
            ChannelMode cm = DeviceMode("Out0");
            Assert.Equal(new byte[] { 0, 1, 2 }, new[] { cm.Site, cm.Side, cm.Speaker });
            DataRow spk = CSysMess.DB.ExecSql("select * from speakset where proid='4278649602' and spk=2").Rows[0];
            // Out0's high-pass takes the hp of this product's speakset row for speaker 2, and its
            // level drops to -20 dB.
            Assert.Equal(Convert.ToUInt32(spk["hp"]), DeviceHlp(Mess.HpList["Out0"]).Fc);
            Assert.Equal(-20f, DeviceGain(Mess.GainList["Out0"]).Value);
            Assert.Equal(AppCommon.SetOutName(0, 1, 2), out0.OutText);

            ClickAsync(Get<Control>(Child<Frm001a>(), "btn_Lock"));
            // Locking with this map is refused with M0022, and the page stays unlocked.
            Assert.Contains(Message("M0022"), Answer());
            Assert.False(Page.Lock);
            // ts_3_8_1 is a subwoofer; on Out0 this product refuses it with M0058, and the speaker
            // stays 2.
            pick("ts_3_8_1", true);
            Assert.Contains(Message("M0058"), Answer());
            Assert.Equal(2, DeviceMode("Out0").Speaker);

            pick("ts_0_1_4", false);
            Assert.Equal(4, DeviceMode("Out0").Speaker);
            putBack();
            // After putBack, RefreshForm brings the page in line with the restored values before
            // it is locked.
            Ui(() => Page.RefreshForm());
            SetLock(true);
        }

        [Fact]
        public void LinkCopiesLeftToRightThroughFrm006AndLightsThePair()
        {
            Frm001 page = Page;
            ProHlp hp0 = Mess.HpList["Out0"], hp1 = Mess.HpList["Out1"];
            uint fc0 = hp0.Hlpf.Fc, fc1 = hp1.Hlpf.Fc;
            // Out0's high-pass goes to 3000 on the device so that a copy to Out1 can be seen.
            hp0.Hlpf.Fc = 3000; Put(hp0);
            Drain();

            ClickAsync(Btn("btn_Link"));
            Frm006 f = Dialog<Frm006>();
            Assert.True(Get<RadioButton>(f, "rb_LtoR").Checked);
            // Finish runs OK, waits for Frm006 to close and drains. With left to right chosen,
            // Out1 then reads 3000 and its strip is lit.
            Finish(f, "btn_Ok_Click");
            Assert.True(AppCommon.LrLink);
            Assert.Equal(3000u, DeviceHlp(hp1).Fc);
            Assert.True(Bar("Out1").Activity);

            // Clicking again unlinks without a dialog, and Out1's strip goes dark.
            Click(Btn("btn_Link"));
            Assert.Null(Open<Frm006>());
            Assert.False(AppCommon.LrLink);
            Assert.False(Bar("Out1").Activity);

            hp0.Hlpf.Fc = fc0; Put(hp0);
            hp1.Hlpf.Fc = fc1; Put(hp1);
            Drain();
        }

        [Fact]
        public void OutputResetClearsTheOutputsThenRestoresTheDefaults()
        {
            Frm001 page = Page;
            // The clone keeps Out6's starting mode apart from the model, which the reads below
            // overwrite.
            ChannelMode before = (ChannelMode)Mess.ChModeList["Out6"].ChMode.Clone();
            SetLock(false);
            ClickAsync(Btn("btn_RestOut"));
            // Clear leaves Out6 with no speaker, its low-pass at 22000 and In0's route to it
            // muted. Reset then brings back the mode, a low-pass Fc of 80 and the route.
            Finish(Dialog<Frm007>(), "btn_Clear_Click");
            Assert.Equal(0, DeviceMode("Out6").Speaker);
            Assert.Equal(22000u, DeviceHlp(Mess.LpList["Out6"]).Fc);
            Assert.Equal(1, DeviceRoute("In0-Out6").Mute);
            Assert.Equal(AppCommon.SetOutName(0, 0, 0), Bar("Out6").OutText);

            ClickAsync(Btn("btn_RestOut"));
            Finish(Dialog<Frm007>(), "btn_Reset_Click");
            ChannelMode cm = DeviceMode("Out6");
            Assert.Equal(new[] { before.Site, before.Side, before.Speaker }, new[] { cm.Site, cm.Side, cm.Speaker });
            Assert.Equal(80u, DeviceHlp(Mess.LpList["Out6"]).Fc);
            Assert.Equal(0, DeviceRoute("In0-Out6").Mute);
            SetLock(true);
        }

        [Fact]
        public void ChannelMapSavedToAFileLoadsBackToTheDeviceOfItsProductOnly()
        {
            Frm001 page = Page;
            // A fresh temp name; the page adds the extension, which is appended to path after
            // saving.
            string path = Path.Combine(Path.GetTempPath(), "job05-" + Guid.NewGuid().ToString("N"));
            UiAsync(() => Call(page, "btn_Save_Click", page, EventArgs.Empty));
            ChooseFile(path);
            Assert.Contains(Message("M0002"), Answer());
            path += ".DSP8ChMap";

            ProChMode out6 = Mess.ChModeList["Out6"];
            ChannelMode saved = (ChannelMode)out6.ChMode.Clone();
            // Clearing Out6's mode on the device gives the load something to restore.
            out6.ChMode.Site = 0; out6.ChMode.Side = 0; out6.ChMode.Speaker = 0; Put(out6);
            Drain();

            UiAsync(() => Call(page, "btn_Load_Click", page, EventArgs.Empty));
            Answer(DialogResult.Yes);
            ChooseFile(path);
            // This first wait may time out on a quick load; it only keeps the next wait from
            // passing before the load has begun.
            WaitFor(() => Get<bool>(page, "_isRead"), 2000);
            Assert.True(WaitFor(() => !Get<bool>(page, "_isRead"), 30000), "load did not finish");
            ChannelMode cm = DeviceMode("Out6");
            Assert.Equal(new[] { saved.Site, saved.Side, saved.Speaker }, new[] { cm.Site, cm.Side, cm.Speaker });
            Assert.Equal(-20f, DeviceGain(Mess.GainList["Out7"]).Value);
            Assert.Equal(AppCommon.SetOutName(saved.Site, saved.Side, saved.Speaker), Bar("Out6").OutText);

            // Every output gain goes back to 0 dB on the device before the refusal check reuses
            // the file.
            foreach (string c in Mess.GainList.Keys)
            {
                Mess.GainList[c].Gain.Value = 0;
                Put(Mess.GainList[c]);
            }
            Drain();
            Ui(() => page.RefreshForm());
            AnotherProductsMapIsRefused(page, path);
            File.Delete(path);
        }
    }
}
