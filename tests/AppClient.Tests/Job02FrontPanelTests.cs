/*
 * Tests the front panel FrmApp through the shared App from TestApp, checking each control's effect
 * on the device rather than on the form alone. Most device checks first overwrite the model field
 * with a value the device should not hold, then call ReadBack and assert. A pass therefore shows
 * that the value came back from the device and was not simply left in the model. In the preset
 * test, device state is planted with FrameBuild.BuildFrame and Drain before the UI acts. The
 * settings-file test keeps the file and the static CSysMess fields and restores them in a finally
 * block, so later tests start from the same settings.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using AppHelper;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Jobs 1 and 2: the start and the front panel FrmApp against the simulated device.</summary>
    public class Job02FrontPanelTests
    {
        [Fact]
        public void StartShowsTextsFromTheDatabaseConnectsAndOutlastsAnUnreadableSettingsFile()
        {
            FrmApp app = App;
            // The caption and the product id tie the start to the text database and to the default
            // product 51183616, which the gain-page tests also query.
            Assert.Equal("Input Source", Get<Control>(app, "myLable1").Text);
            Assert.Equal((uint)51183616, (uint)CSysMess.CurDevRow["proid"]);
            // A selected connect button right after start shows that the start opened the link
            // without a click.
            Assert.True(Get<SelectButton>(app, "btn_AppConnect").Selected);

            // At the start a settings file that cannot be read gives way to the defaults, written anew.
            string file = Path.Combine(Application.StartupPath, "SystemSet.dat");
            // The file bytes, the settings object and the language are all kept so the finally
            // block can put each back even when an assert fails.
            byte[] kept = File.ReadAllBytes(file);
            SystemSet set = CSysMess.SystemSet;
            string lang = CSysMess.SysLang;
            try
            {
                // Any text that is not a serialized SystemSet makes the read of the file fail,
                // which is the case under test.
                File.WriteAllText(file, "not a settings file");
                // Clearing the cached settings means the defaults asserted below can only come
                // from InitiSystemSet, not from the object left by the start.
                CSysMess.SystemSet = null;
                AppCommon.InitiSystemSet();
                // The factory password shows the defaults were taken; the next line checks they
                // were also written back to the file as a readable SystemSet.
                Assert.Equal("99999999", CSysMess.SystemSet.FacUserPw);
                Assert.IsType<SystemSet>(ObjHelper.DeserializeObject(File.ReadAllBytes(file)));
            }
            finally
            {
                // The three restores together bring the file and the in-memory settings back in
                // line for the tests that follow.
                File.WriteAllBytes(file, kept);
                CSysMess.SystemSet = set;
                CSysMess.SysLang = lang;
            }
        }

        [Fact]
        public void InputSourceReachesTheDevice()
        {
            FrmApp app = App;
            Click(Get<Control>(app, "btn_Bt"));
            // The mode is set to the opposite of what the click should send, so the read back must
            // replace it: btn_Bt gives 1, and btn_Ac gives 0.
            Mess.Audio.InputMode.Mode = 0;
            ReadBack(Mess.Audio);
            Assert.Equal(1u, Mess.Audio.InputMode.Mode);
            Click(Get<Control>(app, "btn_Ac"));
            Mess.Audio.InputMode.Mode = 1;
            ReadBack(Mess.Audio);
            Assert.Equal(0u, Mess.Audio.InputMode.Mode);
        }

        [Fact]
        public void PresetButtonsShowTheDevicePresetsAndLoadOne()
        {
            FrmApp app = App;
            // The device holds preset 3 "Live" with Main at -7 dB; its working set then goes to -20 dB.
            Mess.McuGainList["Main"].Gain.Value = -7f;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.McuGainList["Main"]);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetSave { PresetNo = 3, PresetName = Encoding.UTF8.GetBytes("Live") }, (ushort)FunCodes_Pro.PresetSave, false);
            Mess.McuGainList["Main"].Gain.Value = -20f;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Mess.McuGainList["Main"]);
            // Draining here makes sure the device holds these values before the reconnect reads
            // them.
            Drain();

            // Disconnect (confirmed) and connect again: the presets are read with the parameters.
            ClickAsync(Get<Control>(app, "btn_AppConnect"));
            // ClickAsync lets the test reach the disconnect question M0017 that the click opens,
            // and Yes confirms it.
            Assert.Contains(AppCommon.GetText("FrmMessBox", "M0017"), CloseMessage(answer: DialogResult.Yes));
            Assert.True(WaitFor(() => !Mess.Online && !Get<SelectButton>(app, "btn_AppConnect").Selected), "still online");
            Click(Get<Control>(app, "btn_AppConnect"));
            // Online together with _isRead back at false marks the end of the read that the
            // connect starts.
            Assert.True(WaitFor(() => Settled(() => Mess.Online && !Get<bool>(app, "_isRead"))), "no reconnect");
            ProgressBar bar = Get<ProgressBar>(app, "pBar");
            // A full and hidden progress bar shows that the read ran to its end.
            Assert.True(bar.Maximum > 0 && bar.Value == bar.Maximum && !bar.Visible);
            Assert.True(Get<SelectButton>(app, "btn_AppConnect").Selected);
            // Slot 3 shows the name saved above; slot 2 was never saved and shows Null.
            Assert.Equal("Live", Get<Control>(app, "btn_3").Text);
            Assert.Equal("Null", Get<Control>(app, "btn_2").Text);
            // The working gain read on connect is the last one sent, -20 dB, not the preset's -7.
            Assert.Equal(-20f, Mess.McuGainList["Main"].Gain.Value);

            // Loading preset 3 makes it the boot preset, selects its button and turns the knob to
            // the stored -7 dB; the read back shows the device took -7 as well.
            Click(Get<Control>(app, "btn_3"));
            Assert.True(WaitFor(() => !Get<bool>(app, "_isRead")));
            Assert.Equal(3u, Mess.BootPreset);
            Assert.True(Get<SelectButton>(app, "btn_3").Selected);
            Assert.Equal(-7f, Get<MyKnobButton>(app, "kob_Gain").Value);
            Mess.McuGainList["Main"].Gain.Value = 0f;
            ReadBack(Mess.McuGainList["Main"]);
            Assert.Equal(-7f, Mess.McuGainList["Main"].Gain.Value);
        }

        [Fact]
        public void EmptyPresetSlotGivesATipAndLoadsNothing()
        {
            FrmApp app = App;
            // The test needs slot 7 empty, which a zero flag marks.
            Assert.Equal(0, Mess.PresetFlag[7]);
            uint boot = Mess.BootPreset;
            ClickAsync(Get<Control>(app, "btn_7"));
            // The tip M0038 is the only effect: the boot preset is unchanged and no read has
            // started.
            Assert.Contains(AppCommon.GetText("FrmMessBox", "M0038"), CloseMessage());
            Assert.Equal(boot, Mess.BootPreset);
            Assert.False(Get<bool>(app, "_isRead"));
        }

        [Fact]
        public void GainKnobMainSubAndMuteReachTheDevice()
        {
            FrmApp app = App;
            MyKnobButton kob = Get<MyKnobButton>(app, "kob_Gain");
            Click(Get<Control>(app, "btn_Main"));
            // The value change handler is called directly after setting Value, as a user's turn of
            // the knob would raise it.
            Ui(() => { kob.Value = -12.34f; Call(app, "kob_Gain_ValueChanged", kob, EventArgs.Empty); });
            Thread.Sleep(400); // tm_Send sends the last value after 200 ms
            Mess.McuGainList["Main"].Gain.Value = 0f;
            ReadBack(Mess.McuGainList["Main"]);
            // The device reports -12.3 for the knob's -12.34, so one decimal survives the way to
            // and from the device.
            Assert.Equal(-12.3f, Mess.McuGainList["Main"].Gain.Value);

            Click(Get<Control>(app, "btn_Sub"));
            Assert.Equal("Sub", kob.Tag);
            // On Sub the knob's range narrows to -12..0 dB, so -5 lies inside it.
            Assert.Equal(-12f, kob.MinValue);
            Ui(() => { kob.Value = -5f; Call(app, "kob_Gain_ValueChanged", kob, EventArgs.Empty); });
            Thread.Sleep(400);
            Mess.McuGainList["Sub"].Gain.Value = 0f;
            ReadBack(Mess.McuGainList["Sub"]);
            Assert.Equal(-5f, Mess.McuGainList["Sub"].Gain.Value);
            Click(Get<Control>(app, "btn_Main"));
            // Back on Main the knob shows Main's value again, so each channel keeps its own value.
            Assert.Equal(-12.3f, kob.Value);

            // Mute always goes on Main.
            Click(Get<Control>(app, "btn_Mute"));
            // Mute is cleared in the model so the read back must show the 1 that the first click
            // sent; the second click turns it back to 0.
            Mess.McuGainList["Main"].Gain.Mute = 0;
            ReadBack(Mess.McuGainList["Main"]);
            Assert.Equal(1, Mess.McuGainList["Main"].Gain.Mute);
            Click(Get<Control>(app, "btn_Mute"));
            ReadBack(Mess.McuGainList["Main"]);
            Assert.Equal(0, Mess.McuGainList["Main"].Gain.Mute);
        }

        [Fact]
        public void VolumeButtonsStepTheDeviceRepeatWhileHeldAndStopAtTheLimits()
        {
            FrmApp app = App;
            MyKnobButton kob = Get<MyKnobButton>(app, "kob_Gain");
            Control down = Get<Control>(app, "btn_Down"), up = Get<Control>(app, "btn_Up");
            MouseEventArgs left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            Click(Get<Control>(app, "btn_Main"));
            // Starting at -10 dB keeps every step down well inside the range.
            Ui(() => { kob.Value = -10f; Call(app, "kob_Gain_ValueChanged", kob, EventArgs.Empty); });

            // One click steps 0.1 and reaches the device.
            Ui(() => { Call(down, "OnMouseDown", left); Call(down, "OnMouseUp", left); });
            Thread.Sleep(400);
            Mess.McuGainList["Main"].Gain.Value = 0f;
            ReadBack(Mess.McuGainList["Main"]);
            // One click is one 0.1 dB step, -10 to -10.1, compared to three decimals because float
            // steps are not exact.
            Assert.Equal(-10.1f, Mess.McuGainList["Main"].Gain.Value, 3);

            // Held, tm_ud repeats the step; released, it stops.
            Ui(() => Call(down, "OnMouseDown", left));
            // Held for 700 ms, the button must give more than two extra steps, below -10.3; the
            // bound is loose because the repeat depends on a timer.
            Thread.Sleep(700);
            Ui(() => Call(down, "OnMouseUp", left));
            float held = kob.Value;
            Assert.True(held < -10.3f, "held " + held);
            Thread.Sleep(400);
            // Unchanged after release plus 400 ms shows the repeat stopped, and the device matches
            // the held value to one decimal.
            Assert.Equal(held, kob.Value);
            ReadBack(Mess.McuGainList["Main"]);
            Assert.Equal(held, Mess.McuGainList["Main"].Gain.Value, 1);

            // At the top of the range a step stays on the limit.
            Ui(() => { kob.Value = -0.05f; Call(up, "OnMouseDown", left); Call(up, "OnMouseUp", left); });
            // -0.05 plus a 0.1 step would pass 0 dB, so the knob is held at the 0 dB limit and the
            // device gets 0.
            Assert.Equal(0f, kob.Value);
            Thread.Sleep(400);
            ReadBack(Mess.McuGainList["Main"]);
            Assert.Equal(0f, Mess.McuGainList["Main"].Gain.Value);
        }
    }
}
