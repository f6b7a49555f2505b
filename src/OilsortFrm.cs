// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class OilsortFrm : Form
    {
        public event EventHandler refreshData;
        public OilsortFrm(int id)
        {
        }
    }
}
