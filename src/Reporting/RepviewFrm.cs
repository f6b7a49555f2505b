using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace NORRORIO.Reporting
{
    /// <summary>
    /// Preview of a document's print template (Reporting\kind\file beside the program) with the
    /// document's data sets: main (the document), item (its rows) and comp (the company).
    /// </summary>
    public partial class RepviewFrm : Form
    {
        private string kind;
        private string file;
        private DataSet ds1;
        private DataSet ds2;
        private DataSet ds3;
        private FastReport.Report report = new FastReport.Report();

        public RepviewFrm(string kind, string file, DataSet ds1, DataSet ds2, DataSet ds3)
        {
            InitializeComponent();
            this.kind = kind;
            this.file = file;
            this.ds1 = ds1;
            this.ds2 = ds2;
            this.ds3 = ds3;
        }

        private void RepviewFrm_Load(object sender, EventArgs e)
        {
            // The editors pass the template's full path, the template setup its file name.
            report.Load(Path.Combine(Application.StartupPath, "Reporting", kind, file));
            report.RegisterData(ds1);
            report.RegisterData(ds2);
            report.RegisterData(ds3);
            report.Preview = previewControl1;
            report.Show();
        }

        private void lb_print_LinkClicked(object sender, EventArgs e)
        {
            report.Print();
        }

        private void lb_close_LinkClicked(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
