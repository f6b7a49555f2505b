using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO.API
{
    /// <summary>
    /// A grid with a summary row under it: the sums of the SummaryColumns over the rows shown,
    /// recounted whenever the rows, the columns or the data source change.
    /// </summary>
    public class DataGridViewSummary : KryptonDataGridView
    {
        /// <summary>
        /// This child grid, drawn inside this one, holds the single summary row and takes no input
        /// or focus.
        /// </summary>
        private readonly DataGridView summaryRow = new DataGridView();
        private string[] summaryColumns = new string[0];
        private bool summaryRowVisible;

        public DataGridViewSummary()
        {
            summaryRow.AllowUserToAddRows = false;
            summaryRow.AllowUserToDeleteRows = false;
            summaryRow.AllowUserToResizeRows = false;
            summaryRow.ColumnHeadersVisible = false;
            summaryRow.ReadOnly = true;
            summaryRow.ScrollBars = ScrollBars.None;
            summaryRow.TabStop = false;
            summaryRow.Visible = false;
            // The height is fixed here from the row template, so later template changes don't
            // resize it.
            summaryRow.Height = RowTemplate.Height + 2;
            Controls.Add(summaryRow);

            // Every change that can alter a sum or a column's place rebuilds the summary row.
            DataBindingComplete += delegate { Recount(); };
            RowsAdded += delegate { Recount(); };
            RowsRemoved += delegate { Recount(); };
            CellValueChanged += delegate { Recount(); };
            ColumnAdded += delegate { Recount(); };
            ColumnRemoved += delegate { Recount(); };
            ColumnWidthChanged += delegate { Recount(); };
            Scroll += delegate { FollowScroll(); };
        }

        public string[] SummaryColumns
        {
            get { return summaryColumns; }
            // Null becomes an empty list, so Recount loops without a check.
            set { summaryColumns = value ?? new string[0]; Recount(); }
        }

        public bool SummaryRowVisible
        {
            get { return summaryRowVisible; }
            // Recount does nothing while hidden, so turning the row on rebuilds it at once.
            set { summaryRowVisible = value; summaryRow.Visible = value; Recount(); }
        }

        public string SummaryHeaderText { get; set; }

        public bool SummaryHeaderBold { get; set; }

        public Color SummaryRowBackColor { get; set; }

        public Color SummaryRowForeColor { get; set; }

        public int Summaryrightwidth { get; set; }

        /// <summary>
        /// Adds a text column: its width, whether it is read-only and shown (visible 1), frozen,
        /// and its back colour (Color.Empty keeps the grid's).
        /// </summary>
        public static void InitDgvTextBoxColumn(DataGridView dgv, DataGridViewContentAlignment alignment, string columnName, string headerText, string dataPropertyName, string format, int fillWeight, int width, bool readOnly, int visible, bool frozen, Color backColor)
        {
            DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
            column.Name = columnName;
            column.HeaderText = headerText;
            column.DataPropertyName = dataPropertyName;
            column.FillWeight = fillWeight;
            column.Width = width;
            column.ReadOnly = readOnly;
            // Only 1 shows the column; any other value hides it.
            column.Visible = visible == 1;
            column.Frozen = frozen;
            column.DefaultCellStyle.Alignment = alignment;
            column.DefaultCellStyle.Format = format;
            if (backColor != Color.Empty)
            {
                column.DefaultCellStyle.BackColor = backColor;
            }
            dgv.Columns.Add(column);
        }

        private void Recount()
        {
            if (!summaryRowVisible)
            {
                return;
            }
            summaryRow.Rows.Clear();
            summaryRow.Columns.Clear();
            summaryRow.RowHeadersVisible = RowHeadersVisible;
            summaryRow.RowHeadersWidth = RowHeadersWidth;
            // Copies are added in the grid's order, so a copy's index equals its original's index
            // below.
            foreach (DataGridViewColumn column in Columns)
            {
                DataGridViewTextBoxColumn copy = new DataGridViewTextBoxColumn();
                copy.Name = column.Name;
                copy.Width = column.Width;
                copy.Visible = column.Visible;
                copy.DefaultCellStyle.Alignment = column.DefaultCellStyle.Alignment;
                summaryRow.Columns.Add(copy);
            }
            // DisplayIndex is set in a second pass because a value at or beyond the current column
            // count throws while columns are still being added.
            foreach (DataGridViewColumn column in Columns)
            {
                summaryRow.Columns[column.Index].DisplayIndex = column.DisplayIndex;
            }
            // With no columns, no row is added and nothing is placed.
            if (summaryRow.Columns.Count == 0)
            {
                return;
            }
            int row = summaryRow.Rows.Add();
            DataGridViewRow summary = summaryRow.Rows[row];
            summary.DefaultCellStyle.BackColor = SummaryRowBackColor.IsEmpty ? SystemColors.Info : SummaryRowBackColor;
            summary.DefaultCellStyle.ForeColor = SummaryRowForeColor.IsEmpty ? SystemColors.InfoText : SummaryRowForeColor;
            summary.HeaderCell.Value = SummaryHeaderText;
            if (SummaryHeaderBold)
            {
                summary.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
            }
            // A column is found by its name whatever its case, as Windows Forms finds it on Windows.
            foreach (string name in summaryColumns)
            {
                DataGridViewColumn column = Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
                if (column == null)
                {
                    continue;
                }
                decimal sum = 0;
                foreach (DataGridViewRow r in Rows)
                {
                    decimal value;
                    // The new row, hidden rows and cells that don't parse as decimal in the
                    // current culture are left out. For example, "12.5", "" and "3" sum to 15.5.
                    if (!r.IsNewRow && r.Visible && decimal.TryParse(Convert.ToString(r.Cells[column.Index].Value), out value))
                    {
                        sum += value;
                    }
                }
                // A listed column with no counted rows shows 0.
                summary.Cells[column.Index].Value = sum.ToString();
            }
            PlaceSummaryRow();
        }

        private void PlaceSummaryRow()
        {
            // The row sits on the bottom edge above the horizontal scroll bar. For example, a
            // 400×300 client with both bars 17 wide and Summaryrightwidth 0 gives width 383 and a
            // top of 283 minus the row height.
            int bottom = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
            int width = ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0) - Summaryrightwidth;
            // The width stops at 0 when the grid is narrower than the space kept free.
            summaryRow.SetBounds(0, bottom - summaryRow.Height, Math.Max(width, 0), summaryRow.Height);
            FollowScroll();
        }

        private void FollowScroll()
        {
            if (summaryRowVisible && summaryRow.Columns.Count > 0)
            {
                try
                {
                    // This keeps the copied columns under the grid's columns as it scrolls
                    // sideways.
                    summaryRow.HorizontalScrollingOffset = HorizontalScrollingOffset;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // The summary row is narrower than the grid's scroll range; it stays where it is.
                }
            }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (summaryRowVisible)
            {
                PlaceSummaryRow();
            }
        }
    }
}
