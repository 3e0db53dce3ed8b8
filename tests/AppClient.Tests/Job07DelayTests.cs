/*
 * Drives the delay page Frm003 through its unit buttons, channel boxes and link check boxes, and
 * checks each value by reading it back from the simulated device. Boxes take values in the
 * selected unit while the device always holds milliseconds, so every test that changes the unit
 * switches back to ms in a finally block, because later tests type plain milliseconds.
 */
using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Job 7: the delay page Frm003 in FrmMain against the simulated device.</summary>
    public class Job07DelayTests
    {
        /// <summary>
        /// Reading Main first makes TestApp open FrmMain and bring it online if needed; only then
        /// is the page looked up in AppCommon.OpenForm.
        /// </summary>
        static Frm003 Page { get { FrmMain m = Main; return (Frm003)AppCommon.OpenForm["Frm003"]; } }

        static UpDownText Box(string chn)
        {
            // A channel name such as Out2 selects the control txt_Out2 inside pnl_Chn; the cast
            // fails if that control is not an UpDownText.
            return (UpDownText)Get<Control>(Page, "pnl_Chn").Controls["txt_" + chn];
        }

        static void Unit(string unit)
        {
            Click(Get<Control>(Page, "btn_" + unit));
        }

        static void Link(string chn, bool on)
        {
            CheckBox chk = (CheckBox)Get<Control>(Page, "pnl_Chn").Controls["chk_" + chn];
            // Setting Checked on the UI thread runs the page's CheckedChanged handling there, as a
            // user's click would.
            Ui(() => chk.Checked = on);
        }

        static float DeviceMs(string chn)
        {
            ProDelay d = Mess.DelayList[chn];
            // -1 is never a valid delay, so the value returned comes from the device's answer and
            // not from what the test typed.
            d.Delay.Time = -1;
            ReadBack(d);
            return d.Delay.Time;
        }

        [Fact]
        public void DelayTypedInAnyUnitReachesTheDeviceInMilliseconds()
        {
            Unit("ms");
            Job06CrossoverEqTests.Type(Box("Out2"), 3.5f);
            Assert.Equal(3.5f, DeviceMs("Out2"));
            try
            {
                Unit("cm");
                // Traced: sound covers 34 cm per ms, so 3.5 ms × 34 = 119 cm, and the box keeps
                // its value but shows it in the new unit.
                Assert.Equal(119f, Box("Out2").Value);   // 3.5 ms of sound at 340 m/s
                Assert.Equal("cm", Box("Out2").Unit);
                Job06CrossoverEqTests.Type(Box("Out2"), 68);
                // 68 cm / 34 cm per ms = 2 ms, the value the device must hold.
                Assert.Equal(2f, DeviceMs("Out2"));
            }
            finally
            {
                Unit("ms");
            }
            Assert.Equal(2f, Box("Out2").Value);
        }

        [Fact]
        public void UnitsConvertBothWays()
        {
            string[] units = { "ms", "cm", "in", "ft" };
            // 1 ms is 0.34 m: 34 cm, 34 / 2.54 ≈ 13.386 in, 34 / 30.48 ≈ 1.115 ft.
            float[] oneMs = { 1, 34, 13.386f, 1.115f };   // sound at 340 m/s, three decimals
            for (int i = 0; i < units.Length; i++)
            {
                Assert.Equal(oneMs[i], AppCommon.MsToOther(1, units[i]));
                // Converting back must give exactly 1, so OtherToMs has to absorb the
                // three-decimal rounding of the table above.
                Assert.Equal(1f, AppCommon.OtherToMs(oneMs[i], units[i]));
            }
        }

        [Fact]
        public void LinkedDelaysMoveTogetherWithinTheirLimits()
        {
            Unit("ms");
            Job06CrossoverEqTests.Type(Box("Out3"), 5);
            Job06CrossoverEqTests.Type(Box("Out4"), 1);
            Job06CrossoverEqTests.Type(Box("Out5"), 2);
            Link("Out3", true);
            Link("Out4", true);
            try
            {
                Job06CrossoverEqTests.Type(Box("Out3"), 7);
                // Out3 went from 5 to 7 (+2), so the linked Out4 went from 1 to 3; the unlinked
                // Out5 stays at 2.
                Assert.Equal(new float[] { 7, 3, 2 }, new[] { DeviceMs("Out3"), DeviceMs("Out4"), DeviceMs("Out5") });
                Assert.Equal(3f, Box("Out4").Value);
                // Out3 drops by 6, so Out4 would reach 3 - 6 = -3; it is held at 0 while Out3
                // still takes its full value.
                Job06CrossoverEqTests.Type(Box("Out3"), 1);   // Out4 would go below 0
                Assert.Equal(new float[] { 1, 0 }, new[] { DeviceMs("Out3"), DeviceMs("Out4") });
                // Out4 rises by 19.5, so Out3 would reach 1 + 19.5 = 20.5; it is held at the 20 ms
                // limit.
                Job06CrossoverEqTests.Type(Box("Out4"), 19.5f); // Out3 would go above 20 ms
                Assert.Equal(new float[] { 20, 19.5f }, new[] { DeviceMs("Out3"), DeviceMs("Out4") });
            }
            finally
            {
                Link("Out3", false);
                Link("Out4", false);
            }
            // Once unlinked, a change to Out3 must leave Out4 where it was.
            Job06CrossoverEqTests.Type(Box("Out3"), 4);
            Assert.Equal(19.5f, DeviceMs("Out4"));
        }

        [Fact]
        public void DelayIsHeldAtTheDevicesLargest()
        {
            Unit("ft");
            try
            {
                // 100 ft is far above 20 ms (about 22.3 ft), so the device keeps 20 ms and the box
                // shows that limit converted back to feet.
                Job06CrossoverEqTests.Type(Box("Out1"), 100);
                Assert.Equal(20f, DeviceMs("Out1"));
                Assert.Equal(AppCommon.MsToOther(20, "ft"), Box("Out1").Value);
            }
            finally
            {
                Unit("ms");
            }
        }
    }
}
