// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class YcorpFrm : Form
    {
        public event EventHandler refreshData;
        public Form MainForm;
        public YcorpFrm(int id, int mode, string from)
        {
        }
    }
}
