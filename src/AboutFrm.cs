/*
 * Shows the about dialog; when the form loads, the version label is filled from the version of the
 * assembly that holds this form.
 */
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    /// <summary>
    /// 关于: the program's name and version.
    /// </summary>
    public partial class AboutFrm : Form
    {
        public AboutFrm()
        {
            InitializeComponent();
        }

        private void AboutFrm_Load(object sender, EventArgs e)
        {
            // Sets the whole label text, so the designer's placeholder is replaced, not added to.
            lbversion.Text = "版本：" + typeof(AboutFrm).Assembly.GetName().Version.ToString();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
