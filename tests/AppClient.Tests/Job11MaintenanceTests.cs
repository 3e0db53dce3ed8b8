/*
 * Logs in through the password dialog Frm010 to become admin, then uses the maintenance menu on
 * FrmAbout's context menu to edit, save and delete rows in the message-text grid, checking each
 * change in the SysLang table. The deleted row is inserted again from saved values, and the
 * finally block closes the dialogs and clears IsAdmin, so later tests see the table and rights
 * they started with.
 */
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
        public void AdminGetsTheMaintenanceMenuAndItsGridsSaveEditsAndDeletes()
        {
            FrmMain main = Main;
            Assert.False(CSysMess.IsAdmin); // the factory password does not make an admin
            Frm010 pw = null;
            // Opened modally on the UI thread, so it is started asynchronously and awaited until
            // visible.
            UiAsync(() => new Frm010().ShowDialog());
            Assert.True(WaitFor(() => (pw = Open<Frm010>()) != null && pw.Visible));
            Ui(() =>
            {
                // Unlike FactoryPassword, this password must set CSysMess.IsAdmin.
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
                // The maintenance entries appear only as the About box's context menu, and the
                // test expects exactly these five in this order.
                ContextMenuStrip menu = about.ContextMenuStrip;
                Assert.Equal(new[] { "Form", "FrmMessBox", "Control", "ModIndex", "Param" },
                    menu.Items.Cast<ToolStripItem>().Select(i => i.Name));

                // Message texts: an edit of a middle row is stored on that row, every row is shown
                // after Save, the next message already says the new text, and a deleted row is gone.
                UiAsync(() => menu.Items["FrmMessBox"].PerformClick());
                FrmLanguageSetb fl = null;
                Assert.True(WaitFor(() => (fl = Open<FrmLanguageSetb>()) != null && fl.Visible));
                DataGridView grid = Get<DataGridView>(fl, "dgv_Data");
                Func<DataTable> rows = () => (DataTable)grid.DataSource;
                // The rid column identifies rows for the database and is hidden; the grid shows no
                // extra line for adding rows.
                Assert.False(grid.Columns["rid"].Visible);
                Assert.Equal(rows().Rows.Count, grid.Rows.Count); // no new-row line
                // The row index of message M0002 in language L002 is found in the bound table and
                // used as the grid row, so the two orders must match.
                int m2 = rows().Rows.IndexOf(rows().Select("cname='M0002' and langid='L002'")[0]);
                object rid = rows().Rows[m2]["rid"];
                int count = rows().Rows.Count;
                // The stored text is read straight from the table by the row's rid, independent of
                // what the grid shows.
                Func<object> stored = () => CSysMess.DB.ExecSql("select ctext from SysLang where rowid=" + rid).Rows[0][0];
                Func<string> save = () => { UiAsync(() => Call(fl, "btn_Save_Click", fl, EventArgs.Empty)); return CloseMessage(); };
                // Two passes with different texts make each save change the stored value; the
                // second ends on the text Saved.
                foreach (string v in new[] { "Saved OK.", "Saved." })
                {
                    Ui(() =>
                    {
                        grid.CurrentCell = grid["ctext", m2];
                        grid.BeginEdit(true);
                        grid.EditingControl.Text = v;
                        // Enter, processed as a keypress, commits the edit into the bound
                        // DataTable.
                        Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Enter));
                    });
                    Assert.Contains(v, save());
                    Assert.Equal(v, stored());
                    Assert.Equal(count, grid.Rows.Count);
                }
                DataRow gone = rows().Rows[0];
                object goneRid = gone["rid"];
                // Every column but rid is copied so the row can be put back after the delete.
                object[] values = { gone["langid"], gone["frm"], gone["cname"], gone["ctext"], gone["tptext"], gone["texttype"] };
                Ui(() =>
                {
                    grid.CurrentCell = grid["ctext", 0];
                    grid.Rows[0].Selected = true;
                    // Delete on the selected row removes it from the grid's table; the Save below
                    // writes that removal to the database.
                    Call(grid, "ProcessDataGridViewKey", new KeyEventArgs(Keys.Delete));
                });
                save();
                Assert.Equal(0, CSysMess.DB.ExecSql("select * from SysLang where rowid=" + goneRid).Rows.Count);
                Assert.Equal(count - 1, grid.Rows.Count);
                // Re-inserting with parameters restores the message row; it gets a new rowid
                // rather than goneRid.
                CSysMess.DB.ExecSql("insert into SysLang (langid, frm, cname, ctext, tptext, texttype) values (@l, @f, @c, @t, @p, @y)",
                    new System.Collections.Generic.Dictionary<string, object> { { "@l", values[0] }, { "@f", values[1] }, { "@c", values[2] }, { "@t", values[3] }, { "@p", values[4] }, { "@y", values[5] } });
            }
            finally
            {
                // Dialogs are closed last-opened first so each modal one closes before the form
                // that opened it.
                Ui(() => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmGridEdit || f is FrmAbout).Reverse().ToList()) f.Close(); });
                // Cleared even on failure so later tests do not run with admin rights.
                CSysMess.IsAdmin = false;
            }
        }
    }
}
