using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace NORRORIO.API
{
    /// <summary>
    /// Prints a grid as it is shown: its visible columns and rows in a table on pages under the
    /// title and subtitle, with the footer and page numbers as set, shown in a print preview.
    /// </summary>
    public class DGVPrinter
    {
        public string Title { get; set; } = "";
        public string SubTitle { get; set; } = "";
        public StringFormatFlags SubTitleFormatFlags { get; set; }
        public string Footer { get; set; } = "";
        /// <summary>Space between the last row and the footer line.</summary>
        public float FooterSpacing { get; set; }
        public bool PageNumbers { get; set; } = true;
        public bool PageNumberInHeader { get; set; }
        public bool ShowTotalPageNumber { get; set; }
        public string PageSeparator { get; set; } = " / ";
        public string PageText { get; set; } = "";
        /// <summary>Columns widened or narrowed together to fill the page width (else cut at the margin).</summary>
        public bool PorportionalColumns { get; set; }
        public StringAlignment HeaderCellAlignment { get; set; }

        private readonly Font titleFont = new Font("宋体", 14, FontStyle.Bold);
        private readonly Font headerFont = new Font("宋体", 9, FontStyle.Bold);
        private readonly Font textFont = new Font("宋体", 9);

        private List<DataGridViewColumn> columns;
        private List<string[]> rows;
        private int rowsPerPage, pageCount, page, next;
        private float[] widths;
        private float fit;

        public void PrintPreviewDataGridView(DataGridView grid)
        {
            columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            rows = new List<string[]>();
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (!row.IsNewRow && row.Visible)
                {
                    rows.Add(columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToArray());
                }
            }
            using (PrintDocument document = CreateDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Document = document;
                dialog.WindowState = FormWindowState.Maximized;
                // Mono's preview (a ToolBar, where Windows has a ToolStrip) leaves its print button,
                // the first, without a handler: it prints here.
                foreach (ToolBar bar in dialog.Controls.OfType<ToolBar>())
                {
                    bar.ButtonClick += (s, e) =>
                    {
                        if (e.Button == bar.Buttons[0])
                        {
                            Print();
                        }
                    };
                }
                dialog.ShowDialog();
            }
        }

        private PrintDocument CreateDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = Title;
            document.BeginPrint += Document_BeginPrint;
            document.PrintPage += Document_PrintPage;
            return document;
        }

        // Prints the pages to the printer chosen in the printer dialog, from a document of its own:
        // the preview's keeps the preview's controller.
        private void Print()
        {
            using (PrintDocument document = CreateDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = document;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    document.Print();
                }
            }
        }

        // Every line is one text line high (in 1/100 inch), so the rows a page holds and the page
        // count are known at the first page.
        private float LineHeight
        {
            get { return textFont.GetHeight(100) + 6; }
        }

        private float HeadHeight
        {
            get
            {
                float height = LineHeight; // the column headers
                if (PageNumbers && PageNumberInHeader)
                {
                    height += LineHeight;
                }
                if (Title != "")
                {
                    height += titleFont.GetHeight(100) + 8;
                }
                if (SubTitle != "")
                {
                    height += LineHeight;
                }
                return height;
            }
        }

        private float FootHeight
        {
            get { return Footer != "" || (PageNumbers && !PageNumberInHeader) ? LineHeight + FooterSpacing : 0; }
        }

        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            page = 0;
            next = 0;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            // Lengths are 1/100 inch times k. Mono's printer graphics (libgdiplus PostScript)
            // place text as if the unit were points, so a printer gets points; a preview keeps
            // the page unit.
            float k = 1;
            if (!((PrintDocument)sender).PrintController.IsPreview)
            {
                g.PageUnit = GraphicsUnit.Point;
                k = 0.72f;
            }
            RectangleF area = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
            float line = LineHeight * k;
            if (page == 0)
            {
                // Each column as wide as its widest text, or as shown if wider. Fitted to the page,
                // a wider table is drawn smaller as a whole (its text with its columns, more rows
                // to a page) and a narrower one is widened.
                widths = columns.Select((c, i) => rows.Select(r => r[i]).Concat(new[] { c.HeaderText }).Distinct()
                    .Max(t => Math.Max(c.Width * k, g.MeasureString(t, headerFont).Width + 4))).ToArray();
                fit = PorportionalColumns ? area.Width / widths.Sum() : 1;
                rowsPerPage = Math.Max(1, (int)((e.MarginBounds.Height - HeadHeight - FootHeight) / (LineHeight * Math.Min(1, fit))));
                pageCount = Math.Max(1, (rows.Count + rowsPerPage - 1) / rowsPerPage);
            }
            page++;
            string number = PageText + page + (ShowTotalPageNumber ? PageSeparator + pageCount : "");
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat right = new StringFormat { Alignment = StringAlignment.Far };
            float y = area.Top;
            if (PageNumbers && PageNumberInHeader)
            {
                g.DrawString(number, textFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, line), right);
                y += line;
            }
            if (Title != "")
            {
                float height = (titleFont.GetHeight(100) + 8) * k;
                g.DrawString(Title, titleFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, height), center);
                y += height;
            }
            if (SubTitle != "")
            {
                StringFormat sub = new StringFormat(SubTitleFormatFlags) { Alignment = StringAlignment.Center };
                g.DrawString(SubTitle, textFont, Brushes.Black, new RectangleF(area.Left, y, area.Width, line), sub);
                y += line;
            }

            float shrink = Math.Min(1, fit);
            g.TranslateTransform(area.Left, y);
            g.ScaleTransform(shrink, shrink);
            RectangleF table = new RectangleF(0, 0, area.Width / shrink, area.Height);
            DrawLine(g, columns.Select(c => c.HeaderText).ToArray(), headerFont, HeaderCellAlignment, table, 0, line, Math.Max(1, fit));
            for (int i = 0; i < rowsPerPage && next < rows.Count; i++)
            {
                DrawLine(g, rows[next], textFont, StringAlignment.Near, table, line * (i + 1), line, Math.Max(1, fit));
                next++;
            }
            g.ResetTransform();

            float foot = area.Bottom - line;
            if (Footer != "")
            {
                g.DrawString(Footer, textFont, Brushes.Black, new RectangleF(area.Left, foot, area.Width, line), center);
            }
            if (PageNumbers && !PageNumberInHeader)
            {
                g.DrawString(number, textFont, Brushes.Black, new RectangleF(area.Left, foot, area.Width, line), right);
            }
            e.HasMorePages = next < rows.Count;
        }

        // One line of the table: each cell in its box (its width times scale), its text cut with
        // an ellipsis to the box.
        private void DrawLine(Graphics g, string[] texts, Font font, StringAlignment alignment, RectangleF area, float y, float height, float scale)
        {
            StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Alignment = alignment, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            float x = area.Left;
            for (int i = 0; i < columns.Count && x < area.Right; i++)
            {
                float width = Math.Min(widths[i] * scale, area.Right - x);
                RectangleF box = new RectangleF(x, y, width, height);
                g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                g.DrawString(texts[i], font, Brushes.Black, RectangleF.Inflate(box, -2, 0), format);
                x += width;
            }
        }
    }
}
