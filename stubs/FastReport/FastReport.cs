// Stand-in for FastReport (Fast Reports Inc.), the report designer and renderer the program prints
// its documents with (templates Reporting\<kind>\*.frx), which can't be had here. It has only the
// members the program calls. It renders no template layout: Load reads the template and keeps its
// name, RegisterData keeps the data sets, and Print and the preview put the template's name and the
// rows of the registered tables on pages through a PrintDocument.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace FastReport
{
    public class PrintSettings
    {
        /// <summary>Print shows the printer dialog first (true, as in FastReport, unless set false).</summary>
        public bool ShowDialog = true;
    }

    public class Report
    {
        private readonly Font titleFont = new Font("宋体", 14, FontStyle.Bold);
        private readonly Font nameFont = new Font("宋体", 9, FontStyle.Bold);
        private readonly Font textFont = new Font("宋体", 9);
        private readonly List<DataTable> tables = new List<DataTable>();
        private string name = "";
        private List<KeyValuePair<Font, string>> blocks;
        private int next;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        /// <summary>The control Show puts the pages in.</summary>
        public Preview.PreviewControl Preview { get; set; }

        /// <summary>Reads the template; a missing file fails as it does in FastReport (FileNotFoundException).</summary>
        public void Load(string fileName)
        {
            XmlDocument template = new XmlDocument();
            template.Load(fileName);
            name = template.DocumentElement.GetAttribute("ReportInfo.Name");
            if (name == "")
            {
                name = Path.GetFileNameWithoutExtension(fileName);
            }
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
            {
                tables.Add(table);
            }
        }

        /// <summary>Prints to the default printer, after the printer dialog when PrintSettings.ShowDialog.</summary>
        public void Print()
        {
            using (PrintDocument document = CreateDocument())
            {
                if (PrintSettings.ShowDialog)
                {
                    using (PrintDialog dialog = new PrintDialog())
                    {
                        dialog.Document = document;
                        if (dialog.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
                document.Print();
            }
        }

        /// <summary>Shows the pages in Preview.</summary>
        public void Show()
        {
            Preview.Document = CreateDocument();
        }

        private PrintDocument CreateDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = name;
            document.BeginPrint += Document_BeginPrint;
            document.PrintPage += Document_PrintPage;
            return document;
        }

        // The pages hold the name, then each table's name and its rows, a row as one paragraph of
        // "column：value" pairs.
        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            blocks = new List<KeyValuePair<Font, string>>();
            blocks.Add(new KeyValuePair<Font, string>(titleFont, name));
            foreach (DataTable table in tables)
            {
                blocks.Add(new KeyValuePair<Font, string>(nameFont, table.TableName));
                foreach (DataRow row in table.Rows)
                {
                    List<string> pairs = new List<string>();
                    foreach (DataColumn column in table.Columns)
                    {
                        pairs.Add(column.ColumnName + "：" + Convert.ToString(row[column]));
                    }
                    blocks.Add(new KeyValuePair<Font, string>(textFont, string.Join("    ", pairs)));
                }
            }
            next = 0;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Mono's printer graphics (libgdiplus PostScript) place text as if the unit were
            // points, so a printer gets points (0.72 of a 1/100 inch); a preview keeps the page unit.
            float k = 1;
            if (!((PrintDocument)sender).PrintController.IsPreview)
            {
                e.Graphics.PageUnit = GraphicsUnit.Point;
                k = 0.72f;
            }
            RectangleF area = new RectangleF(e.MarginBounds.X * k, e.MarginBounds.Y * k, e.MarginBounds.Width * k, e.MarginBounds.Height * k);
            float y = area.Top;
            while (next < blocks.Count)
            {
                KeyValuePair<Font, string> block = blocks[next];
                float height = e.Graphics.MeasureString(block.Value, block.Key, (int)area.Width).Height + 6 * k;
                if (y + height > area.Bottom && y > area.Top)
                {
                    break;
                }
                e.Graphics.DrawString(block.Value, block.Key, Brushes.Black, new RectangleF(area.Left, y, area.Width, area.Bottom - y));
                y += height;
                next++;
            }
            e.HasMorePages = next < blocks.Count;
        }
    }
}

namespace FastReport.Preview
{
    /// <summary>The control a report's pages are previewed in (here a print preview control).</summary>
    public class PreviewControl : PrintPreviewControl
    {
    }
}
