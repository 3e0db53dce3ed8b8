using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevOperate;
using Xunit;
using static AppClient.Tests.TestApp;

namespace AppClient.Tests
{
    /// <summary>Job 11: the maintenance menu of an admin and its dialogs.</summary>
    public class Job11MaintenanceTests
    {
        [Fact]
        public void AdminGetsTheMaintenanceMenuAndFrmParamSavesToTheDatabase()
        {
            FrmMain main = Main;
            Assert.False(CSysMess.IsAdmin); // the factory password does not make an admin
            Frm010 pw = null;
            UiAsync(() => new Frm010().ShowDialog());
            Assert.True(WaitFor(() => (pw = Open<Frm010>()) != null && pw.Visible));
            Ui(() =>
            {
                Get<TextBox>(pw, "txt_Pw").Text = "11111111";
                Call(pw, "btn_Ok_Click", pw, EventArgs.Empty);
            });
            Assert.Equal(DialogResult.OK, pw.DialogResult);
            Assert.True(CSysMess.IsAdmin);
            try
            {
                FrmAbout about = null;
                UiAsync(() => new FrmAbout().ShowDialog());
                Assert.True(WaitFor(() => (about = Open<FrmAbout>()) != null && about.Visible));
                ContextMenuStrip menu = about.ContextMenuStrip;
                Assert.Equal(new[] { "Form", "FrmMessBox", "Control", "ModIndex", "Param" },
                    menu.Items.Cast<ToolStripItem>().Select(i => i.Name));

                UiAsync(() => menu.Items["Param"].PerformClick());
                FrmParam fp = null;
                Assert.True(WaitFor(() => (fp = Open<FrmParam>()) != null && fp.Visible));
                DataTable rows = Get<DataGridView>(fp, "dgv_Data").DataSource as DataTable;
                object rid = rows.Rows[0]["rid"], old = rows.Rows[0]["maxvalue"];
                Func<object> stored = () => CSysMess.DB.ExecSql("select maxvalue from Param where rowid=" + rid).Rows[0][0];
                foreach (object v in new[] { (object)"12345", old })
                {
                    // Enter on the grid's last row leaves a blank row and the grid on its new row: the
                    // blank row is not inserted, and every row is shown again after the save
                    DataGridView grid = Get<DataGridView>(fp, "dgv_Data");
                    Ui(() => { rows.Rows[0]["maxvalue"] = v; rows.Rows.Add(rows.NewRow()); });
                    Ui(() =>
                    {
                        grid.CurrentCell = grid[1, grid.NewRowIndex - 1];
                        Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
                    });
                    UiAsync(() => Call(fp, "btn_Save_Click", fp, EventArgs.Empty));
                    string msg = CloseMessage();
                    Assert.True(msg != null, string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + ":" + f.Visible)));
                    Assert.Contains("Saved.", msg);
                    Assert.Equal(v.ToString(), stored().ToString());
                    rows = grid.DataSource as DataTable;
                    Assert.Equal(rows.Rows.Count + 1, grid.Rows.Count);
                }
                Ui(() => { fp.Close(); about.Close(); });
            }
            finally
            {
                CSysMess.IsAdmin = false;
            }
        }
    }
}
