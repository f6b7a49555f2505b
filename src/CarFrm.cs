// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class CarFrm : Form
    {
        public Form MainForm;
        public CarFrm(int id, int mode, string from)
        {
        }
    }
}
