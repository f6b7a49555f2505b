// SKELETON: compile-level placeholders, replaced by the real classes.
using System.Drawing;
using System.Windows.Forms;

namespace NORRORIO.API
{
    public class DGVPrinter
    {
        public string Title, SubTitle, Footer, PageSeparator, PageText;
        public bool PageNumbers, PageNumberInHeader, PorportionalColumns, ShowTotalPageNumber;
        public float FooterSpacing;
        public StringAlignment HeaderCellAlignment;
        public StringFormatFlags SubTitleFormatFlags;
        public void PrintPreviewDataGridView(DataGridView dgv) { }
    }
    public class Export
    {
        public static void ExportTOExcel(string title, DataGridView grid) { }
    }
}
