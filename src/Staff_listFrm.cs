// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Staff_listFrm : Form
    {
        public Staff_listFrm()
        {
        }
    }
}
