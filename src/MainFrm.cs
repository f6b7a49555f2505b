/*
 * Acts as the application's main shell. Load fills a network-switch submenu from the database,
 * shows either a default view or a view picked by name, enables menu items from the permission
 * strings held in the static Login class, and titles the window with a company name. It also
 * starts or stops timer1 from a flag in Sys.XML. Almost every menu handler does one of two things.
 * Either it swaps the one view embedded in Panelm (clear the panel, build a Form, turn it into a
 * borderless child that fills the panel, then show it), or it opens a dialog modally and leaves
 * Panelm alone. The shared state is Login's static fields, the con connection and the contents of
 * Panelm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using NORRORIO;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class MainFrm : Form
    {
        /// <summary>
        /// Only builds the designer controls, so every menu item, label and panel that MainFrm_Load
        /// touches exists before the Load event fires.
        /// </summary>
        public MainFrm(string logonname)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filled from Login.Rolename near the end of MainFrm_Load.
        /// </summary>
        string role = "";
        /// <summary>
        /// A single DataBaseConn shared by MainFrm_Load and BindMenu; both read through getDT and
        /// get back a DataTable.
        /// </summary>
        private DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Order matters: BindMenu fills the switch submenu, LoadForm puts a view in Panelm, and
        /// checkrole then sets Enabled on menu items. A view opened by LoadForm is therefore
        /// created before any permission is applied, and LoadForm calls handlers directly in any
        /// case, so Enabled does not gate it.
        /// </summary>
        private void MainFrm_Load(object sender, EventArgs e)
        {
            // Makes menuStrip1 the form's main menu. The menuStrip1_ItemAdded handler below hides
            // items with empty text or restore/minimize captions whenever such items are added to
            // this strip.
            this.MainMenuStrip = menuStrip1;
            this.BindMenu();
            this.LoadForm();
            this.checkrole();
            // Reads the company name from the P_company row whose c_id is 1.
            string sql = "select c_name from P_company where c_id=1";
            DataTable dt = con.getDT(sql);
            // Rows[0] needs at least one row; an empty result throws IndexOutOfRangeException here
            // and the rest of Load does not run. A DBNull name turns into an empty string inside
            // the parentheses.
            this.Text = "智赢物流通综合版(" + dt.Rows[0]["c_name"].ToString() + ")";
            // Both status labels show values that the login step stored in static Login fields;
            // the network label is rewritten later by windowNewMenu_Click.
            toolStripStatusLabel5.Text = "当前网点：" +Login.Mainnetworkname ;
            statusUser.Text="当前用户：" + Login.Rolename ;
            role = Login.Rolename;
            XmlDocument xmlDoc = new XmlDocument();
            // Sys.XML is looked up in the executable's folder (StartupPath), while getCompanyName
            // uses the process working directory, and the two can differ when the program is
            // started from elsewhere.
            string path = System.Windows.Forms.Application.StartupPath;
            xmlDoc.Load(System.IO.Path.Combine(path, "Sys.XML"));
            // SelectSingleNode returns null when no licenseInfo/main element exists, and reading
            // ChildNodes on null then throws NullReferenceException.
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode nventerprisename = null;
            // Item is zero-based, so this is the eleventh child node of main. Comment nodes count
            // toward that index. Item returns null when there are fewer than eleven children, and
            // the InnerText read below then throws.
            nventerprisename = nodeList.Item(10);
            // Only the exact text "1" starts timer1. Any other text, including "1" with spaces
            // around it, stops it.
            if (nventerprisename.InnerText.ToString() == "1")
                timer1.Start();
            else
                timer1.Stop();
        }
        /// <summary>
        /// Adds one dropdown item under sm_xnetwork for each network row whose id is in
        /// Login.Mainnetworks. That string is pasted into the IN clause as is, so it must be a
        /// non-empty list of ids, separated by commas, that is valid inside the parentheses.
        /// </summary>
        private void BindMenu()
        {
            string sql = "select network_id,network_name from p_network  where network_id in (" + Login.Mainnetworks + ")";
            DataTable dt = con.getDT(sql);
            foreach (DataRow dr in dt.Rows)
            {
                ToolStripItem tsi = new ToolStripMenuItem();
                // The item's Name holds network_id and its Text holds network_name, so the click
                // handler can get both back without another query. Calling BindMenu a second time
                // would append a second set of items, because existing items are not removed.
                tsi.Name = dr[0] .ToString ();
                tsi.Text = dr[1].ToString();

                // Every generated item shares one handler; the sender tells it which network was
                // picked.
                tsi.Click += new EventHandler(windowNewMenu_Click);
                sm_xnetwork.DropDownItems.Add(tsi);
            }
        }
        /// <summary>
        /// Switches the current network by writing the id kept in the item's Name into the static
        /// Login.Mainnetwork, where any code that reads it later will see it. Panelm is not
        /// touched, so the view already on screen is not rebuilt by this handler.
        /// </summary>
        private void windowNewMenu_Click(object sender, EventArgs e)
        {
            ToolStripItem tsi = (ToolStripItem)sender;
            Login.Mainnetwork = tsi.Name;
            // Shows the network's display name, which is the item's Text, not the id that was
            // stored.
            toolStripStatusLabel5.Text = "当前网点："+tsi.Text  ;
        }
        /// <summary>
        /// Sets Enabled on each permission-bound menu item by comparing its Login flag with the
        /// string "1". Any other value, including null or "0", disables the item. Menu items not
        /// set here, such as sm_corpjj, sm_billrpt, sm_updatepwd, sm_lock and the help items, keep
        /// the designer default of enabled. The navigation-bar buttons and the top_lock picture are
        /// not affected.
        /// </summary>
        private void checkrole()
        {
            if (Login.s_ychittyview == "1")
                sm_yorderlist.Enabled = true;
            else
                sm_yorderlist.Enabled = false;
            if (Login.s_jhview == "1")
                sm_jhlist.Enabled = true;
            else
                sm_jhlist.Enabled = false;
            if (Login.s_chittyview == "1")
                sm_orderlist.Enabled = true;
            else
                sm_orderlist.Enabled = false;
            if (Login.s_stowageview == "1")
                sm_stowagelist.Enabled = true;
            else
                sm_stowagelist.Enabled = false;
            if (Login.s_fstowageview == "1")
                sm_fstowagelist.Enabled = true;
            else
                sm_fstowagelist.Enabled = false;
            // sm_ar and sm_far (next check) both follow the same s_ar flag.
            if (Login.s_ar == "1")
                sm_ar.Enabled = true;
            else
                sm_ar.Enabled = false;
            if (Login.s_ar == "1")
                sm_far.Enabled = true;
            else
                sm_far.Enabled = false;
            if (Login.s_arawoke == "1")
                sm_arawoke.Enabled = true;
            else
                sm_arawoke.Enabled = false;
            if (Login.s_pick == "1")
                sm_picklist.Enabled = true;
            else
                sm_picklist.Enabled = false;
            if (Login.s_deliverview == "1")
                sm_deliverlist.Enabled = true;
            else
                sm_deliverlist.Enabled = false;
            if (Login.s_sign == "1")
                sm_signlist.Enabled = true;
            else
                sm_signlist.Enabled = false;
            // s_zzysview also controls tm_dzzyslist further down, so the outsourcing list and the
            // arrival-transfer list are enabled or disabled together.
            if (Login.s_zzysview == "1")
                sm_zzyslist.Enabled = true;
            else
                sm_zzyslist.Enabled = false;
            if (Login.s_receiptreturn == "1")
                sm_receiptreturn.Enabled = true;
            else
                sm_receiptreturn.Enabled = false;
            if (Login.s_receiptys == "1")
                sm_receiptys.Enabled = true;
            else
                sm_receiptys.Enabled = false;
            if (Login.s_receiptfc == "1")
                sm_receiptfc.Enabled = true;
            else
                sm_receiptfc.Enabled = false;
            // Same flag as sm_zzyslist above.
            if (Login.s_zzysview == "1")
                tm_dzzyslist.Enabled = true;
            else
                tm_dzzyslist.Enabled = false;
            if (Login.s_dzzysys == "1")
                tm_dzzysys.Enabled = true;
            else
                tm_dzzysys.Enabled = false;
            if (Login.s_otview == "1")
                tm_ordertrance.Enabled = true;
            else
                tm_ordertrance.Enabled = false;
            if (Login.s_corpbill == "1")
                sm_corpbill.Enabled = true;
            else
                sm_corpbill.Enabled = false;

            if (Login.s_driverbill== "1")
                sm_driverbill.Enabled = true;
            else
                sm_driverbill.Enabled = false;
            if (Login.s_zzysbill == "1")
                sm_zzysbill.Enabled = true;
            else
                sm_zzysbill.Enabled = false;

            if (Login.s_ycorpbill == "1")
                tm_ycorpbill.Enabled = true;
            else
                tm_ycorpbill.Enabled = false;

            if (Login.s_networkbill == "1")
                sm_networkbill.Enabled = true;
            else
                sm_networkbill.Enabled = false;
            if (Login.s_income == "1")
                sm_incomelist.Enabled = true;
            else
                sm_incomelist.Enabled = false;
            // sm_payitem (finance menu) and sm_payitem2 (query menu) run the same handler, so one
            // flag covers both entries.
            if (Login.s_payitem == "1")
            {
                sm_payitem.Enabled = true;
                sm_payitem2.Enabled = true;
            }
            else
            {
                sm_payitem.Enabled = false;
                sm_payitem2.Enabled = false;
            }
            if (Login.s_car == "1")
                sm_carlist.Enabled = true;
            else
                sm_carlist.Enabled = false;
            if (Login.s_driver == "1")
                sm_driverlist.Enabled = true;
            else
                sm_driverlist.Enabled = false;
            if (Login.s_oil == "1")
                sm_oillist.Enabled = true;
            else
                sm_oillist.Enabled = false;
            if (Login.s_repair == "1")
                sm_Repairlist.Enabled = true;
            else
                sm_Repairlist.Enabled = false;
            if (Login.s_fcstock == "1")
                sm_fstock.Enabled = true;
            else
                sm_fstock.Enabled = false;
            if (Login.s_fcstock == "1")
                sm_fstock.Enabled = true;
            else
                sm_fstock.Enabled = false;
            if (Login.s_fcstock == "1")
                sm_fstock.Enabled = true;
            else
                sm_fstock.Enabled = false;
            if (Login.s_arstock == "1")
                sm_dstock.Enabled = true;
            else
                sm_dstock.Enabled = false;
            if (Login.s_pickyc == "1")
                sm_pickyclist.Enabled = true;
            else
                sm_pickyclist.Enabled = false;
            if (Login.s_bizrpt == "1")
                tm_bizrpt.Enabled = true;
            else
                tm_bizrpt.Enabled = false;
            // One flag covers both the shipper list and the consignee list; both open
            // Corp_listFrm, just with a different argument.
            if (Login.s_corpviewadd == "1")
            {
                sm_corplist.Enabled = true;
                sm_corp2list.Enabled = true;
            }
            else
            {
                sm_corplist.Enabled = false;
                sm_corp2list.Enabled = false;
            }
            if (Login.s_zcorp == "1")
                sm_corp3list.Enabled = true;
            else
                sm_corp3list.Enabled = false;
            if (Login.s_ycorp == "1")
                tm_ycorplist.Enabled = true;
            else
                tm_ycorplist.Enabled = false;
            if (Login.s_oilsort == "1")
                sm_oilsortlist.Enabled = true;
            else
                sm_oilsortlist.Enabled = false;
            if (Login.s_oilstation == "1")
                sm_oilstationlist.Enabled = true;
            else
                sm_oilstationlist.Enabled = false;
            if (Login.s_repairstation == "1")
                sm_repairstationlist.Enabled = true;
            else
                sm_repairstationlist.Enabled = false;
            if (Login.s_pack == "1")
                sm_packlist.Enabled = true;
            else
                sm_packlist.Enabled = false;
            if (Login.s_area == "1")
                sm_arealist.Enabled = true;
            else
                sm_arealist.Enabled = false;
            if (Login.s_staff == "1")
                sm_stafflist.Enabled = true;
            else
                sm_stafflist.Enabled = false;
            if (Login.s_bank == "1")
                sm_banklist.Enabled = true;
            else
                sm_banklist.Enabled = false;
          
            // Gates the station list.
            if (Login.s_network == "1")
                sm_networklist.Enabled = true;
            else
                sm_networklist.Enabled = false;
            if (Login.s_sys == "1")
                sm_sys.Enabled = true;
            else
                sm_sys.Enabled = false;
            if (Login.s_oper == "1")
                sm_logon.Enabled = true;
            else
                sm_logon.Enabled = false;
            if (Login.s_com == "1")
                sm_company.Enabled = true;
            else
                sm_company.Enabled = false;

            if (Login.s_log == "1")
                sm_log.Enabled = true;
            else
                sm_log.Enabled = false;
            if (Login.s_databegin == "1")
                sm_beginsys.Enabled = true;
            else
                sm_beginsys.Enabled = false;
            // s_sms covers sending messages, and s_smsview (next check) covers the message history
            // view.
            if (Login.s_sms == "1")
                sm_sms.Enabled = true;
            else
                sm_sms.Enabled = false;
            if (Login.s_smsview == "1")
                sm_smslist.Enabled = true;
            else
                sm_smslist.Enabled = false;

        }
        #region   初始显示窗口


        /// <summary>
        /// Chooses the first view from txtformname.Text. That textbox has zero width, so its Text
        /// acts as a hidden key rather than user input. An empty key embeds AvFrm. Each other key
        /// calls the matching handler with null arguments. A key that matches nothing leaves Panelm
        /// unchanged. The checks are separate ifs, but a single string can match only one key.
        /// button1_Click runs this method again.
        /// </summary>
        public void LoadForm()
        {
            // Unlike the menu handlers, this branch does not clear Panelm first. That causes no
            // trouble on the first load, when the panel is empty, but running it again with an
            // empty key adds a second AvFrm on top of whatever is there.
            if (txtformname.Text == "")
            {
                AvFrm af = new AvFrm();
                // A Form must have TopLevel set to false before it can be added to another
                // control's Controls collection; otherwise WinForms throws ArgumentException.
                // Removing the border and docking to Fill make it look like part of the main
                // window.
                af.TopLevel = false;
                af.FormBorderStyle = FormBorderStyle.None;
                af.Dock = DockStyle.Fill;
                Panelm.Controls.Add(af);
                // A non-top-level form is not visible until Show is called.
                af.Show();
            }

            
            // Passing null for sender and e works because none of the handlers called from here
            // read either argument.
            if (txtformname.Text == "ychittylist")
                this.sm_yorderlist_Click(null, null);
            if (txtformname.Text == "jhlist")
                this.sm_jhlist_Click(null, null);
            if (txtformname.Text == "chittylist")
                this.sm_orderlist_Click(null, null);
            if (txtformname.Text == "fstock")
                sm_fstock_Click(null, null);
            if (txtformname.Text == "stowagelist")
                this.sm_stowagelist_Click(null, null);
            if (txtformname.Text == "fstowagelist")
                this.sm_fstowagelist_Click(null, null);
            if (txtformname.Text == "dstowage")
                this.sm_dstowage_Click(null, null);
            if (txtformname.Text == "fdstowage")
                this.sm_fdstowage_Click(null, null);
            if (txtformname.Text == "dstock")
                sm_dstock_Click(null, null);
            if (txtformname.Text == "fdstock")
                sm_fdstock_Click(null, null);
            if (txtformname.Text == "arawoke")
                this.sm_arawoke_Click(null, null);
            if (txtformname.Text == "picklist")
                this.sm_picklist_Click(null, null);
            if (txtformname.Text == "deliverlist")
                this.sm_deliverlist_Click(null, null);
            if (txtformname.Text == "signlist")
                this.sm_signlist_Click(null, null);
            if (txtformname.Text == "zzyslist")
                this.sm_zzyslist_Click(null, null);
            if (txtformname.Text == "ordertrance")
                this.sm_ordertrance_Click(null, null);
            if (txtformname.Text == "dzzyslist")
                this.sm_dzzyslist_Click(null, null);
            if (txtformname.Text == "dzzysys")
                this.sm_dzzysys_Click(null, null);
            if (txtformname.Text == "receiptreturn")
                this.sm_receiptreturn_Click(null, null);
            if (txtformname.Text == "receiptys")
                this.sm_receiptys_Click(null, null);
            if (txtformname.Text == "receiptfc")
                this.sm_receiptfc_Click(null, null);
            if (txtformname.Text == "corpbill")
                this.sm_corpbill_Click(null, null);
            if (txtformname.Text == "driverbill")
                this.sm_carbill_Click(null, null);
            if (txtformname.Text == "zzysbill")
                this.sm_Zzysbill_Click(null, null);
            if (txtformname.Text == "ycorpbill")
                this.sm_ycorpbill_Click(null, null);
            if (txtformname.Text == "networkbill")
                sm_networkbill_Click(null, null);
            if (txtformname.Text == "incomelist")
                this.sm_incomelist_Click(null, null);
            if (txtformname.Text == "payitem")
                this.sm_payitem_Click(null, null);
            if (txtformname.Text == "car")
                sm_car_Click(null, null);
            if (txtformname.Text == "driver")
                this.sm_driverlist_Click(null, null);
            if (txtformname.Text == "oil")
                this.sm_oil_Click(null, null);
            if (txtformname.Text == "repair")
                this.sm_Repair_Click(null, null);
            if (txtformname.Text == "corpjj")
                this.sm_corpjj_Click(null, null);
            if (txtformname.Text == "bizrpt")
                sm_bizrpt_Click(null, null);
            if (txtformname.Text == "billrpt")
                sm_billrpt_Click(null, null);
            if (txtformname.Text == "pickyc")
                this.sm_pickyclist_Click(null, null);
            if (txtformname.Text == "corp1")
                sm_corp1_Click(null, null);
            if (txtformname.Text == "corp2")
                sm_corp2_Click(null, null);
            if (txtformname.Text == "corp3")
                sm_corp3_Click(null, null);
            if (txtformname.Text == "corp4")
                this.sm_corp4_Click(null, null);
            if (txtformname.Text == "pack")
                sm_picklist_Click(null, null);
            if (txtformname.Text == "network")
                sm_network_Click(null, null);
            if (txtformname.Text == "area")
                sm_arealist_Click(null, null);
            if (txtformname.Text == "oilstation")
                sm_oilstationlist_Click(null, null);
            if (txtformname.Text == "oilsort")
                sm_oilsortlist_Click(null, null);
            if (txtformname.Text == "repairstation")
                sm_repairstation_Click(null, null);
            if (txtformname.Text == "staff")
                sm_stafflist_Click(null, null);
            if (txtformname.Text == "log")
                sm_log_Click(null, null);
        }

        #endregion
        #region  获得公司名称
        /// <summary>
        /// Returns the trimmed inner text of the first child node under licenseInfo/main in
        /// Sys.XML, taken from the current working directory. It fails the same way as the Load
        /// code if the file, the element or the child is missing.
        /// </summary>
        private string getCompanyName()
        {
            string name="";
            string path= System.Environment.CurrentDirectory;
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(System.IO.Path.Combine(path, "Sys.XML"));
            //节点列表
            XmlNodeList nodeList = xmlDoc.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            xn = nodeList.Item(0);
            name= xn.InnerText.ToString().Trim() ;
            return name;
        }
        #endregion
        #region 菜单
        /// <summary>
        /// Hides any item added to the main menu strip that has empty text or whose caption is
        /// exactly "还原(&amp;R)" or "最小化(&amp;N)". Items with other text stay visible.
        /// </summary>
        private void menuStrip1_ItemAdded(object sender, ToolStripItemEventArgs e)
        {
            if (e.Item.Text.Length == 0 || e.Item.Text == "还原(&R)" || e.Item.Text == "最小化(&N)")
            {
                e.Item.Visible = false;
            }
        }
        /// <summary>
        /// The embedding pattern every list handler repeats: clear Panelm so that only one view is
        /// hosted, create a new instance (no instance is reused, so each click starts the view
        /// fresh), then embed and show it as in LoadForm. sm_orderlist is wired to this handler,
        /// and sm_orderlist_Click below does the same work for LoadForm's "chittylist" key.
        /// </summary>
        private void btn_orderlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Order_listFrm af = new Order_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Opens StowageFrm with an empty string argument as a modal dialog. ShowDialog blocks this
        /// form until the dialog closes, and Panelm is not changed.
        /// </summary>
        private void sm_stowage_Click(object sender, EventArgs e)
        {
            StowageFrm gfrm = new StowageFrm("");
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Public, so it can be called from outside the form as well as by LoadForm for the
        /// "ychittylist" key; it also backs the sm_yorderlist menu item.
        /// </summary>
        public void sm_yorderlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Yorder_listFrm af = new Yorder_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Same result as btn_orderlist_Click; LoadForm calls this one for "chittylist".
        /// </summary>
        public void sm_orderlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Order_listFrm af = new Order_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Loading and departure list; gated by s_stowageview and opened by the "stowagelist" key.
        /// </summary>
        private void sm_stowagelist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Stowage_listFrm af = new Stowage_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Distribution list; shares the Tag "17" with sm_stowagelist in the designer, and is
        /// opened by the "fstowagelist" key.
        /// </summary>
        private void sm_fstowagelist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            FStowage_listFrm af = new FStowage_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Opens ZzysFrm modally with an empty string argument; Panelm stays as it is.
        /// </summary>
        private void sm_zzys_Click(object sender, EventArgs e)
        {
            ZzysFrm gfrm = new ZzysFrm("");
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Called by LoadForm for "zzyslist". The menu item is wired to sm_zzyslist_Click_1, which
        /// embeds the same Zzys_listFrm.
        /// </summary>
        private void sm_zzyslist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Zzys_listFrm af = new Zzys_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Waybill tracking view, opened by tm_ordertrance and by the "ordertrance" key.
        /// </summary>
        private void sm_ordertrance_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Ordertrance_listFrm af = new Ordertrance_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Arrival-transfer list; the menu item and the "dzzyslist" key both lead here.
        /// </summary>
        private void sm_dzzyslist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Dzzys_listFrm af = new Dzzys_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// The argument 1 selects the list opened from sm_corplist; sm_corp2_Click uses 2 for
        /// sm_corp2list. Both use the same Corp_listFrm class.
        /// </summary>
        private void sm_corp1_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Corp_listFrm af = new Corp_listFrm(1);
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        private void sm_corp2_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Corp_listFrm af = new Corp_listFrm(2);
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Uses a separate form class, Zcorp_listFrm, for the list opened by sm_corp3list, gated by
        /// s_zcorp.
        /// </summary>
        private void sm_corp3_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Zcorp_listFrm af = new Zcorp_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Opened by tm_ycorplist (gated by s_ycorp) and by the "corp4" key.
        /// </summary>
        private void sm_corp4_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Ycorp_listFrm af = new Ycorp_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Station list behind sm_networklist; the "network" key also lands here.
        /// </summary>
        private void sm_network_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Network_listFrm af = new Network_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Public handler that embeds SignawokeFrm in Panelm with the usual clear-create-embed
        /// steps.
        /// </summary>
        public void sm_signsms_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            SignawokeFrm af = new SignawokeFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Opens SmsdiyFrm with an empty string argument, exactly as sm_sms_Click does.
        /// </summary>
        private void sm_diysms_Click(object sender, EventArgs e)
        {
            SmsdiyFrm sfrm = new SmsdiyFrm("");
            sfrm.ShowDialog();

        }

        /// <summary>
        /// Operator and permission list, gated by s_oper.
        /// </summary>
        private void sm_logon_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Logon_listFrm af = new Logon_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
           
        }
        /// <summary>
        /// Password change dialog, shown modally and not gated by any flag in checkrole.
        /// </summary>
        private void sm_updatepwd_Click(object sender, EventArgs e)
        {
            UpdatepwdFrm updateepwdfrm = new UpdatepwdFrm();
            updateepwdfrm.ShowDialog();
        }
        /// <summary>
        /// Login log view; also reached through LoadForm's "log" key.
        /// </summary>
        private void sm_log_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Log_listFrm af = new Log_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Opens DataFrm as a modal dialog.
        /// </summary>
        private void sm_Dataset_Click(object sender, EventArgs e)
        {
            DataFrm sfrm = new DataFrm();
            sfrm.ShowDialog();
        }

        /// <summary>
        /// On OK, hides this form without closing it, so FormClosing does not fire and the form
        /// object stays alive, then shows CondataFrm modelessly. On Cancel, Show is called on a
        /// form that is already visible, which changes nothing on screen.
        /// </summary>
        private void sm_login_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("确认要重新登录吗？", "确认", MessageBoxButtons.OKCancel))
            {
                this.Hide();

                CondataFrm frm = new CondataFrm();
                frm.Show();
            }
            else
                this.Show();
        }
        /// <summary>
        /// Company information dialog, gated by s_com.
        /// </summary>
        private void sm_company_Click(object sender, EventArgs e)
        {
            CompayFrm gfrm = new CompayFrm();
            gfrm.ShowDialog();
        }
        /// <summary>
        /// System configuration dialog, gated by s_sys.
        /// </summary>
        private void sm_sys_Click(object sender, EventArgs e)
        {
            SyssetFrm gfrm = new SyssetFrm();
            gfrm.ShowDialog();
        }
        /// <summary>
        /// Public twin of sm_signlist_Click; both embed Sign_listFrm.
        /// </summary>
        public void sm_sign_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Sign_listFrm af = new Sign_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Public version that LoadForm calls for "receiptfc". The menu item is wired to
        /// sm_receiptfc_Click_1, which embeds the same form.
        /// </summary>
        public void sm_receiptfc_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptfc_listFrm af = new Receiptfc_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Opens OrderFrm modally with the arguments (0, 0).
        /// </summary>
        private void sm_order_Click(object sender, EventArgs e)
        {
            OrderFrm gfrm = new OrderFrm(0,0);
            gfrm.ShowDialog();
        }
        /// <summary>
        /// Opens YorderFrm modally with the argument 0.
        /// </summary>
        private void sm_yorder_Click(object sender, EventArgs e)
        {
            YorderFrm gfrm = new YorderFrm(0);
            gfrm.ShowDialog();
        }
        /// <summary>
        /// Opens DeliverFrm modally with an empty string argument.
        /// </summary>
        private void sm_deliver_Click(object sender, EventArgs e)
        {
            DeliverFrm gfrm = new DeliverFrm("");
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Station settlement view, used by the sm_networkbill menu item and the "networkbill" key.
        /// </summary>
        private void sm_networkbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            NetworkbillFrm af = new NetworkbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Despite its name this handler embeds DriverbillFrm. It is wired to sm_driverbill and
        /// called for the "driverbill" key.
        /// </summary>
        private void sm_carbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DriverbillFrm af = new DriverbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Embeds ZcorpbillFrm for the sm_zzysbill menu item and the "zzysbill" key.
        /// </summary>
        private void sm_Zzysbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            ZcorpbillFrm af = new ZcorpbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Embeds YcorpbillFrm for tm_ycorpbill and the "ycorpbill" key.
        /// </summary>
        private void sm_ycorpbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            YcorpbillFrm af = new YcorpbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Resets the static Login.alreadyshow flag to false before RegisterFrm is constructed,
        /// then shows the dialog modally; sm_reg_Click does the same.
        /// </summary>
        private void sm_res_Click(object sender, EventArgs e)
        {
            Login.alreadyshow = false;
            RegisterFrm gfrm = new RegisterFrm();
            gfrm.ShowDialog();
        }

        private void sm_update_Click(object sender, EventArgs e)
        {
            // The AutoUpdater is constructed outside the try block, so an exception thrown by its
            // constructor is not handled by the catches below.
            AutoUpdater autoUpdater = new AutoUpdater();
            try
            {
                // 开始检查新版本
                autoUpdater.Update();
            }
            catch (System.Net.WebException we)
            {
                // Each catch shows a modal error box with the exception message under a short
                // heading, then the method returns normally. The final catch handles any exception
                // type not listed before it.
                MessageBox.Show(string.Format("无法找到指定资源\n\n{0}", we.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.Xml.XmlException xe)
            {
                // XmlException and ArgumentException (further down) show the same heading text.
                MessageBox.Show(string.Format("下载的升级文件有错误\n\n{0}", xe.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.NotSupportedException ne)
            {
                MessageBox.Show(string.Format("升级地址配置错误\n\n{0}", ne.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (System.ArgumentException ae)
            {
                MessageBox.Show(string.Format("下载的升级文件有错误\n\n{0}", ae.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("升级过程中发生错误\n\n{0}", ex.Message), "自动升级", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// button1 has zero size, so users cannot click it; its Click handler re-runs LoadForm with
        /// whatever key txtformname holds.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.LoadForm();
        }

        /// <summary>
        /// Process.Start with a web address hands it to the shell's default browser, then the
        /// handler embeds AvFrm in Panelm after clearing it.
        /// </summary>
        private void sm_av_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/service.aspx");
            Panelm.Controls.Clear();
            AvFrm af = new AvFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Opens the support web page in the default browser; the main window is left unchanged.
        /// </summary>
        private void sm_service_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/service.aspx");
        }

        /// <summary>
        /// Opens the online training page in the default browser.
        /// </summary>
        private void sm_train_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/train_list.aspx?sort_id=8");
        }

        /// <summary>
        /// Wired to the top_support picture; clears Panelm and embeds a fresh AvFrm, the same
        /// default view LoadForm shows for an empty key.
        /// </summary>
        private void top_support_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            AvFrm af = new AvFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Wired to the top_exit picture. After the user confirms, the form is disposed and the
        /// message loop is told to exit; on Cancel nothing happens.
        /// </summary>
        private void top_exit_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("确定要关闭此系统吗？", "提示", MessageBoxButtons.OKCancel))
            {
                Dispose();
                Application.Exit();
            }

        }

        /// <summary>
        /// About dialog, shown modally.
        /// </summary>
        private void sm_about_Click(object sender, EventArgs e)
        {
            AboutFrm gfrm = new AboutFrm();
            gfrm.ShowDialog();
        }
        /// <summary>
        /// Opens help.chm from the executable's folder with its associated viewer. If the file or
        /// the association is missing, Process.Start throws Win32Exception, which this handler does
        /// not catch.
        /// </summary>
        private void sm_help_Click(object sender, EventArgs e)
        {
            String helpPath = System.IO.Path.Combine(Application.StartupPath, "help.chm");
            Process.Start(helpPath);
        }
        /// <summary>
        /// Opens the message recharge page in the default browser.
        /// </summary>
        private void sm_smsrecharge_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/recharge ");
        }

        /// <summary>
        /// Same steps as sm_res_Click: reset Login.alreadyshow, then show RegisterFrm modally.
        /// </summary>
        private void sm_reg_Click(object sender, EventArgs e)
        {
            Login.alreadyshow = false;
            RegisterFrm gfrm = new RegisterFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Shared by the sm_lock menu item and the top_lock picture. LockFrm is modal, so the main
        /// form takes no input until LockFrm closes.
        /// </summary>
        private void sm_lock_Click(object sender, EventArgs e)
        {
            LockFrm gfrm = new LockFrm();
            gfrm.ShowDialog();
        }

 
        /// <summary>
        /// Staff list, gated by s_staff and opened by the "staff" key.
        /// </summary>
        private void sm_stafflist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Staff_listFrm af = new Staff_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        #endregion
        #region 退出系统

        /// <summary>
        /// Runs on every close request that reaches this form, including the title-bar close
        /// button. OK disposes the form and exits the application. Cancel sets e.Cancel, so the
        /// form stays open.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("确定要关闭此系统吗？", "提示", MessageBoxButtons.OKCancel))
            {
                Dispose();
                Application.Exit();
            }
            else
                e.Cancel = true;
        }
        #endregion

        /// <summary>
        /// Vehicle list for sm_carlist and the "car" key.
        /// </summary>
        private void sm_car_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Car_listFrm af = new Car_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Fuel record list for sm_oillist and the "oil" key.
        /// </summary>
        private void sm_oil_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Oil_listFrm af = new Oil_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
        /// <summary>
        /// Repair and maintenance list for sm_Repairlist and the "repair" key.
        /// </summary>
        private void sm_Repair_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Repair_listFrm af = new Repair_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }


        /// <summary>
        /// Embeds the same Yorder_listFrm as sm_yorderlist_Click.
        /// </summary>
        private void tm_yorderlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Yorder_listFrm af = new Yorder_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Embeds the same Jh_listFrm as sm_jhlist_Click.
        /// </summary>
        private void tm_jhlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Jh_listFrm af = new Jh_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Embeds the same Income_listFrm as sm_incomelist_Click.
        /// </summary>
        private void tm_incomelist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Income_listFrm af = new Income_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Called by LoadForm for "corpjj"; the menu item is wired to sm_corpjj_Click_1, which
        /// embeds the same CorpjjFrm.
        /// </summary>
        private void sm_corpjj_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            CorpjjFrm af = new CorpjjFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Pickup list for sm_jhlist (gated by s_jhview) and the "jhlist" key.
        /// </summary>
        private void sm_jhlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Jh_listFrm af = new Jh_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Loading-arrival confirmation list, reached from sm_ar and the "dstowage" key.
        /// </summary>
        private void sm_dstowage_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DStowage_listFrm af = new DStowage_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Distribution-arrival confirmation list, reached from sm_far and the "fdstowage" key.
        /// </summary>
        private void sm_fdstowage_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            FDStowage_listFrm af = new FDStowage_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// The arrival notice menu item opens PickupawokeFrm here.
        /// </summary>
        private void sm_arawoke_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            PickupawokeFrm af = new PickupawokeFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// The handler wired to sm_zzyslist in the designer.
        /// </summary>
        private void sm_zzyslist_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Zzys_listFrm af = new Zzys_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }
       

        /// <summary>
        /// Arrival-transfer acceptance list for tm_dzzysys, gated by s_dzzysys.
        /// </summary>
        private void sm_dzzysys_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Dzzysys_listFrm af = new Dzzysys_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Receipt return list, gated by s_receiptreturn.
        /// </summary>
        private void sm_receiptreturn_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptreturn_listFrm af = new Receiptreturn_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Receipt acceptance list, gated by s_receiptys.
        /// </summary>
        private void sm_receiptys_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptys_listFrm af = new Receiptys_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// The handler wired to sm_receiptfc; LoadForm uses sm_receiptfc_Click instead.
        /// </summary>
        private void sm_receiptfc_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Receiptfc_listFrm af = new Receiptfc_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

       
        /// <summary>
        /// Customer settlement view for sm_corpbill and the "corpbill" key.
        /// </summary>
        private void sm_corpbill_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            CorpbillFrm af = new CorpbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Same steps as sm_carbill_Click, embedding DriverbillFrm.
        /// </summary>
        private void sm_carbill_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DriverbillFrm af = new DriverbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Same steps as sm_networkbill_Click, embedding NetworkbillFrm.
        /// </summary>
        private void sm_networkbill_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            NetworkbillFrm af = new NetworkbillFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Other income and expense list for sm_incomelist and the "incomelist" key.
        /// </summary>
        private void sm_incomelist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Income_listFrm af = new Income_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Driver list for sm_driverlist and the "driver" key.
        /// </summary>
        private void sm_driverlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Driver_listFrm af = new Driver_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Unlike the list views above, this and the next two handlers open their form as a modal
        /// dialog, so Panelm keeps its current view.
        /// </summary>
        private void sm_oilstationlist_Click(object sender, EventArgs e)
        {
            Oilstation_listFrm gfrm = new Oilstation_listFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Fuel type list, opened modally.
        /// </summary>
        private void sm_oilsortlist_Click(object sender, EventArgs e)
        {
            Oilsort_listFrm gfrm = new Oilsort_listFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Repair station list, opened modally.
        /// </summary>
        private void sm_repairstation_Click(object sender, EventArgs e)
        {
            Repairstation_listFrm gfrm = new Repairstation_listFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Customer pickup list for sm_picklist and the "picklist" key.
        /// </summary>
        private void sm_picklist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Pickup_listFrm af = new Pickup_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Delivery list for sm_deliverlist and the "deliverlist" key.
        /// </summary>
        private void sm_deliverlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Deliver_listFrm af = new Deliver_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Sign-off list for sm_signlist and the "signlist" key.
        /// </summary>
        private void sm_signlist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Sign_listFrm af = new Sign_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Both sm_payitem and sm_payitem2 are wired here, so both menus open the same
        /// DaybookcashFrm view.
        /// </summary>
        private void sm_payitem_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DaybookcashFrm af = new DaybookcashFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Shipping-stock view for sm_fstock and the "fstock" key.
        /// </summary>
        private void sm_fstock_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            FstockFrm af = new FstockFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Embeds FDStock_listFrm; among the shown wiring only LoadForm's "fdstock" key reaches it.
        /// </summary>
        private void sm_fdstock_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            FDStock_listFrm af = new FDStock_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Arrival-stock view for sm_dstock and the "dstock" key.
        /// </summary>
        private void sm_dstock_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            DStock_listFrm af = new DStock_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// The handler wired to sm_corpjj in the designer.
        /// </summary>
        private void sm_corpjj_Click_1(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            CorpjjFrm af = new CorpjjFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Business analysis view for tm_bizrpt and the "bizrpt" key.
        /// </summary>
        private void sm_bizrpt_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            BizrptFrm af = new BizrptFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// Finance statistics view for sm_billrpt and the "billrpt" key; checkrole applies no flag
        /// to it.
        /// </summary>
        private void sm_billrpt_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            BillrptFrm af = new BillrptFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
        }

        /// <summary>
        /// City list, opened modally, so Panelm keeps its view.
        /// </summary>
        private void sm_arealist_Click(object sender, EventArgs e)
        {
            Area_listFrm gfrm = new Area_listFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Packaging type list, opened modally.
        /// </summary>
        private void sm_packlist_Click(object sender, EventArgs e)
        {
            Pack_listFrm gfrm = new Pack_listFrm();
            gfrm.ShowDialog();
        }

 

        /// <summary>
        /// System initialisation dialog, gated by s_databegin.
        /// </summary>
        private void sm_beginsys_Click(object sender, EventArgs e)
        {
            DatabeginFrm gfrm = new DatabeginFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Settlement account list, opened modally.
        /// </summary>
        private void sm_banklist_Click(object sender, EventArgs e)
        {
            Bank_listFrm gfrm = new Bank_listFrm();
            gfrm.ShowDialog();
        }

        /// <summary>
        /// Pickup and sign-off exception list for sm_pickyclist and the "pickyc" key.
        /// </summary>
        private void sm_pickyclist_Click(object sender, EventArgs e)
        {
            Panelm.Controls.Clear();
            Pickyc_listFrm af = new Pickyc_listFrm();
            af.TopLevel = false;
            af.FormBorderStyle = FormBorderStyle.None;
            af.Dock = DockStyle.Fill;
            Panelm.Controls.Add(af);
            af.Show();
       
        }

        /// <summary>
        /// Message sending dialog, gated by s_sms.
        /// </summary>
        private void sm_sms_Click(object sender, EventArgs e)
        {
            SmsdiyFrm sfrm = new SmsdiyFrm("");
            sfrm.ShowDialog();
        }

        private void sm_smslist_Click(object sender, EventArgs e)
        {
            // Opens SMSviewFrm modally with the argument 0; gated by s_smsview.
            SMSviewFrm gfrm = new SMSviewFrm(0);
            gfrm.ShowDialog();
        }
    }
}
