/*
 * Builds a per-network business report. A summary grid (dv_grid) lists twelve counts over a chosen
 * date range for each network in Login.Mainnetworks, and a tab control holds one detail grid per
 * activity. Choosing a period in ddltime fills the two date pickers and reruns the summary.
 * Clicking a summary row stores that row's network id in txtnetworkid, and the Bind method for the
 * open tab then queries rows for that network and period. Every query is a SQL string sent through
 * the shared DataBaseConn, and each grid's visible columns are rebuilt from rows of the p_column
 * table. txttabname records the current detail grid, so the export and print handlers know which
 * grid to use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Data.OleDb;
using NORRORIO.API;
namespace NORRORIO
{
    public partial class BizrptFrm : Form
    {
        /// <summary>
        /// Holds SQL text built by the detail methods. Each Bind method overwrites it twice: first
        /// with its data query, then with its p_column query. After any call it therefore holds the
        /// column query, not the data query.
        /// </summary>
        private string sql;
        /// <summary>
        /// sql2 and sql3 are appended verbatim inside the WHERE clauses of Bindchitty (sql2 only),
        /// Bindpick, Bindsign and Bindzzys. They start empty, which adds nothing. Any text put in
        /// them must begin with its own " and ..." so that it joins the conditions already in the
        /// query.
        /// </summary>
        public string sql2 = "";
        public string sql3 = "";
        public string sql4 = "";
        public string sql5 = "";
        public string network = "0";
        public string state = "0";
        public string key = "";
        /// <summary>
        /// One connection helper serves every query on the form. All reads go through its getDT,
        /// whose result is used as a DataTable for the given SQL string.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Turning off AutoGenerateColumns limits each grid to the columns it already has plus
        /// those added from p_column. Without it, binding a table from "select a.*" would add a
        /// column for every field of the row.
        /// </summary>
        public BizrptFrm()
        {
            InitializeComponent();
            dv_grid.AutoGenerateColumns = false;
            dv_ychitty.AutoGenerateColumns = false;
            dv_jh.AutoGenerateColumns = false;
            dv_chitty.AutoGenerateColumns = false;
            dv_stowage.AutoGenerateColumns = false;
            dv_arstock.AutoGenerateColumns = false;
            dv_fstowage.AutoGenerateColumns = false;
            dv_farstock.AutoGenerateColumns = false;
            dv_pick.AutoGenerateColumns = false;
            dv_deliver.AutoGenerateColumns = false;
            dv_sign.AutoGenerateColumns = false;
            dv_zzys.AutoGenerateColumns = false;
            dv_dzzys.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Fills the period list before running the summary, so the summary query uses whatever
        /// dates the pickers hold at that moment.
        /// </summary>
        private void BizrptFrm_Load(object sender, EventArgs e)
        {
            Bindtime();
            BindData();
        }
        /// <summary>
        /// Loads the nine period choices into ddltime. Each item's Value is the key that
        /// ddltime_SelectedIndexChanged switches on, and its Text is the label shown in the list.
        /// </summary>
        private void Bindtime()
        {
            List<ListItem> li = new List<ListItem>();
            // Keys run from "1" to "9". A new choice added here needs a matching case in
            // ddltime_SelectedIndexChanged; otherwise the default branch leaves the dates
            // unchanged and only reruns the summary.
            li.Add(new ListItem("1", "显示当天"));
            li.Add(new ListItem("2", "显示昨日"));
            li.Add(new ListItem("3", "显示本周"));
            li.Add(new ListItem("4", "显示上周"));
            li.Add(new ListItem("5", "显示本月"));
            li.Add(new ListItem("6", "显示上月"));
            li.Add(new ListItem("7", "显示本年"));
            li.Add(new ListItem("8", "显示去年"));
            li.Add(new ListItem("9", "显示所有"));

            // DisplayMember and ValueMember are set before DataSource, so the list binds to
            // ListItem's Text and Value from the start and SelectedValue returns the key strings.
            this.ddltime.DisplayMember = "Text";
            this.ddltime.ValueMember = "Value";
            this.ddltime.DataSource = li;
        }
        /// <summary>
        /// Rebuilds the summary grid. It builds one query with a row per network and twelve count
        /// columns, binds the result to dv_grid and bindingSource1, and then restores the grid's
        /// configured columns through getColumnsText.
        /// </summary>
        private void BindData()
        {
            // Clearing SummaryColumns empties the totals list before new data is bound. tm_l_Click
            // is the only place shown that fills it again for dv_grid.
            dv_grid.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // Each subquery counts chitty_id rows for one network (a.network_id) whose date column
            // lies between the two picker dates, written as yyyy-MM-dd. ychittysum, jhsum,
            // chittysum, fstowagesum, stowagesum and zzyssum match the from-network column.
            // farsum, arsum, picksum, deliversum, signsum and dzzyssum match the to-network
            // column. picksum and signsum both use chitty_picktime and differ only by chitty_shsm
            // '0' versus '2'. Login.Mainnetworks goes into IN(...) as-is, so it must already be a
            // valid SQL list.
            string sql = "select * from (select a.network_id,a.network_name,"
                            + "(select count(b.chitty_id) from p_ychitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_opertime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as ychittysum,"
                            + "(select count(b.chitty_id) from p_ychitty b  where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_state=2 and b.chitty_jhtime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as jhsum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as chittysum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_fstowagetime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as fstowagesum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_tonetwork=a.network_id and b.chitty_fartime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as farsum,"
                            +"(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_fromnetwork=a.network_id and b.chitty_stowagetime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as stowagesum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_tonetwork=a.network_id and b.chitty_artime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as arsum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_tonetwork=a.network_id and b.chitty_shsm='0' and b.chitty_picktime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as picksum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_tonetwork=a.network_id and b.chitty_delivertime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as deliversum,"
                            + "(select count(b.chitty_id) from p_chitty b where 1=1  and b.chitty_tonetwork=a.network_id and b.chitty_shsm='2' and b.chitty_picktime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as signsum,"
                            + "(select count(b.chitty_id) from p_chitty b left join p_zzysitem c on b.chitty_code=c.item_chitty left join p_zzys d on c.item_code=d.z_code where 1=1 and d.z_anction=1 and b.chitty_fromnetwork=a.network_id and b.chitty_zzystime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as zzyssum,"
                            + "(select count(b.chitty_id) from p_chitty b left join p_zzysitem c on b.chitty_code=c.item_chitty left join p_zzys d on c.item_code=d.z_code where 1=1 and d.z_anction=2  and b.chitty_tonetwork=a.network_id and b.chitty_zzystime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "') as dzzyssum"
                            +" from p_network a where 1=1 and a.network_id in("+Login.Mainnetworks+"))t";
            // Keeps the summary query in the field, but getColumnsText runs next and overwrites
            // that field with its p_column query.
            this.sql = sql;
            // kryptonTextBox1 shows the SQL text about to run. Every Bind method writes its data
            // query here before calling getDT.
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            // bindingSource1 is re-pointed by every Bind method to the table that method just
            // loaded. The scroll and resize handlers check this and point it back to dv_grid's
            // table before adding or removing rows.
            bindingSource1.DataSource = dt;
            dv_grid.DataSource = dt;
            getColumnsText();
        }
        /// <summary>
        /// Rebuilds dv_grid's columns from configuration. It keeps only the first column, then adds
        /// one text column for each p_column row whose co_sort is 'bizsum', in co_xh order.
        /// tm_l_Click also calls it after its settings dialog returns OK.
        /// </summary>
        public void getColumnsText()
        {
            sql = "";
            // 'bizsum' is the same key tm_l_Click passes to CosetFrm.
            sql = "select * from p_column where co_sort=" + "'" + "bizsum" + "'" + " order by co_xh asc";
            DataTable dt = con.getDT(sql);
            // Removes the last column until one remains, so the first column survives every
            // rebuild; dv_grid_CellClick reads the network id from it. With 5 columns, i runs 5,
            // 4, 3, 2: four removals leave 1. With 0 or 1 column, nothing is removed.
            for (int i = dv_grid.Columns.Count; i > 1; i--)
            {
                dv_grid.Columns.Remove(dv_grid.Columns[dv_grid.Columns.Count - 1]);
            }
          
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each p_column row becomes one column through
                // DataGridViewSummary.InitDgvTextBoxColumn, with co_dataname passed in two
                // positions and co_name in one. co_weight and co_yes go through int.Parse, so a
                // blank or non-numeric value throws FormatException and leaves the grid part way
                // rebuilt. With no matching rows, the grid keeps only its first column.
                DataGridViewSummary.InitDgvTextBoxColumn(dv_grid, DataGridViewContentAlignment.MiddleCenter, dt.Rows[i]["co_dataname"].ToString(), dt.Rows[i]["co_name"].ToString(), dt.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt.Rows[i]["co_weight"].ToString()), true, int.Parse(dt.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
        }

        /// <summary>
        /// Turns the chosen period into a begin and an end date on the two pickers, then reruns the
        /// summary. The week cases compute from the numeric day of week, where Sunday is 0 and
        /// Saturday is 6.
        /// </summary>
        private void ddltime_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Falls back to "1" (today) while nothing is selected, for example while the list is
            // still being bound.
            string tt = ddltime.SelectedValue == null ? "1" : ddltime.SelectedValue.ToString();
            DateTime nowtime = DateTime.Now;

            switch (tt)
            {
                case "1":
                    // Formatting to yyyy-MM-dd and converting back drops the time of day, so both
                    // pickers hold today at midnight.
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                case "2"://显示昨天的单
                    txtbegintime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd"));
                    break;
                case "3"://显示本周单
                    // ToString("d") gives the day's number, with Sunday remapped from 0 to 7 so
                    // the week starts on Monday. Wednesday (3): AddDays(1 - 3) goes two days back,
                    // to Monday. Sunday (7): AddDays(-6) goes to the Monday before it. The time of
                    // day is kept here, but the queries format only the date.
                    txtbegintime.Value = (nowtime.AddDays(1 - (nowtime.DayOfWeek == DayOfWeek.Sunday ? 7 : Convert.ToInt32(nowtime.DayOfWeek.ToString("d")))));//当前周一
                    // Monday plus six days is the Sunday that closes the same week.
                    txtendtime.Value = (txtbegintime.Value.AddDays(6));//当前周日
                    break;
                case "4"://显示上周的单
                    // (day + 6) % 7 is the number of days since Monday: Wednesday gives (3 + 6) %
                    // 7 = 2, and Sunday gives (0 + 6) % 7 = 6. Subtracting that and seven more
                    // lands on the previous week's Monday, for example 9 days back from a
                    // Wednesday.
                    txtbegintime.Value = nowtime.AddDays(-((Convert.ToInt32(nowtime.DayOfWeek.ToString("d")) + 6) % 7) - 7);
                    txtendtime.Value = txtbegintime.Value.AddDays(6);
                    break;
                case "5":
                    // Steps back Day - 1 days: on the 17th, AddDays(-16) gives the 1st of the
                    // month.
                    txtbegintime.Value = (nowtime.AddDays(1 - nowtime.Day));//本月首日
                    // Adding a month to the 1st and stepping back one day gives the last day of
                    // this month, whatever its length, such as 28 or 29 for February.
                    txtendtime.Value = (txtbegintime.Value.AddMonths(1).AddDays(-1));//本月最后一日
                    break;
                case "6":
                    // Formatting with a literal "01" for the day and parsing gives the 1st of the
                    // current month; one month earlier is the 1st of last month. The end is the
                    // day before this month's 1st. On any day of a month, the range is therefore
                    // the whole previous month.
                    txtbegintime.Value = DateTime.Parse(nowtime.ToString("yyyy-MM-01")).AddMonths(-1);//上一月首日
                    txtendtime.Value = DateTime.Parse(nowtime.ToString("yyyy-MM-01")).AddDays(-1);//上月最后一天
                    break;
                case "7":
                    // The current calendar year, from January 1 to December 31.
                    txtbegintime.Value = new DateTime(nowtime.Year, 1, 1);//今年的第一天
                    txtendtime.Value = new DateTime(nowtime.Year, 12, 31);//今年的最后一天
                    break;
                case "8":
                    // Uses the same literal-field step with "01-01" to get January 1 of this year.
                    // Minus a year gives the start and minus a day gives the end, so the range is
                    // the whole of last year.
                    txtbegintime.Value = DateTime.Parse(nowtime.ToString("yyyy-01-01")).AddYears(-1);////去年第一天
                    txtendtime.Value = DateTime.Parse(nowtime.ToString("yyyy-01-01")).AddDays(-1);////去年最后一天
                    break;
                case "9":
                    // Digits and hyphens in a custom format string are copied literally, so this
                    // always yields 1900-01-01 whatever nowtime is. The range then runs from that
                    // date to today.
                    txtbegintime.Value = DateTime.Parse(nowtime.ToString("1900-01-01"));
                    txtendtime.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd"));
                    break;
                default:
                    break;
            }
            // Every case, including the default, ends by reloading the summary. Detail grids are
            // not reloaded here and keep their earlier period until a row or a tab is clicked.
            BindData();
        }

        /// <summary>
        /// Reruns the summary with the dates now in the pickers, so dates edited by hand take
        /// effect.
        /// </summary>
        private void btn_search_Click(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Makes the clicked summary row's network current for the detail tabs, then reloads the
        /// open tab's grid for that network and the current period.
        /// </summary>
        private void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // With no current cell there is no row to read, so nothing is loaded.
            if (dv_grid.CurrentCell == null)
                return;

            // The first cell is the one column getColumnsText never removes. Every detail Bind
            // method filters on the text stored here, trimmed.
            txtnetworkid.Text = Convert.ToString(dv_grid.CurrentRow.Cells[0].Value);
           
          
            // Tab names map to loaders; tabfdstock loads Bindfar and tabdstock loads Bindar. A tab
            // name not listed loads nothing.
            string tabname = mytab.SelectedTab.Name.ToString();
            if (tabname == "tabychitty")
            {
                Bindychitty();
            }
            if (tabname == "tabjh")
            {
                Bindjh();
            }
            if (tabname == "tabchitty")
            {
                Bindchitty();
            }
            if (tabname == "tabstowage")
            {
                Bindstowage();

            }
            if (tabname == "tabfstowage")
            {
                Bindfstowage();
            }
            if (tabname == "tabfdstock")
            {
                Bindfar();
            }
            if (tabname == "tabdstock")
            {
                Bindar();
            }
            if (tabname == "tabpick")
            {
                Bindpick();
            }
            if (tabname == "tabdeliver")
            {
                Binddeliver();
            }
            if (tabname == "tabsign")
            {
                Bindsign();
            }
            if (tabname == "tabzzys")
            {
                Bindzzys();
            }
            if (tabname == "tabdzzys")
            {
                Binddzzys();
            }
        }
        /// <summary>
        /// Loads the p_ychitty rows sent out by the current network whose chitty_opertime lies in
        /// the period, newest chitty_id first. It then lays out dv_ychitty from the p_column rows
        /// keyed 'ychitty'.
        /// </summary>
        private void Bindychitty()
        {


            dv_ychitty.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
             // chittytime joins chitty_date and chitty_time with a space. Each "(select ... where
             // id=...)" looks up a display name for one id column. The network id text is trimmed
             // and each single quote in it is doubled, so a quote stays inside the SQL literal
             // instead of ending it.
             sql = "select a.*,(a.chitty_date+' '+a.chitty_time) as chittytime," +
                   "(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name," +
                    "(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name," +
                    "(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,"+
                 "(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_ychitty a" +
                " where  a.chitty_fromnetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "' and a.chitty_opertime between " +
                "'" + txtbegintime.Value.ToString("yyyy-MM-dd") + "'" +
                " and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            // bindingSource1 now points at this detail table. dv_grid_Scroll and
            // dv_grid_SizeChanged compare it with dv_grid's source and re-point it before they add
            // or remove rows.
            bindingSource1.DataSource = dt;
            dv_ychitty.DataSource = dt;
             sql = "";
            // 'ychitty' selects this grid's layout rows from p_column, in co_xh order.
            sql = "select * from p_column where co_sort=" + "'" + "ychitty" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            // Trims the grid the same way getColumnsText does: only the first designer column
            // survives, and the rest are rebuilt from the p_column rows.
            for (int i = dv_ychitty.Columns.Count; i > 1; i--)
            {
                dv_ychitty.Columns.Remove(dv_ychitty.Columns[dv_ychitty.Columns.Count - 1]);
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_ychitty, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_ychitty.SummaryRowVisible = true;
        }
        /// <summary>
        /// Same query shape as Bindychitty over p_ychitty, but it keeps only rows with chitty_state
        /// '2' and filters the period on chitty_jhtime instead of chitty_opertime. This matches how
        /// the summary computes jhsum.
        /// </summary>
        private void Bindjh()
        {


            dv_jh.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
             sql = "select a.*,(a.chitty_date+' '+a.chitty_time) as chittytime," +
                   "(select pack_name from p_pack where pack_id=a.pro_pack) as pack_name," +
                    "(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name," +
                    "(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,"+
                 "(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2 from p_ychitty a" +
                " where  a.chitty_fromnetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "' and a.chitty_state='2' and a.chitty_jhtime between " +
                "'" + txtbegintime.Value.ToString("yyyy-MM-dd") + "'" +
                " and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_jh.DataSource = dt;
             sql = "";
            // Reuses the 'ychitty' layout, so dv_jh shows the same configured columns as
            // dv_ychitty. A change to that layout affects both tabs.
            sql = "select * from p_column where co_sort=" + "'" + "ychitty" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_jh.Columns.Count; i > 1; i--)
            {
                dv_jh.Columns.Remove(dv_jh.Columns[dv_jh.Columns.Count - 1]);
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_jh, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_jh.SummaryRowVisible = true;
        }
        /// <summary>
        /// Loads p_chitty rows sent out by the current network with chitty_time in the period into
        /// dv_chitty, newest first, with the layout keyed 'chitty'.
        /// </summary>
        private void Bindchitty()
        {
            dv_chitty.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // Flag columns such as chitty_jh, chitty_dhfh and chitty_shsm read 2 as '是' and any
            // other value as '否'. chitty_billsort maps 1 to 4 onto four labels and anything else
            // to '其他'. Joining p_chittyitem gives one row per item, so the GROUP BY over every
            // listed chitty column folds them back to one row per chitty. Item totals come from
            // correlated subqueries, not from the join. sql2 is inserted right after "1=1".
            sql = "select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
              " from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
              " where  1=1 " + sql2 +
              " and a.chitty_fromnetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "'" +
              " and a.chitty_time between " +
              "'" + txtbegintime.Value.ToString("yyyy-MM-dd") + "'" +
              " and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'" +
              "group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_chitty.DataSource = dt;
             sql = "";
            // The 'chitty' key selects dv_chitty's column layout.
            sql = "select * from p_column where co_sort=" + "'" + "chitty" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_chitty.Columns.Count; i > 1; i--)
            {
                dv_chitty.Columns.Remove(dv_chitty.Columns[dv_chitty.Columns.Count - 1]);
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_chitty, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_chitty.SummaryRowVisible = true;
        }
        /// <summary>
        /// Loads p_stowage rows leaving the current network (s_fromnetwork) with s_time in the
        /// period into dv_stowage, newest s_id first.
        /// </summary>
        private void Bindstowage()
        {


            dv_stowage.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // state_name turns s_fcstate into text in SQL: 2 becomes '已发车' and any other value
            // '未发车'. The grid therefore shows a label rather than the number.
            sql = "select a.*,(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname,(select driver_name from p_driver where driver_id=a.s_driver)as driver_name" +
                    ",(Case a.s_fcstate When 2 Then '已发车'  Else '未发车' End )AS state_name from p_stowage a where 1=1 and a.s_fromnetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "'" +
                " and a.s_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") +"' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.s_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_stowage.DataSource = dt;
             sql = "";
            sql = "select * from p_column where co_sort=" + "'" + "stowage" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_stowage.Columns.Count; i > 1; i--)
            {
                dv_stowage.Columns.Remove(dv_stowage.Columns[dv_stowage.Columns.Count - 1]);
            }
           
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_stowage, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_stowage.SummaryRowVisible = true;
        }
        /// <summary>
        /// Same approach as Bindstowage, but over p_fstowage. It labels rows by s_arstate 2 ('已到达',
        /// otherwise '未到达') and uses the layout keyed 'fstowage'.
        /// </summary>
        private void Bindfstowage()
        {


            dv_fstowage.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
             sql = "select a.*,(select network_name from p_network where network_id=a.s_tonetwork) as tonetworkname,(select driver_name from p_driver where driver_id=a.s_driver)as driver_name"+
                   ",(select driver_name from p_driver where driver_id=a.s_driver)as driver_name,(Case a.s_arstate When 2 Then '已到达'  Else '未到达' End )AS state_name from p_fstowage a where 1=1 and a.s_fromnetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "'" +
                         " and a.s_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' order by a.s_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_fstowage.DataSource = dt;
             sql = "";
            sql = "select * from p_column where co_sort=" + "'" + "fstowage" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_fstowage.Columns.Count; i > 1; i--)
            {
                dv_fstowage.Columns.Remove(dv_fstowage.Columns[dv_fstowage.Columns.Count - 1]);
            }
           
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_fstowage, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_fstowage.SummaryRowVisible = true;
        }
        /// <summary>
        /// Loads p_chitty rows addressed to the current network (chitty_tonetwork) with
        /// chitty_arstate '2' and chitty_artime in the period. Rows where chitty_pickstate or
        /// chitty_deliverstate equals '2' are left out. The layout key is 'dstock'.
        /// </summary>
        private void Bindar()
        {
            dv_arstock.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // arday is the number of day boundaries from chitty_artime to now: an artime three
            // calendar days before today gives 3. pro_amount, pro_weight and pro_buck sum the item
            // values as decimal(18,2), counting NULL as 0, and show the sum as text only when it
            // is above zero. Items of 3 and 2.5 give '5.50', while all-NULL or zero items give ''.
            sql = "select a.*,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
              " from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
              " where  1=1 and a.chitty_tonetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "' and a.chitty_arstate='2' and a.chitty_pickstate!='2' and a.chitty_deliverstate!='2' and " +
              " a.chitty_artime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "'" +" and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'"+
              "group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_arstock.DataSource = dt;
            sql = "";
            // 'dstock' is the layout key for dv_arstock; it matches the tabdstock tab name rather
            // than the grid name.
            sql = "select * from p_column where co_sort=" + "'" + "dstock" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_arstock.Columns.Count; i > 1; i--)
            {
                dv_arstock.Columns.Remove(dv_arstock.Columns[dv_arstock.Columns.Count - 1]);
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_arstock, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_arstock.SummaryRowVisible = true;
        }
        /// <summary>
        /// Like Bindar, but selects rows with chitty_farstate '2', matches the network on
        /// chitty_tofnetwork and filters the period on chitty_fartime. arday here counts days since
        /// chitty_fartime.
        /// </summary>
        private void Bindfar()
        {
            dv_farstock.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            sql = "select a.*,datediff( day, a.chitty_fartime,getdate())as arday,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as area_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
              " from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
              " where  1=1  and a.chitty_farstate='2' and a.chitty_pickstate!='2' and a.chitty_deliverstate!='2' and a.chitty_tofnetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "' and a.chitty_fartime between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "'" + " and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'" +
              "group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_farstock.DataSource = dt;
            sql = "";
            // 'fdstock' is the layout key for dv_farstock, following the tabfdstock tab name.
            sql = "select * from p_column where co_sort=" + "'" + "fdstock" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_farstock.Columns.Count; i > 1; i--)
            {
                dv_farstock.Columns.Remove(dv_farstock.Columns[dv_farstock.Columns.Count - 1]);
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_farstock, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_farstock.SummaryRowVisible = true;
        }

        /// <summary>
        /// Loads dv_pick with p_chitty rows for the current network that have chitty_shsm '0' and
        /// chitty_arstate '2'. It computes the same item totals as Bindar and uses the layout keyed
        /// 'pickup'.
        /// </summary>
        private void Bindpick()
        {
            dv_grid.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // This query has no date condition of its own. Any period limit has to arrive through
            // sql2 or sql3, which are appended right after the network filter and before GROUP BY.
            sql = "select a.*,datediff( day, a.chitty_artime,getdate())as arday,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,"+
                  "(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
              " from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
              " where a.chitty_shsm='0' and a.chitty_arstate='2' "+
              "  and a.chitty_tonetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "' " + sql2 + sql3 +
              " group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_pick.DataSource = dt;
            sql = "";
            // 'pickup' is dv_pick's layout key, which differs from both the grid name and the tab
            // name.
            sql = "select * from p_column where co_sort=" + "'" + "pickup" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_pick.Columns.Count; i > 1; i--)
            {
                dv_pick.Columns.Remove(dv_pick.Columns[dv_pick.Columns.Count - 1]);
            }

            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_pick, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_pick.SummaryRowVisible = true;
        }
        /// <summary>
        /// Loads p_deliver rows for the current network (d_network) with d_time in the period into
        /// dv_deliver, newest d_id first, with driver_name looked up from p_driver.
        /// </summary>
        private void Binddeliver()
        {


            dv_deliver.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            sql = "select a.*,(select driver_name from p_driver where driver_id=a.d_driver) as driver_name from p_deliver a where 1=1 and a.d_network='" + txtnetworkid.Text.Trim().Replace("'", "''") + "'" +
                " and a.d_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "'  order by a.d_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_deliver.DataSource = dt;
            sql = "";
            sql = "select * from p_column where co_sort=" + "'" + "deliver" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_deliver.Columns.Count; i > 1; i--)
            {
                dv_deliver.Columns.Remove(dv_deliver.Columns[dv_deliver.Columns.Count - 1]);
            }
           
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_deliver, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_deliver.SummaryRowVisible = true;
        }
        /// <summary>
        /// Loads p_chitty rows for the current network with chitty_shsm '2' and chitty_deliverstate
        /// '2' into dv_sign. Like Bindpick, it has no date condition of its own and takes sql2 and
        /// sql3 as extra filters.
        /// </summary>
        private void Bindsign()
        {
            dv_sign.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            sql = "select a.*,datediff( day, a.chitty_artime,getdate())as arday,(Case a.chitty_arsmsstate When 2 Then '已通知'  Else '未通知' End )AS arsms_name,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck" +
              " from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty " +
              " where  a.chitty_shsm='2' and a.chitty_deliverstate='2'" +
              "  and a.chitty_tonetwork='" + txtnetworkid.Text.Trim().Replace("'", "''") + "' " + sql2 + sql3 +
              "  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode order by a.chitty_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_sign.DataSource = dt;
            sql = "";
            sql = "select * from p_column where co_sort=" + "'" + "sign" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_sign.Columns.Count; i > 1; i--)
            {
                dv_sign.Columns.Remove(dv_sign.Columns[dv_sign.Columns.Count - 1]);
            }
          
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_sign, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_sign.SummaryRowVisible = true;
        }
        /// <summary>
        /// Loads p_zzys rows for the current network (z_network) with z_time in the period and
        /// z_anction '1', plus sql2 and sql3, into dv_zzys. z_jhsort 2 is shown as '接货' and any
        /// other value as '自送'.
        /// </summary>
        private void Bindzzys()
        {
            dv_zzys.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
            // corp_name here comes from p_zcorp, not from p_corp as in the chitty queries, so the
            // same column name holds a different lookup.
            sql = "select a.*,(select network_name from p_network where network_id=a.z_network) as network_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as corp_name,(Case a.z_jhsort When 2 Then '接货' Else '自送' End )AS sort_name,(select driver_name from p_driver where driver_id=a.z_driver)as driver_name from p_zzys a where 1=1 and a.z_network='" + txtnetworkid.Text.Trim().Replace("'", "''") + "'" +
                " and a.z_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' and a.z_anction='1' " + sql2 + sql3 + "  order by a.z_id desc";
            kryptonTextBox1.Text = sql;
            dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_zzys.DataSource = dt;
            sql = "";
            sql = "select * from p_column where co_sort=" + "'" + "zzys" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_zzys.Columns.Count; i > 1; i--)
            {
                dv_zzys.Columns.Remove(dv_zzys.Columns[dv_zzys.Columns.Count - 1]);
            }
          
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_zzys, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_zzys.SummaryRowVisible = true;
        }
        /// <summary>
        /// Runs the same query as Bindzzys with z_anction '2' and without sql2 or sql3, loading
        /// dv_dzzys with the layout keyed 'dzzys'. z_anction 1 and 2 are the same split the
        /// summary's zzyssum and dzzyssum counts use.
        /// </summary>
        private void Binddzzys()
        {
            dv_grid.SummaryColumns = new string[] { };
            DataTable dt = new DataTable();
                 sql = "select a.*,(select network_name from p_network where network_id=a.z_network) as network_name,(select zcorp_name from p_zcorp where zcorp_id=a.z_zcorp) as corp_name,(Case a.z_jhsort When 2 Then '接货' Else '自送' End )AS sort_name,(select driver_name from p_driver where driver_id=a.z_driver)as driver_name from p_zzys a where 1=1 and a.z_network='" + txtnetworkid.Text.Trim().Replace("'", "''") + "'" +
              " and a.z_time between '" + txtbegintime.Value.ToString("yyyy-MM-dd") + "' and '" + txtendtime.Value.ToString("yyyy-MM-dd") + "' and a.z_anction='2'    order by a.z_id desc";
            kryptonTextBox1.Text = sql;
           dt = con.getDT(sql);
            bindingSource1.DataSource = dt;
            dv_dzzys.DataSource = dt;
            sql = "";
            sql = "select * from p_column where co_sort=" + "'" + "dzzys" + "'" + " order by co_xh asc";
            DataTable dt1 = con.getDT(sql);
            for (int i = dv_dzzys.Columns.Count; i > 1; i--)
            {
                dv_dzzys.Columns.Remove(dv_dzzys.Columns[dv_dzzys.Columns.Count - 1]);
            }
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                DataGridViewSummary.InitDgvTextBoxColumn(dv_dzzys, DataGridViewContentAlignment.MiddleCenter, dt1.Rows[i]["co_dataname"].ToString(), dt1.Rows[i]["co_name"].ToString(), dt1.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dt1.Rows[i]["co_weight"].ToString()), true, int.Parse(dt1.Rows[i]["co_yes"].ToString()), false, Color.Empty);
            }
            dv_dzzys.SummaryRowVisible = true;
        }
        /// <summary>
        /// Runs before a tab change and can refuse it. Each tab has a Login permission string that
        /// must equal "1". A block sets its tab's Tag to true when that tab is the target and the
        /// permission is missing. Otherwise it sets Tag to false and, if the tab is the target,
        /// records its grid name in txttabname. The check at the end reads only the target's Tag.
        /// </summary>
        private void mytab_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // The current grid name is saved first, so a refused change can restore it.
            string lasttab = txttabname.Text;
            if (e.TabPage == tabychitty && Login.s_ychittyview != "1")
            {
                MessageBox.Show("无相关权限!");
                tabychitty.Tag = true;
                txttabname.Text = "dv_ychitty";
            }
            else
            {
                tabychitty.Tag = false;
                if (e.TabPage == tabychitty) txttabname.Text = "dv_ychitty";
            }
            // Trace: selecting tabjh without permission. The tabychitty block's target test fails,
            // so tabychitty.Tag becomes false. This block shows the message and sets tabjh.Tag to
            // true. The final check then cancels the change.
            if (e.TabPage == tabjh && Login.s_jhview != "1")
            {
                MessageBox.Show("无相关权限!");
                txttabname.Text = "dv_jh";
                tabjh.Tag = true;
            }
            else
            {
                tabjh.Tag = false;
                if (e.TabPage == tabjh) txttabname.Text = "dv_jh";
            }
            if (e.TabPage == tabchitty && Login.s_chittyview != "1")
            {
                MessageBox.Show("无相关权限!");
                tabchitty.Tag = true;
                txttabname.Text = "dv_chitty";
            }
            else
            {
                tabchitty.Tag = false;
                if (e.TabPage == tabchitty) txttabname.Text = "dv_chitty";
            }
            if (e.TabPage == tabfstowage && Login.s_fstowageview != "1")
            {
                MessageBox.Show("无相关权限!");
                tabfstowage.Tag = true;
                txttabname.Text = "dv_fstowage";
            }
            else
            {
                tabfstowage.Tag = false;
                if (e.TabPage == tabfstowage) txttabname.Text = "dv_fstowage";
            }
            // tabfdstock and tabdstock are both gated by Login.s_arstock, and tabzzys and tabdzzys
            // share Login.s_zzysview. Allowed, tabfdstock records "dv_farstock" and tabdstock
            // records "dv_arstock", the names the export and print handlers compare against.
            if (e.TabPage == tabfdstock && Login.s_arstock != "1")
            {
                MessageBox.Show("无相关权限!");
                tabfdstock.Tag = true;
                txttabname.Text = "dv_fdstock";
            }
            else
            {
                tabfdstock.Tag = false;
                if (e.TabPage == tabfdstock) txttabname.Text = "dv_farstock";
            }
            if (e.TabPage == tabstowage && Login.s_stowageview != "1")
            {
                MessageBox.Show("无相关权限!");
                tabstowage.Tag = true;
                txttabname.Text = "dv_stowage";
            }
            else
            {
                tabstowage.Tag = false;
                if (e.TabPage == tabstowage) txttabname.Text = "dv_stowage";
            }
            if (e.TabPage == tabdstock && Login.s_arstock != "1")
            {
                MessageBox.Show("无相关权限!");
                tabdstock.Tag = true;
                txttabname.Text = "dv_dstock";
            }
            else
            {
                tabdstock.Tag = false;
                if (e.TabPage == tabdstock) txttabname.Text = "dv_arstock";
            }
            if (e.TabPage == tabpick && Login.s_pick != "1")
            {
                MessageBox.Show("无相关权限!");
                tabpick.Tag = true;
                txttabname.Text = "dv_pick";
            }
            else
            {
                tabpick.Tag = false;
                if (e.TabPage == tabpick) txttabname.Text = "dv_pick";
            }
            if (e.TabPage == tabdeliver && Login.s_deliverview != "1")
            {
                MessageBox.Show("无相关权限!");
                tabdeliver.Tag = true;
                txttabname.Text = "dv_deliver";
            }
            else
            {
                tabdeliver.Tag = false;
                if (e.TabPage == tabdeliver) txttabname.Text = "dv_deliver";
            }
            if (e.TabPage == tabsign && Login.s_sign != "1")
            {
                MessageBox.Show("无相关权限!");
                tabsign.Tag = true;
                txttabname.Text = "dv_sign";
            }
            else
            {
                tabsign.Tag = false;
                if (e.TabPage == tabsign) txttabname.Text = "dv_sign";
            }
            if (e.TabPage == tabzzys && Login.s_zzysview != "1")
            {
                MessageBox.Show("无相关权限!");
                txttabname.Text = "dv_zzys";
                tabzzys.Tag = true;
            }
            else
            {
                tabzzys.Tag = false;
                if (e.TabPage == tabzzys) txttabname.Text = "dv_zzys";
            }
            if (e.TabPage == tabdzzys && Login.s_zzysview != "1")
            {
                MessageBox.Show("无相关权限!");
                txttabname.Text = "dv_dzzys";
                tabdzzys.Tag = true;
            }
            else
            {
                tabdzzys.Tag = false;
                if (e.TabPage == tabdzzys) txttabname.Text = "dv_dzzys";
            }
                
           
              // Every non-target tab had its Tag reset to false above, so only the target can be
              // true here. Cancelling keeps the old tab and puts back the saved name, overriding
              // the name written by the refusing block. A null Tag counts as allowed.
              if ((e.TabPage.Tag!=null) && (bool)e.TabPage.Tag)
                {
                    e.Cancel = true;
                    txttabname.Text = lasttab;
                }
        }

        /// <summary>
        /// Exports the summary grid dv_grid to Excel through Export.ExportTOExcel under the title
        /// '业务统计表'.
        /// </summary>
        private void tm_export_Click(object sender, EventArgs e)
        {
           Export.ExportTOExcel("业务统计表", dv_grid);
        }

        /// <summary>
        /// Exports the detail grid named in txttabname, each with its own title. A name matching
        /// none of the twelve grids exports nothing.
        /// </summary>
        private void tm_export2_Click(object sender, EventArgs e)
        {
            // txttabname is set by mytab_Selecting, so this follows the last tab the user was
            // allowed to open.
            string tabname = txttabname.Text.Trim();
            if (tabname == "dv_ychitty")
            {
                Export.ExportTOExcel("预约登记表", dv_ychitty);
            }
            if (tabname == "dv_jh")
            {
                Export.ExportTOExcel("接货明细表", dv_jh);
            }
            if (tabname == "dv_chitty")
            {
                Export.ExportTOExcel("托运单表", dv_chitty);
            }
            if (tabname == "dv_stowage")
            {
                Export.ExportTOExcel("配载发车明细表", dv_stowage);
            }
            if (tabname == "dv_arstock")
            {
                Export.ExportTOExcel("到达明细表", dv_arstock);
            }
            if (tabname == "dv_fstowage")
            {
                Export.ExportTOExcel("分拨明细表", dv_fstowage);
            }
            if (tabname == "dv_farstock")
            {
                Export.ExportTOExcel("分拨到达明细表", dv_farstock);
            }
            if (tabname == "dv_pick")
            {
                Export.ExportTOExcel("提货明细表", dv_pick);
            }


            if (tabname == "dv_deliver")
            {
                Export.ExportTOExcel("到货派送明细表", dv_deliver);
            }
            if (tabname == "dv_sign")
            {
                Export.ExportTOExcel("签收明细表", dv_sign);
            }
            if (tabname == "dv_zzys")
            {
                Export.ExportTOExcel("中转外包明细表", dv_zzys);
            }
            if (tabname == "dv_dzzys")
            {
                Export.ExportTOExcel("到货中转明细表", dv_dzzys);
            }
               

        }

        /// <summary>
        /// Print-previews the summary grid through DGVPrinter, with page numbers and total page
        /// count in the footer and columns scaled to the page width.
        /// </summary>
        private void tm_print_Click(object sender, EventArgs e)
        {
            // With no installed printer, shows a message and returns before any DGVPrinter is
            // created.
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");    //打印机数目小于1
                return;
            }
            DGVPrinter printer = new DGVPrinter();   //定义对象
            printer.Title = "业务统计表";  
            printer.SubTitle = "";   //设置表格的子标题，这里我不设置

            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            printer.PageNumbers = true;   //允许打印页码
            printer.ShowTotalPageNumber = true;  //允许显示总页数
            printer.PageNumberInHeader = false;   //是在页头还是页脚打印页码
            printer.PorportionalColumns = true;   //如果不设置该项，超出纸张宽度的将被裁剪掉，我们设为true.

            printer.HeaderCellAlignment = StringAlignment.Near;   //这里我设置的是页头左对齐

            printer.Footer = "";   //页脚打印的内容，这里我不设置
            printer.FooterSpacing = 15;  //距离底部多高开始打印页脚，可根据纸张的高度和上下页边距调整该值
            printer.PageSeparator = " / ";  //设置页数的分隔符，这里我设置为“/”，也可以不设置

            printer.PageText = "";  //设置总页码之前的打印内容


            printer.PrintPreviewDataGridView(dv_grid);    //打印预览
        }

        /// <summary>
        /// Uses the same printer settings as tm_print_Click under the title '业务明细表', but chooses
        /// the grid by txttabname.
        /// </summary>
        private void tm_print2_Click(object sender, EventArgs e)
        {
            if (PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没找到打印机!");    //打印机数目小于1
                return;
            }
            string tabname = txttabname.Text.Trim();
            DGVPrinter printer = new DGVPrinter();   //定义对象
            printer.Title = "业务明细表";
            printer.SubTitle = "";   //设置表格的子标题，这里我不设置

            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;

            printer.PageNumbers = true;   //允许打印页码
            printer.ShowTotalPageNumber = true;  //允许显示总页数
            printer.PageNumberInHeader = false;   //是在页头还是页脚打印页码
            printer.PorportionalColumns = true;   //如果不设置该项，超出纸张宽度的将被裁剪掉，我们设为true.

            printer.HeaderCellAlignment = StringAlignment.Near;   //这里我设置的是页头左对齐

            printer.Footer = "";   //页脚打印的内容，这里我不设置
            printer.FooterSpacing = 15;  //距离底部多高开始打印页脚，可根据纸张的高度和上下页边距调整该值
            printer.PageSeparator = " / ";  //设置页数的分隔符，这里我设置为“/”，也可以不设置

            printer.PageText = "";  //设置总页码之前的打印内容
            // At most one branch matches, so at most one preview opens. A name matching none of
            // the twelve grids leaves the configured printer unused.
            if (tabname == "dv_ychitty")
            {
                printer.PrintPreviewDataGridView(dv_ychitty);    //打印预览
            }
            if (tabname == "dv_jh")
            {
                printer.PrintPreviewDataGridView(dv_jh);    //打印预览
            }
            if (tabname == "dv_chitty")
            {
                printer.PrintPreviewDataGridView(dv_chitty);    //打印预览
            }
            if (tabname == "dv_stowage")
            {
                printer.PrintPreviewDataGridView(dv_stowage);    //打印预览
            }
            if (tabname == "dv_arstock")
            {
                printer.PrintPreviewDataGridView(dv_arstock);    //打印预览
            }
            if (tabname == "dv_fstowage")
            {
                printer.PrintPreviewDataGridView(dv_fstowage);    //打印预览
            }
            if (tabname == "dv_farstock")
            {
                printer.PrintPreviewDataGridView(dv_farstock);    //打印预览
            }
            if (tabname == "dv_pick")
            {
                printer.PrintPreviewDataGridView(dv_pick);    //打印预览
            }
            if (tabname == "dv_deliver")
            {
                printer.PrintPreviewDataGridView(dv_deliver);    //打印预览
            }
            if (tabname == "dv_sign")
            {
                printer.PrintPreviewDataGridView(dv_sign);    //打印预览
            }
            if (tabname == "dv_zzys")
            {
                printer.PrintPreviewDataGridView(dv_zzys);    //打印预览
            }
            if (tabname == "dv_dzzys")
            {
                printer.PrintPreviewDataGridView(dv_dzzys);    //打印预览
            }
        }

        /// <summary>
        /// When the summary grid holds more rows than fit on screen, adds one blank row at the end
        /// through bindingSource1 on scroll. A new data row's empty first cell reads as "", so
        /// later scrolls see it and add no more. dv_grid_SizeChanged removes it again once all rows
        /// fit.
        /// </summary>
        private void dv_grid_Scroll(object sender, ScrollEventArgs e)
        {
            // Returns when every row is already visible or there are no rows, so a short or empty
            // grid never gets the extra row.
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount || dv_grid.Rows.Count == 0)
                return;
            if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() != "")
            {
                // A detail Bind method may have left bindingSource1 pointing at its own table.
                // Re-pointing it to dv_grid's table makes AddNew add the row to the summary data.
                if (bindingSource1.DataSource != dv_grid.DataSource) bindingSource1.DataSource = dv_grid.DataSource;
                bindingSource1.AddNew();
            }
        }

        /// <summary>
        /// Undoes dv_grid_Scroll's blank row. When the resized grid shows all rows and the last
        /// row's first cell is "", that row is removed through bindingSource1, which is first
        /// re-pointed to dv_grid's table for the same reason as in the scroll handler.
        /// </summary>
        private void dv_grid_SizeChanged(object sender, EventArgs e)
        {
            if (dv_grid.DisplayedRowCount(false) == dv_grid.RowCount)
            {
                // An empty grid has no last row to inspect, so it returns before indexing Rows.
                if (dv_grid.Rows.Count == 0)
                    return;
                if (dv_grid.Rows[dv_grid.Rows.Count - 1].Cells[0].Value.ToString() == "")
                {
                    if (bindingSource1.DataSource != dv_grid.DataSource) bindingSource1.DataSource = dv_grid.DataSource;
                    // The last grid row is the trailing blank row added on scroll; removing it by
                    // the same index keeps real data rows untouched.
                    bindingSource1.RemoveAt(dv_grid.Rows.Count - 1);
                }
            }
        }

        /// <summary>
        /// Loads the newly selected tab's grid for the current network and period, using the same
        /// tab-to-loader mapping as dv_grid_CellClick. A change cancelled in mytab_Selecting raises
        /// no Selected event, so refused tabs never load. Before any summary row is clicked, the
        /// queries filter on whatever txtnetworkid already holds.
        /// </summary>
        private void mytab_Selected(object sender, TabControlEventArgs e)
        {
            string tabname = mytab.SelectedTab.Name.ToString();
            if (tabname == "tabychitty")
            {
                Bindychitty();
            }
            if (tabname == "tabjh")
            {
                Bindjh();
            }
            if (tabname == "tabchitty")
            {
                Bindchitty();
            }
            if (tabname == "tabstowage")
            {
                Bindstowage();

            }
            if (tabname == "tabdstock")
            {
                Bindar();
            }
            if (tabname == "tabpick")
            {
                Bindpick();
            }
            if (tabname == "tabfstowage")
            {
                Bindfstowage();
            }
            if (tabname == "tabfdstock")
            {
                Bindfar();
            }
            if (tabname == "tabpick")
            {
                Bindpick();
            }
            if (tabname == "tabdeliver")
            {
                Binddeliver();
            }
            if (tabname == "tabsign")
            {
                Bindsign();
            }
            if (tabname == "tabzzys")
            {
                Bindzzys();
            }
            if (tabname == "tabdzzys")
            {
                Binddzzys();
            }
        }

        /// <summary>
        /// Opens the column settings dialog for the 'bizsum' layout. On OK, it rebuilds dv_grid's
        /// columns from p_column and turns on totals for the count columns.
        /// </summary>
        private void tm_l_Click(object sender, EventArgs e)
        {
            
            CosetFrm frm = new CosetFrm("bizsum");
            DialogResult result = frm.ShowDialog();
            // Any result other than OK leaves the grid and its totals list as they were.
            if (result == DialogResult.OK)
            {
                dv_grid.SummaryColumns = new string[] { };
                this.getColumnsText();
                // These names are the count aliases from BindData's query. A count renamed there
                // must also be renamed here for its total to appear.
                dv_grid.SummaryColumns = new string[] { "ychittysum", "jhsum", "chittysum", "stowagesum", "arsum", "fstowagesum", "farsum", "picksum", "deliversum", "dzzyssum", "zzyssum", "chittysum", "arsum", "signsum" };
                dv_grid.SummaryRowVisible = true;
            }
        }

        private void BizrptFrm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.L && Login.s_zdset == "1")
            {
                tm_l_Click(null, null); return;
            }
            if (e.Control && e.KeyCode == Keys.I)
            {
                tm_export_Click(null, null); return;
            }
            if (e.Control && e.KeyCode == Keys.M)
            {
                tm_export2_Click(null, null); return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                tm_print_Click(null, null); return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                tm_print2_Click(null, null);
            }
        }

    }
}
