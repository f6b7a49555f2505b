// SKELETON: compile-level placeholders, replaced by the real forms.
using System.Data;
using System.Windows.Forms;

namespace NORRORIO.Reporting
{
    public partial class RepviewFrm : Form
    {
        public RepviewFrm(string kind, string file, DataSet ds1, DataSet ds2, DataSet ds3) { }
    }
    public partial class FrsetFrm : Form
    {
        public FrsetFrm(string kind, string file, string x, DataSet ds1, DataSet ds2, DataSet ds3) { }
    }
}
