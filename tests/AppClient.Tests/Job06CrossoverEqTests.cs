/*
 * Drives the crossover page, the EQ band controls and the EQ curve of the running main window,
 * then checks the simulated device and every view against each other. Most UI access goes through
 * reflection: Get reads private fields and Call invokes private handlers, always on the UI thread
 * through Ui. A change is made through a box, slider, combo box, button or a curve drag. Sent then
 * waits for the delayed-send timers and drains the device. DevicePeq and DeviceHlp read a
 * channel's values back from the device. Tests that turn on linking or bypass switch it off again
 * so later tests start from the same state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AppControl;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>
    /// Job 6: crossover and EQ (Frm002 with its EqControl bands) and the EQ curve (Frm005), in
    /// FrmMain against the simulated device. Channels are chosen as the gain page does it.
    /// </summary>
    public class Job06CrossoverEqTests
    {
        /// <summary>
        /// Main is read before the open-form table is looked up, as SelectChannel also does.
        /// </summary>
        static Frm002 Xover { get { FrmMain m = Main; return (Frm002)AppCommon.OpenForm["Frm002"]; } }

        static Frm005 Curve { get { return (Frm005)AppCommon.OpenForm["Frm005"]; } }

        static EqualizerList Eq { get { return Get<EqualizerList>(Curve, "Eq"); } }

        static EqControl Band(int i)
        {
            // Bands are found by control name, "eq_" plus the zero-based index, so Band(2) is the
            // control named "eq_2".
            return (EqControl)Get<Control>(Xover, "pnl_Eqc").Controls["eq_" + i];
        }

        /// <summary>Selects a channel through the gain page's channel button handler.</summary>
        internal static void SelectChannel(string chn)
        {
            FrmMain main = Main;
            // The gain page's channel buttons sit on the Frm004a panel inside Frm004, and each
            // button is a LevelBar field named after its channel.
            Frm004a fa = (Frm004a)Get<Control>(AppCommon.OpenForm["Frm004"], "pnl_F").Controls["Frm004a"];
            Ui(() => Call(fa, "level_ChannelClick", Get<LevelBar>(fa, chn), EventArgs.Empty));
        }

        /// <summary>A value typed into a number field and taken (as Enter does).</summary>
        internal static void Type(UpDownText t, float v)
        {
            // SetUserValue is the handler path for a user entry, so limits and clamping apply as
            // they do for real input.
            Ui(() => Call(t, "SetUserValue", v));
        }

        /// <summary>Picks an entry from a combo box's drop-down list.</summary>
        static void Pick(MyComboBox c, string text)
        {
            // item_Click only sees the menu item it is given, so a new item with the wanted text
            // stands in for the one clicked in the list.
            Ui(() => Call(c, "item_Click", new ToolStripMenuItem(text), EventArgs.Empty));
        }

        /// <summary>
        /// Answers the open FrmMessBox with the given button. The asking handler goes on after
        /// this returns: wait for its last effect before reading what it changed.
        /// </summary>
        internal static void Answer(DialogResult r)
        {
            // CloseMessage must find an open message box, or the test fails here.
            Assert.NotNull(CloseMessage(answer: r));
            // The empty action makes one round trip to the UI thread before returning.
            Ui(() => { });
        }

        /// <summary>Waits for the forms' delayed sends (which send what the DevMess then holds), then for the device.</summary>
        static void Sent()
        {
            // All three timers must be stopped before Drain, because a running timer still has a
            // send queued that Drain would miss. WaitFor returning false means a timeout, which
            // fails the test.
            Assert.True(WaitFor(() => !Get<MyTimer>(Xover, "tm_Send").Enabled && !Get<MyTimer>(Curve, "tm_Send").Enabled
                && !Get<MyTimer>(Curve, "tmHlp").Enabled));
            Drain();
        }

        /// <summary>A band as the device holds it (read back over the local copy).</summary>
        static Peq DevicePeq(string chn, int i)
        {
            Sent();
            ProPeq p = Mess.PeqList[chn][i];
            // The local copy is overwritten with values no test expects, so an assertion can only
            // pass if ReadBack replaced them with what the device holds.
            p.Peq.Fc = 1; p.Peq.Gain = 99; p.Peq.Q = 99; p.Peq.Bypass = 9;
            ReadBack(p);
            return p.Peq;
        }

        static Hlpf DeviceHlp(Dictionary<string, ProHlp> list, string chn)
        {
            Sent();
            ProHlp p = list[chn];
            // Same sentinel scheme as DevicePeq, for a high-pass or low-pass entry from the given
            // list.
            p.Hlpf.Fc = 1; p.Hlpf.Type = 99; p.Hlpf.Bypass = 9;
            ReadBack(p);
            return p.Hlpf;
        }

        static void Mouse(EqualizerList eq, string what, Point p)
        {
            // Left button, one click and no wheel delta; the point is in curve client coordinates.
            Call(eq, what, new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0));
        }

        /// <summary>Drags on the curve from a point's centre by (dx, dy), as the mouse does.</summary>
        static void Drag(Func<EqualizerList, Rectangle> at, int dx, int dy)
        {
            Ui(() =>
            {
                EqualizerList eq = Eq;
                // Refresh repaints at once, before the item's rectangle is read, so the grab
                // starts at the drawn position.
                eq.Refresh();
                Rectangle r = at(eq);
                Point c = new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
                Mouse(eq, "OnMouseDown", c);
                // The halfway move produces an intermediate move event, as a real drag would,
                // before the move to the end point.
                Mouse(eq, "OnMouseMove", new Point(c.X + dx / 2, c.Y + dy / 2));
                Mouse(eq, "OnMouseMove", new Point(c.X + dx, c.Y + dy));
                Mouse(eq, "OnMouseUp", new Point(c.X + dx, c.Y + dy));
            });
            Sent();
        }

        static string TypeName(byte type)
        {
            // The device's type byte is an index into hltpList, and tests check the name's
            // "Type_Slope" form by prefix or suffix.
            return Get<List<string>>(Xover, "hltpList")[type];
        }

        [Fact]
        public void FilterTypeReachesTheDeviceAndTheCurve()
        {
            SelectChannel("Out2");
            MyComboBox cob = Get<MyComboBox>(Xover, "cob_TypeL");
            // The item is found by its Name "Bessel", but its Text is what gets picked.
            Pick(cob, cob.Items.First(i => i.Name == "Bessel").Text);
            Hlpf lp = DeviceHlp(Mess.LpList, "Out2");
            Assert.StartsWith("Bessel_", TypeName(lp.Type));
            // The curve's Cutoff packs two fields: after picking Bessel the upper four bits hold
            // 1.
            Assert.Equal(1, Eq.MainHLpList[1].Cutoff >> 4);
        }

        [Fact]
        public void SlopeReachesTheDeviceAndTheCurve()
        {
            SelectChannel("Out2");
            Pick(Get<MyComboBox>(Xover, "cob_SlopeL"), "12");
            Hlpf lp = DeviceHlp(Mess.LpList, "Out2");
            Assert.EndsWith("_12", TypeName(lp.Type));
            // Picking slope "12" leaves 2 in Cutoff's lower four bits.
            Assert.Equal(2, Eq.MainHLpList[1].Cutoff & 0x0F);
        }

        [Fact]
        public void HighAndLowPassFrequenciesReachTheDeviceAndTheCurve()
        {
            SelectChannel("Out2");
            Type(Get<UpDownText>(Xover, "txt_Lfc"), 3000);
            Type(Get<UpDownText>(Xover, "txt_Hfc"), 100);
            Hlpf hp = DeviceHlp(Mess.HpList, "Out2"), lp = DeviceHlp(Mess.LpList, "Out2");
            Assert.Equal(new uint[] { 100, 0, 3000, 0 }, new uint[] { hp.Fc, hp.Bypass, lp.Fc, lp.Bypass });
            // MainHLpList holds the high-pass at index 0 and the low-pass at index 1, which is why
            // it reads { 100, 3000 }.
            Assert.Equal(new float[] { 100, 3000 }, Eq.MainHLpList.Select(h => h.Fc));
        }

        [Fact]
        public void BandBoxesReachTheDeviceAndTheCurve()
        {
            SelectChannel("Out2");
            EqControl band = Band(2);
            Type(Get<UpDownText>(band, "upText_Fc"), 180);
            Type(Get<UpDownText>(band, "upText_Q"), 2.5f);
            Type(Get<UpDownText>(band, "upText_Gain"), -4.5f);
            Peq p = DevicePeq("Out2", 2);
            Assert.Equal(new float[] { 180, 2.5f, -4.5f }, new float[] { p.Fc, p.Q, p.Gain });
            EqualizerList.Peq shown = Eq.MainPeqList[2];
            Assert.Equal(new float[] { 180, 2.5f, -4.5f }, new float[] { shown.Fc, shown.Q, shown.Gain });
        }

        [Fact]
        public void BandSliderReachesTheDeviceAndTheCurve()
        {
            SelectChannel("Out2");
            EqControl band = Band(3);
            // The slider works in hundredths of a dB: 600 gives a 6 dB gain, and the gain box then
            // shows "6.0".
            MyNewTrackBar bar = Get<MyNewTrackBar>(band, "tBar");
            Action<int> slide = v => Ui(() =>
            {
                bar.Value = v;
                Call(band, "tBar_Scroll", bar, EventArgs.Empty);
                // Scroll sets the value and MouseUp releases it, so both handlers run as a real
                // slide does.
                Call(band, "tBar_MouseUp", bar, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            });
            slide(600);
            Assert.Equal(6f, DevicePeq("Out2", 3).Gain);
            Assert.Equal(6f, Eq.MainPeqList[3].Gain);
            Assert.Equal("6.0", Get<UpDownText>(band, "upText_Gain").Lines[0]);

            // Released before the delayed send, the band of the linked channel reaches the device too.
            string other = AppCommon.FindOtherChannel("Out2");
            Assert.NotEqual("", other);
            // Linking is global, so it is switched off in finally even when an assertion fails.
            AppCommon.LrLink = true;
            try
            {
                slide(300);
                Assert.Equal(3f, DevicePeq(other, 3).Gain);
            }
            finally { AppCommon.LrLink = false; }
        }

        [Fact]
        public void DraggingABandOnTheCurveReachesTheDeviceAndTheBoxes()
        {
            SelectChannel("Out2");
            // A clone is taken because DevicePeq writes sentinels into the same local entry before
            // reading it back.
            Peq before = (Peq)Mess.PeqList["Out2"][4].Peq.Clone();
            // Screen y grows downward, so dy -30 moves the band up (more gain) and dx 40 moves it
            // right (higher frequency).
            Drag(eq => eq.EqItems[4].Rect, 40, -30);
            Peq p = DevicePeq("Out2", 4);
            Assert.True(p.Fc > before.Fc && p.Gain > before.Gain);
            Assert.Equal(new float[] { p.Fc, p.Gain }, new float[] { Eq.MainPeqList[4].Fc, Eq.MainPeqList[4].Gain });
            Assert.Equal(new float[] { p.Fc, p.Gain }, new float[] { Band(4).Fc, Band(4).Gain });
        }

        [Fact]
        public void DraggingTheHighPassOnTheCurveReachesTheDeviceAndTheBox()
        {
            SelectChannel("Out3");
            // 20 Hz is the box's lowest value and bypasses the high-pass, so the drag must also
            // turn the bypass off.
            Type(Get<UpDownText>(Xover, "txt_Hfc"), 20);
            // HlpItems hold float rectangles, rounded here for Drag.
            Drag(eq => Rectangle.Round(eq.HlpItems[0].Rectangle), 60, 0);
            Hlpf hp = DeviceHlp(Mess.HpList, "Out3");
            Assert.True(hp.Fc > 20);
            Assert.Equal(0, hp.Bypass);
            Assert.Equal(hp.Fc, Eq.MainHLpList[0].Fc);
            Assert.Equal(hp.Fc, Get<UpDownText>(Xover, "txt_Hfc").Value);
        }

        [Fact]
        public void BandBypassButtonReachesTheDevice()
        {
            SelectChannel("Out2");
            SelectButton on = Get<SelectButton>(Band(1), "btn_Bypass");
            Click(on);
            Assert.Equal(1, DevicePeq("Out2", 1).Bypass);
            Assert.Equal(1, Eq.MainPeqList[1].Bypass);
            // The second click restores the bypass so the band is active again for later tests.
            Click(on);
            Assert.Equal(0, DevicePeq("Out2", 1).Bypass);
        }

        [Fact]
        public void BypassEqSwitchesEveryBandOfTheChannel()
        {
            SelectChannel("Out2");
            Control btn = Get<Control>(Xover, "btn_BypassEq");
            Click(btn);
            int n = Mess.PeqList["Out2"].Length;
            Assert.All(Enumerable.Range(0, n), i => Assert.Equal(1, DevicePeq("Out2", i).Bypass));
            Assert.True(Eq.AllByPass);
            // Out3's band 0 is checked in the local copy and stays active: only the selected
            // channel is bypassed.
            Assert.Equal(0, Mess.PeqList["Out3"][0].Peq.Bypass);
            // The second click turns every band back on for later tests.
            Click(btn);
            Assert.All(Enumerable.Range(0, n), i => Assert.Equal(0, DevicePeq("Out2", i).Bypass));
            Assert.False(Eq.AllByPass);
        }

        [Fact]
        public void ResetEqAsksFirstThenRestoresTheDefaults()
        {
            SelectChannel("Out2");
            Type(Get<UpDownText>(Band(0), "upText_Gain"), 5);
            Control flat = Get<Control>(Xover, "btn_Flat");
            // ClickAsync is used because the handler waits on a message box that Answer closes.
            ClickAsync(flat);
            Answer(DialogResult.No);
            Assert.Equal(5f, DevicePeq("Out2", 0).Gain);

            ClickAsync(flat);
            Answer(DialogResult.Yes);
            // The reset runs on after Answer returns, so the test waits for the local gain to
            // reach 0 before reading back.
            Assert.True(WaitFor(() => Mess.PeqList["Out2"][0].Peq.Gain == 0));
            // Defaults for the ten bands: these frequencies, gain 0, Q 1, no bypass.
            uint[] fc = { 31, 63, 125, 250, 500, 1000, 2000, 4000, 8000, 16000 };
            for (int i = 0; i < fc.Length; i++)
            {
                Peq p = DevicePeq("Out2", i);
                Assert.Equal(new float[] { fc[i], 0, 1, 0 }, new float[] { p.Fc, p.Gain, p.Q, p.Bypass });
                Assert.Equal(fc[i], Band(i).Fc);
                Assert.Equal(fc[i], Eq.MainPeqList[i].Fc);
            }
        }

        [Fact]
        public void GeqModeResetsTheBandsAndLetsTheCurveMoveOnlyTheGain()
        {
            SelectChannel("Out2");
            Control peq = Get<Control>(Xover, "btn_Peq");
            // Band 5 is moved off its default first, so the reset to 1000 Hz is visible.
            Type(Get<UpDownText>(Band(5), "upText_Fc"), 1500);
            ClickAsync(peq);
            Answer(DialogResult.Yes);
            try
            {
                Assert.True(WaitFor(() => !Band(9).Peq));   // the handler's last step
                Assert.Equal(EqualizerList.OprateType.FixType04, Eq.EqType);
                Assert.Equal(1000u, DevicePeq("Out2", 5).Fc);
                // The drag moves diagonally, but in this mode only the gain changes and Fc stays
                // at 1000 Hz.
                Drag(eq => eq.EqItems[5].Rect, 60, -30);
                Peq p = DevicePeq("Out2", 5);
                Assert.Equal(1000u, p.Fc);
                Assert.True(p.Gain > 0);
            }
            finally
            {
                // Switching back to EQ mode uses a plain Click, with no question answered.
                Click(peq);
            }
            Assert.Equal(EqualizerList.OprateType.EQ, Eq.EqType);
            Assert.True(Band(5).Peq);
        }

        [Fact]
        public void CrossoverFrequenciesKeepTheirOrderAndLimits()
        {
            SelectChannel("Out2");
            UpDownText hfc = Get<UpDownText>(Xover, "txt_Hfc"), lfc = Get<UpDownText>(Xover, "txt_Lfc");
            Type(lfc, 5000);
            // Limits traced: the low-pass is at 5000, so a high-pass of 8000 is held at 5000. Then
            // a low-pass of 100 is held at the high-pass's 5000.
            Type(hfc, 8000);    // above the low-pass: held at it
            Assert.Equal(5000u, DeviceHlp(Mess.HpList, "Out2").Fc);
            Type(lfc, 100);     // below the high-pass: held at it
            Assert.Equal(5000u, DeviceHlp(Mess.LpList, "Out2").Fc);
            Type(hfc, 5);       // the box's lowest, 20 Hz, bypasses the high-pass
            Type(lfc, 30000);   // the highest, 22 kHz, bypasses the low-pass
            Hlpf hp = DeviceHlp(Mess.HpList, "Out2"), lp = DeviceHlp(Mess.LpList, "Out2");
            Assert.Equal(new uint[] { 20, 1, 22000, 1 }, new uint[] { hp.Fc, hp.Bypass, lp.Fc, lp.Bypass });
            // The curve's high-pass entry reads Enable 1 after the box bypassed the high-pass.
            Assert.Equal(1, Eq.MainHLpList[0].Enable);

            // The same hfc box serves every channel, so it is reused after the selection changes.
            SelectChannel("Out0");  // a tweeter's high-pass stays at 1 kHz or above
            Type(hfc, 500);
            Assert.Equal(1000u, DeviceHlp(Mess.HpList, "Out0").Fc);
        }

        [Fact]
        public void SteepSlopesAreOfferedOnlyOnSubwooferChannels()
        {
            SelectChannel("Out2");
            // Out2's slope list has no "48" entry, while Out4's has one.
            Assert.DoesNotContain("48", Get<MyComboBox>(Xover, "cob_SlopeL").Items.Select(i => i.Text));
            SelectChannel("Out4");
            MyComboBox slope = Get<MyComboBox>(Xover, "cob_SlopeL");
            Assert.Contains("48", slope.Items.Select(i => i.Text));
            Pick(slope, "48");
            // The device type name ends in the picked slope, here "Linkwitz_48".
            Assert.Equal("Linkwitz_48", TypeName(DeviceHlp(Mess.LpList, "Out4").Type));
        }

        [Fact]
        public void EachChannelShowsItsOwnValues()
        {
            SelectChannel("Out3");
            Type(Get<UpDownText>(Band(0), "upText_Gain"), -3);
            Type(Get<UpDownText>(Xover, "txt_Lfc"), 4000);
            // Out3's delayed sends finish before the selection moves to Out2.
            Sent();
            SelectChannel("Out2");
            Type(Get<UpDownText>(Band(0), "upText_Gain"), 3);
            Type(Get<UpDownText>(Xover, "txt_Lfc"), 6000);
            // Out3 comes back after Out2, checking that switching back shows Out3's values again.
            foreach (string chn in new[] { "Out3", "Out2", "Out3" })
            {
                SelectChannel(chn);
                float gain = Mess.PeqList[chn][0].Peq.Gain;
                Assert.Equal(chn == "Out2" ? 3f : -3f, gain);
                Assert.Equal(new float[] { gain, gain }, new float[] { Band(0).Gain, Eq.MainPeqList[0].Gain });
                uint lp = Mess.LpList[chn].Hlpf.Fc;
                Assert.Equal(chn == "Out2" ? 6000u : 4000u, lp);
                Assert.Equal(new float[] { lp, lp }, new float[] { Get<UpDownText>(Xover, "txt_Lfc").Value, Eq.MainHLpList[1].Fc });
                // The curve title counts from 1: Out3 gives "CH 4".
                Assert.Equal("CH " + (int.Parse(chn.Substring(3)) + 1), Eq.Text);
            }
        }

        [Fact]
        public void LinkedChannelsTakeTheSameChanges()
        {
            SelectChannel("Out2");
            AppCommon.LrLink = true;
            try
            {
                Type(Get<UpDownText>(Band(7), "upText_Gain"), -7);
                Type(Get<UpDownText>(Xover, "txt_Lfc"), 7000);
                Assert.Equal(-7f, DevicePeq("Out3", 7).Gain);
                Assert.Equal(7000u, DeviceHlp(Mess.LpList, "Out3").Fc);
            }
            finally
            {
                AppCommon.LrLink = false;
            }
            // Once linking is off, a change on Out2 leaves Out3's band 7 at -7.
            Type(Get<UpDownText>(Band(7), "upText_Gain"), 2);
            Assert.Equal(-7f, DevicePeq("Out3", 7).Gain);
        }
    }
}
