// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Select_networkFrm : Form
    {
        public int id;
        public string nname;
        public Select_networkFrm()
        {
        }
    }
}
