using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace NORRORIO.API
{
    /// <summary>
    /// Exports a grid as it is shown (its visible columns under their header texts, and its rows)
    /// to a CSV file that Excel opens: UTF-8 with a BOM, so that Excel reads the Chinese text.
    /// </summary>
    public class Export
    {
        public static void ExportTOExcel(string title, DataGridView grid)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Excel CSV 文件(*.csv)|*.csv";
            dialog.FileName = title + ".csv";
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            List<DataGridViewColumn> columns = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            using (StreamWriter writer = new StreamWriter(dialog.FileName, false, new UTF8Encoding(true)))
            {
                writer.WriteLine(Line(columns.Select(c => c.HeaderText)));
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (!row.IsNewRow && row.Visible)
                    {
                        writer.WriteLine(Line(columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue))));
                    }
                }
            }
            MessageBox.Show("导出成功!");
        }

        // A field holding a comma, a quote or a line break goes in quotes, its quotes doubled.
        private static string Line(IEnumerable<string> fields)
        {
            return string.Join(",", fields.Select(f => f.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0 ? f : "\"" + f.Replace("\"", "\"\"") + "\""));
        }
    }
}
