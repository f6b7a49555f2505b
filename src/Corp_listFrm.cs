// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Corp_listFrm : Form
    {
        public Corp_listFrm(int sort)
        {
        }
    }
}
