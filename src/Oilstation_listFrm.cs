// SKELETON: compile-level placeholder of a missing form, replaced by the real form.
using System;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class Oilstation_listFrm : Form
    {
        public Oilstation_listFrm()
        {
        }
    }
}
