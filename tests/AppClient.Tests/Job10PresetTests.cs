/*
 * Opens the preset manager Frm009 from FrmMain and checks saves, refused saves and loads against
 * the simulated device's preset slots. Save and load combos both list slots from 2 upward, so
 * index = slot - 2. A save or a refusal ends in a modal message, so Save starts the click
 * asynchronously and each test reads and closes that message with CloseMessage.
 */
using System;
using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Job 10: the preset manager Frm009 saves to and loads from the device's presets.</summary>
    public class Job10PresetTests
    {
        static ProDelay Out0 { get { return Mess.DelayList["Out0"]; } }

        static Frm009 OpenPresets()
        {
            FrmMain main = Main;
            UiAsync(() => Call(main, "btn_Preset_Click", main, EventArgs.Empty));
            Frm009 f = Shown<Frm009>();
            return f;
        }

        /// <summary>Picks the save slot (combo index 0 is slot 2), types the name, presses Save.</summary>
        static void Save(Frm009 f, uint slot, string name)
        {
            Ui(() =>
            {
                // Slot 4 becomes index 2; slots below 2 cannot be chosen here.
                Get<ComboBox>(f, "cob_Save").SelectedIndex = (int)slot - 2;
                Get<TextBox>(f, "txt_Save").Text = name;
            });
            UiAsync(() => Call(f, "btn_Save_Click", f, EventArgs.Empty));
        }

        [Fact]
        public void PresetSavedToTheDeviceLoadsBackWithItsValuesAndName()
        {
            Frm009 f = OpenPresets();
            Out0.Delay.Time = 7;
            // BuildFrame queues Out0's new delay for the device, so preset 4 is saved from a
            // working set holding 7 ms.
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Out0);
            Save(f, 4, "Rock");
            Assert.Contains("Preset saved.", CloseMessage());
            Out0.Delay.Time = 2;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Out0);
            // Waits until the 2 ms value has reached the device, so only the load can bring 7 ms
            // back.
            Drain();

            // Index 2 of the load combo is slot 4, as the BootPreset check below confirms.
            Ui(() => Get<ComboBox>(f, "cob_Load").SelectedIndex = 2);
            // Called synchronously because a good load opens no message; the test then waits for
            // the form's read flag to clear.
            Ui(() => Call(f, "btn_Load_Click", f, EventArgs.Empty));
            Assert.True(WaitFor(() => !Get<bool>(f, "_isRead"), 30000), "load did not end");
            Assert.Equal(4u, Mess.BootPreset);
            Assert.Equal(7f, Out0.Delay.Time);
            Out0.Delay.Time = 0;
            ReadBack(Out0); // the device's working set is preset 4 now
            Assert.Equal(7f, Out0.Delay.Time);
            Assert.Equal("Rock", PresetName(4));
            Ui(() => f.Close());
        }

        [Fact]
        public void SaveNeedsAShortNameAndAsksBeforeOverwriting()
        {
            Frm009 f = OpenPresets();
            Save(f, 5, "");
            Assert.Contains("Enter a preset name", CloseMessage());
            Save(f, 5, "一二三四五六七八九十一"); // 33 UTF-8 bytes
            Assert.Contains("too long", CloseMessage());
            // Neither refused save may have written a name to slot 5.
            Assert.Equal("", PresetName(5));

            Save(f, 5, "Pop");
            Assert.Contains("Preset saved.", CloseMessage());
            Save(f, 5, "Jazz");
            // Answering No must keep the earlier name Pop in the slot.
            Assert.Contains("Overwrite", CloseMessage(answer: DialogResult.No));
            Assert.Equal("Pop", PresetName(5));
            Ui(() => f.Close());
        }

        [Fact]
        public void AnEmptySlotIsNotLoaded()
        {
            Frm009 f = OpenPresets();
            uint boot = Mess.BootPreset;
            // Slot 7 is flagged empty; load index 5 selects it.
            Assert.Equal(0, Mess.PresetFlag[7]);
            Ui(() => Get<ComboBox>(f, "cob_Load").SelectedIndex = 5);
            UiAsync(() => Call(f, "btn_Load_Click", f, EventArgs.Empty));
            Assert.Contains("This preset is empty.", CloseMessage());
            // The refusal comes before any read starts, and the boot preset is unchanged.
            Assert.False(Get<bool>(f, "_isRead"));
            Assert.Equal(boot, Mess.BootPreset);
            Ui(() => f.Close());
        }
    }
}
