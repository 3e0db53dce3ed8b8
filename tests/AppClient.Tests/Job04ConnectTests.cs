/*
 * Tests FrmMain's connect button against the device. The first test plants a DSP delay and an MCU
 * gain on the device while the model still holds the old values. It then disconnects, connects
 * again, checks that the new DevMess holds the planted values, and finally sends the old values
 * back. The disconnect test checks that No keeps the link and that Yes stops traffic, with a frame
 * built while offline staying queued in DataSend.DevFrameList. Job04OfflineTests runs with no
 * device and checks the single offline question and the _stop flag.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Job 4: FrmMain's connect button, reading the device on connect, the menus that follow the link.</summary>
    public class Job04ConnectTests
    {
        /// <summary>
        /// Both file menus follow the link, so this is true while connected and false once the link
        /// is dropped.
        /// </summary>
        static bool LinkMenus(FrmMain main)
        {
            return Get<ToolStripMenuItem>(main, "ts_SaveAll").Enabled && Get<ToolStripMenuItem>(main, "ts_LoadAll").Enabled;
        }

        /// <summary>
        /// Clicks connect while linked and answers the question M0017 with the given result; the
        /// caller checks what follows.
        /// </summary>
        static void Disconnect(FrmMain main, DialogResult answer)
        {
            ClickAsync(Get<Control>(main, "btn_Connect"));
            Assert.Contains(AppCommon.GetText("FrmMessBox", "M0017"), CloseMessage(answer: answer));
        }

        [Fact]
        public void ConnectReadsEveryParameterFromTheDevice()
        {
            FrmMain main = Main;
            string ch = Mess.DelayList.Keys.First();
            float delay = Mess.DelayList[ch].Delay.Time, gain = Mess.McuGainList["Main"].Gain.Value;
            // The device holds a DSP and an MCU value the program has not read.
            Mess.DelayList[ch].Delay.Time = 1.25f;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.DelayList[ch]);
            Mess.McuGainList["Main"].Gain.Value = -9f;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.McuGainList["Main"]);
            Drain();
            Disconnect(main, DialogResult.Yes);
            Assert.True(WaitFor(() => !Mess.Online));
            // Connecting is expected to build a new DevMess, so the old reference tells the fresh
            // read apart from the model kept from before.
            DevMess old = Mess;

            Click(Get<Control>(main, "btn_Connect"));
            Assert.True(WaitFor(() => main.Controls["FrmBar"] != null), "no progress bar");
            // The wait allows up to 20 seconds because the read covers every parameter.
            Assert.True(WaitFor(() => Settled(() => Mess != old && Mess.Online && !Get<bool>(main, "_isRead")), 20000), "not read");
            Assert.True(WaitFor(() => main.Controls["FrmBar"] == null));
            Assert.Equal(1.25f, Mess.DelayList[ch].Delay.Time);
            Assert.Equal(-9f, Mess.McuGainList["Main"].Gain.Value);
            Assert.True(Get<SelectButton>(main, "btn_Connect").Selected);
            Assert.True(LinkMenus(main));
            Assert.True(Get<Control>(main, "pnl_Gain").Enabled);

            Mess.DelayList[ch].Delay.Time = delay;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.DelayList[ch]);
            Mess.McuGainList["Main"].Gain.Value = gain;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.McuGainList["Main"]);
            Drain();
        }

        [Fact]
        public void DisconnectAsksFirstThenSendsNothingUntilReconnect()
        {
            FrmMain main = Main;
            SelectButton btn = Get<SelectButton>(main, "btn_Connect");
            Disconnect(main, DialogResult.No);
            Assert.True(WaitFor(() => btn.Selected));
            Assert.True(Mess.Online);

            Disconnect(main, DialogResult.Yes);
            Assert.True(WaitFor(() => !Mess.Online && !btn.Selected));
            Assert.False(LinkMenus(main));
            // No online test while disconnected, and a change stays queued.
            Thread.Sleep(1600);
            Assert.Equal(0, DataSend.DevFrameList[Key].Count);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.McuGainList["Main"]);
            Thread.Sleep(1000);
            Assert.Equal(1, DataSend.DevFrameList[Key].Count);

            Click(btn);
            Assert.True(WaitFor(() => Settled(() => Mess.Online && !Get<bool>(main, "_isRead") && btn.Selected), 20000), "no reconnect");
            // Draining after reconnect lets the queued gain frame go out before the next test.
            Drain();
        }
    }

    /// <summary>
    /// Job 4 without a device (run alone: DSP_ABSENT=1 htest.sh N -trait Product=absent): FrmMain gives up
    /// after five broadcasts and asks once whether to go on offline.
    /// </summary>
    [Trait("Product", "absent")]
    public class Job04OfflineTests
    {
        [Fact]
        public void WithoutADeviceFrmMainAsksOnceAfterFiveBroadcasts()
        {
            Assert.False(Get<SelectButton>(App, "btn_AppConnect").Selected);
            FrmMain main = Main;
            Assert.False(Mess.Online);
            // Up to 30 seconds are allowed for five broadcasts to fail before the question M0049;
            // Yes goes on offline.
            Assert.Contains(AppCommon.GetText("FrmMessBox", "M0049"), CloseMessage(30000, DialogResult.Yes));
            Assert.True(WaitFor(() => Get<bool>(main, "_stop")));
            Assert.True(main.Visible);
            Assert.False(Get<SelectButton>(main, "btn_Connect").Selected);
            Assert.False(Get<ToolStripMenuItem>(main, "ts_SaveAll").Enabled);

            // Connect tries five broadcasts again; the question is not asked twice.
            Click(Get<Control>(main, "btn_Connect"));
            Assert.False(Get<bool>(main, "_stop"));
            // No message within 9 seconds shows the question is not asked again, while _stop is
            // set once more after the retries.
            Assert.Null(CloseMessage(9000));
            Assert.True(Get<bool>(main, "_stop"));
            Assert.False(Mess.Online);
        }
    }
}
