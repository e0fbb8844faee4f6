/*
 * The administrator's text editors. FrmLanguageSet shows the text table rows of one form,
 * FrmLanguageSetb those of "FrmMessBox" (message box texts) or "Control" (shared texts), in a grid
 * whose edits go straight into CSysMess.TextDt. Save writes the DataSet holding the text table back
 * to the data file beside the program (Program.DataFile).
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevOpt;

namespace AppClient
{
    public class FrmLanguageSet : Form
    {
        private Form _frm;
        private DataGridView dgv;

        public FrmLanguageSet(Form frm) : this(frm.Name)
        {
            _frm = frm;
            this.Text = "Form texts: " + frm.Name;
        }

        protected FrmLanguageSet(string frmName)
        {
            dgv = new DataGridView();
            dgv.Dock = DockStyle.Fill;
            dgv.AllowUserToAddRows = false;
            dgv.AllowUserToDeleteRows = false;
            dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            if (CSysMess.TextDt != null)
                dgv.DataSource = new DataView(CSysMess.TextDt, "frm='" + frmName + "'", "cname", DataViewRowState.CurrentRows);
            Button btn_Save = new Button();
            btn_Save.Text = "Save";
            btn_Save.Dock = DockStyle.Bottom;
            btn_Save.Height = 32;
            btn_Save.Click += btn_Save_Click;
            this.Controls.Add(dgv);
            this.Controls.Add(btn_Save);
            this.ClientSize = new Size(760, 480);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
        }

        private void btn_Save_Click(object sender, System.EventArgs e)
        {
            // A cell edit stays pending in its row until the row edit is ended.
            dgv.EndEdit();
            if (dgv.DataSource != null)
                this.BindingContext[dgv.DataSource].EndCurrentEdit();
            if (CSysMess.TextDt != null && CSysMess.TextDt.DataSet != null)
                CSysMess.TextDt.DataSet.WriteXml(Program.DataFile);
            // The edited form shows its new texts at once.
            if (_frm != null)
                AppCommon.SetText(_frm);
            this.DialogResult = DialogResult.OK;
        }
    }

    public class FrmLanguageSetb : FrmLanguageSet
    {
        public FrmLanguageSetb(string kind) : base(kind)
        {
        }
    }
}
