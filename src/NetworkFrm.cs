// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class NetworkFrm : Form
    {
        public event EventHandler refreshData;
        public NetworkFrm(int id)
        {
        }
    }
}
