/*
 * The constructor only stores its arguments. Load then fills the list, and the preview button or a
 * double-click hands kind, the chosen name and the three data sets to a modal RepviewFrm.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace NORRORIO.Reporting
{
    /// <summary>
    /// Print template setup of a document: lists the templates (*.frx) under Reporting\kind beside
    /// the program, the given one chosen, and previews the chosen one with the document's data sets.
    /// </summary>
    public partial class FrsetFrm : Form
    {
        private string kind;
        private string file;
        private DataSet ds1;
        private DataSet ds2;
        private DataSet ds3;

        public FrsetFrm(string kind, string file, string x, DataSet ds1, DataSet ds2, DataSet ds3)
        {
            InitializeComponent();
            this.kind = kind;
            this.file = file;
            this.ds1 = ds1;
            this.ds2 = ds2;
            this.ds3 = ds3;
        }

        private void FrsetFrm_Load(object sender, EventArgs e)
        {
            // If the folder is missing, the list stays empty and preview only asks the user to
            // choose a template.
            string dir = Path.Combine(Application.StartupPath, "Reporting", kind);
            if (Directory.Exists(dir))
            {
                string[] files = Directory.GetFiles(dir, "*.frx");
                // All paths share one folder, so sorting full paths orders the shown names the
                // same way.
                Array.Sort(files);
                foreach (string f in files)
                {
                    lb_mb.Items.Add(Path.GetFileName(f));
                }
            }
            // The name must match a listed entry exactly, extension included, or nothing is
            // selected.
            lb_mb.SelectedItem = file;
        }

        private void btn_view_Click(object sender, EventArgs e)
        {
            if (lb_mb.SelectedItem == null)
            {
                MessageBox.Show("请选择模板!");
                return;
            }
            // Only the bare file name is passed on, with kind beside it.
            RepviewFrm frm = new RepviewFrm(kind, lb_mb.SelectedItem.ToString(), ds1, ds2, ds3);
            frm.ShowDialog();
        }

        private void lb_mb_DoubleClick(object sender, EventArgs e)
        {
            // A double-click goes through the same empty-selection check.
            btn_view_Click(null, null);
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
