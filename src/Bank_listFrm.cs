// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Bank_listFrm : Form
    {
        public Bank_listFrm()
        {
        }
    }
}
