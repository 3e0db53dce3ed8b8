/*
 * Exercises FrmMain's Config menu by calling its click handlers through reflection and reading the
 * results back from the device. The first class expects a product that offers the remote delay
 * item and hides Advance; the second, marked with a product trait, expects the reverse and checks
 * the limiter dialog. The language test toggles the UI language and always toggles it back,
 * because later tests match English texts.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Job 9: FrmMain's Config menu: remote delay (Frm011), language toggle, about.</summary>
    public class Job09ConfigTests
    {
        [Fact]
        public void RemoteDelayReachesTheDevice()
        {
            FrmMain main = Main;
            // Which of the two menu items is offered depends on the product; this class expects
            // Rem to be shown and Advance hidden.
            Assert.True(Get<ToolStripMenuItem>(main, "ts_Rem").Available);
            Assert.False(Get<ToolStripMenuItem>(main, "ts_Advance").Available);
            UiAsync(() => Call(main, "ts_Rem_Click", main, EventArgs.Empty));
            Frm011 f = Shown<Frm011>();
            UpDownText time = Get<UpDownText>(f, "txt_Time");
            Ui(() => Call(time, "SetUserValue", 500f)); // typed and taken
            Ui(() => Call(f, "btn_close_Click", f, EventArgs.Empty));
            ProRemDelay rem = Mess.RemDelayList["REM"];
            // Zeroing first means the 500 asserted below can only come from the device's answer.
            rem.RemDelay.Time = 0;
            ReadBack(rem);
            Assert.Equal(500u, rem.RemDelay.Time);
        }

        [Fact]
        public void LanguageToggleSwitchesTheTextsBothWays()
        {
            FrmMain main = Main;
            // The test assumes it starts in L002, whose texts are the English ones asserted at the
            // end.
            Assert.Equal("L002", CSysMess.SysLang);
            // Texts are sampled from FrmMain's menu and two open pages, so the toggle must reach
            // child pages as well as the main form.
            Func<string[]> texts = () => new[]
            {
                Get<ToolStripMenuItem>(main, "ts_Load").Text,
                Get<Control>(AppCommon.OpenForm["Frm003"], "lbl_Title").Text,
                Get<Control>(AppCommon.OpenForm["Frm004"], "btn_Save").Text
            };
            try
            {
                Ui(() => Call(main, "ts_Lang_Click", main, EventArgs.Empty));
                Assert.Equal("L001", CSysMess.SystemSet.SysLang);
                Assert.Equal(new[] { "导入电脑预设", "延时", "保存I/O配置" }, texts());
            }
            finally
            {
                // It toggles back only if still in L001, so a failed assertion does not leave the
                // other language in place for later tests.
                if (CSysMess.SysLang == "L001") Ui(() => Call(main, "ts_Lang_Click", main, EventArgs.Empty));
            }
            Assert.Equal(new[] { "Load PC Preset", "Delay", "Save I/O Map" }, texts());
        }

        [Fact]
        public void AboutShowsTheVersion()
        {
            FrmMain main = Main;
            UiAsync(() => Call(main, "ts_About_Click", main, EventArgs.Empty));
            FrmAbout f = Shown<FrmAbout>();
            // The label must show CSysMess.Ver exactly; the next line keeps an empty version from
            // passing.
            Assert.Equal(CSysMess.Ver, Get<Control>(f, "lbl_VerValue").Text);
            Assert.NotEmpty(CSysMess.Ver);
            Ui(() => f.Close());
        }
    }

    /// <summary>Job 9 for a product whose gain page is Frm001: the Advance dialog Frm008.</summary>
    [Trait("Product", "4278649602")]
    public class Job09ConfigFrm001Tests
    {
        [Fact]
        public void AdvanceSendsTheLimiterThresholdAndBypass()
        {
            FrmMain main = Main;
            Assert.True(Get<ToolStripMenuItem>(main, "ts_Advance").Available);
            Assert.False(Get<ToolStripMenuItem>(main, "ts_Rem").Available);
            UiAsync(() => Call(main, "ts_Advance_Click", main, EventArgs.Empty));
            Frm008 f = Shown<Frm008>();
            // Every control in Out0's row carries the tag Out0, which picks its threshold box and
            // bypass check box out of the panel.
            Control[] row = Get<Control>(f, "pnl_Chn").Controls.Cast<Control>().Where(c => "Out0".Equals(c.Tag)).ToArray();
            UpDownText threshold = row.OfType<UpDownText>().Single();
            Ui(() => Call(threshold, "SetUserValue", -6f)); // typed and taken
            CheckBox bypass = row.OfType<CheckBox>().Single();
            Ui(() => bypass.Checked = !bypass.Checked);
            // Computed after the toggle, so it holds whichever bypass state the dialog now shows.
            byte want = (byte)(bypass.Checked ? 1 : 0);
            Ui(() => Call(f, "btn_Close_Click", f, EventArgs.Empty));
            // Waits for the dialog to be gone before reading back, so whatever its close sent goes
            // ahead of the reads.
            Assert.True(WaitFor(() => Open<Frm008>() == null));

            ProPeakDrc clip = Mess.ClipList["Out0"];
            ProBypass bp = Mess.ClipBypassList["Out0"];
            // Both are set to values the test does not expect (9 is neither 0 nor 1), so passing
            // proves the device answered.
            clip.Threshold = 0;
            bp.Bypass = 9;
            ReadBack(clip);
            ReadBack(bp);
            Assert.Equal(-6f, clip.Threshold);
            Assert.Equal(want, bp.Bypass);
        }
    }
}
