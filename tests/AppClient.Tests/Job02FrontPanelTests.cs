using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Jobs 1 and 2: the start and the front panel FrmApp against the simulated device.</summary>
    public class Job02FrontPanelTests
    {
        [Fact]
        public void StartShowsTextsFromTheDatabaseAndConnectReadsTheDevice()
        {
            FrmApp app = App;
            Assert.Equal("Input Source", Get<Control>(app, "myLable1").Text);
            Assert.Equal((uint)51183616, (uint)CSysMess.CurDevRow["proid"]);
            Assert.True(Get<SelectButton>(app, "btn_AppConnect").Selected);
        }

        [Fact]
        public void InputSourceReachesTheDevice()
        {
            FrmApp app = App;
            Click(Get<Control>(app, "btn_Bt"));
            Mess.Audio.InputMode.Mode = 0;
            ReadBack(Mess.Audio);
            Assert.Equal(1u, Mess.Audio.InputMode.Mode);
            Click(Get<Control>(app, "btn_Ac"));
            Mess.Audio.InputMode.Mode = 1;
            ReadBack(Mess.Audio);
            Assert.Equal(0u, Mess.Audio.InputMode.Mode);
        }
    }
}
