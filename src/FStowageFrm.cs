/*
 * Runs a Windows Forms dialog that creates or edits one stowage record in p_fstowage. The record
 * holds a car, a driver, a target network, a freight amount split into paid-now and owed parts,
 * and a grid of waybills from p_chitty. An empty code passed to the constructor means a new
 * record; otherwise Load reads the stored header and its waybills back. Saving validates the
 * inputs, builds a '|'-separated batch of SQL and runs it in one OleDb transaction, then raises
 * refreshData and closes. Printing reads the saved rows back into three datasets for a FastReport
 * template.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Drawing.Printing;
using NORRORIO.API;
using NORRORIO.Reporting;
namespace NORRORIO
{
	/// <summary>
	/// State is shared through fields. code fixes new-versus-edit mode for the form's lifetime. The
	/// hidden txtcarid and txtdriverid boxes carry the chosen ids. dv_grid holds the waybills that
	/// saving links to the record.
	/// </summary>
	public class FStowageFrm : Form
	{
		/// <summary>
		/// Raised by OnRefreshData after a successful save and again whenever the form closes, so a
		/// subscriber that reloads a list sees the change. The accessors below keep the delegate in
		/// bb.
		/// </summary>
		public event EventHandler refreshData
		{
			// Adds a handler without a lock. Combine builds a new delegate from the one read at
			// the start. CompareExchange stores it only if bb still holds that same delegate; if
			// another thread changed bb in between, the loop retries with the newer value.
			add
			{
				EventHandler eventHandler = this.bb;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.bb, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			// Mirror of add. Delegate.Remove builds the shortened delegate, and the same
			// compare-and-retry loop stores it, so a concurrent add or remove is not overwritten.
			remove
			{
				EventHandler eventHandler = this.bb;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.bb, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		/// <summary>
		/// Backing delegate for refreshData. It is null while no handler is attached, which
		/// OnRefreshData checks before invoking.
		/// </summary>
		private EventHandler bb;
		public DataGridViewTextBoxEditingControl dgvTxt;
		private ProMgr cm = new ProMgr();
		/// <summary>
		/// Scratch SQL text reused by the lookup, network and print methods; each use overwrites it
		/// before running.
		/// </summary>
		private string strsql = "";
		/// <summary>
		/// sql1 through sql8 hold statement groups that the two save methods concatenate in numeric
		/// order. Each statement ends with '|', the separator the batch is later split on.
		/// </summary>
		private string sql1 = "";
		private string sql2 = "";
		private string sql3 = "";
		private string sql4 = "";
		private string sql5 = "";
		private string sql6 = "";
		private string sql7 = "";
		private string sql8 = "";
		private string sql9 = "";
		private DataQuery dp = new DataQuery();
		/// <summary>
		/// Result of the latest car or driver lookup; the TextChanged and view handlers refill it
		/// and read it right away.
		/// </summary>
		private DataTable dt;
		/// <summary>
		/// Result of the single-waybill query in getiteminfo.
		/// </summary>
		private DataTable dt1 = new DataTable();
		private int id;
		protected OleDbConnection objConn;
		/// <summary>
		/// Database helper behind every query. getDT and getDS2 supply tables and datasets, and
		/// GetConnectionString supplies the string for the transactional connection in the save
		/// methods.
		/// </summary>
		private DataBaseConn con = new DataBaseConn();
		/// <summary>
		/// Stowage code passed to the constructor; empty means a new record. It selects insert
		/// versus update when saving, which permission checkrole applies, and whether printing
		/// starts enabled.
		/// </summary>
		private string code;
		/// <summary>
		/// Quoted waybill code of the grid row currently being turned into statements in the save
		/// loops.
		/// </summary>
		private string chittycode;
		/// <summary>
		/// Selected target network id as text, or "0" when nothing is selected; btn_item_Click
		/// passes it to SelectOrderFrm.
		/// </summary>
		private string tonetwork;
		private string ids;
		private string sql;
		public string prices;
		/// <summary>
		/// Report datasets filled by print and btn_mb_Click. ds1 holds table main (the header), ds2
		/// holds table item (the linked waybills) and ds3 holds table comp (rows of p_company).
		/// </summary>
		private DataSet ds1;
		private DataSet ds2;
		private DataSet ds3;
		private IContainer components;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtremark;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel14;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel9;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmobile;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcorpid;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids2;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtids3;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtmoney;
		private ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker txttime;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
		private System.Windows.Forms.Button btn_item;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel32;
		private System.Windows.Forms.Button btn_viewcar;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel33;
		/// <summary>
		/// Hidden box that btn_saveprint_Click fills with the full SQL batch before running it.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem sm_del;
		private System.Windows.Forms.ToolStripMenuItem sm_delall;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_print;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_saveprint;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcode;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtqfmoney;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
		private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtxfmoney;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel5;
		public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriver;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox ddltonetwork;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
		public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarcode;
		public ComponentFactory.Krypton.Toolkit.KryptonListBox boxcar;
		private System.Windows.Forms.Button btn_viewdriver;
		public ComponentFactory.Krypton.Toolkit.KryptonListBox boxdriver;
		/// <summary>
		/// Hidden id of the chosen driver. "0" means no row of p_driver is currently tied to the
		/// typed name, which blocks saving.
		/// </summary>
		public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtdriverid;
		/// <summary>
		/// Hidden id of the chosen car. "0" means no row of p_car is currently tied to the typed
		/// plate, which blocks saving.
		/// </summary>
		public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcarid;
		/// <summary>
		/// When checked, the code comes from getcode. A duplicate code found at save time is then
		/// replaced by a fresh one instead of being refused.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbauto;
		/// <summary>
		/// Waybill grid. Column 0 is chitty_id from the designer; the rest are added by BandItem
		/// from p_column. Every named cell access in this form therefore depends on that
		/// configuration.
		/// </summary>
		public NORRORIO.API.DataGridViewSummary dv_grid;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btn_mb;
		/// <summary>
		/// Toggles the scan box txtitemcode.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbsm;
		public ComponentFactory.Krypton.Toolkit.KryptonTextBox txtitemcode;
        private DataGridViewTextBoxColumn chitty_id;
		/// <summary>
		/// Stores the code that selects new (empty) or edit mode. No database work happens until
		/// Load.
		/// </summary>
		public FStowageFrm(string code)
		{
			this.code = code;
			this.InitializeComponent();
		}
		/// <summary>
		/// Prepares a value for placement between single quotes in the concatenated SQL by doubling
		/// each quote. It strips '|' because the save methods split their batch on that character;
		/// a pipe left in a remark would cut its statement in two. Null becomes an empty string.
		/// Example: a'b|c becomes a''bc.
		/// </summary>
		private static string SqlText(string value)
		{
			if (value == null)
			{
				return "";
			}
			return value.Replace("'", "''").Replace("|", "");
		}
		/// <summary>
		/// Only disables buttons and never enables them, so it can run last in Load without undoing
		/// the lock set by BandData. Add rights apply to a new record and update rights to an
		/// existing one. Without export/print rights, both print buttons are disabled.
		/// </summary>
		private void checkrole()
		{
			if (Login.s_fstowageadd != "1" && this.code == "")
			{
				this.btn_save.Enabled = false;
				this.btn_saveprint.Enabled = false;
				this.btn_item.Enabled = false;
			}
			if (Login.s_fstowageupdate != "1" && this.code != "")
			{
				this.btn_save.Enabled = false;
				this.btn_saveprint.Enabled = false;
				this.btn_item.Enabled = false;
			}
			if (Login.s_fstowageexportprint != "1")
			{
				this.btn_print.Enabled = false;
				this.btn_saveprint.Enabled = false;
			}
		}
		/// <summary>
		/// Binds the target network list to networks with network_fb=2, other than the logged-in
		/// network, highest id first. The combo's value is network_id, as stored in s_tonetwork.
		/// </summary>
		private void Bandtonetwork()
		{
			string str = "select * from p_network where network_fb=2 and network_id != " + Login.Mainnetwork + " order by network_id desc";
			DataSet dataSet = this.con.getDS2(str.ToString(), "network");
			DataRow dataRow = dataSet.Tables["network"].NewRow();
			dataRow["network_id"] = "0";
			dataRow["network_name"] = "新增";
			this.ddltonetwork.DataSource = dataSet.Tables["network"];
			this.ddltonetwork.DisplayMember = "network_name";
			this.ddltonetwork.ValueMember = "network_id";
			this.ddltonetwork.AutoCompleteSource = AutoCompleteSource.ListItems;
		}
		/// <summary>
		/// Generates the next stowage code as prefix + date part + separator + zero-padded serial,
		/// using format settings from p_sysset row 1. It writes the code into txtcode and returns
		/// it. It looks up the newest matching code (highest s_id) and adds one to its trailing
		/// serial.
		/// </summary>
		private string getcode()
		{
			string str = "";
			string str2 = "";
			string str3 = "";
			string s = "";
			string s2 = "";
			string s4;
			string str5;
			string text = "select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_fstowageqz from p_sysset where sys_id=1";
			DataTable dataTable = this.con.getDT(text);
			// Columns are read by position in select order: 0 year flag, 1 month flag, 2 day flag,
			// 3 separator, 4 serial width, 5 prefix. The date part includes a piece only where its
			// flag is "1". Row 0 must exist or this throws.
			string text2 = dataTable.Rows[0][0].ToString();
			if (text2 == "1")
			{
				int year = DateTime.Now.Year;
				str = year.ToString();
			}
			else
			{
				str = "";
			}
			string text3 = dataTable.Rows[0][1].ToString();
			if (text3 == "1")
			{
				// d2 pads to two digits, so month 3 becomes 03; the day below is padded the same
				// way.
				str2 = string.Format("{0:d2}", DateTime.Now.Month);
			}
			else
			{
				str2 = "";
			}
			string text4 = dataTable.Rows[0][2].ToString();
			if (text4 == "1")
			{
				str3 = string.Format("{0:d2}", DateTime.Now.Day);
			}
			else
			{
				str3 = "";
			}
			s = str + str2 + str3;
			int length = s.Length;
			s2 = dataTable.Rows[0][3].ToString();
			int length2 = s2.Length;
			// Serial width; int.Parse throws if the setting is empty or not a number.
			int num = int.Parse(dataTable.Rows[0][4].ToString());
			s4 = dataTable.Rows[0][5].ToString();
			int length3 = s4.Length;
			// Matches codes piece by piece with SQL substring, which is 1-based: the prefix at
			// position 1, the date part at prefix length + 1, and the separator after both.
			// len(s_code) must equal the sum of all four lengths, so codes with a different serial
			// width are ignored.
			text = string.Concat(new object[]
			{
				"select top 1 s_id,s_code from p_fstowage where  left(s_code,",
				length3,
				")='",
				s4,
				"' and '",
				s,
				"'=substring(s_code,",
				length3,
				"+1,",
				length,
				")  and '",
				s2,
				"'=substring(s_code,",
				length3,
				"+",
				length,
				"+1,",
				length2,
				") and len(s_code)=",
				length3,
				"+",
				length,
				"+",
				length2,
				"+",
				num,
				" order by s_id desc"
			});
			dataTable = this.con.getDT(text);
			string text5 = "";
			// This initial value is overwritten on both branches below.
			str5 = "0001";
			if (dataTable.Rows.Count > 0 && dataTable.Rows[0]["s_code"].ToString().Length > 0)
			{
				text5 = dataTable.Rows[0]["s_code"].ToString();
				// Takes the last num characters as the previous serial and adds one. Example with
				// prefix FB, no date part, separator - and width 4: newest code FB-0041 gives 41 +
				// 1 = 42, padded to 0042, so the new code is FB-0042. Convert.ToInt32 throws if
				// those characters are not digits.
				str5 = Convert.ToString(Convert.ToInt32(text5.Substring(text5.Length - num, num)) + 1).PadLeft(num, '0');
				text5 = s4 + s + s2 + str5;
			}
			else
			{
				// When no earlier code fits the pattern, the fixed part is padded with zeros to
				// one short of the full length, then 1 is appended. Same example: FB- padded to 2
				// + 0 + 1 + 4 - 1 = 6 characters is FB-000, plus 1 gives FB-0001.
				text5 = Convert.ToString(s4 + s + s2).PadRight(length3 + length + length2 + num - 1, '0') + "1";
			}
			this.txtcode.Text = text5;
			return text5;
		}
		/// <summary>
		/// Loads the stored header for code into the fields when a row exists. For a new record the
		/// query returns nothing and the form keeps getcode's output. car_id and driver_name come
		/// from subselects, so the hidden ids and the visible names are refilled together.
		/// </summary>
		private void BandData()
		{
			string text = "select a.*,(select car_id from p_car where car_code=a.s_carcode) as car_id,(select driver_name from p_driver where driver_id=a.s_driver) as driver_name from p_fstowage a where a.s_code='" + SqlText(this.code) + "'";
			DataTable dataTable = this.con.getDT(text);
			if (dataTable.Rows.Count != 0)
			{
				// The code is locked because it keys the header, link, finance and tracking rows.
				this.txtcode.Enabled = false;
				// Overwrites the code getcode wrote during Load, which is why Load calls getcode
				// first.
				this.txtcode.Text = dataTable.Rows[0]["s_code"].ToString();
				this.txttime.Value = Convert.ToDateTime(dataTable.Rows[0]["s_time"].ToString());
				// Setting the plate fires txtcarcode_TextChanged, which can reset txtcarid to 0
				// and shows the car list. The id is therefore written after the text.
				this.txtcarcode.Text = dataTable.Rows[0]["s_carcode"].ToString();
				this.txtcarid.Text = dataTable.Rows[0]["car_id"].ToString();
				// txtdriver behaves the same way: its TextChanged handler may reset txtdriverid,
				// so the id is set on the next line.
				this.txtdriver.Text = dataTable.Rows[0]["driver_name"].ToString();
				this.txtdriverid.Text = dataTable.Rows[0]["s_driver"].ToString();
				this.txtmobile.Text = dataTable.Rows[0]["s_mobile"].ToString();
				this.txtmoney.Text = dataTable.Rows[0]["s_money"].ToString();
				this.txtxfmoney.Text = dataTable.Rows[0]["s_xfmoney"].ToString();
				this.txtqfmoney.Text = dataTable.Rows[0]["s_qfmoney"].ToString();
				this.txtremark.Text = dataTable.Rows[0]["s_remark"].ToString();
				// The TextChanged handlers just made both lists visible. They are hidden again
				// because the values are already chosen.
				this.boxcar.Visible = false;
				this.boxdriver.Visible = false;
				// A stored record's code stays fixed, so auto-numbering is switched off.
				this.cbauto.Enabled = false;
				// Any exception while selecting the stored network falls back to the first entry
				// in the list.
				try
				{
					this.ddltonetwork.SelectedValue = dataTable.Rows[0]["s_tonetwork"].ToString();
				}
				catch
				{
					this.ddltonetwork.SelectedIndex = 0;
				}
				// A finance row of either payment sort with finance_state 2 locks the record. Both
				// save buttons are disabled, so the record can still be printed but not changed
				// from this form.
				string str2 = "select finance_code from p_finance where  finance_code='" + SqlText(dataTable.Rows[0]["s_code"].ToString()) + "' and (finance_sort='fstowagexf'  or finance_sort='fstowageqf') and finance_state=2";
				dataTable = this.con.getDT(str2);
				if (dataTable.Rows.Count > 0)
				{
					this.btn_save.Enabled = false;
					this.btn_saveprint.Enabled = false;
				}
			}
		}
		/// <summary>
		/// Rebuilds the grid. It adds one column per p_column row with co_sort fstowageitem, in
		/// co_xh order. It then loads every waybill linked to code through p_fstowageitem, newest
		/// link first, and writes them row by row. With an empty code the link query matches
		/// nothing and the grid stays empty.
		/// </summary>
		private void BandItem()
		{
			string str = "select * from p_column where co_sort='fstowageitem' order by co_xh asc";
			this.con.getDT(str);
			DataTable dataTable = this.con.getDT(str);
			for (int i = 0; i < dataTable.Rows.Count; i++)
			{
				// co_dataname serves as both column name and data property, and co_name as header.
				// co_weight and co_yes go through int.Parse, so a blank or non-numeric setting
				// throws here.
				DataGridViewSummary.InitDgvTextBoxColumn(this.dv_grid, DataGridViewContentAlignment.MiddleCenter, dataTable.Rows[i]["co_dataname"].ToString(), dataTable.Rows[i]["co_name"].ToString(), dataTable.Rows[i]["co_dataname"].ToString(), "", 100, int.Parse(dataTable.Rows[i]["co_weight"].ToString()), true, int.Parse(dataTable.Rows[i]["co_yes"].ToString()), false, Color.Empty);
			}
			// Throws if the configured columns lack pro_weight. The header shows Login.Mainunit in
			// brackets.
			this.dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
			// Flag columns become 是/否 through CASE (2 means 是), and chitty_billsort 1 to 4 becomes
			// a payment-type name. Ids become names by subselect. pro_amount, pro_weight and
			// pro_buck are sums over p_chittyitem returned as text, or '' when the sum is not
			// above zero. The join to p_chittyitem multiplies rows, and the group by folds them
			// back to one row per link.
			string str2 = "select a.*,b.*,(Case b.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case b.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case b.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case b.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case b.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case b.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case b.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=b.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=b.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=b.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=b.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=b.chitty_man)as man_name,(select corp_name from p_corp where corp_id=b.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=b.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=b.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(b.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(b.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=b.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=b.chitty_code) else  '' end)as pro_buck   from p_fstowageitem a left join p_chitty b on b.chitty_code=a.item_chitty left join p_chittyitem c on b.chitty_code=c.item_chitty where  1=1 and a.item_code='" + SqlText(this.code) + "' group by a.item_id,a.item_chitty,a.item_code,b.chitty_id,b.chitty_code,b.chitty_corporder,b.chitty_time,b.chitty_fromnetwork,b.chitty_toarea,b.chitty_tonetwork,b.chitty_corp,b.chitty_company,b.chitty_tel,b.chitty_mobile,b.chitty_add,b.chitty_corp2,b.chitty_company2,b.chitty_tel2,b.chitty_mobile2,b.chitty_add2,b.chitty_remark,b.chitty_jh,b.chitty_dhfh,b.chitty_shsm,b.chitty_kp,b.chitty_qhd,b.chitty_receiptamount,b.chitty_tranmoney,b.chitty_pickupmoney,b.chitty_pickupmoney,b.chitty_delivermoney,b.chitty_insure,b.chitty_insuremoney,b.chitty_othermoney,b.chitty_money,b.chitty_billsort,b.chitty_repaymoney,b.chitty_pickmoney,b.chitty_receiptmoney,b.chitty_monthmoney,b.chitty_dsmoney,b.chitty_dssxfmoney,b.chitty_bgfmoney,b.chitty_man,b.chitty_oper,b.chitty_state,b.chitty_stowagecode,b.chitty_stowagestate,b.chitty_fstowagestate,b.chitty_fstowagetime,b.chitty_fartime,b.chitty_farsmsstate,b.chitty_farsmsawoketime,b.chitty_zxmoney,b.chitty_fb,b.chitty_tofnetwork,b.chitty_ycorp,b.chitty_stowagetime,b.chitty_fcstate,b.chitty_fctime,b.chitty_arstate,b.chitty_artime,b.chitty_delivercode,b.chitty_deliverstate,b.chitty_delivertime,b.chitty_signstate,b.chitty_signtime,b.chitty_signsms,b.chitty_zzyscode,b.chitty_zzysstate,b.chitty_zzystime,b.chitty_pickstate,b.chitty_pickman,b.chitty_picktime,b.chitty_dsstate,b.chitty_shman,b.chitty_shcard,b.chitty_slman,b.chitty_ycstate,b.chitty_bgf,b.chitty_pickxfmoney,b.chitty_pickqfmoney,b.chitty_pickqfmoney,b.chitty_pickremark,b.chitty_billrepaymoney,b.chitty_billpickmoney,b.chitty_billreceiptmoney,b.chitty_billmonthmoney,b.chitty_isbill,b.chitty_billremark,b.chitty_billoperman,b.chitty_arsmsstate,b.chitty_artelawoketime,b.chitty_arsmsawoketime,b.chitty_arremark,b.chitty_thfmoney,b.chitty_receiptstate,b.chitty_receipttime,b.chitty_receiptreturnstate,b.chitty_receiptreturntime,b.chitty_receiptreturndcom,b.chitty_receiptreturndcode,b.chitty_receiptarrivestate,b.chitty_receiptarrivetime,b.chitty_receiptysstate,b.chitty_receiptystime,b.chitty_receiptfcstate,b.chitty_receiptfctime,b.chitty_ywmoney,b.chitty_farstate,b.chitty_fstowagecode order by a.item_id desc";
			DataTable dataTable2 = this.con.getDT(str2);
			// Clears existing rows by deleting index 0 as many times as the count taken before the
			// loop, so the loop does not depend on the shrinking count.
			int rowCount = this.dv_grid.Rows.Count;
			for (int i = 0; i < rowCount; i++)
			{
				this.dv_grid.Rows.RemoveAt(0);
			}
			if (dataTable2.Rows.Count > 0)
			{
				for (int i = 0; i < dataTable2.Rows.Count; i++)
				{
					// Rows are added in query order, so grid index i matches result row i. Each
					// named cell must exist among the configured columns, or the indexer throws.
					this.dv_grid.Rows.Add();
					this.dv_grid.Rows[i].Cells["chitty_id"].Value = dataTable2.Rows[i]["chitty_id"];
					this.dv_grid.Rows[i].Cells["chitty_code"].Value = dataTable2.Rows[i]["chitty_code"];
					this.dv_grid.Rows[i].Cells["chitty_corporder"].Value = dataTable2.Rows[i]["chitty_corporder"];
					this.dv_grid.Rows[i].Cells["chitty_time"].Value = dataTable2.Rows[i]["chitty_time"];
					this.dv_grid.Rows[i].Cells["toarea_name"].Value = dataTable2.Rows[i]["toarea_name"];
					this.dv_grid.Rows[i].Cells["tonetwork_name"].Value = dataTable2.Rows[i]["tonetwork_name"];
					this.dv_grid.Rows[i].Cells["corp_name"].Value = dataTable2.Rows[i]["corp_name"];
					this.dv_grid.Rows[i].Cells["chitty_company"].Value = dataTable2.Rows[i]["chitty_company"];
					this.dv_grid.Rows[i].Cells["chitty_tel"].Value = dataTable2.Rows[i]["chitty_tel"];
					this.dv_grid.Rows[i].Cells["chitty_mobile"].Value = dataTable2.Rows[i]["chitty_mobile"];
					this.dv_grid.Rows[i].Cells["chitty_add"].Value = dataTable2.Rows[i]["chitty_add"];
					this.dv_grid.Rows[i].Cells["corp_name2"].Value = dataTable2.Rows[i]["corp_name2"];
					this.dv_grid.Rows[i].Cells["chitty_company2"].Value = dataTable2.Rows[i]["chitty_company2"];
					this.dv_grid.Rows[i].Cells["chitty_tel2"].Value = dataTable2.Rows[i]["chitty_tel2"];
					this.dv_grid.Rows[i].Cells["chitty_mobile2"].Value = dataTable2.Rows[i]["chitty_mobile2"];
					this.dv_grid.Rows[i].Cells["chitty_add2"].Value = dataTable2.Rows[i]["chitty_add2"];
					this.dv_grid.Rows[i].Cells["pro_name"].Value = dataTable2.Rows[i]["pro_name"];
					this.dv_grid.Rows[i].Cells["pro_pack"].Value = dataTable2.Rows[i]["pro_pack"];
					this.dv_grid.Rows[i].Cells["pro_amount"].Value = dataTable2.Rows[i]["pro_amount"];
					this.dv_grid.Rows[i].Cells["pro_buck"].Value = dataTable2.Rows[i]["pro_buck"];
					this.dv_grid.Rows[i].Cells["pro_weight"].Value = dataTable2.Rows[i]["pro_weight"];
					this.dv_grid.Rows[i].Cells["jh_name"].Value = dataTable2.Rows[i]["jh_name"];
					this.dv_grid.Rows[i].Cells["dhfh_name"].Value = dataTable2.Rows[i]["dhfh_name"];
					this.dv_grid.Rows[i].Cells["kp_name"].Value = dataTable2.Rows[i]["kp_name"];
					this.dv_grid.Rows[i].Cells["shsm_name"].Value = dataTable2.Rows[i]["shsm_name"];
					this.dv_grid.Rows[i].Cells["qhd_name"].Value = dataTable2.Rows[i]["qhd_name"];
					this.dv_grid.Rows[i].Cells["chitty_tranmoney"].Value = dataTable2.Rows[i]["chitty_tranmoney"];
					this.dv_grid.Rows[i].Cells["chitty_pickupmoney"].Value = dataTable2.Rows[i]["chitty_pickupmoney"];
					this.dv_grid.Rows[i].Cells["chitty_delivermoney"].Value = dataTable2.Rows[i]["chitty_delivermoney"];
					this.dv_grid.Rows[i].Cells["chitty_insure"].Value = dataTable2.Rows[i]["chitty_insure"];
					this.dv_grid.Rows[i].Cells["chitty_insuremoney"].Value = dataTable2.Rows[i]["chitty_insuremoney"];
					this.dv_grid.Rows[i].Cells["chitty_dsmoney"].Value = dataTable2.Rows[i]["chitty_dsmoney"];
					this.dv_grid.Rows[i].Cells["chitty_dssxfmoney"].Value = dataTable2.Rows[i]["chitty_dssxfmoney"];
					this.dv_grid.Rows[i].Cells["chitty_zxmoney"].Value = dataTable2.Rows[i]["chitty_zxmoney"];
					this.dv_grid.Rows[i].Cells["chitty_othermoney"].Value = dataTable2.Rows[i]["chitty_othermoney"];
					this.dv_grid.Rows[i].Cells["chitty_money"].Value = dataTable2.Rows[i]["chitty_money"];
					this.dv_grid.Rows[i].Cells["billsort_name"].Value = dataTable2.Rows[i]["billsort_name"];
					this.dv_grid.Rows[i].Cells["chitty_repaymoney"].Value = dataTable2.Rows[i]["chitty_repaymoney"];
					this.dv_grid.Rows[i].Cells["chitty_pickmoney"].Value = dataTable2.Rows[i]["chitty_pickmoney"];
					this.dv_grid.Rows[i].Cells["chitty_receiptmoney"].Value = dataTable2.Rows[i]["chitty_receiptmoney"];
					this.dv_grid.Rows[i].Cells["chitty_monthmoney"].Value = dataTable2.Rows[i]["chitty_monthmoney"];
					this.dv_grid.Rows[i].Cells["ycorp_name"].Value = dataTable2.Rows[i]["ycorp_name"];
					this.dv_grid.Rows[i].Cells["chitty_ywmoney"].Value = dataTable2.Rows[i]["chitty_ywmoney"];
					this.dv_grid.Rows[i].Cells["fb_name"].Value = dataTable2.Rows[i]["fb_name"];
					this.dv_grid.Rows[i].Cells["tofnetwork_name"].Value = dataTable2.Rows[i]["tofnetwork_name"];
					this.dv_grid.Rows[i].Cells["man_name"].Value = dataTable2.Rows[i]["man_name"];
					this.dv_grid.Rows[i].Cells["chitty_oper"].Value = dataTable2.Rows[i]["chitty_oper"];
					this.dv_grid.Rows[i].Cells["fromnetwork_name"].Value = dataTable2.Rows[i]["fromnetwork_name"];
					this.dv_grid.Rows[i].Cells["chitty_remark"].Value = dataTable2.Rows[i]["chitty_remark"];
				}
			}
		}
		/// <summary>
		/// Validates the form, then writes everything in one transaction. Checks run in this order:
		/// code present, code unused by another record, network chosen, car and driver typed and
		/// resolved to ids, at least one waybill, all three amounts parseable, and freight equal to
		/// paid-now plus owed at two decimals. The first failing check shows a message and returns,
		/// leaving the form open.
		/// </summary>
		private void save()
		{
			if (this.txtcode.Text == string.Empty)
			{
				MessageBox.Show("单号不能为空！");
				this.txtcode.Focus();
				return;
			}
			// Excludes the record's own code, so re-saving an edited record does not count as a
			// duplicate.
			string str = "select s_code from p_fstowage where s_code='" + SqlText(this.txtcode.Text.Trim()) + "' and s_code!=''  and s_code!='" + SqlText(this.code) + "'";
			DataTable dt = this.con.getDT(str);
			if (dt.Rows.Count > 0)
			{
				// With auto-numbering on, a clash is resolved by fetching the next code from
				// getcode and carrying on with it.
				if (this.cbauto.Checked)
				{
					this.getcode();
				}
				else
				{
					MessageBox.Show("单号有重复，请重新填写!");
					this.txtcode.Focus();
					return;
				}
			}
			// A value of 0 counts as no network chosen.
			if (this.ddltonetwork.SelectedValue.ToString() == "0")
			{
				MessageBox.Show("请选择分拨中心！");
				this.ddltonetwork.Focus();
				return;
			}
			if (this.txtcarcode.Text.Trim() == string.Empty)
			{
				MessageBox.Show("车牌号不能为空！");
				return;
			}
			// An id of 0 means the typed plate is not tied to a row of p_car: either nothing was
			// picked from the list, or the text was edited afterwards.
			if (this.txtcarcode.Text.Trim() != string.Empty && this.txtcarid.Text == "0")
			{
				MessageBox.Show("没有找到此车牌号！");
				return;
			}
			if (this.txtdriver.Text.Trim() == string.Empty)
			{
				MessageBox.Show("驾驶员不能为空！");
				return;
			}
			if (this.txtdriver.Text.Trim() != string.Empty && this.txtdriverid.Text == "0")
			{
				MessageBox.Show("没有找到此驾驶员！");
				return;
			}
			if (this.dv_grid.Rows.Count < 1)
			{
				MessageBox.Show("请选择运单!");
				return;
			}
			string text;
			// A blank amount counts as 0 and thousands separators are stripped, so 1,200.50
			// becomes 1200.50 before parsing. The same applies to the two boxes below.
			if (this.txtmoney.Text.Trim() == "")
			{
				text = "0";
			}
			else
			{
				text = this.txtmoney.Text.Trim().Replace(",", "");
			}
			string text2;
			if (this.txtxfmoney.Text.Trim() == "")
			{
				text2 = "0";
			}
			else
			{
				text2 = this.txtxfmoney.Text.Trim().Replace(",", "");
			}
			string text3;
			if (this.txtqfmoney.Text.Trim() == "")
			{
				text3 = "0";
			}
			else
			{
				text3 = this.txtqfmoney.Text.Trim().Replace(",", "");
			}
			decimal num, dxf, dqf;
			// decimal.TryParse uses the current culture. A failure on any one of the three amounts
			// stops the save.
			if (!decimal.TryParse(text, out num) || !decimal.TryParse(text2, out dxf) || !decimal.TryParse(text3, out dqf))
			{
				MessageBox.Show("金额格式不正确!");
				return;
			}
			// Compares the rounded, formatted strings rather than the decimals, and string.Compare
			// returns 0 only when they are equal. Example: freight 1200.5 gives 1,200.50, and
			// paid-now 1000 plus owed 200.5 also gives 1,200.50, so saving goes on. Freight 1200
			// against 1000 + 150 compares 1,200.00 with 1,150.00 and is refused.
			string s = num.ToString("N2");
			string s2 = (dxf + dqf).ToString("N2");
			int num2 = string.Compare(s, s2);
			if (num2.ToString() != "0")
			{
				MessageBox.Show("支付金额不相等!");
			}
			else
			{
				// Today's date goes into the header s_time and the waybill fstowage time. The
				// finance and tracking rows take the date picker value instead.
				string text4 = DateTime.Now.ToString("yyyy-MM-dd");
				string s3 = this.dv_grid[0, 0].Value.ToString();
				this.tonetwork = (this.ddltonetwork.SelectedValue == null) ? "0" : this.ddltonetwork.SelectedValue.ToString();
				// A new connection is opened here so that every statement in the batch runs under
				// the one transaction begun below.
				this.objConn = new OleDbConnection(this.con.GetConnectionString());
				OleDbCommand oleDbCommand = new OleDbCommand();
				oleDbCommand.Connection = this.objConn;
				if (this.objConn.State != ConnectionState.Open)
				{
					this.objConn.Open();
				}
				oleDbCommand.Transaction = this.objConn.BeginTransaction();
				try
				{
					// For a new record, each waybill gets three statements: a link row, an update
					// marking it assigned (state '2' with this code and today's date), and a
					// tracking row. After the loop come two finance rows, one per payment part,
					// and the header insert.
					if (this.code == "")
					{
						this.sql1 = "";
						this.sql2 = "";
						this.sql8 = "";
						for (int i = 0; i < this.dv_grid.Rows.Count; i++)
						{
							// Column 0 is chitty_id; rows where it is empty are skipped.
							if (this.dv_grid[0, i].Value.ToString() != "")
							{
								// A null code cell is written as 0 rather than skipped.
								this.chittycode = SqlText((this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
								this.sql1 += "insert into p_fstowageitem(item_code,item_chitty)  values('" + SqlText(this.txtcode.Text.Trim()) + "','" + this.chittycode + "')|";
								this.sql2 += "update p_chitty set chitty_fstowagecode='" + SqlText(this.txtcode.Text.Trim()) + "',chitty_fstowagestate='2',chitty_fstowagetime='" + text4 + "' where chitty_code='" + this.chittycode + "'|";
								this.sql8 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + this.chittycode + "','fstowage','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','已完成配载，正准备发车','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
							}
						}
						this.sql3 = "";
						// Finance row for the paid-now part (sort fstowagexf) with amount text2;
						// sql5 writes the owed part (sort fstowageqf) with text3. Both carry
						// finance_anction '2'.
						this.sql4 = string.Concat(new string[]
						{
							"insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('",
							SqlText(this.txtcarcode.Text.Trim()),
							"','",
							this.txtdriverid.Text.Trim(),
							"','fstowagexf','",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"','",
							SqlText(this.txtcode.Text.Trim()),
							"','",
							text2,
							"','",
							Login.MainUname,
							"','",
							DateTime.Now.ToString("yyyy-MM-dd"),
							"','2','",
							Login.Mainnetwork,
							"')|"
						});
						this.sql5 = string.Concat(new string[]
						{
							"insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('",
							SqlText(this.txtcarcode.Text.Trim()),
							"','",
							this.txtdriverid.Text.Trim(),
							"','fstowageqf','",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"','",
							SqlText(this.txtcode.Text.Trim()),
							"','",
							text3,
							"','",
							Login.MainUname,
							"','",
							DateTime.Now.ToString("yyyy-MM-dd"),
							"','2','",
							Login.Mainnetwork,
							"')|"
						});
						// Header row. s_fromnetwork is the logged-in network, and s_money keeps
						// the full freight alongside its two parts.
						this.sql6 = string.Concat(new string[]
						{
							"insert into p_fstowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_carcode,s_driver,s_mobile,s_money,s_xfmoney,s_qfmoney,s_remark,s_oper)  values('",
							SqlText(this.txtcode.Text.Trim()),
							"','",
							text4,
							"','",
							Login.Mainnetwork,
							"','",
							this.ddltonetwork.SelectedValue.ToString(),
							"','",
							SqlText(this.txtcarcode.Text.Trim()),
							"','",
							this.txtdriverid.Text.Trim(),
							"','",
							SqlText(this.txtmobile.Text.Trim()),
							"','",
							text,
							"','",
							text2,
							"','",
							text3,
							"','",
							SqlText(this.txtremark.Text),
							"','",
							Login.MainUname,
							"')|"
						});
						this.sql7 = "";
					}
					else
					{
						// Editing first releases every waybill currently linked to this record
						// (code NULL, state '1'), then deletes the links, then relinks the grid's
						// waybills. Release must run before relink: a waybill kept in the grid
						// ends with state '2', while one removed from the grid stays released.
						this.sql1 = "update p_chitty set chitty_fstowagecode=NULL,chitty_fstowagestate='1',chitty_fstowagetime='' where chitty_code IN (select item_chitty from p_fstowageitem where item_code='" + SqlText(this.code) + "')|";
						this.sql2 = "delete p_fstowageitem from p_fstowageitem   where item_code='" + SqlText(this.code) + "'|";
						this.sql3 = "";
						this.sql4 = "";
						this.sql8 = "";
						for (int i = 0; i < this.dv_grid.Rows.Count; i++)
						{
							if (this.dv_grid[0, i].Value.ToString() != "")
							{
								this.chittycode = SqlText((this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
								this.sql3 += "insert into p_fstowageitem(item_code,item_chitty)  values('" + SqlText(this.txtcode.Text.Trim()) + "','" + this.chittycode + "')|";
								this.sql4 += "update p_chitty set chitty_fstowagecode='" + SqlText(this.txtcode.Text.Trim()) + "',chitty_fstowagestate='2',chitty_fstowagetime='" + text4 + "' where chitty_code='" + this.chittycode + "'|";
								// Updates the existing tracking row of sort fstowage for each
								// waybill instead of adding one. For a waybill with no such row,
								// this statement changes nothing.
								this.sql8 += "update p_ordertrance set ot_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='已完成配载，正在发送到分拨中心',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + this.chittycode + "' and ot_sort='fstowage'|";
							}
						}
						// The header is matched by the original code. txtcode is disabled in edit
						// mode, so the code written elsewhere is the same value.
						this.sql5 = string.Concat(new string[]
						{
							"update p_fstowage set s_time='",
							text4,
							"',s_tonetwork='",
							this.ddltonetwork.SelectedValue.ToString(),
							"',s_carcode='",
							SqlText(this.txtcarcode.Text.Trim()),
							"',s_driver='",
							this.txtdriverid.Text.Trim(),
							"',s_mobile='",
							SqlText(this.txtmobile.Text.Trim()),
							"',s_money='",
							text,
							"',s_xfmoney='",
							text2,
							"',s_qfmoney='",
							text3,
							"',s_remark='",
							SqlText(this.txtremark.Text),
							"',s_oper='",
							Login.MainUname,
							"' where s_code='",
							SqlText(this.code),
							"'|"
						});
						// The two finance rows are updated in place, matched by code and sort,
						// keeping their amounts in step with the header.
						this.sql6 = string.Concat(new string[]
						{
							"update p_finance set finance_network='",
							Login.Mainnetwork,
							"',finance_carcode='",
							SqlText(this.txtcarcode.Text.Trim()),
							"',finance_driver='",
							this.txtdriverid.Text.Trim(),
							"',finance_time='",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"' ,finance_money='",
							text2,
							"',finance_oper='",
							Login.MainUname,
							"' where finance_code='",
							SqlText(this.txtcode.Text.Trim()),
							"' and finance_sort='fstowagexf'|"
						});
						this.sql7 = string.Concat(new string[]
						{
							"update p_finance set finance_network='",
							Login.Mainnetwork,
							"',finance_carcode='",
							SqlText(this.txtcarcode.Text.Trim()),
							"',finance_driver='",
							this.txtdriverid.Text.Trim(),
							"',finance_time='",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"' ,finance_money='",
							text3,
							"',finance_oper='",
							Login.MainUname,
							"' where finance_code='",
							SqlText(this.txtcode.Text.Trim()),
							"' and finance_sort='fstowageqf'|"
						});
					}
					// Statements run in order sql1 to sql8. For a new record that is links,
					// waybill updates, the two finance rows, the header, then tracking rows.
					str = this.sql1 + this.sql2 + this.sql3 + this.sql4 + this.sql5 + this.sql6 + this.sql7 + this.sql8;
					string[] array = str.Split(new char[]
					{
						'|'
					});
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						string cmdText = array2[i];
						oleDbCommand.CommandText = cmdText;
						// Splitting leaves an empty string after the final '|'. The length test
						// skips it and any other empty piece.
						if (cmdText.Length > 1)
						{
							oleDbCommand.ExecuteNonQuery();
						}
					}
					// Commits only after every statement has succeeded. Any exception above jumps
					// to the catch, which rolls back the whole batch.
					oleDbCommand.Transaction.Commit();
					this.objConn.Close();
					MessageBox.Show("操作成功!");
					// Subscribers are notified here. base.Close then raises FormClosing, whose
					// handler notifies them again.
					this.OnRefreshData();
					base.Close();
				}
				catch (Exception ex)
				{
					oleDbCommand.Transaction.Rollback();
					this.objConn.Close();
					MessageBox.Show("操作失败!" + ex.Message);
				}
			}
		}
		/// <summary>
		/// Runs the whole validate-and-save path; nothing is printed.
		/// </summary>
		private void btn_save_Click(object sender, EventArgs e)
		{
			this.save();
		}
		/// <summary>
		/// Raises refreshData with this form as sender; does nothing while no handler is attached.
		/// </summary>
		public void OnRefreshData()
		{
			if (this.bb != null)
			{
				this.bb(this, EventArgs.Empty);
			}
		}
		/// <summary>
		/// Order matters. getcode fills a fresh code. Bandtonetwork binds the list before BandData
		/// selects the stored value. BandData overwrites the code in edit mode and may disable
		/// saving. BandItem builds the columns and rows. checkrole runs last so its disabling is
		/// not undone.
		/// </summary>
		private void FStowageFrm_Load(object sender, EventArgs e)
		{
			// Setting Checked to true fires cbsm_CheckedChanged, which shows and focuses the scan
			// box.
			if (Login.Mainsm == "1")
			{
				this.cbsm.Checked = true;
			}
			else
			{
				this.cbsm.Checked = false;
			}
			if (this.code == "")
			{
				// Printing reads saved rows, and a new form has none yet.
				this.btn_print.Enabled = false;
			}
			else
			{
				this.btn_print.Enabled = true;
			}
			this.getcode();
			this.Bandtonetwork();
			this.BandData();
			this.BandItem();
			this.checkrole();
			// Names six of the columns BandItem created, for the grid's summary row switched on
			// below.
			this.dv_grid.SummaryColumns = new string[]
			{
				"pro_amount",
				"pro_weight",
				"pro_buck",
				"chitty_money",
				"chitty_dsmoney",
				"chitty_dssxfmoney"
			};
			this.dv_grid.SummaryRowVisible = true;
		}
		/// <summary>
		/// Restricts the freight box to digits, one decimal point, backspace, and at most two
		/// digits after the point; any other key is swallowed by setting Handled. The loop scans
		/// the current text, counting points and the digits after the first point. It refuses the
		/// key when accepting it would break one of those rules.
		/// </summary>
		private void txtmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < this.txtmoney.Text.Length; i++)
				{
					if (this.txtmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(this.txtmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					// A second point is refused unless the selected text contains the existing
					// point, since typing would replace it.
					if (num >= 1 && e.KeyChar == '.' && this.txtmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					// Refuses a first point that would leave more than two characters after it.
					// Example: in 12345 with the caret at 1, 5 - 1 - 0 = 4 > 2, so it is refused.
					// With the caret at 3, 5 - 3 = 2, so it is allowed, giving 123.45.
					if (!flag && e.KeyChar == '.' && this.txtmoney.Text.Length - this.txtmoney.SelectionStart - this.txtmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					// Refuses a digit once two decimals exist and the caret sits after the point
					// with nothing selected. Example: in 12.34 with the caret at the end, typing 5
					// is refused; with the caret at 1, before the point, it is allowed.
					if (num2 == 2 && this.txtmoney.SelectionStart > this.txtmoney.Text.IndexOf('.') && this.txtmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
				return;
			}
			e.Handled = true;
		}
		/// <summary>
		/// Same digit and two-decimal rules as txtmoney_KeyPress, applied to the paid-now box
		/// txtxfmoney.
		/// </summary>
		private void txtcashmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < this.txtxfmoney.Text.Length; i++)
				{
					if (this.txtxfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(this.txtxfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && this.txtxfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && this.txtxfmoney.Text.Length - this.txtxfmoney.SelectionStart - this.txtxfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && this.txtxfmoney.SelectionStart > this.txtxfmoney.Text.IndexOf('.') && this.txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
				return;
			}
			e.Handled = true;
		}
		/// <summary>
		/// Clears the 0.00 placeholder on entry so typing does not append to it; txtmoney_Leave
		/// restores it when the box is left empty.
		/// </summary>
		private void txtmoney_Enter(object sender, EventArgs e)
		{
			if (this.txtmoney.Text == "0.00")
			{
				this.txtmoney.Clear();
			}
		}
		private void txtmoney_Leave(object sender, EventArgs e)
		{
			if (this.txtmoney.Text == "")
			{
				this.txtmoney.Text = "0.00";
			}
		}
		/// <summary>
		/// Placeholder handling for txtxfmoney, matching txtmoney_Enter and txtmoney_Leave.
		/// </summary>
		private void txtcashmoney_Enter(object sender, EventArgs e)
		{
			if (this.txtxfmoney.Text == "0.00")
			{
				this.txtxfmoney.Clear();
			}
		}
		private void txtcashmoney_Leave(object sender, EventArgs e)
		{
			if (this.txtxfmoney.Text == "")
			{
				this.txtxfmoney.Text = "0.00";
			}
		}
		/// <summary>
		/// Closing raises FormClosing, so refreshData subscribers are still notified without a
		/// save.
		/// </summary>
		private void btn_exit_Click(object sender, EventArgs e)
		{
			base.Close();
		}
		/// <summary>
		/// Reloads the grid. When the entry with value 0 is chosen, roles whose s_network setting
		/// in p_setrole is "1" get NetworkFrm, and the list is rebound once it returns OK. Other
		/// roles see a permission message. With no selection it stops after the reload.
		/// </summary>
		private void ddlbeginnetwork_DropDownClosed(object sender, EventArgs e)
		{
			this.BandItem();
			if (this.ddltonetwork.SelectedIndex < 0)
			{
				return;
			}
			if (this.ddltonetwork.SelectedValue.ToString() == "0")
			{
				this.strsql = "select s_network from p_setrole where ID='" + Login.Role + "'";
				DataTable dt = this.con.getDT(this.strsql);
				string a = dt.Rows[0][0].ToString();
				if (a == "1")
				{
					if (new NetworkFrm(0).ShowDialog() == DialogResult.OK)
					{
						this.Bandtonetwork();
					}
				}
				else
				{
					MessageBox.Show("无相关操作权限!");
				}
			}
		}
		/// <summary>
		/// Needs at least one installed printer, then prints directly through print(1). The output
		/// reflects what is stored for the code in txtcode, not unsaved grid edits.
		/// </summary>
		private void btn_print_Click(object sender, EventArgs e)
		{
			int installedPrinters = PrinterSettings.InstalledPrinters.Count;
			if (installedPrinters <= 0)
			{
				MessageBox.Show("没有找到打印机!");
				return;
			}
			this.print(1);
		}
		private void txtcarcode_TextChanged(object sender, EventArgs e)
		{
			if (this.boxcar.Items.Count > 0)
			{
				this.boxcar.Items.Clear();
			}
			string text = this.txtcarcode.Text.Trim();
			this.strsql = "select car_id,car_code from p_car where car_state='2' and car_code like '%" + SqlText(text) + "%'";
			this.dt = this.con.getDT(this.strsql);
			// matched is true only when a returned row has both the id in txtcarid and a plate
			// equal to the trimmed text.
			bool matched = false;
			for (int i = 0; i < this.dt.Rows.Count; i++)
			{
				this.boxcar.Items.Add(new ListItem(this.dt.Rows[i]["car_id"].ToString() + "#@" + this.dt.Rows[i]["car_code"].ToString(), this.dt.Rows[i]["car_code"].ToString()));
				if (this.dt.Rows[i]["car_id"].ToString() == this.txtcarid.Text && this.dt.Rows[i]["car_code"].ToString().Trim() == text)
				{
					matched = true;
				}
			}
			this.boxcar.Items.Add(new ListItem("0#@0", "新增..."));
			// A real text change (sender not null) without a match drops the stored id to 0, so
			// editing the plate after picking one forces a new pick. Calls with a null sender,
			// from Enter and btn_addcar_Click, skip this reset.
			if (!matched && sender != null)
			{
				this.txtcarid.Text = "0";
			}
			// No rows at all also resets the id, whatever the sender. Otherwise the list height
			// fits the rows plus the 新增... entry at 22 pixels each: 2 rows give 22 * 2 + 22 = 66,
			// and four or more rows are capped at 67.
			if (this.dt.Rows.Count == 0)
			{
				this.txtcarid.Text = "0";
			}
			else if (this.dt.Rows.Count < 4)
			{
				this.boxcar.Height = 22 * this.dt.Rows.Count + 22;
			}
			else
			{
				this.boxcar.Height = 67;
			}
			this.boxcar.Visible = true;
		}
		/// <summary>
		/// Shows suggestions on entry. The null sender keeps the chosen id unless the search
		/// returns no rows.
		/// </summary>
		private void txtcarcode_Enter(object sender, EventArgs e)
		{
			this.txtcarcode_TextChanged(null, null);
		}
		/// <summary>
		/// Opens SelectOrderFrm without blocking, passing the current target network id (0 when
		/// none) and this form as MainForm.
		/// </summary>
		private void btn_item_Click(object sender, EventArgs e)
		{
			this.tonetwork = ((this.ddltonetwork.SelectedValue == null) ? "0" : this.ddltonetwork.SelectedValue.ToString());
			SelectOrderFrm selectOrderFrm = new SelectOrderFrm("fstowagefrm", "", this.tonetwork);
			selectOrderFrm.MainForm = this;
			selectOrderFrm.Show();
		}
		/// <summary>
		/// Appends one waybill to the grid by code. Empty codes and codes already in the grid are
		/// ignored, so scanning the same label twice adds one row. If p_chitty has no such code,
		/// nothing is added and the scan box keeps its text. Otherwise a row is added at the end,
		/// and the box is cleared and refocused for the next scan.
		/// </summary>
		public void getiteminfo(string code)
		{
			if (code.ToString() == "")
			{
				return;
			}
			for (int i = 0; i < this.dv_grid.Rows.Count; i++)
			{
				string text = (this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString();
				if (text == code)
				{
					return;
				}
			}
			// Same column set as BandItem's query, but for one waybill read straight from
			// p_chitty; the group by returns one row per waybill code.
			this.strsql = string.Format("select a.*,(Case a.chitty_jh When 2 Then '是'  Else '否' End )AS jh_name,(Case a.chitty_dhfh When 2 Then '是'  Else '否' End )AS dhfh_name,(Case a.chitty_shsm When 2 Then '是'  Else '否' End )AS shsm_name,(Case a.chitty_kp When 2 Then '是'  Else '否' End )AS kp_name,(Case a.chitty_qhd When 2 Then '是'  Else '否' End )AS qhd_name,(Case a.chitty_fb When 2 Then '是'  Else '否' End )AS fb_name,(Case a.chitty_billsort When 1 Then '现付' When 2 Then '提付' When 3 Then '回单付' When 4 Then '月结'   Else '其他' End )AS billsort_name,(select network_name from p_network where network_id=a.chitty_fromnetwork)as fromnetwork_name,(select area_name from p_area where area_id=a.chitty_toarea)as toarea_name,(select network_name from p_network where network_id=a.chitty_tonetwork)as tonetwork_name,(select network_name from p_network where network_id=a.chitty_tofnetwork)as tofnetwork_name,(select staff_name from p_staff where staff_id=a.chitty_man)as man_name,(select corp_name from p_corp where corp_id=a.chitty_corp)as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2)as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp)as ycorp_name,(select top 1 item_name = dbo.f_str(a.chitty_code)) as pro_name,(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as pro_pack,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_amount,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_weight,(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as pro_buck  from p_chitty a left join p_chittyitem b on a.chitty_code=b.item_chitty   where  1=1 and a.chitty_code='{0}' group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode", SqlText(code));
			this.dt1 = this.con.getDT(this.strsql);
			if (this.dt1.Rows.Count > 0)
			{
				this.dv_grid.Rows.Add();
				// After Add, RowCount is the new row's index plus one; every result row writes
				// into this same last row.
				int num = this.dv_grid.RowCount;
				for (int i = 0; i < this.dt1.Rows.Count; i++)
				{
					this.dv_grid.Rows[num - 1].Cells["chitty_id"].Value = this.dt1.Rows[i]["chitty_id"];
					this.dv_grid.Rows[num - 1].Cells["chitty_code"].Value = this.dt1.Rows[i]["chitty_code"];
					this.dv_grid.Rows[num - 1].Cells["chitty_corporder"].Value = this.dt1.Rows[i]["chitty_corporder"];
					this.dv_grid.Rows[num - 1].Cells["chitty_time"].Value = this.dt1.Rows[i]["chitty_time"];
					this.dv_grid.Rows[num - 1].Cells["toarea_name"].Value = this.dt1.Rows[i]["toarea_name"];
					this.dv_grid.Rows[num - 1].Cells["tonetwork_name"].Value = this.dt1.Rows[i]["tonetwork_name"];
					this.dv_grid.Rows[num - 1].Cells["corp_name"].Value = this.dt1.Rows[i]["corp_name"];
					this.dv_grid.Rows[num - 1].Cells["chitty_company"].Value = this.dt1.Rows[i]["chitty_company"];
					this.dv_grid.Rows[num - 1].Cells["chitty_tel"].Value = this.dt1.Rows[i]["chitty_tel"];
					this.dv_grid.Rows[num - 1].Cells["chitty_mobile"].Value = this.dt1.Rows[i]["chitty_mobile"];
					this.dv_grid.Rows[num - 1].Cells["chitty_add"].Value = this.dt1.Rows[i]["chitty_add"];
					this.dv_grid.Rows[num - 1].Cells["corp_name2"].Value = this.dt1.Rows[i]["corp_name2"];
					this.dv_grid.Rows[num - 1].Cells["chitty_company2"].Value = this.dt1.Rows[i]["chitty_company2"];
					this.dv_grid.Rows[num - 1].Cells["chitty_tel2"].Value = this.dt1.Rows[i]["chitty_tel2"];
					this.dv_grid.Rows[num - 1].Cells["chitty_mobile2"].Value = this.dt1.Rows[i]["chitty_mobile2"];
					this.dv_grid.Rows[num - 1].Cells["chitty_add2"].Value = this.dt1.Rows[i]["chitty_add2"];
					this.dv_grid.Rows[num - 1].Cells["pro_name"].Value = this.dt1.Rows[i]["pro_name"];
					this.dv_grid.Rows[num - 1].Cells["pro_pack"].Value = this.dt1.Rows[i]["pro_pack"];
					this.dv_grid.Rows[num - 1].Cells["pro_amount"].Value = this.dt1.Rows[i]["pro_amount"];
					this.dv_grid.Rows[num - 1].Cells["pro_buck"].Value = this.dt1.Rows[i]["pro_buck"];
					this.dv_grid.Rows[num - 1].Cells["pro_weight"].Value = this.dt1.Rows[i]["pro_weight"];
					this.dv_grid.Rows[num - 1].Cells["jh_name"].Value = this.dt1.Rows[i]["jh_name"];
					this.dv_grid.Rows[num - 1].Cells["dhfh_name"].Value = this.dt1.Rows[i]["dhfh_name"];
					this.dv_grid.Rows[num - 1].Cells["kp_name"].Value = this.dt1.Rows[i]["kp_name"];
					this.dv_grid.Rows[num - 1].Cells["shsm_name"].Value = this.dt1.Rows[i]["shsm_name"];
					this.dv_grid.Rows[num - 1].Cells["qhd_name"].Value = this.dt1.Rows[i]["qhd_name"];
					this.dv_grid.Rows[num - 1].Cells["chitty_tranmoney"].Value = this.dt1.Rows[i]["chitty_tranmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_pickupmoney"].Value = this.dt1.Rows[i]["chitty_pickupmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_delivermoney"].Value = this.dt1.Rows[i]["chitty_delivermoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_insure"].Value = this.dt1.Rows[i]["chitty_insure"];
					this.dv_grid.Rows[num - 1].Cells["chitty_insuremoney"].Value = this.dt1.Rows[i]["chitty_insuremoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_dsmoney"].Value = this.dt1.Rows[i]["chitty_dsmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_dssxfmoney"].Value = this.dt1.Rows[i]["chitty_dssxfmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_zxmoney"].Value = this.dt1.Rows[i]["chitty_zxmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_othermoney"].Value = this.dt1.Rows[i]["chitty_othermoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_money"].Value = this.dt1.Rows[i]["chitty_money"];
					this.dv_grid.Rows[num - 1].Cells["billsort_name"].Value = this.dt1.Rows[i]["billsort_name"];
					this.dv_grid.Rows[num - 1].Cells["chitty_repaymoney"].Value = this.dt1.Rows[i]["chitty_repaymoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_pickmoney"].Value = this.dt1.Rows[i]["chitty_pickmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_receiptmoney"].Value = this.dt1.Rows[i]["chitty_receiptmoney"];
					this.dv_grid.Rows[num - 1].Cells["chitty_monthmoney"].Value = this.dt1.Rows[i]["chitty_monthmoney"];
					this.dv_grid.Rows[num - 1].Cells["ycorp_name"].Value = this.dt1.Rows[i]["ycorp_name"];
					this.dv_grid.Rows[num - 1].Cells["chitty_ywmoney"].Value = this.dt1.Rows[i]["chitty_ywmoney"];
					this.dv_grid.Rows[num - 1].Cells["fb_name"].Value = this.dt1.Rows[i]["fb_name"];
					this.dv_grid.Rows[num - 1].Cells["tofnetwork_name"].Value = this.dt1.Rows[i]["tofnetwork_name"];
					this.dv_grid.Rows[num - 1].Cells["man_name"].Value = this.dt1.Rows[i]["man_name"];
					this.dv_grid.Rows[num - 1].Cells["chitty_oper"].Value = this.dt1.Rows[i]["chitty_oper"];
					this.dv_grid.Rows[num - 1].Cells["fromnetwork_name"].Value = this.dt1.Rows[i]["fromnetwork_name"];
					this.dv_grid.Rows[num - 1].Cells["chitty_remark"].Value = this.dt1.Rows[i]["chitty_remark"];
				}
				this.txtitemcode.Text = "";
				this.txtitemcode.Focus();
			}
		}
		/// <summary>
		/// Removes the row holding the current cell. dv_grid_CellMouseDown moves the current cell
		/// on right-click, so this acts on the row clicked. The database changes only on save.
		/// </summary>
		private void sm_del_Click(object sender, EventArgs e)
		{
			if (this.dv_grid.CurrentCell == null)
			{
				return;
			}
			string value = Convert.ToString(this.dv_grid.CurrentCell.RowIndex);
			this.dv_grid.Rows.Remove(this.dv_grid.Rows[int.Parse(value)]);
		}
		/// <summary>
		/// Removes the last row once for each row counted at the start, emptying the grid.
		/// </summary>
		private void sm_delall_Click(object sender, EventArgs e)
		{
			int rowCount = this.dv_grid.Rows.Count;
			for (int i = rowCount; i > 0; i--)
			{
				this.dv_grid.Rows.Remove(this.dv_grid.Rows[this.dv_grid.Rows.Count - 1]);
			}
		}
		/// <summary>
		/// On a right-click inside a cell, selects that row and makes the cell current, so the
		/// context menu's delete commands target it.
		/// </summary>
		private void dv_grid_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && e.RowIndex >= 0 && e.ColumnIndex >= 0)
			{
				this.dv_grid.ClearSelection();
				this.dv_grid.Rows[e.RowIndex].Selected = true;
				this.dv_grid.CurrentCell = this.dv_grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
			}
		}
		/// <summary>
		/// Hides the suggestion list when the plate box loses focus.
		/// </summary>
		private void txtcarcode_Leave(object sender, EventArgs e)
		{
			this.boxcar.Visible = false;
		}
		/// <summary>
		/// A real plate fills the plate box, which fires txtcarcode_TextChanged and may reset
		/// txtcarid to 0, so the id is written afterwards. The 新增... entry (plate 0) instead needs
		/// the s_car permission and opens CarFrm without blocking, with this form as MainForm.
		/// </summary>
		private void boxcar_SelectedValueChanged(object sender, EventArgs e)
		{
			string text = ((ListItem)this.boxcar.SelectedItem).Value.ToString();
			string[] array = Regex.Split(text, "#@");
			if (array[1].Trim().ToString() != "0")
			{
				this.txtcarcode.Text = array[1].Trim().ToString();
				this.txtcarid.Text = array[0].Trim().ToString();
				this.boxcar.Visible = false;
			}
			else
			{
				if (Login.s_car != "1")
				{
					MessageBox.Show("无相关操作权限!");
					return;
				}
				this.boxcar.Visible = false;
				CarFrm carFrm = new CarFrm(0, 2, "fstowagefrm");
				carFrm.MainForm = this;
				carFrm.Show();
			}
		}
		/// <summary>
		/// Refreshes the car list as on entry; the chosen id is kept unless the search returns no
		/// rows.
		/// </summary>
		private void btn_addcar_Click(object sender, EventArgs e)
		{
			this.txtcarcode_TextChanged(null, null);
		}
		private void txtdriver_TextChanged(object sender, EventArgs e)
		{
			if (this.boxdriver.Items.Count > 0)
			{
				this.boxdriver.Items.Clear();
			}
			string text = this.txtdriver.Text.Trim();
			this.strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2' and driver_name like '%" + SqlText(text) + "%'";
			this.dt = this.con.getDT(this.strsql);
			bool matched = false;
			for (int i = 0; i < this.dt.Rows.Count; i++)
			{
				this.boxdriver.Items.Add(new ListItem(this.dt.Rows[i]["driver_id"].ToString() + "#@" + this.dt.Rows[i]["driver_name"].ToString() + "#@" + this.dt.Rows[i]["driver_mobile"].ToString(), this.dt.Rows[i]["driver_name"].ToString()));
				if (this.dt.Rows[i]["driver_id"].ToString() == this.txtdriverid.Text && this.dt.Rows[i]["driver_name"].ToString().Trim() == text)
				{
					matched = true;
				}
			}
			this.boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
			if (!matched && sender != null)
			{
				this.txtdriverid.Text = "0";
			}
			if (this.dt.Rows.Count == 0)
			{
				this.txtdriverid.Text = "0";
			}
			else if (this.dt.Rows.Count < 4)
			{
				this.boxdriver.Height = 22 * this.dt.Rows.Count + 22;
			}
			else
			{
				this.boxdriver.Height = 67;
			}
			this.boxdriver.Visible = true;
		}
		private void txtdriver_Enter(object sender, EventArgs e)
		{
			this.txtdriver_TextChanged(null, null);
		}
		private void txtdriver_Leave(object sender, EventArgs e)
		{
			this.boxdriver.Visible = false;
		}
		/// <summary>
		/// Writes the id before the name, so the TextChanged fired by the name finds a match and
		/// keeps the id; the mobile is copied from the item too. Entry id 0 opens DriverFrm when
		/// the s_driver permission is "1". Without permission it returns with the list still
		/// visible; every other path hides it.
		/// </summary>
		private void boxdriver_SelectedValueChanged(object sender, EventArgs e)
		{
			string text = ((ListItem)this.boxdriver.SelectedItem).Value.ToString();
			string[] array = Regex.Split(text, "#@");
			if (array[0].Trim().ToString() != "0")
			{
				this.txtdriverid.Text = array[0].Trim().ToString();
				this.txtdriver.Text = array[1].Trim().ToString();
				this.txtmobile.Text = array[2].Trim().ToString();
			}
			else
			{
				if (Login.s_driver != "1")
				{
					MessageBox.Show("无相关操作权限!");
					return;
				}
				this.boxdriver.Visible = false;
				DriverFrm driverFrm = new DriverFrm(0, 2, "fstowagefrm");
				driverFrm.MainForm = this;
				driverFrm.Show();
			}
			this.boxdriver.Visible = false;
		}
		/// <summary>
		/// Lists every active car with no text filter, sized and shown like the typed search. No
		/// match test is made, so the chosen id is kept unless the table is empty.
		/// </summary>
		private void btn_viewcar_Click(object sender, EventArgs e)
		{
			if (this.boxcar.Items.Count > 0)
			{
				this.boxcar.Items.Clear();
			}
			this.strsql = "select car_id,car_code from p_car where car_state='2'";
			this.dt = this.con.getDT(this.strsql);
			for (int i = 0; i < this.dt.Rows.Count; i++)
			{
				this.boxcar.Items.Add(new ListItem(this.dt.Rows[i]["car_id"].ToString() + "#@" + this.dt.Rows[i]["car_code"].ToString(), this.dt.Rows[i]["car_code"].ToString()));
			}
			this.boxcar.Items.Add(new ListItem("0#@0", "新增..."));
			if (this.dt.Rows.Count == 0)
			{
				this.txtcarid.Text = "0";
			}
			else if (this.dt.Rows.Count < 4)
			{
				this.boxcar.Height = 22 * this.dt.Rows.Count + 22;
			}
			else
			{
				this.boxcar.Height = 67;
			}
			this.boxcar.Visible = true;
		}
		/// <summary>
		/// Lists every active driver like btn_viewcar_Click. The difference is that an empty table
		/// resets the id and returns before the list is shown.
		/// </summary>
		private void btn_viewdriver_Click(object sender, EventArgs e)
		{
			if (this.boxdriver.Items.Count > 0)
			{
				this.boxdriver.Items.Clear();
			}
			this.strsql = "select driver_id,driver_name,driver_mobile from p_driver where driver_state='2'";
			this.dt = this.con.getDT(this.strsql);
			for (int i = 0; i < this.dt.Rows.Count; i++)
			{
				this.boxdriver.Items.Add(new ListItem(this.dt.Rows[i]["driver_id"].ToString() + "#@" + this.dt.Rows[i]["driver_name"].ToString() + "#@" + this.dt.Rows[i]["driver_mobile"].ToString(), this.dt.Rows[i]["driver_name"].ToString()));
			}
			this.boxdriver.Items.Add(new ListItem("0#@0#@0", "新增..."));
			if (this.dt.Rows.Count == 0)
			{
				this.txtdriverid.Text = "0";
				return;
			}
			if (this.dt.Rows.Count < 4)
			{
				this.boxdriver.Height = 22 * this.dt.Rows.Count + 22;
			}
			else
			{
				this.boxdriver.Height = 67;
			}
			this.boxdriver.Visible = true;
		}
		/// <summary>
		/// Digit and two-decimal rules of txtmoney_KeyPress, applied to txtxfmoney; this is the
		/// handler the designer wires to that box.
		/// </summary>
		private void txtxfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < this.txtxfmoney.Text.Length; i++)
				{
					if (this.txtxfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(this.txtxfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && this.txtxfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && this.txtxfmoney.Text.Length - this.txtxfmoney.SelectionStart - this.txtxfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && this.txtxfmoney.SelectionStart > this.txtxfmoney.Text.IndexOf('.') && this.txtxfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
				return;
			}
			e.Handled = true;
		}
		/// <summary>
		/// The same digit and two-decimal rules for the owed box txtqfmoney.
		/// </summary>
		private void txtqfmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (char.IsNumber(e.KeyChar) || e.KeyChar == '.' || e.KeyChar == '\b' || e.KeyChar == '.')
			{
				e.Handled = false;
				int num = 0;
				int num2 = 0;
				bool flag = false;
				for (int i = 0; i < this.txtqfmoney.Text.Length; i++)
				{
					if (this.txtqfmoney.Text[i] == '.')
					{
						num++;
						flag = true;
					}
					if (flag && char.IsNumber(this.txtqfmoney.Text[i]) && e.KeyChar != '\b' && e.KeyChar != '.')
					{
						num2++;
					}
					if (num >= 1 && e.KeyChar == '.' && this.txtqfmoney.SelectedText.IndexOf('.') == -1)
					{
						e.Handled = true;
					}
					if (!flag && e.KeyChar == '.' && this.txtqfmoney.Text.Length - this.txtqfmoney.SelectionStart - this.txtqfmoney.SelectedText.Length > 2)
					{
						e.Handled = true;
					}
					if (num2 == 2 && this.txtqfmoney.SelectionStart > this.txtqfmoney.Text.IndexOf('.') && this.txtqfmoney.SelectedText.Length == 0 && e.KeyChar != '.' && e.KeyChar != '\b')
					{
						e.Handled = true;
					}
				}
				return;
			}
			e.Handled = true;
		}
		/// <summary>
		/// Checking generates a code with getcode; unchecking clears the box for a typed code.
		/// </summary>
		private void cbauto_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cbauto.Checked)
			{
				this.getcode();
			}
			else
			{
				this.txtcode.Text = "";
			}
		}
		/// <summary>
		/// Runs the same validation and transaction as save, then prints. It also copies the whole
		/// batch into the hidden kryptonTextBox1. On failure it returns after the rollback, so
		/// nothing is printed. On success, btn_print_Click runs after the commit and base.Close,
		/// printing the rows just stored.
		/// </summary>
		private void btn_saveprint_Click(object sender, EventArgs e)
		{
			if (this.txtcode.Text == string.Empty)
			{
				MessageBox.Show("单号不能为空！");
				this.txtcode.Focus();
				return;
			}
			// Duplicate handling is the same as in save: the record's own code is excluded, and
			// auto-numbering replaces a clashing code.
			string str = "select s_code from p_fstowage where s_code='" + SqlText(this.txtcode.Text.Trim()) + "' and s_code!=''  and s_code!='" + SqlText(this.code) + "'";
			DataTable dt = this.con.getDT(str);
			if (dt.Rows.Count > 0)
			{
				if (this.cbauto.Checked)
				{
					this.getcode();
				}
				else
				{
					MessageBox.Show("单号有重复，请重新填写!");
					this.txtcode.Focus();
					return;
				}
			}
			if (this.ddltonetwork.SelectedValue.ToString() == "0")
			{
				MessageBox.Show("请选择终端站点！");
				this.ddltonetwork.Focus();
				return;
			}
			if (this.txtcarcode.Text.Trim() == string.Empty)
			{
				MessageBox.Show("车牌号不能为空！");
				return;
			}
			if (this.txtcarcode.Text.Trim() != string.Empty && this.txtcarid.Text == "0")
			{
				MessageBox.Show("没有找到此车牌号！");
				return;
			}
			if (this.txtdriver.Text.Trim() == string.Empty)
			{
				MessageBox.Show("驾驶员不能为空！");
				return;
			}
			if (this.txtdriver.Text.Trim() != string.Empty && this.txtdriverid.Text == "0")
			{
				MessageBox.Show("没有找到此驾驶员！");
				return;
			}
			if (this.dv_grid.Rows.Count < 1)
			{
				MessageBox.Show("请选择运单!");
				return;
			}
			string text;
			if (this.txtmoney.Text.Trim() == "")
			{
				text = "0";
			}
			else
			{
				text = this.txtmoney.Text.Trim().Replace(",", "");
			}
			string text2;
			if (this.txtxfmoney.Text.Trim() == "")
			{
				text2 = "0";
			}
			else
			{
				text2 = this.txtxfmoney.Text.Trim().Replace(",", "");
			}
			string text3;
			if (this.txtqfmoney.Text.Trim() == "")
			{
				text3 = "0";
			}
			else
			{
				text3 = this.txtqfmoney.Text.Trim().Replace(",", "");
			}
			decimal num, dxf, dqf;
			if (!decimal.TryParse(text, out num) || !decimal.TryParse(text2, out dxf) || !decimal.TryParse(text3, out dqf))
			{
				MessageBox.Show("金额格式不正确!");
				return;
			}
			string s = num.ToString("N2");
			string s2 = (dxf + dqf).ToString("N2");
			int num2 = string.Compare(s, s2);
			if (num2.ToString() != "0")
			{
				MessageBox.Show("支付金额不相等!");
			}
			else
			{
				string text4 = DateTime.Now.ToString("yyyy-MM-dd");
				string s3 = this.dv_grid[0, 0].Value.ToString();
				this.tonetwork = ((this.ddltonetwork.SelectedValue == null) ? "0" : this.ddltonetwork.SelectedValue.ToString());
				this.objConn = new OleDbConnection(this.con.GetConnectionString());
				OleDbCommand oleDbCommand = new OleDbCommand();
				oleDbCommand.Connection = this.objConn;
				if (this.objConn.State != ConnectionState.Open)
				{
					this.objConn.Open();
				}
				oleDbCommand.Transaction = this.objConn.BeginTransaction();
				try
				{
					// Builds the same statement groups as save, for both new and edit mode, and
					// they run in the same order.
					if (this.code == "")
					{
						this.sql1 = "";
						this.sql2 = "";
						this.sql8 = "";
						for (int i = 0; i < this.dv_grid.Rows.Count; i++)
						{
							if (this.dv_grid[0, i].Value.ToString() != "")
							{
								this.chittycode = SqlText((this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
								this.sql1 += "insert into p_fstowageitem(item_code,item_chitty)  values('" + SqlText(this.txtcode.Text.Trim()) + "','" + this.chittycode + "')|";
								this.sql2 += "update p_chitty set chitty_fstowagecode='" + SqlText(this.txtcode.Text.Trim()) + "',chitty_fstowagestate='2',chitty_fstowagetime='" + text4 + "' where chitty_code='" + this.chittycode + "'|";
								this.sql8 += "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper)  values('" + this.chittycode + "','fstowage','" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "','已完成配载，正准备发车','" + Login.Mainnetwork + "','" + Login.MainUname + "')|";
							}
						}
						this.sql3 = "";
						this.sql4 = string.Concat(new string[]
						{
							"insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('",
							SqlText(this.txtcarcode.Text.Trim()),
							"','",
							this.txtdriverid.Text.Trim(),
							"','fstowagexf','",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"','",
							SqlText(this.txtcode.Text.Trim()),
							"','",
							text2,
							"','",
							Login.MainUname,
							"','",
							DateTime.Now.ToString("yyyy-MM-dd"),
							"','2','",
							Login.Mainnetwork,
							"')|"
						});
						this.sql5 = string.Concat(new string[]
						{
							"insert into p_finance(finance_carcode,finance_driver,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network)  values('",
							SqlText(this.txtcarcode.Text.Trim()),
							"','",
							this.txtdriverid.Text.Trim(),
							"','fstowageqf','",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"','",
							SqlText(this.txtcode.Text.Trim()),
							"','",
							text3,
							"','",
							Login.MainUname,
							"','",
							DateTime.Now.ToString("yyyy-MM-dd"),
							"','2','",
							Login.Mainnetwork,
							"')|"
						});
						this.sql6 = string.Concat(new string[]
						{
							"insert into p_fstowage(s_code,s_time,s_fromnetwork,s_tonetwork,s_carcode,s_driver,s_mobile,s_money,s_xfmoney,s_qfmoney,s_remark,s_oper)  values('",
							SqlText(this.txtcode.Text.Trim()),
							"','",
							text4,
							"','",
							Login.Mainnetwork,
							"','",
							this.ddltonetwork.SelectedValue.ToString(),
							"','",
							SqlText(this.txtcarcode.Text.Trim()),
							"','",
							this.txtdriverid.Text.Trim(),
							"','",
							SqlText(this.txtmobile.Text.Trim()),
							"','",
							text,
							"','",
							text2,
							"','",
							text3,
							"','",
							SqlText(this.txtremark.Text),
							"','",
							Login.MainUname,
							"')|"
						});
						this.sql7 = "";
					}
					else
					{
						// Release-then-relink for edit mode, as in save: links are deleted and
						// rebuilt from the grid.
						this.sql1 = "update p_chitty set chitty_fstowagecode=NULL,chitty_fstowagestate='1',chitty_fstowagetime='' where chitty_code IN (select item_chitty from p_fstowageitem where item_code='" + SqlText(this.code) + "')|";
						this.sql2 = "delete p_fstowageitem from p_fstowageitem   where item_code='" + SqlText(this.code) + "'|";
						this.sql3 = "";
						this.sql4 = "";
						this.sql8 = "";
						for (int i = 0; i < this.dv_grid.Rows.Count; i++)
						{
							if (this.dv_grid[0, i].Value.ToString() != "")
							{
								this.chittycode = SqlText((this.dv_grid.Rows[i].Cells["chitty_code"].Value == null) ? "0" : this.dv_grid.Rows[i].Cells["chitty_code"].Value.ToString());
								this.sql3 += "insert into p_fstowageitem(item_code,item_chitty)  values('" + SqlText(this.txtcode.Text.Trim()) + "','" + this.chittycode + "')|";
								this.sql4 += "update p_chitty set chitty_fstowagecode='" + SqlText(this.txtcode.Text.Trim()) + "',chitty_fstowagestate='2',chitty_fstowagetime='" + text4 + "' where chitty_code='" + this.chittycode + "'|";
								this.sql8 += "update p_ordertrance set ot_time='" + this.txttime.Value.ToString("yyyy-MM-dd HH:mm") + "',ot_content='已完成配载，正准备发车',ot_network='" + Login.Mainnetwork + "',ot_oper='" + Login.MainUname + "' where ot_chitty='" + this.chittycode + "' and ot_sort='fstowage'|";
							}
						}
						this.sql5 = string.Concat(new string[]
						{
							"update p_fstowage set s_time='",
							text4,
							"',s_tonetwork='",
							this.ddltonetwork.SelectedValue.ToString(),
							"',s_carcode='",
							SqlText(this.txtcarcode.Text.Trim()),
							"',s_driver='",
							this.txtdriverid.Text.Trim(),
							"',s_mobile='",
							SqlText(this.txtmobile.Text.Trim()),
							"',s_money='",
							text,
							"',s_xfmoney='",
							text2,
							"',s_qfmoney='",
							text3,
							"',s_remark='",
							SqlText(this.txtremark.Text),
							"',s_oper='",
							Login.MainUname,
							"' where s_code='",
							SqlText(this.code),
							"'|"
						});
						this.sql6 = string.Concat(new string[]
						{
							"update p_finance set finance_network='",
							Login.Mainnetwork,
							"',finance_carcode='",
							SqlText(this.txtcarcode.Text.Trim()),
							"',finance_driver='",
							this.txtdriverid.Text.Trim(),
							"',finance_time='",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"' ,finance_money='",
							text2,
							"',finance_oper='",
							Login.MainUname,
							"' where finance_code='",
							SqlText(this.txtcode.Text.Trim()),
							"' and finance_sort='fstowagexf'|"
						});
						this.sql7 = string.Concat(new string[]
						{
							"update p_finance set finance_network='",
							Login.Mainnetwork,
							"',finance_carcode='",
							SqlText(this.txtcarcode.Text.Trim()),
							"',finance_driver='",
							this.txtdriverid.Text.Trim(),
							"',finance_time='",
							this.txttime.Value.ToString("yyyy-MM-dd"),
							"' ,finance_money='",
							text3,
							"',finance_oper='",
							Login.MainUname,
							"' where finance_code='",
							SqlText(this.txtcode.Text.Trim()),
							"' and finance_sort='fstowageqf'|"
						});
					}
					str = this.sql1 + this.sql2 + this.sql3 + this.sql4 + this.sql5 + this.sql6 + this.sql7 + this.sql8;
					// Keeps a copy of the batch about to run in a hidden box.
					this.kryptonTextBox1.Text = str;
					string[] array = str.Split(new char[]
					{
						'|'
					});
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						string cmdText = array2[i];
						oleDbCommand.CommandText = cmdText;
						if (cmdText.Length > 1)
						{
							oleDbCommand.ExecuteNonQuery();
						}
					}
					oleDbCommand.Transaction.Commit();
					this.objConn.Close();
					MessageBox.Show("操作成功!");
					this.OnRefreshData();
					base.Close();
				}
				catch (Exception ex)
				{
					oleDbCommand.Transaction.Rollback();
					this.objConn.Close();
					MessageBox.Show("操作失败!" + ex.Message);
					return;
				}
				// Reached only after a successful commit, because the catch returns.
				this.btn_print_Click(null, null);
			}
		}
		/// <summary>
		/// Fills the owed box with freight minus paid-now, so that the equality check in save
		/// holds. An unparseable amount counts as 0, because TryParse sets its output to zero on
		/// failure. Example: freight 1,500 and paid-now 600 give 900.00. Paid-now above freight
		/// gives a negative figure: 500 - 600 = -100.00.
		/// </summary>
		private void txtxfmoney_Leave(object sender, EventArgs e)
		{
			string text = "";
			string text2 = "";
			if (this.txtmoney.Text.Trim() == "")
			{
				text = "0";
			}
			else
			{
				text = this.txtmoney.Text.Trim().Replace(",", "");
			}
			if (this.txtxfmoney.Text.Trim() == "")
			{
				text2 = "0";
			}
			else
			{
				text2 = this.txtxfmoney.Text.Trim().Replace(",", "");
			}
			decimal p1, p2;
			decimal.TryParse(text, out p1);
			decimal.TryParse(text2, out p2);
			this.txtqfmoney.Text = (p1 - p2).ToString("N2");
		}
		/// <summary>
		/// Notifies subscribers on every close, including an exit without saving.
		/// </summary>
		private void FStowageFrm_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.OnRefreshData();
		}
		/// <summary>
		/// Loads three datasets for the report. main is the header whose s_code equals txtcode.
		/// item is every waybill whose chitty_fstowagecode equals that code, aliased with Chinese
		/// field names. comp is p_company. Everything comes from the database, so only saved data
		/// is printed. anction 1 prints the template without a printer dialog; any other value
		/// opens RepviewFrm to preview it.
		/// </summary>
		private void print(int anction)
		{
			this.strsql = "select a.s_code as '单号',a.s_time as '时间',a.s_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.s_driver)as '驾驶员',a.s_mobile as '手机号',a.s_money as '承运费', a.s_xfmoney as '现付',a.s_qfmoney as '欠付',a.s_remark as '备注',a.s_oper as '操作员' from p_fstowage a where a.s_code='" + SqlText(this.txtcode.Text.Trim()) + "'";
			this.ds1 = this.con.getDS2(this.strsql.ToString(), "main");
			this.strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_fstowagecode='" + SqlText(this.txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
			this.ds2 = this.con.getDS2(this.strsql.ToString(), "item");
			this.strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
			this.ds3 = this.con.getDS2(this.strsql.ToString(), "comp");
			// The template path is fixed under the application folder: Reporting, fstowage,
			// 标准样式.frx.
			string text = System.IO.Path.Combine(Application.StartupPath, "Reporting", "fstowage", "标准样式.frx");
			if (anction == 1)
			{
				FastReport.Report report = new FastReport.Report();
				report.Load(text);
				report.RegisterData(this.ds1);
				report.RegisterData(this.ds2);
				report.RegisterData(this.ds3);
				report.PrintSettings.ShowDialog = false;
				report.Print();
				return;
			}
			RepviewFrm repviewFrm = new RepviewFrm("fstowage", text, this.ds1, this.ds2, this.ds3);
			repviewFrm.ShowDialog();
		}
		/// <summary>
		/// Requires the s_mb permission. It loads the same three datasets as print, then opens
		/// FrsetFrm modally with the fstowage report name and the template file.
		/// </summary>
		private void btn_mb_Click(object sender, EventArgs e)
		{
			if (Login.s_mb != "1")
			{
				MessageBox.Show("无相关权限!");
				return;
			}
			this.strsql = "select a.s_code as '单号',a.s_time as '时间',a.s_carcode as '车牌号',(select driver_name from p_driver where driver_id=a.s_driver)as '驾驶员',a.s_mobile as '手机号',a.s_money as '承运费', a.s_xfmoney as '现付',a.s_qfmoney as '欠付',a.s_remark as '备注',a.s_oper as '操作员' from p_fstowage a where a.s_code='" + SqlText(this.txtcode.Text.Trim()) + "'";
			this.ds1 = this.con.getDS2(this.strsql.ToString(), "main");
			this.strsql = "select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select network_name from p_network where network_id=a.chitty_tofnetwork)as '分拨中心',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(select top 1 item_name = dbo.f_str(a.chitty_code)) as '品名',(select top 1 item_pack = dbo.f_packstr(a.chitty_code)) as '包装',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '体积', (case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注'  from  p_chitty a  left join p_chittyitem b on a.chitty_code=b.item_chitty  where a.chitty_fstowagecode='" + SqlText(this.txtcode.Text.Trim()) + "'  group by a.chitty_id,a.chitty_code,a.chitty_corporder,a.chitty_time,a.chitty_fromnetwork,a.chitty_toarea,a.chitty_tonetwork,a.chitty_corp,a.chitty_company,a.chitty_tel,a.chitty_mobile,a.chitty_add,a.chitty_corp2,a.chitty_company2,a.chitty_tel2,a.chitty_mobile2,a.chitty_add2,a.chitty_remark,a.chitty_jh,a.chitty_dhfh,a.chitty_shsm,a.chitty_kp,a.chitty_qhd,a.chitty_receiptamount,a.chitty_tranmoney,a.chitty_pickupmoney,a.chitty_pickupmoney,a.chitty_delivermoney,a.chitty_insure,a.chitty_insuremoney,a.chitty_othermoney,a.chitty_money,a.chitty_billsort,a.chitty_repaymoney,a.chitty_pickmoney,a.chitty_receiptmoney,a.chitty_monthmoney,a.chitty_dsmoney,a.chitty_dssxfmoney,a.chitty_bgfmoney,a.chitty_man,a.chitty_oper,a.chitty_state,a.chitty_stowagecode,a.chitty_stowagestate,a.chitty_fstowagestate,a.chitty_fstowagetime,a.chitty_fartime,a.chitty_farsmsstate,a.chitty_farsmsawoketime,a.chitty_zxmoney,a.chitty_fb,a.chitty_tofnetwork,a.chitty_ycorp,a.chitty_stowagetime,a.chitty_fcstate,a.chitty_fctime,a.chitty_arstate,a.chitty_artime,a.chitty_delivercode,a.chitty_deliverstate,a.chitty_delivertime,a.chitty_signstate,a.chitty_signtime,a.chitty_signsms,a.chitty_zzyscode,a.chitty_zzysstate,a.chitty_zzystime,a.chitty_pickstate,a.chitty_pickman,a.chitty_picktime,a.chitty_dsstate,a.chitty_shman,a.chitty_shcard,a.chitty_slman,a.chitty_ycstate,a.chitty_bgf,a.chitty_pickxfmoney,a.chitty_pickqfmoney,a.chitty_pickqfmoney,a.chitty_pickremark,a.chitty_billrepaymoney,a.chitty_billpickmoney,a.chitty_billreceiptmoney,a.chitty_billmonthmoney,a.chitty_isbill,a.chitty_billremark,a.chitty_billoperman,a.chitty_arsmsstate,a.chitty_artelawoketime,a.chitty_arsmsawoketime,a.chitty_arremark,a.chitty_thfmoney,a.chitty_receiptstate,a.chitty_receipttime,a.chitty_receiptreturnstate,a.chitty_receiptreturntime,a.chitty_receiptreturndcom,a.chitty_receiptreturndcode,a.chitty_receiptarrivestate,a.chitty_receiptarrivetime,a.chitty_receiptysstate,a.chitty_receiptystime,a.chitty_receiptfcstate,a.chitty_receiptfctime,a.chitty_ywmoney,a.chitty_farstate,a.chitty_fstowagecode";
			this.ds2 = this.con.getDS2(this.strsql.ToString(), "item");
			this.strsql = "select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
			this.ds3 = this.con.getDS2(this.strsql.ToString(), "comp");
			FrsetFrm frsetFrm = new FrsetFrm("fstowage", "标准样式.frx", "", this.ds1, this.ds2, this.ds3);
			frsetFrm.ShowDialog();
		}
		/// <summary>
		/// Shows and focuses the scan box when checked, hides it otherwise.
		/// </summary>
		private void cbsm_CheckedChanged(object sender, EventArgs e)
		{
			if (this.cbsm.Checked)
			{
				this.txtitemcode.Visible = true;
				this.txtitemcode.Focus();
			}
			else
			{
				this.txtitemcode.Visible = false;
			}
		}
		/// <summary>
		/// On Enter, swallows the key so the multiline box gains no new line, then adds the scanned
		/// code or codes. Text with CRLF breaks is split into codes, and each goes through
		/// getiteminfo, which ignores blank pieces.
		/// </summary>
		private void txtitemcode_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
			{
				e.Handled = true;
				string text = this.txtitemcode.Text;
				if (text.Contains("\r\n"))
				{
					// Replacing CRLF with @ before splitting means a literal @ inside the text
					// also separates codes.
					text = text.Replace("\r\n", "@");
					string[] array = text.Split(new char[]
					{
						'@'
					});
					// The array is built before the loop, so getiteminfo clearing the box after
					// the first hit does not stop the remaining codes.
					string[] array2 = array;
					for (int i = 0; i < array2.Length; i++)
					{
						string code = array2[i];
						this.getiteminfo(code);
					}
					return;
				}
				this.getiteminfo(this.txtitemcode.Text);
			}
		}
		/// <summary>
		/// Disposes the designer container, which owns the context menu, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
        /// <summary>
        /// Creates and lays out the controls and wires their handlers. The grid starts with only
        /// the hidden chitty_id column, so that column sits at index 0 and BandItem adds the rest.
        /// txtcarid and txtdriverid start hidden at 0, cbauto starts checked, and grid cells
        /// default to the N2 format.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FStowageFrm));
            this.txtremark = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel14 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel9 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmobile = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcorpid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtids3 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sm_del = new System.Windows.Forms.ToolStripMenuItem();
            this.sm_delall = new System.Windows.Forms.ToolStripMenuItem();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txttime = new ComponentFactory.Krypton.Toolkit.KryptonDateTimePicker();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel32 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel33 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_viewcar = new System.Windows.Forms.Button();
            this.btn_item = new System.Windows.Forms.Button();
            this.btn_print = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_saveprint = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtqfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel5 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtdriver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.ddltonetwork = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtcarcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.boxcar = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.btn_viewdriver = new System.Windows.Forms.Button();
            this.boxdriver = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.txtdriverid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.txtcarid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.cbauto = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.btn_mb = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.dv_grid = new NORRORIO.API.DataGridViewSummary();
            this.chitty_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cbsm = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.txtitemcode = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // txtremark
            // 
            this.txtremark.Location = new System.Drawing.Point(92, 363);
            this.txtremark.Name = "txtremark";
            this.txtremark.Size = new System.Drawing.Size(678, 23);
            this.txtremark.TabIndex = 561;
            // 
            // kryptonLabel14
            // 
            this.kryptonLabel14.Location = new System.Drawing.Point(23, 365);
            this.kryptonLabel14.Name = "kryptonLabel14";
            this.kryptonLabel14.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel14.TabIndex = 560;
            this.kryptonLabel14.Values.Text = "备注信息：";
            // 
            // kryptonLabel9
            // 
            this.kryptonLabel9.Location = new System.Drawing.Point(430, 39);
            this.kryptonLabel9.Name = "kryptonLabel9";
            this.kryptonLabel9.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel9.TabIndex = 609;
            this.kryptonLabel9.Values.Text = "手机：";
            // 
            // txtmobile
            // 
            this.txtmobile.Location = new System.Drawing.Point(470, 37);
            this.txtmobile.Name = "txtmobile";
            this.txtmobile.Size = new System.Drawing.Size(110, 23);
            this.txtmobile.TabIndex = 610;
            // 
            // txtcorpid
            // 
            this.txtcorpid.Location = new System.Drawing.Point(46, 37);
            this.txtcorpid.Name = "txtcorpid";
            this.txtcorpid.Size = new System.Drawing.Size(0, 23);
            this.txtcorpid.TabIndex = 617;
            this.txtcorpid.Text = "0";
            // 
            // txtids
            // 
            this.txtids.Location = new System.Drawing.Point(301, 132);
            this.txtids.Name = "txtids";
            this.txtids.Size = new System.Drawing.Size(0, 23);
            this.txtids.TabIndex = 628;
            this.txtids.Text = "0";
            // 
            // txtids2
            // 
            this.txtids2.Location = new System.Drawing.Point(335, 132);
            this.txtids2.Name = "txtids2";
            this.txtids2.Size = new System.Drawing.Size(0, 23);
            this.txtids2.TabIndex = 629;
            this.txtids2.Text = "0";
            // 
            // txtids3
            // 
            this.txtids3.Location = new System.Drawing.Point(369, 132);
            this.txtids3.Name = "txtids3";
            this.txtids3.Size = new System.Drawing.Size(0, 23);
            this.txtids3.TabIndex = 757;
            this.txtids3.Text = "0";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sm_del,
            this.sm_delall});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(142, 48);
            // 
            // sm_del
            // 
            this.sm_del.Name = "sm_del";
            this.sm_del.Size = new System.Drawing.Size(141, 22);
            this.sm_del.Text = "删除此行(D)";
            this.sm_del.Click += new System.EventHandler(this.sm_del_Click);
            // 
            // sm_delall
            // 
            this.sm_delall.Name = "sm_delall";
            this.sm_delall.Size = new System.Drawing.Size(141, 22);
            this.sm_delall.Text = "全部删除(Q)";
            this.sm_delall.Click += new System.EventHandler(this.sm_delall_Click);
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(603, 41);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(60, 19);
            this.kryptonLabel6.TabIndex = 603;
            this.kryptonLabel6.Values.Text = "承运费：";
            // 
            // txtmoney
            // 
            this.txtmoney.Location = new System.Drawing.Point(658, 39);
            this.txtmoney.Name = "txtmoney";
            this.txtmoney.Size = new System.Drawing.Size(117, 23);
            this.txtmoney.TabIndex = 612;
            this.txtmoney.Enter += new System.EventHandler(this.txtmoney_Enter);
            this.txtmoney.Leave += new System.EventHandler(this.txtmoney_Leave);
            this.txtmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmoney_KeyPress);
            // 
            // txttime
            // 
            this.txttime.CustomFormat = "yyyy-MM-dd";
            this.txttime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.txttime.Location = new System.Drawing.Point(291, 8);
            this.txttime.Name = "txttime";
            this.txttime.Size = new System.Drawing.Size(90, 21);
            this.txttime.TabIndex = 759;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(226, 9);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel1.TabIndex = 758;
            this.kryptonLabel1.Values.Text = "发车时间：";
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(18, 9);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(59, 19);
            this.kryptonLabel4.TabIndex = 761;
            this.kryptonLabel4.Values.Text = "单号(*)：";
            // 
            // kryptonLabel32
            // 
            this.kryptonLabel32.Location = new System.Drawing.Point(0, 37);
            this.kryptonLabel32.Name = "kryptonLabel32";
            this.kryptonLabel32.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel32.TabIndex = 992;
            this.kryptonLabel32.Values.Text = "车牌号(*)：";
            // 
            // kryptonLabel33
            // 
            this.kryptonLabel33.Location = new System.Drawing.Point(205, 39);
            this.kryptonLabel33.Name = "kryptonLabel33";
            this.kryptonLabel33.Size = new System.Drawing.Size(72, 19);
            this.kryptonLabel33.TabIndex = 994;
            this.kryptonLabel33.Values.Text = "驾驶员(*)：";
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(134, 397);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(110, 23);
            this.kryptonTextBox1.TabIndex = 1001;
            this.kryptonTextBox1.Text = "0.00";
            this.kryptonTextBox1.Visible = false;
            // 
            // btn_viewcar
            // 
            this.btn_viewcar.FlatAppearance.BorderSize = 0;
            this.btn_viewcar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewcar.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewcar.Location = new System.Drawing.Point(177, 39);
            this.btn_viewcar.Name = "btn_viewcar";
            this.btn_viewcar.Size = new System.Drawing.Size(16, 16);
            this.btn_viewcar.TabIndex = 993;
            this.btn_viewcar.UseVisualStyleBackColor = true;
            this.btn_viewcar.Click += new System.EventHandler(this.btn_viewcar_Click);
            // 
            // btn_item
            // 
            this.btn_item.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_item.FlatAppearance.BorderSize = 0;
            this.btn_item.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_item.Image = global::NORRORIO.Properties.Resources.selectitem;
            this.btn_item.Location = new System.Drawing.Point(12, 102);
            this.btn_item.Name = "btn_item";
            this.btn_item.Size = new System.Drawing.Size(63, 23);
            this.btn_item.TabIndex = 945;
            this.btn_item.UseVisualStyleBackColor = true;
            this.btn_item.Click += new System.EventHandler(this.btn_item_Click);
            // 
            // btn_print
            // 
            this.btn_print.Location = new System.Drawing.Point(394, 397);
            this.btn_print.Name = "btn_print";
            this.btn_print.Size = new System.Drawing.Size(90, 25);
            this.btn_print.TabIndex = 1010;
            this.btn_print.Values.Text = "打 印";
            this.btn_print.Click += new System.EventHandler(this.btn_print_Click);
            // 
            // btn_saveprint
            // 
            this.btn_saveprint.Location = new System.Drawing.Point(490, 397);
            this.btn_saveprint.Name = "btn_saveprint";
            this.btn_saveprint.Size = new System.Drawing.Size(90, 25);
            this.btn_saveprint.TabIndex = 1009;
            this.btn_saveprint.Values.Text = "保存并打印";
            this.btn_saveprint.Click += new System.EventHandler(this.btn_saveprint_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(682, 397);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1008;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(586, 397);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1007;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // txtcode
            // 
            this.txtcode.Location = new System.Drawing.Point(68, 7);
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(109, 23);
            this.txtcode.TabIndex = 1011;
            // 
            // txtqfmoney
            // 
            this.txtqfmoney.Location = new System.Drawing.Point(272, 71);
            this.txtqfmoney.Name = "txtqfmoney";
            this.txtqfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtqfmoney.TabIndex = 1052;
            this.txtqfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtqfmoney_KeyPress);
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(231, 73);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel3.TabIndex = 1051;
            this.kryptonLabel3.Values.Text = "欠付：";
            // 
            // txtxfmoney
            // 
            this.txtxfmoney.Location = new System.Drawing.Point(68, 71);
            this.txtxfmoney.Name = "txtxfmoney";
            this.txtxfmoney.Size = new System.Drawing.Size(110, 23);
            this.txtxfmoney.TabIndex = 1050;
            this.txtxfmoney.Leave += new System.EventHandler(this.txtxfmoney_Leave);
            this.txtxfmoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtxfmoney_KeyPress);
            // 
            // kryptonLabel5
            // 
            this.kryptonLabel5.Location = new System.Drawing.Point(26, 73);
            this.kryptonLabel5.Name = "kryptonLabel5";
            this.kryptonLabel5.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel5.TabIndex = 1049;
            this.kryptonLabel5.Values.Text = "现付：";
            // 
            // txtdriver
            // 
            this.txtdriver.Location = new System.Drawing.Point(272, 39);
            this.txtdriver.Name = "txtdriver";
            this.txtdriver.Size = new System.Drawing.Size(109, 23);
            this.txtdriver.TabIndex = 1004;
            this.txtdriver.TextChanged += new System.EventHandler(this.txtdriver_TextChanged);
            this.txtdriver.Enter += new System.EventHandler(this.txtdriver_Enter);
            this.txtdriver.Leave += new System.EventHandler(this.txtdriver_Leave);
            // 
            // ddltonetwork
            // 
            this.ddltonetwork.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddltonetwork.DropDownWidth = 127;
            this.ddltonetwork.Location = new System.Drawing.Point(470, 7);
            this.ddltonetwork.Name = "ddltonetwork";
            this.ddltonetwork.Size = new System.Drawing.Size(110, 23);
            this.ddltonetwork.TabIndex = 598;
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(388, 9);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(84, 19);
            this.kryptonLabel2.TabIndex = 597;
            this.kryptonLabel2.Values.Text = "分拨中心(*)：";
            // 
            // txtcarcode
            // 
            this.txtcarcode.Location = new System.Drawing.Point(68, 37);
            this.txtcarcode.Name = "txtcarcode";
            this.txtcarcode.Size = new System.Drawing.Size(109, 23);
            this.txtcarcode.TabIndex = 1053;
            this.txtcarcode.TextChanged += new System.EventHandler(this.txtcarcode_TextChanged);
            this.txtcarcode.Enter += new System.EventHandler(this.txtcarcode_Enter);
            this.txtcarcode.Leave += new System.EventHandler(this.txtcarcode_Leave);
            // 
            // boxcar
            // 
            this.boxcar.Location = new System.Drawing.Point(68, 58);
            this.boxcar.Name = "boxcar";
            this.boxcar.Size = new System.Drawing.Size(121, 23);
            this.boxcar.TabIndex = 1054;
            this.boxcar.Visible = false;
            this.boxcar.SelectedValueChanged += new System.EventHandler(this.boxcar_SelectedValueChanged);
            // 
            // btn_viewdriver
            // 
            this.btn_viewdriver.FlatAppearance.BorderSize = 0;
            this.btn_viewdriver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_viewdriver.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_viewdriver.Location = new System.Drawing.Point(381, 43);
            this.btn_viewdriver.Name = "btn_viewdriver";
            this.btn_viewdriver.Size = new System.Drawing.Size(16, 16);
            this.btn_viewdriver.TabIndex = 1055;
            this.btn_viewdriver.UseVisualStyleBackColor = true;
            this.btn_viewdriver.Click += new System.EventHandler(this.btn_viewdriver_Click);
            // 
            // boxdriver
            // 
            this.boxdriver.Location = new System.Drawing.Point(272, 58);
            this.boxdriver.Name = "boxdriver";
            this.boxdriver.Size = new System.Drawing.Size(125, 23);
            this.boxdriver.TabIndex = 1056;
            this.boxdriver.Visible = false;
            this.boxdriver.SelectedValueChanged += new System.EventHandler(this.boxdriver_SelectedValueChanged);
            // 
            // txtdriverid
            // 
            this.txtdriverid.Location = new System.Drawing.Point(397, 38);
            this.txtdriverid.Name = "txtdriverid";
            this.txtdriverid.Size = new System.Drawing.Size(16, 23);
            this.txtdriverid.TabIndex = 1057;
            this.txtdriverid.Text = "0";
            this.txtdriverid.Visible = false;
            // 
            // txtcarid
            // 
            this.txtcarid.Location = new System.Drawing.Point(196, 36);
            this.txtcarid.Name = "txtcarid";
            this.txtcarid.Size = new System.Drawing.Size(11, 23);
            this.txtcarid.TabIndex = 1058;
            this.txtcarid.Text = "0";
            this.txtcarid.Visible = false;
            // 
            // cbauto
            // 
            this.cbauto.Checked = true;
            this.cbauto.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbauto.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbauto.Location = new System.Drawing.Point(179, 9);
            this.cbauto.Name = "cbauto";
            this.cbauto.Size = new System.Drawing.Size(48, 19);
            this.cbauto.TabIndex = 1086;
            this.cbauto.Text = "自动";
            this.cbauto.Values.Text = "自动";
            this.cbauto.CheckedChanged += new System.EventHandler(this.cbauto_CheckedChanged);
            // 
            // btn_mb
            // 
            this.btn_mb.Location = new System.Drawing.Point(298, 397);
            this.btn_mb.Name = "btn_mb";
            this.btn_mb.Size = new System.Drawing.Size(90, 25);
            this.btn_mb.TabIndex = 1088;
            this.btn_mb.Values.Text = "打印模板";
            this.btn_mb.Click += new System.EventHandler(this.btn_mb_Click);
            // 
            // dv_grid
            // 
            this.dv_grid.AllowUserToAddRows = false;
            this.dv_grid.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.dv_grid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dv_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chitty_id});
            this.dv_grid.ContextMenuStrip = this.contextMenuStrip1;
            this.dv_grid.GridStyles.Style = ComponentFactory.Krypton.Toolkit.DataGridViewStyle.Sheet;
            this.dv_grid.GridStyles.StyleBackground = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.GridStyles.StyleColumn = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleDataCells = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.GridStyles.StyleRow = ComponentFactory.Krypton.Toolkit.GridStyle.Sheet;
            this.dv_grid.Location = new System.Drawing.Point(18, 131);
            this.dv_grid.Name = "dv_grid";
            this.dv_grid.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.dv_grid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dv_grid.RowTemplate.Height = 23;
            this.dv_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dv_grid.Size = new System.Drawing.Size(757, 227);
            this.dv_grid.StateCommon.Background.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(245)))), ((int)(((byte)(254)))));
            this.dv_grid.StateCommon.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.dv_grid.StateCommon.DataCell.Back.Color1 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Back.Color2 = System.Drawing.Color.Transparent;
            this.dv_grid.StateCommon.DataCell.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.DataCell.Border.Color2 = System.Drawing.Color.White;
            this.dv_grid.StateCommon.DataCell.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderColumn.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderColumn.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.StateCommon.HeaderRow.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(186)))), ((int)(((byte)(214)))));
            this.dv_grid.StateCommon.HeaderRow.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.dv_grid.SummaryColumns = null;
            this.dv_grid.SummaryHeaderBold = false;
            this.dv_grid.SummaryHeaderText = null;
            this.dv_grid.Summaryrightwidth = 0;
            this.dv_grid.SummaryRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(234)))), ((int)(((byte)(246)))));
            this.dv_grid.SummaryRowForeColor = System.Drawing.Color.Black;
            this.dv_grid.SummaryRowVisible = true;
            this.dv_grid.TabIndex = 1087;
            // 
            // chitty_id
            // 
            this.chitty_id.DataPropertyName = "chitty_id";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.chitty_id.DefaultCellStyle = dataGridViewCellStyle3;
            this.chitty_id.HeaderText = "chitty_id";
            this.chitty_id.MinimumWidth = 100;
            this.chitty_id.Name = "chitty_id";
            this.chitty_id.ReadOnly = true;
            this.chitty_id.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.chitty_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.chitty_id.Visible = false;
            // 
            // cbsm
            // 
            this.cbsm.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cbsm.Location = new System.Drawing.Point(81, 104);
            this.cbsm.Name = "cbsm";
            this.cbsm.Size = new System.Drawing.Size(85, 19);
            this.cbsm.TabIndex = 1090;
            this.cbsm.Text = "开启扫描区";
            this.cbsm.Values.Text = "开启扫描区";
            this.cbsm.CheckedChanged += new System.EventHandler(this.cbsm_CheckedChanged);
            // 
            // txtitemcode
            // 
            this.txtitemcode.Location = new System.Drawing.Point(169, 101);
            this.txtitemcode.Multiline = true;
            this.txtitemcode.Name = "txtitemcode";
            this.txtitemcode.Size = new System.Drawing.Size(110, 23);
            this.txtitemcode.TabIndex = 1091;
            this.txtitemcode.Visible = false;
            this.txtitemcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtitemcode_KeyPress);
            // 
            // FStowageFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(792, 433);
            this.Controls.Add(this.txtitemcode);
            this.Controls.Add(this.cbsm);
            this.Controls.Add(this.btn_mb);
            this.Controls.Add(this.dv_grid);
            this.Controls.Add(this.cbauto);
            this.Controls.Add(this.txtcarid);
            this.Controls.Add(this.txtdriverid);
            this.Controls.Add(this.boxdriver);
            this.Controls.Add(this.btn_viewdriver);
            this.Controls.Add(this.boxcar);
            this.Controls.Add(this.txtcarcode);
            this.Controls.Add(this.txtcode);
            this.Controls.Add(this.btn_print);
            this.Controls.Add(this.txtqfmoney);
            this.Controls.Add(this.kryptonLabel3);
            this.Controls.Add(this.txtxfmoney);
            this.Controls.Add(this.kryptonLabel5);
            this.Controls.Add(this.btn_saveprint);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.txtdriver);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.kryptonLabel32);
            this.Controls.Add(this.btn_item);
            this.Controls.Add(this.kryptonLabel33);
            this.Controls.Add(this.btn_viewcar);
            this.Controls.Add(this.kryptonLabel4);
            this.Controls.Add(this.txttime);
            this.Controls.Add(this.kryptonLabel1);
            this.Controls.Add(this.txtids3);
            this.Controls.Add(this.txtids2);
            this.Controls.Add(this.txtids);
            this.Controls.Add(this.txtmoney);
            this.Controls.Add(this.txtcorpid);
            this.Controls.Add(this.kryptonLabel6);
            this.Controls.Add(this.ddltonetwork);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.kryptonLabel9);
            this.Controls.Add(this.kryptonLabel2);
            this.Controls.Add(this.txtremark);
            this.Controls.Add(this.kryptonLabel14);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FStowageFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分拨配载";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FStowageFrm_FormClosing);
            this.Load += new System.EventHandler(this.FStowageFrm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddltonetwork)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dv_grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
