/*
 * Extends DataGridView to paint a footer band along the bottom of its display area after the
 * normal paint. The footer columns live in a collection created with this grid. For each footer
 * column whose ColumnName matches a grid column, OnPaint asks FooterText for its string and draws
 * it right-aligned under that column. The figures are recomputed from the current rows on every
 * paint.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MyDataGridView
{
    /// <summary>
    /// A grid with a footer line under its rows: for each footer column, the statistic of its
    /// StatisticsType over the values of the grid column named by ColumnName, or its own Text.
    /// </summary>
    public class myDataGridView : DataGridView
    {
        private readonly DataGridViewFooterColumnCollection footerColumns;

        public myDataGridView()
        {
            footerColumns = new DataGridViewFooterColumnCollection(this);
        }

        public DataGridViewFooterColumnCollection FooterColumns
        {
            get { return footerColumns; }
        }

        /// <summary>
        /// The text the footer shows for one footer column.
        /// </summary>
        public string FooterText(DataGridViewFooterColumn footer)
        {
            if (footer.StatisticsType == StatisticsTypes.Text)
            {
                return footer.Text;
            }
            if (footer.StatisticsType == StatisticsTypes.Rows)
            {
                // Counts every row except the new-row placeholder.
                return Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow).ToString();
            }
            // Cells that do not parse as decimal, empty or null included, are dropped. For
            // example, cells "3", "x", "4.5" give [3, 4.5]: Sum 7.5, Max 4.5, Min 3, Avg 3.75.
            decimal[] values = Rows.Cast<DataGridViewRow>()
                .Where(r => !r.IsNewRow)
                .Select(r => Convert.ToString(r.Cells[footer.ColumnName].Value))
                .Select(s => { decimal d; return decimal.TryParse(s, out d) ? (decimal?)d : null; })
                .Where(d => d.HasValue).Select(d => d.Value).ToArray();
            // With no parsable value the footer stays blank rather than letting Max, Min or
            // Average throw on an empty sequence.
            if (values.Length == 0)
            {
                return "";
            }
            switch (footer.StatisticsType)
            {
                case StatisticsTypes.Max: return values.Max().ToString();
                case StatisticsTypes.Min: return values.Min().ToString();
                // Rounded to two places: values 1, 2, 2 average 1.666… and show 1.67.
                case StatisticsTypes.Avg: return Math.Round(values.Average(), 2).ToString();
                // Every other type, Sum included, totals the values.
                default: return values.Sum().ToString();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (footerColumns.Count == 0)
            {
                return;
            }
            // The band is one template row high and covers whatever row is painted at the bottom.
            int height = RowTemplate.Height;
            int top = DisplayRectangle.Bottom - height;
            e.Graphics.FillRectangle(SystemBrushes.Info, 0, top, DisplayRectangle.Width, height);
            foreach (DataGridViewFooterColumn footer in footerColumns)
            {
                // A footer naming no grid column is skipped instead of failing on the Columns
                // lookup.
                if (!Columns.Contains(footer.ColumnName))
                {
                    continue;
                }
                // With cutOverflow true only the visible part is returned. A column scrolled out
                // of view yields an empty rectangle, so nothing is drawn for it.
                Rectangle cell = GetColumnDisplayRectangle(Columns[footer.ColumnName].Index, true);
                TextRenderer.DrawText(e.Graphics, FooterText(footer), Font, new Rectangle(cell.X, top, cell.Width, height),
                    SystemColors.InfoText, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
    }
}
