/*
 * Tests the way from FrmApp to FrmMain and the password dialog Frm010. After Main is taken, FrmApp
 * must be disposed and FrmMain shown online, without admin rights. The second test shows its own
 * Frm010 and runs the OK handler with an empty and then a wrong password. Each must give its own
 * message and leave the dialog open with no result, and Close must end it with Cancel.
 */
using System;
using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Job 3: FrmApp's Advanced button, the password dialog Frm010 and FrmMain taking over.</summary>
    public class Job03AdvancedTests
    {
        [Fact]
        public void FactoryPasswordOpensFrmMainOnline()
        {
            FrmApp app = App;
            FrmMain main = Main;
            Assert.True(app.IsDisposed, "FrmApp still there");
            Assert.True(main.Visible && Mess.Online, "FrmMain not shown online");
            Assert.True(Get<SelectButton>(main, "btn_Connect").Selected);
            Assert.False(CSysMess.IsAdmin);
        }

        [Fact]
        public void EmptyAndWrongPasswordsAreRefusedAndCloseCancels()
        {
            FrmApp app = App;
            Frm010 pw = null;
            // ShowDialog blocks its thread, so the dialog is shown through UiAsync and the test
            // polls until it is visible.
            UiAsync(() => { pw = new Frm010(); pw.ShowDialog(); });
            Assert.True(WaitFor(() => pw != null && pw.Visible));
            foreach (string[] c in new[] { new[] { "", "M0053" }, new[] { "12345678", "M0054" } })
            {
                Ui(() => Get<TextBox>(pw, "txt_Pw").Text = c[0]);
                UiAsync(() => Call(pw, "btn_Ok_Click", pw, EventArgs.Empty));
                Assert.Contains(AppCommon.GetText("FrmMessBox", c[1]), CloseMessage());
                Assert.True(pw.Visible);
                Assert.Equal(DialogResult.None, pw.DialogResult);
            }
            Ui(() => Call(pw, "btn_Close_Click", pw, EventArgs.Empty));
            Assert.True(WaitFor(() => !pw.Visible));
            Assert.Equal(DialogResult.Cancel, pw.DialogResult);
        }
    }
}
