/*
 * Checks that the App fixture's start-up connected to the device, built the model and filled the
 * output page. It also checks that the administrator's text editor writes an edited form text to
 * the data file. That second test saves the data file's text first and writes it back in finally,
 * so later tests load the original texts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AppClient;
using DevOpt;
using Xunit;

namespace Tests
{
    [Collection("Static state")]
    public class FrmMainTests : IClassFixture<App>
    {
        readonly App _app;

        public FrmMainTests(App app) { _app = app; }

        [Fact]
        public void ConnectsBuildsTheModelAndFillsThePages()
        {
            Assert.Equal(61843, CSysMess.Dm.DevInfo.ProId);
            Assert.True(CSysMess.Dm.Online);
            Assert.Equal(5, CSysMess.Dm.PstInfo.Current);
            Frm001 frm = (Frm001)AppCommon.OpenForm["Frm001"];
            Assert.Equal(8, _app.Get(() => App.Field<Panel>(frm, "pnl_Ch").Controls.OfType<ChCtr>().Count()));
            // One row per output in the output settings table.
            Assert.Equal(8, AppCommon.OutSetDt.Rows.Count);
        }

        [Fact]
        public void TheAdministratorsTextEditorSavesAFormsTextsToTheDataFile()
        {
            string shipped = File.ReadAllText(Program.DataFile);
            try
            {
                // The answer is queued before the menu click opens the editor; it edits the
                // FrmMain row and clicks the editor's only button.
                _app.Answers.Enqueue(f =>
                {
                    DataGridView dgv = App.Field<DataGridView>(f, "dgv");
                    DataGridViewRow row = dgv.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["cname"].Value == "FrmMain");
                    row.Cells["ctext"].Value = "Tuner X";
                    App.Click(f.Controls.OfType<Button>().Single());
                });
                _app.Do(() =>
                {
                    CSysMess.IsAdmin = true;
                    // Runs with IsAdmin already true, and the "Form" item is then taken from the
                    // main form's context menu.
                    AppCommon.InitilSystemSet(_app.Main);
                    App.Click(_app.Main.ContextMenuStrip.Items["Form"]);
                });
                Assert.Equal("Tuner X", _app.Get(() => _app.Main.Text));
                // Reloading from the file shows the text was saved to disk, not just changed on
                // the form.
                Program.LoadData();
                Assert.Equal("Tuner X", AppCommon.GetText("FrmMain", "FrmMain"));
            }
            finally
            {
                CSysMess.IsAdmin = false;
                File.WriteAllText(Program.DataFile, shipped);
                Program.LoadData();
            }
        }
    }
}
