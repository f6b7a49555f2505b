/*
 * Checks printing and export end to end. Each test seeds rows in the database, drives a list or
 * editor screen inside Ui.Run, and then inspects the real output: a CSV file or the text of a PDF
 * the printer wrote. Before the click that prints or exports, SaveAs or PrintFromPreview arms
 * handlers so that each dialog is answered as it opens. Printed then polls the PDF folders for a
 * recent file containing a given word, extracts its text, and deletes the file so a later search
 * cannot match it again.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NORRORIO.API;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// A list's print and export put its rows on the pages and in the file; a document editor
    /// prints the saved document through its template. The printer is this machine's CUPS PDF
    /// printer (tests/printer): the tests read the text of the PDF it writes.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// One connection seeds and removes the rows each test prints.
        /// </summary>
        private readonly DataBaseConn con = new DataBaseConn();

        /// <summary>The text (lines joined) of the PDF printed since start that holds the word; waits for CUPS.</summary>
        private static string Printed(DateTime start, string word)
        {
            // Searches two places: a PDF folder under the user's home and the cups-pdf spool
            // folder; folders that do not exist are skipped.
            string[] dirs = { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF"), "/var/spool/cups-pdf/ANONYMOUS" };
            // Up to 120 rounds with a 500 ms pause between them, about a minute in all. After that
            // it returns an empty string, which makes the callers' Contains asserts fail.
            for (int i = 0; i < 120; i++)
            {
                foreach (string pdf in dirs.Where(Directory.Exists).SelectMany(d => Directory.GetFiles(d, "*.pdf")))
                {
                    // Files older than one second before start belong to earlier runs; the
                    // one-second margin keeps a file written right around start from being
                    // skipped.
                    if (File.GetLastWriteTime(pdf) < start.AddSeconds(-1))
                    {
                        continue;
                    }
                    // With - as its output argument, pdftotext writes the text to standard output,
                    // which is read to the end before waiting for the process to exit.
                    Process p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
                    string text = p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                    if (text.Contains(word))
                    {
                        // Deleting the match lets a later call with the same word find the next
                        // PDF; the reopened-waybill test counts its three PDFs this way.
                        File.Delete(pdf);
                        // Line breaks are removed so that a phrase wrapped across two lines in the
                        // PDF still matches as one string.
                        return text.Replace("\n", "");
                    }
                }
                Thread.Sleep(500);
            }
            return "";
        }

        /// <summary>While the Run lasts, Mono's save dialog (its form type is internal) gets the file name and is saved.</summary>
        private static void SaveAs(string file)
        {
            // The dialog form type is looked up by reflection as CommonDialog's non-public nested
            // type DialogForm; its owner field leads to the FileDialog whose controls are filled
            // in.
            Ui.OnDialog(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), f =>
            {
                FileDialog dialog = Ui.Get<FileDialog>(f, "owner");
                Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = file;
                Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        /// <summary>
        /// While the Run lasts, the print preview that opens prints through its own print button
        /// (the first of Mono's ToolBar), with OK in the printer dialog, and is closed.
        /// </summary>
        private static void PrintFromPreview()
        {
            Ui.OnDialog<PrintPreviewDialog>(d =>
            {
                // Armed inside the preview's handler, so it answers the printer dialog that the
                // preview's print button opens next, by pressing its accept button.
                Ui.OnDialog(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic), f =>
                    Ui.Get<Button>(Ui.Get<PrintDialog>(f, "owner"), "accept_button").PerformClick());
                ToolBar bar = d.Controls.OfType<ToolBar>().Single();
                // The print button is pressed by calling the toolbar's OnButtonClick with button
                // 0; closing the preview afterwards lets the list's print call return.
                Ui.Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(bar.Buttons[0]));
                d.Close();
            });
        }

        [Fact]
        public void WaybillListPrintsEveryRowsWholeCodeFromThePreview()
        {
            Session.LogIn();
            // Codes as the numbering writes them (YD, the date, a serial), made unique by the clock.
            string key = "YD" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            // Both codes share the key prefix, so the search finds both and the like key% in the
            // cleanup deletes both.
            string[] codes = { key + "-0001", key + "-0002" };
            foreach (string code in codes)
            {
                con.getExec("insert into p_chitty(chitty_code,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_toarea,chitty_money,chitty_bgfmoney) values(?,?,'1','2','1','100','0.00')",
                    code, DateTime.Now.ToString("yyyy-MM-dd"));
            }
            // Taken after seeding and just before printing, so Printed ignores PDFs left by
            // earlier tests.
            DateTime start = DateTime.Now;
            try
            {
                Ui.Run(() =>
                {
                    using (MainFrm main = new MainFrm("admin"))
                    {
                        main.Show();
                        Ui.Call(main, "btn_orderlist_Click");
                        Order_listFrm list = Ui.Get<Panel>(main, "Panelm").Controls.OfType<Order_listFrm>().Single();
                        Ui.Get<TextBox>(list, "txtkey").Text = key;
                        Ui.Call(list, "btn_search_Click");
                        // Armed before lb_print_Clicked so that the preview it opens is printed
                        // and closed without a user.
                        PrintFromPreview();
                        Ui.Call(list, "lb_print_Clicked");
                    }
                });
                // The list's title word picks out its PDF, and both full codes must appear on its
                // pages.
                string printed = Printed(start, "托运单表");
                Assert.Contains(codes[0], printed);
                Assert.Contains(codes[1], printed);
            }
            finally
            {
                con.getExec("delete from p_chitty where chitty_code like ?", key + "%");
            }
        }

        [Fact]
        public void YcorpListPrintsAndExportsItsRows()
        {
            Session.LogIn();
            // Found by the remark; the names stay short enough for their column on the page.
            long ticks = DateTime.Now.Ticks;
            // Ticks % 1000 keeps each name to its prefix character and at most three digits; for
            // example, ticks ending in 12345 give a suffix of 345.
            string key = "备注" + ticks, a = "甲" + ticks % 1000, b = "乙" + ticks % 1000;
            con.getExec("insert into p_ycorp(ycorp_name,ycorp_tel,ycorp_remark) values(?,?,?)", a, "020-1", key);
            con.getExec("insert into p_ycorp(ycorp_name,ycorp_tel,ycorp_remark) values(?,?,?)", b, "020-2", key);
            // The CSV goes to the temp folder under the unique remark, so separate runs never
            // write the same file.
            string file = Path.Combine(Path.GetTempPath(), key + ".csv");
            DateTime start = DateTime.Now;
            string[] messages = Ui.Run(() =>
            {
                using (MainFrm m = new MainFrm("admin"))
                {
                    m.Show();
                    Ui.Call(m, "sm_corp4_Click");
                    Ycorp_listFrm f = Ui.Get<Panel>(m, "Panelm").Controls.OfType<Ycorp_listFrm>().Single();
                    Ui.Get<TextBox>(f, "txtkey").Text = key;
                    Ui.Call(f, "btn_search_Click");
                    // The save-dialog and preview handlers are each armed just before the click
                    // that opens their dialog.
                    SaveAs(file);
                    Ui.Call(f, "lb_export_LinkClicked");
                    PrintFromPreview();
                    Ui.Call(f, "lb_print_LinkClicked");
                    // The messages are copied into an array while still inside the Run and
                    // returned as its result.
                    return Ui.Messages.ToArray();
                }
            });
            // Of the export and the print, only the export shows a message.
            Assert.Equal(new[] { "导出成功!" }, messages);
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            // The first line is a header of nine captions, followed by exactly one line per seeded
            // row, with a before b.
            Assert.Equal("名称,联系电话,联系传真,联系手机,电子邮件,QQ/MSN,期初应付,联系地址,备注", lines[0]);
            Assert.Equal(3, lines.Length);
            Assert.StartsWith(a + ",020-1,", lines[1]);
            Assert.StartsWith(b + ",020-2,", lines[2]);

            // Searched by the first name, which is unique to this run; the list title and the
            // second name must appear in the same PDF.
            string printed = Printed(start, a);
            Assert.Contains("货源单位资料表", printed);
            Assert.Contains(b, printed);
        }

        /// <summary>A pickup run with one reservation, car and driver, as JHFrm saves it.</summary>
        private string AddPickupRun(string key)
        {
            // The reservation is tied to the run twice: through chitty_jhcode in p_ychitty and
            // through a p_jhitem row.
            string code = "JH" + key;
            con.getExec("insert into p_car(car_code,car_state) values(?,?)", "粤A" + key, "2");
            con.getExec("insert into p_driver(driver_name,driver_state) values(?,?)", "司机" + key, "2");
            // The generated id is read back because p_jh stores the driver by id, not by name.
            string driver = con.getDT("select driver_id from p_driver where driver_name=?", "司机" + key).Rows[0][0].ToString();
            // The stored remark is replaced in the save-and-print test, so a printed remark shows
            // the saved value rather than this one.
            con.getExec("insert into p_jh(jh_code,jh_time,jh_carcode,jh_driver,jh_money,jh_xfmoney,jh_qfmoney,jh_remark,jh_network) values(?,?,?,?,?,?,?,?,?)",
                code, "2024-05-06 08:30", "粤A" + key, driver, "0", "0", "0", "旧备注", "1");
            con.getExec("insert into p_ychitty(chitty_code,chitty_jhcode,chitty_date,chitty_time,pro_name,pro_amount) values(?,?,?,?,?,?)",
                "YY" + key, code, "2024-05-06", "08:00", "茶叶", "3");
            con.getExec("insert into p_jhitem(item_code,item_chitty) values(?,?)", code, "YY" + key);
            return code;
        }

        [Fact]
        public void AWaybillReopenedFromItsListPrintsAndItsLabel()
        {
            Session.LogIn();
            // The tick-based code serves as both the waybill code and the corporate order, so the
            // search finds this single row.
            string code = "P" + DateTime.Now.Ticks;
            con.getExec("insert into p_chitty(chitty_code,chitty_corporder,chitty_time,chitty_fromnetwork,chitty_tonetwork,chitty_toarea,chitty_money,chitty_bgfmoney) values(?,?,?,'1','2','1','100','0.00')",
                code, code, DateTime.Now.ToString("yyyy-MM-dd"));
            con.getExec("insert into p_chittyitem(item_chitty,item_name,item_amount) values(?,?,'3')", code, "布料");
            DateTime start = DateTime.Now;
            try
            {
                Ui.Run(() =>
                {
                    MainFrm main = new MainFrm("admin");
                    main.Show();
                    Ui.Call(main, "btn_orderlist_Click");
                    Order_listFrm list = Ui.Get<Panel>(main, "Panelm").Controls.OfType<Order_listFrm>().Single();
                    Ui.Get<TextBox>(list, "txtkey").Text = code;
                    Ui.Call(list, "btn_search_Click");
                    DataGridView grid = Ui.Get<DataGridView>(list, "dv_grid");
                    // Making a visible cell of the first row current selects the row that
                    // lb_update_Clicked reopens in OrderFrm.
                    grid.CurrentCell = grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    Ui.OnDialog<OrderFrm>(f =>
                    {
                        Assert.Equal(code, Ui.Get<TextBox>(f, "txtcode").Text);
                        Ui.Call(f, "btn_print_Click");
                        // txtbqfs sets how many label copies btn_printbq_Click prints.
                        Ui.Get<TextBox>(f, "txtbqfs").Text = "2";
                        Ui.Call(f, "btn_printbq_Click");
                        f.Close();
                    });
                    Ui.Call(list, "lb_update_Clicked");
                });
                // The waybill, then one label for each of the two copies asked for.
                for (int i = 0; i < 3; i++)
                {
                    // Each pass uses up one PDF, because Printed deletes what it matches, and
                    // every one must contain the item name.
                    Assert.Contains("布料", Printed(start, "运单编号：" + code));
                }
            }
            finally
            {
                con.getExec("delete from p_chittyitem where item_chitty=?", code);
                con.getExec("delete from p_chitty where chitty_code=?", code);
            }
        }

        [Fact]
        public void PickupRunSavedAndPrintedGoesToThePrinterWithItsData()
        {
            Session.LogIn();
            string key = DateTime.Now.Ticks.ToString();
            string code = AddPickupRun(key);
            DateTime start = DateTime.Now;
            string[] messages = Ui.Run(() =>
            {
                using (JHFrm f = new JHFrm(code))
                {
                    f.Show();
                    Ui.Get<TextBox>(f, "txtremark").Text = "新备注" + key;
                    // Saves and prints in one click; the only message expected is the save's
                    // success.
                    Ui.Call(f, "btn_saveprint_Click");
                    return Ui.Messages.ToArray();
                }
            });
            Assert.Equal(new[] { "操作成功!" }, messages);
            string printed = Printed(start, code);
            // The template name, the new remark, the reservation code and the product name
            // together show that the print used the run as just saved.
            Assert.Contains("标准样式", printed);
            Assert.Contains("接货备注：新备注" + key, printed);
            Assert.Contains("预约编号：YY" + key, printed);
            Assert.Contains("品名：茶叶", printed);
        }

        [Fact]
        public void MissingTemplateFailsNamingTheFile()
        {
            Session.LogIn();
            string code = AddPickupRun(DateTime.Now.Ticks.ToString());
            // The template JHFrm prints through sits under Reporting/jh in the application folder;
            // it is moved aside here and moved back in the finally block.
            string template = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Reporting", "jh", "标准样式.frx");
            File.Move(template, template + ".away");
            try
            {
                Exception e = Assert.ThrowsAny<Exception>(() => Ui.Run(() =>
                {
                    using (JHFrm f = new JHFrm(code))
                    {
                        f.Show();
                        Ui.Call(f, "btn_print_Click");
                    }
                }));
                // The error comes out of Ui.Run wrapped around a FileNotFoundException, whose
                // FileName must be the template's full path.
                Assert.Equal(template, Assert.IsType<FileNotFoundException>(e.InnerException).FileName);
            }
            finally
            {
                // Puts the template back even if the assert failed, so the other print tests still
                // find it.
                File.Move(template + ".away", template);
            }
        }
    }
}
