using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using AppHelper;
using DevOperate;
using FirmwareUpdate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>
    /// Job 8: FrmMain's File menu against the simulated device: PC preset file, all device
    /// presets to and from a file, firmware update, exit. File dialogs are Mono's managed ones,
    /// answered with a path as the user types it.
    /// </summary>
    public class Job08FileTests
    {
        static ProDelay Out0 { get { return Mess.DelayList["Out0"]; } }

        static string TempFile(string ext)
        {
            return Path.Combine(Path.GetTempPath(), "job08-" + Guid.NewGuid().ToString("N") + "." + ext);
        }

        /// <summary>Types a path into the open file dialog and presses its Open/Save button.</summary>
        static void ChooseFile(string path)
        {
            Form d = null;
            Assert.True(WaitFor(() => (d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => IsShown(f)
                && f.GetType().DeclaringType == typeof(CommonDialog))) != null), "no file dialog");
            Ui(() =>
            {
                FileDialog fd = Get<FileDialog>(d, "owner");
                Get<ComboBox>(fd, "fileNameComboBox").Text = path;
                Get<Button>(fd, "openSaveButton").PerformClick();
            });
        }

        /// <summary>Waits until the ack-driven frame chain FrmMain starts (it takes far longer than a poll) and ends.</summary>
        static void Finished(FrmMain main)
        {
            Assert.True(WaitFor(() => Get<bool>(main, "_isRead")), "frame chain did not start");
            Assert.True(WaitFor(() => !Get<bool>(main, "_isRead"), 30000), "frame chain did not end");
            Drain();
        }

        /// <summary>Sets Out0's delay on the device, saves it as preset no with a name and loads it.</summary>
        static void DevicePreset(uint no, string name, float delay)
        {
            Out0.Delay.Time = delay;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Out0);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetSave { PresetNo = no, PresetName = Encoding.UTF8.GetBytes(name) }, (ushort)FunCodes_Pro.PresetSave, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetLoad { LoadNo = no }, (ushort)FunCodes_Pro.PresetLoad, false);
            FrameBuild.BuildFrame(CSysMess.CurDevRow, new ProPresetInfoGet(), (ushort)FunCodes_Pro.PresetInfoGet, false);
            Assert.Equal(name, PresetName(no));
        }

        [Fact]
        public void PcPresetSavedAndLoadedBackRestoresTheValuesOnTheDevice()
        {
            FrmMain main = Main;
            string path = TempFile(CSysMess.CurDevRow["unit"] + "Set");
            Out0.Delay.Time = 7;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Out0);
            UiAsync(() => Call(main, "ts_Save_Click", main, EventArgs.Empty));
            ChooseFile(path);
            Assert.Contains("Saved.", CloseMessage());

            Out0.Delay.Time = 2;
            FrameBuild.BuildFrame(CSysMess.CurDevRow, Out0);
            UiAsync(() => Call(main, "ts_Load_Click", main, EventArgs.Empty));
            ChooseFile(path);
            Assert.Contains("Write the loaded settings", CloseMessage(answer: DialogResult.Yes));
            Finished(main);
            Assert.Equal(7f, Out0.Delay.Time);
            Out0.Delay.Time = 0;
            ReadBack(Out0);
            Assert.Equal(7f, Out0.Delay.Time);
        }

        [Fact]
        public void AFileOfAnotherProductIsNotLoaded()
        {
            FrmMain main = Main;
            string unit = CSysMess.CurDevRow["unit"].ToString(), one = TempFile(unit + "Set"), all = TempFile(unit + "Sets");
            float before = Out0.Delay.Time;
            DevFactory fac = new DevFactory { ProId = 4278649602, DevUint = unit, PresetNames = new string[8], Presets = new DevArchive[8] };
            for (int i = 0; i < 8; i++) fac.Presets[i] = AppCommon.BuildArchive(CSysMess.CurDevRow);
            foreach (ProDelay d in fac.Presets[0].OutDelayList) d.Delay.Time = before + 3;
            File.WriteAllBytes(one, ObjHelper.SerializeObject(fac));
            File.WriteAllBytes(all, ObjHelper.SerializeObject(fac));

            UiAsync(() => Call(main, "ts_Load_Click", main, EventArgs.Empty));
            ChooseFile(one);
            Assert.Null(CloseMessage(1500)); // no question to write it to the device
            UiAsync(() => Call(main, "ts_LoadAll_Click", main, EventArgs.Empty));
            ChooseFile(all);
            Assert.Contains("Loading replaces all presets", CloseMessage(answer: DialogResult.Yes));
            Assert.Contains("does not match", CloseMessage());
            Assert.Equal(before, Out0.Delay.Time);
            Assert.False(Get<bool>(main, "_isRead"));
        }

        [Fact]
        public void DevicePresetsSavedToAFileAndLoadedBackGiveBackTheirValuesAndNames()
        {
            FrmMain main = Main;
            string path = TempFile(CSysMess.CurDevRow["unit"] + "Sets");
            // With no preset in use beyond the first two, the file is written at once.
            string first = TempFile(CSysMess.CurDevRow["unit"] + "Sets");
            for (int i = 2; i < 8; i++) Mess.PresetFlag[i] = 0;
            UiAsync(() => Call(main, "btn_SaveAll_Click", main, EventArgs.Empty));
            ChooseFile(first);
            Assert.Contains("Saved.", CloseMessage());
            Assert.True(File.Exists(first));

            DevicePreset(3, "Rock", 7);
            UiAsync(() => Call(main, "btn_SaveAll_Click", main, EventArgs.Empty));
            ChooseFile(path);
            Assert.Contains("Saved.", CloseMessage(30000)); // shown when the chain has ended

            DevicePreset(3, "Jazz", 2);
            UiAsync(() => Call(main, "ts_LoadAll_Click", main, EventArgs.Empty));
            ChooseFile(path);
            Assert.Contains("Loading replaces all presets", CloseMessage(answer: DialogResult.Yes));
            Finished(main);
            Assert.Equal("Rock", PresetName(3));
            Out0.Delay.Time = 0;
            ReadBack(Out0); // the device's working set is its boot preset 3 again
            Assert.Equal(7f, Out0.Delay.Time);
        }

        [Fact]
        public void FirmwareUpdateWritesTheWholeImageAndReportsARefusedOne()
        {
            FrmMain main = Main;
            byte[] image = new byte[5000];
            new Random(8).NextBytes(image);
            string fw = TempFile("bin"), empty = TempFile("bin");
            File.WriteAllBytes(fw, image);
            File.WriteAllBytes(empty, new byte[0]);
            UiAsync(() => Call(main, "ts_FirUpdate_Click", main, EventArgs.Empty));
            UpdateFrm up = Shown<UpdateFrm>();
            up.ExitApp = false; // a good update ends the program, and with it this test run
            Func<string, string> update = file =>
            {
                UiAsync(() => Call(up, "btn_Open_Click", up, EventArgs.Empty));
                ChooseFile(file);
                Assert.True(WaitFor(() => Get<TextBox>(up, "txt_File").Text == file));
                Ui(() => Call(up, "btn_Update_Click", up, EventArgs.Empty));
                Form box = null;
                Assert.True(WaitFor(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => IsShown(f)
                    && f.GetType().DeclaringType == typeof(MessageBox))) != null, 30000), "no result");
                string state = Get<Label>(up, "lbl_State").Text;
                Ui(() => box.Close());
                return state;
            };
            Assert.Equal("Update succeeded", update(fw));
            object sim = Type.GetType("UsbHid.SimDsp, UsbHid").GetField("Device", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Assert.Equal(image, Get<byte[]>(sim, "Firmware"));
            // The device holds 5000 bytes; an end frame that says 0 is refused.
            Assert.Equal("Update failed", update(empty));
            Ui(() => up.Close());

            // The update took the device off line; connect again as the user does.
            Ui(() => Call(main, "btn_Connect_Click", main, EventArgs.Empty));
            Assert.True(WaitFor(() => Mess.Online && !Get<bool>(main, "_isRead"), 30000), "not online again");
        }

        [Fact]
        public void ExitAsksToSaveToTheDeviceAndCancelKeepsTheProgram()
        {
            FrmMain main = Main;
            Assert.True(Mess.Online); // off line it would close without asking
            UiAsync(() => Call(main, "ts_Exit_Click", main, EventArgs.Empty));
            Assert.Contains("Save the current settings", CloseMessage(answer: DialogResult.Cancel));
            Ui(() => { });
            Assert.True(main.Visible && !main.IsDisposed);
        }
    }
}
