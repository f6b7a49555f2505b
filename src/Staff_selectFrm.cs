// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Staff_selectFrm : Form
    {
        public int id;
        public string name;
        public Staff_selectFrm(int id)
        {
        }
    }
}
