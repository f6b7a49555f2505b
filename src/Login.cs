/*
 * Runs the login window. On load it reads licensing values from Sys.XML next to the executable,
 * then either opens a hardware token or checks the trial date and the registration code. It
 * enables the credential boxes once the database connection check passes or the connection
 * settings dialog returns OK. On login it writes an audit row, makes sure a p_column entry exists,
 * validates the credentials through CheckUser and records a first-use date in Sys.XML if none is
 * stored. It then loads system settings, staff details and 101 permission flags into public static
 * fields that other forms read as session state, hides itself and shows MainFrm.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Xml;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

using System.Management;
namespace NORRORIO
{
    public partial class Login : Form
    {
        /// <summary>
        /// Set true while a registration or connection settings dialog opened from this form is
        /// showing. It is reset after registration, on successful login and when this form closes;
        /// being public and static, other forms can read it.
        /// </summary>
        public static bool alreadyshow = false;
        private API.License lic = new API.License();
        private DESDecrypt DESD = new DESDecrypt();
        /// <summary>
        /// Session values shared with the rest of the program through static fields. btnLogin_Click
        /// fills them, and because they are static they keep the previous user's values in the same
        /// process until the next successful login overwrites them.
        /// </summary>
        public static string Rolename = "";
        public static string Mainnetwork = "";
        public static string Mainnetworkname = "";
        private PCInfo pc = new PCInfo();
        public static string ConSql = "";
        private PublicFun pf = new PublicFun();
        public static string Role = "";
        /// <summary>
        /// "0" is the value btnLogin_Click tests before loading permissions, so a staff id of 0
        /// leaves every s_ permission flag unloaded.
        /// </summary>
        public static string MainUid = "0";
        public static string MainUname = "";
        public static string Mainarea = "";
        public static string Mainnetworks = "";
        public static string Mainfb = "";
        public static string Mainsm = "";
        public static string Mainbqfs = "";
        public static string Mainunit = "";
        /// <summary>
        /// Parsed from p_sysset.sys_pricesort at login; int.Parse throws if that column is empty or
        /// not numeric, and that parse sits outside the try block.
        /// </summary>
        public static int Mainpricesort = 1;
        DataBaseConn con = new DataBaseConn();
        CheckUser cu = new CheckUser();
        /// <summary>
        /// Token handle filled by reference when dog_API.et_OpenToken is called in Login_Load.
        /// </summary>
        private IntPtr hHandle;
        /// <summary>
        /// Four-digit number derived from the customer text in Login_Load; a value of 1 or less
        /// skips both the token and the trial checks.
        /// </summary>
        private int sum;
        public Login()
        {
            InitializeComponent();
            this.Hide();
            // Unregisters every .NET Remoting channel already registered in this application
            // domain, so a channel registered later in the process starts from an empty list
            // instead of meeting a duplicate name.
            if (System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels.GetLength(0) > 0)
            {
                foreach (System.Runtime.Remoting.Channels.IChannel objCurChan in System.Runtime.Remoting.Channels.ChannelServices.RegisteredChannels)
                {
                    System.Runtime.Remoting.Channels.ChannelServices.UnregisterChannel(objCurChan);
                }
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Whitespace-only input counts as empty because both checks compare the trimmed text;
            // each failure shows a message and returns before anything touches the database.
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("请输入用户名!");
                return;
            }
            if (txtPwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码!");
                return;
            }
            else if (txtPwd.Text.Trim() != "" && txtUserName.Text.Trim() != "")
            {
                string username = txtUserName.Text.Trim();
                txtUserName.Focus();
                string password = txtPwd.Text.Trim();
                txtPwd.Focus();
                // Formatted to the minute in 24-hour form, so seconds are dropped from the audit
                // row.
                DateTime loginday = DateTime.Now;

                string loginDate = loginday.ToString("yyyy-MM-dd HH:mm");
                string name = Environment.MachineName;//计算机名称
                string cpuInfo = "";//cpu序列号
                // Queries WMI for Win32_Processor; with several processor entries the loop keeps
                // the ProcessorId of the last one, and a null value becomes an empty string
                // through Convert.ToString.
                ManagementClass cimobject = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    cpuInfo = Convert.ToString(mo.Properties["ProcessorId"].Value);
                }
                // The audit row is written before the credentials are checked, so failed attempts
                // are logged too. The trimmed user name goes into both l_loginname and l_loginrole
                // with each single quote doubled, so a name such as O'Neil stays one SQL literal.
                string loginsql = "insert into p_log(l_loginname,l_logintime,l_loginrole,l_loginmach,l_logincpu)  values('" + txtUserName.Text.Trim().Replace("'", "''") + "','" + loginDate + "','" + txtUserName.Text.Trim().Replace("'", "''") + "','" + name + "','" + cpuInfo + "')";
                con.getExec(loginsql);

                // Repeats harmlessly on each attempt: when the zzysitem/ysstate_name row already
                // exists the batch only runs select getdate(), otherwise it inserts that row once.
                string addmessage = "if  exists(select co_id from p_column  where co_sort='zzysitem' and co_dataname='ysstate_name') begin select getdate();end else begin  insert into p_column(co_sort,co_name,co_yes,co_xh,co_weight,co_dataname)  values('zzysitem','验收状态','1','50','100','ysstate_name')end";
                con.getExec(addmessage);
               
                bool checkuser = false;


                // Any exception from CheckUser is reported as a database connection error and ends
                // the attempt; the two statements above run outside this try, so their failures
                // are not caught here.
                try
                {
                    checkuser = cu.checkUser(username, password);
                }
                catch
                {
                    MessageBox.Show("连接数据库出错！");
                    return;
                }
                if (checkuser)
                {
                    
               
                        // Sys.XML is read from the executable's folder and its licenseInfo/main
                        // children are addressed by position, so child 6 must stay the first-use
                        // date that Login_Load reads back.
                        XmlDocument xd = new XmlDocument();
                        string k = Application.StartupPath;
                        xd.Load(System.IO.Path.Combine(k, "Sys.XML"));
                        XmlNodeList list = xd.SelectSingleNode("//licenseInfo/main").ChildNodes;
                        XmlNode xn = null;
                        xn = list.Item(6);
                        string r = xn.InnerText.ToString();
                        // When no date is stored, the first successful login writes today's date
                        // at midnight, turned into text in the current culture and encrypted, then
                        // saves the file. Later logins leave it unchanged, so the trial period in
                        // Login_Load counts from this moment.
                        if (r == "")
                        {
                            xn.InnerText = DESDecrypt.Encrypt(
                                Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd")).ToString(), "KEY_HERE");

                            xd.Save(System.IO.Path.Combine(k, "Sys.XML"));
                        }


                        // Assumes a p_sysset row with sys_id 1; with no row, Rows[0] throws, and
                        // because this code is outside the try the login stops with an exception.
                        string sys = "select sys_fb,sys_sm,sys_bqfs,sys_unit,sys_pricesort  from p_sysset where sys_id=1";

                       
                        DataTable dss = con.getDT(sys);
                        Mainfb = dss.Rows[0]["sys_fb"].ToString();
                        Mainsm = dss.Rows[0]["sys_sm"].ToString();
                        Mainbqfs = dss.Rows[0]["sys_bqfs"].ToString();
                        Mainpricesort = int.Parse(dss.Rows[0]["sys_pricesort"].ToString());

                        // sys_unit "2" selects tonnes (吨); any other value, including empty,
                        // selects KG.
                        if (dss.Rows[0]["sys_unit"].ToString() == "2")
                        {
                            Mainunit = "吨";
                        }
                        else
                        {
                            Mainunit = "KG";
                        }
                        // The select list order fixes the indices read below: staff id, staff
                        // name, network id, area name through the network's area, logon_networks
                        // and network name. The where clause on c.logonname keeps only staff whose
                        // p_logon row matches the trimmed login name.
                        string roler = "select a.staff_id,a.staff_name,a.staff_network,(select area_name from p_area where area_id=b.network_area) as area_name,logon_networks,(select network_name from p_network where network_id=a.staff_network) as network_name  from p_staff a left join p_network b on a.staff_network=b.network_id left join p_logon c on a.staff_id=c.staff_id where c.logonname='" + txtUserName.Text.Trim().Replace("'", "''") + "'";
                     
                        // A NULL column, such as a missing network, becomes an empty string
                        // through ToString on DBNull; no matching row makes Rows[0] throw.
                        DataTable daas = con.getDT(roler);

                        MainUid = daas.Rows[0][0].ToString();
                        MainUname = daas.Rows[0][1].ToString();
                        Mainnetwork = daas.Rows[0][2].ToString();
                        Mainarea = daas.Rows[0][3].ToString();
                        Mainnetworks = daas.Rows[0][4].ToString();
                        Mainnetworkname = daas.Rows[0][5].ToString();
                        // Rolename and Role both hold the typed login name, not a role read from
                        // the database; Rolename is also what MainFrm receives.
                        Rolename = txtUserName.Text.Trim();
                        Role = txtUserName.Text.Trim();


                        // Permissions load only for a non-zero staff id; otherwise the s_ flags
                        // keep their empty defaults or the values from an earlier login in this
                        // process.
                        if (MainUid != "0")
                        {
                            // The 101 columns are read back purely by position, index 0 to 100, so
                            // a column inserted anywhere but the end shifts every later flag;
                            // MainUid comes from the database and is placed unquoted.
                            string sql = "select s_corpviewadd,s_corpingo,s_corpupdate,s_corpdel,s_corpexportprint,s_ychittyview,s_ychittyadd,s_ychittyupdate,s_ychittydel,s_ychittyexportprint,s_jhview,s_jhadd,s_jhupdate,s_jhdel,s_jhexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_fc,s_ar,s_arawoke,s_pick,s_pickupdate,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_receiptreturn,s_receiptys,s_receiptfc,s_corpbill,s_driverbill,s_zzysbill,s_networkbill,s_income,s_payitem,s_car,s_driver,s_oil,s_repair,s_fcstock,s_arstock,s_corpjj,s_bizrpt,s_billrpt,s_pickyc,s_area,s_network,s_pack,s_zcorp,s_oilstation,s_repairstation,s_oilsort,s_staff,s_bank,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_smsview,s_databegin,s_dzzysys,s_otview,s_otadd,s_otupdate,s_otdel,s_otexportprint,s_ycorpbill,s_ycorp,s_backup,s_restore,s_zdset,s_jhedit,s_chittyedit,s_bcorp,s_jhtally,s_mb, s_fstowageview, s_fstowageadd, s_fstowageupdate, s_fstowagedel, s_fstowageexportprint, s_fdstowage,s_edithchitty from p_logon where staff_id=" + MainUid + "";
                            daas = con.getDT(sql);

                            // Each flag stores the column's text as is, with NULL becoming an
                            // empty string; any conversion is left to the forms that read these
                            // flags.
                            s_corpviewadd = daas.Rows[0][0].ToString();
                            s_corpingo = daas.Rows[0][1].ToString();
                            s_corpupdate = daas.Rows[0][2].ToString();
                            s_corpdel = daas.Rows[0][3].ToString();
                            s_corpexportprint = daas.Rows[0][4].ToString();
                            s_ychittyview = daas.Rows[0][5].ToString();
                            s_ychittyadd = daas.Rows[0][6].ToString();
                            s_ychittyupdate = daas.Rows[0][7].ToString();
                            s_ychittydel = daas.Rows[0][8].ToString();
                            s_ychittyexportprint = daas.Rows[0][9].ToString();
                            s_jhview = daas.Rows[0][10].ToString();
                            s_jhadd = daas.Rows[0][11].ToString();
                            s_jhupdate = daas.Rows[0][12].ToString();
                            s_jhdel = daas.Rows[0][13].ToString();
                            s_jhexportprint = daas.Rows[0][14].ToString();
                            s_chittyview = daas.Rows[0][15].ToString();
                            s_chittyadd = daas.Rows[0][16].ToString();
                            s_chittyupdate = daas.Rows[0][17].ToString();
                            s_chittydel = daas.Rows[0][18].ToString();
                            s_chittyexportprint = daas.Rows[0][19].ToString();
                            s_stowageview = daas.Rows[0][20].ToString();
                            s_stowageadd = daas.Rows[0][21].ToString();
                            s_stowageupdate = daas.Rows[0][22].ToString();
                            s_stowagedel = daas.Rows[0][23].ToString();
                            s_stowageexportprint = daas.Rows[0][24].ToString();
                            s_fc = daas.Rows[0][25].ToString();
                            s_ar = daas.Rows[0][26].ToString();
                            s_arawoke = daas.Rows[0][27].ToString();
                            s_pick = daas.Rows[0][28].ToString();
                            s_pickupdate = daas.Rows[0][29].ToString();
                            s_deliverview = daas.Rows[0][30].ToString();
                            s_deliveradd = daas.Rows[0][31].ToString();
                            s_deliverupdate = daas.Rows[0][32].ToString();
                            s_deliverdel = daas.Rows[0][33].ToString();
                            s_deliverexportprint = daas.Rows[0][34].ToString();
                            s_sign = daas.Rows[0][35].ToString();
                            s_signupdate = daas.Rows[0][36].ToString();
                            s_zzysview = daas.Rows[0][37].ToString();
                            s_zzysadd = daas.Rows[0][38].ToString();
                            s_zzysupdate = daas.Rows[0][39].ToString();
                            s_zzysdel = daas.Rows[0][40].ToString();
                            s_zzysexportprint = daas.Rows[0][41].ToString();
                            s_receiptreturn = daas.Rows[0][42].ToString();
                            s_receiptys = daas.Rows[0][43].ToString();
                            s_receiptfc = daas.Rows[0][44].ToString();
                            s_corpbill = daas.Rows[0][45].ToString();
                            s_driverbill = daas.Rows[0][46].ToString();
                            s_zzysbill = daas.Rows[0][47].ToString();
                            s_networkbill = daas.Rows[0][48].ToString();
                            s_income = daas.Rows[0][49].ToString();
                            s_payitem = daas.Rows[0][50].ToString();
                            s_car = daas.Rows[0][51].ToString();
                            s_driver = daas.Rows[0][52].ToString();
                            s_oil = daas.Rows[0][53].ToString();
                            s_repair = daas.Rows[0][54].ToString();
                            s_fcstock = daas.Rows[0][55].ToString();
                            s_arstock = daas.Rows[0][56].ToString();
                            s_corpjj = daas.Rows[0][57].ToString();
                            s_bizrpt = daas.Rows[0][58].ToString();
                            s_billrpt = daas.Rows[0][59].ToString();
                            s_pickyc = daas.Rows[0][60].ToString();
                            s_area = daas.Rows[0][61].ToString();
                            s_network = daas.Rows[0][62].ToString();
                            s_pack = daas.Rows[0][63].ToString();
                            s_zcorp = daas.Rows[0][64].ToString();
                            s_oilstation = daas.Rows[0][65].ToString();
                            s_repairstation = daas.Rows[0][66].ToString();
                            s_oilsort = daas.Rows[0][67].ToString();
                            s_staff = daas.Rows[0][68].ToString();
                            s_bank = daas.Rows[0][69].ToString();
                            s_com = daas.Rows[0][70].ToString();
                            s_sys = daas.Rows[0][71].ToString();
                            s_oper = daas.Rows[0][72].ToString();
                            s_log = daas.Rows[0][73].ToString();
                            s_sms = daas.Rows[0][74].ToString();
                            s_smsmb = daas.Rows[0][75].ToString();
                            s_smsview = daas.Rows[0][76].ToString();
                            s_databegin = daas.Rows[0][77].ToString();
                            s_dzzysys = daas.Rows[0][78].ToString();
                            s_otview = daas.Rows[0][79].ToString();
                            s_otadd = daas.Rows[0][80].ToString();
                            s_otupdate = daas.Rows[0][81].ToString();
                            s_otdel = daas.Rows[0][82].ToString();
                            s_otexportprint = daas.Rows[0][83].ToString();
                            s_ycorpbill = daas.Rows[0][84].ToString();
                            s_ycorp = daas.Rows[0][85].ToString();
                            s_backup = daas.Rows[0][86].ToString();
                            s_restore = daas.Rows[0][87].ToString();
                            s_zdset = daas.Rows[0][88].ToString();
                            s_jhedit = daas.Rows[0][89].ToString();
                            s_chittyedit = daas.Rows[0][90].ToString();
                            s_bcorp = daas.Rows[0][91].ToString();
                            s_jhtally = daas.Rows[0][92].ToString();
                            s_mb = daas.Rows[0][93].ToString();
                            s_fstowageview = daas.Rows[0][94].ToString();
                            s_fstowageadd = daas.Rows[0][95].ToString();
                            s_fstowageupdate = daas.Rows[0][96].ToString();
                            s_fstowagedel = daas.Rows[0][97].ToString();
                            s_fstowageexportprint = daas.Rows[0][98].ToString();
                            s_fdstowage = daas.Rows[0][99].ToString();
                            s_edithchitty = daas.Rows[0][100].ToString();

                        }
                        // Cleared before handing over to the main window, undoing a true left
                        // behind by the connection settings dialog.
                        alreadyshow = false;

                        // Login hides itself rather than closing, so the form object stays alive
                        // behind MainFrm.
                        this.Hide();
                        MainFrm m = new MainFrm(Rolename);
                        m.WindowState = FormWindowState.Maximized;
                        // Shown modeless, so that 更换用户 can hide it without closing it; the hidden
                        // login keeps the program running until a form calls Application.Exit.
                        m.Show();
                    
                        return;
                    
                }
                else
                    MessageBox.Show("登录信息有误!");
            }

        }

        /// <summary>
        /// The licence branches below decide whether login is disabled, a registration prompt
        /// appears or nothing blocks; every path that does not return early still reaches the
        /// connection check at the end.
        /// </summary>
        private void Login_Load(object sender, EventArgs e)
        {
            XmlDocument xd = new XmlDocument();
            string k = Application.StartupPath;
            xd.Load(System.IO.Path.Combine(k, "Sys.XML"));
            // Children of licenseInfo/main are taken by position, not by name, so reordering
            // Sys.XML changes which value each variable gets; a missing index makes Item return
            // null and the InnerText access throw.
            XmlNodeList list = xd.SelectSingleNode("//licenseInfo/main").ChildNodes;
            XmlNode xn = null;
            xn = list.Item(12);
            string licenseno = xn.InnerText.ToString();//类型

            xn = list.Item(7);
            string k1 = xn.InnerText.ToString();//序列号

            xn = list.Item(6);
            string onlineday = xn.InnerText.ToString();

            xn = list.Item(3);
            string vnocsno = xn.InnerText.ToString();//文件序列号

            xn = list.Item(4);
            string vocsreg = xn.InnerText.ToString();//注册序列号

            // Placeholder buffer, replaced below by the ASCII bytes of the 8-character serial.
            byte[] by = new byte[8];

            xn = list.Item(2);
            string custom = xn.InnerText.ToString().ToString();
            // Takes the first two and last two characters of the customer text, e.g. "JB...CA"
            // gives "JBCA"; text shorter than two characters makes Substring throw.
            string sumselect = custom.Substring(0, 2) + custom.Substring(custom.Length - 2, 2);
            // Letters J down to B map to 1 up to 9, and A and M map to 0, so "JBCA" becomes "1980"
            // and sum is 1980; any other letter left in makes int.Parse throw.
            sum = int.Parse(sumselect.Replace("J", "1").Replace("I", "2").Replace("H", "3").Replace("G", "4").Replace("F", "5").Replace("E", "6").Replace("D", "7").Replace("C", "8").Replace("B", "9").Replace("A", "0").Replace("M", "0"));

            //加密狗判断
            if (k1 != "VWISETEST" && sum > 1)
            {
                // The token path runs when the serial is not VWISETEST and sum exceeds 1; the
                // trial path below can therefore run only for the VWISETEST serial with licence
                // type "2" and sum above 1.
                int iPort = 1;
                // A serial of any length other than 8 disables login with a prompt to insert the
                // token; an 8-character serial becomes 8 ASCII bytes for the open call.
                if (k1.Length != 8)
                {
                    lb_info.Text = "请插入加密狗！";
                    btnLogin.Enabled = false;
                    return;
                }

                by = System.Text.Encoding.ASCII.GetBytes(k1);

                // A non-zero result is treated as failure: login stays disabled and the method
                // returns before the connection check, so the credential boxes also stay disabled.
                uint DogResult = dog_API.et_OpenToken(ref hHandle, by, iPort);
                if (DogResult != 0)
                {
                    lb_info.Text = "打开加密狗失败！";
                    btnLogin.Enabled = false;
                    return;
                }
            }
            else if (licenseno == "2" && sum > 1)
            {
                // The trial check applies only when a first-use date is stored and no registration
                // code exists.
                if (onlineday != "" && vocsreg == "")
                {
                    DateTime groken = DateTime.Parse(DESDecrypt.Decrypt(
                        onlineday, "KEY_HERE"));

                    // Both dates are at midnight, so ts.Days counts whole days elapsed: a date 10
                    // days back gives 10 and triggers the prompt, 7 still passes, and a stored
                    // date after today gives a negative value that also triggers it.
                    TimeSpan ts = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-dd")) - groken;
                    int Groken = int.Parse(ts.Days.ToString());
                    if (Groken > 7 || Groken < 0)
                    {
                        // OK opens the registration dialog modally with alreadyshow true while it
                        // is open; Cancel closes this login form.
                        if (DialogResult.OK == MessageBox.Show("软件试用期已经结束，现在要注册吗？", "确认注册", MessageBoxButtons.OKCancel))
                        {
                            alreadyshow = true;
                            RegisterFrm rf = new RegisterFrm();
                            rf.ShowDialog();
                            alreadyshow = false;
                            this.Hide();
                        }
                        else
                        {
                            this.Close();
                        }
                    }
                }
                // A stored registration code is accepted when encrypting the file serial with the
                // same key reproduces it exactly; any mismatch offers registration the same way an
                // expired trial does.
                if (vocsreg != "")
                {

                    if (DESDecrypt.Encrypt
                                                                        (vnocsno, "KEY_HERE") != vocsreg)
                    {
                        if (DialogResult.OK == MessageBox.Show("软件还没有注册，现在要注册吗？", "确认注册", MessageBoxButtons.OKCancel))
                        {
                            alreadyshow = true;
                            RegisterFrm rf = new RegisterFrm();
                            rf.ShowDialog();
                            alreadyshow = false;
                            this.Hide();
                        }
                        else
                        {
                            this.Close();
                        }
                    }

                }
            }
            // The credential boxes start disabled from the designer and are enabled here only when
            // the connection check passes.
            bool xx = con.checkConn();
            if (xx)
            {
                txtUserName.Enabled = true;
                txtPwd.Enabled = true;
            }
        }


        /// <summary>
        /// Opens the connection settings dialog modally; only an OK result enables the credential
        /// boxes, and alreadyshow stays true afterwards until a login succeeds or this form closes.
        /// </summary>
        private void lb_set_LinkClicked(object sender, EventArgs e)
        {
            alreadyshow = true;
            DataFrm df = new DataFrm();
            DialogResult drr = df.ShowDialog();
            if (drr == System.Windows.Forms.DialogResult.OK)
            {
                txtUserName.Enabled = true;
                txtPwd.Enabled = true;
            }
        }

        /// <summary>
        /// Application.Exit after Close ends the message loop for all forms, so hidden forms do not
        /// keep the process running.
        /// </summary>
        private void btncanel_Click(object sender, EventArgs e)
        {
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// Clears the dialog flag whenever this form closes, whether through the cancel button or a
        /// declined registration prompt.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            alreadyshow = false;
        }

        /// <summary>
        /// Enables both credential boxes without any connection check, with the same effect as an
        /// OK from the connection settings dialog.
        /// </summary>
        public void kryptonButton1_Click(object sender, EventArgs e)
        {
            txtUserName.Enabled = true;
            txtPwd.Enabled = true;

        }
        public delegate void UpdateComoboxAsyscHandler();

        //登陆权限
        public static string s_corpviewadd = "";
        /// <summary>
        /// These flags and the one above hold the raw text of the p_logon permission columns for
        /// the logged-in staff, filled in query order by btnLogin_Click. They stay empty until a
        /// login with a non-zero staff id.
        /// </summary>
        public static string s_corpingo = "";
        public static string s_corpupdate = "";
        public static string s_corpdel = "";
        public static string s_corpexportprint = "";

        public static string s_ychittyview = "";
        public static string s_ychittyadd = "";
        public static string s_ychittyupdate = "";
        public static string s_ychittydel = "";
        public static string s_ychittyexportprint = "";

        public static string s_jhview = "";
        public static string s_jhadd = "";
        public static string s_jhupdate = "";
        public static string s_jhdel = "";
        public static string s_jhexportprint = "";

        public static string s_chittyview = "";
        public static string s_chittyadd = "";
        public static string s_chittyupdate = "";
        public static string s_chittydel = "";
        public static string s_chittyexportprint = "";

        public static string s_stowageview = "";
        public static string s_stowageadd = "";
        public static string s_stowageupdate = "";
        public static string s_stowagedel = "";
        public static string s_stowageexportprint = "";

        /// <summary>
        /// Unlike the groups above, these flags have no view/add/update/delete/export set; they map
        /// one to one onto columns 25 to 27 of the permission query.
        /// </summary>
        public static string s_fc = "";
        public static string s_ar = "";
        public static string s_arawoke = "";

        public static string s_pick = "";
        public static string s_pickupdate = "";

        public static string s_deliverview="";
        public static string s_deliveradd = "";
        public static string s_deliverupdate = "";
        public static string s_deliverdel = "";
        public static string s_deliverexportprint = "";

        public static string s_sign = "";
        public static string s_signupdate = "";

        public static string s_zzysview = "";
        public static string s_zzysadd = "";
        public static string s_zzysupdate = "";
        public static string s_zzysdel = "";
        public static string s_zzysexportprint = "";

        public static string s_receiptreturn = "";
        public static string s_receiptys = "";
        public static string s_receiptfc = "";

        /// <summary>
        /// Columns 45 to 60 in query order, from s_corpbill to s_pickyc.
        /// </summary>
        public static string s_corpbill = "";
        public static string s_driverbill = "";
        public static string s_zzysbill = "";
        public static string s_networkbill = "";
        public static string s_income = "";
        public static string s_payitem = "";
        public static string s_car = "";
        public static string s_driver = "";
        public static string s_oil = "";
        public static string s_repair = "";
        public static string s_fcstock = "";
        public static string s_arstock = "";
        public static string s_corpjj = "";
        public static string s_bizrpt = "";
        public static string s_billrpt = "";
        public static string s_pickyc = "";

        /// <summary>
        /// Columns 61 to 77 in query order, from s_area to s_databegin.
        /// </summary>
        public static string s_area = "";
        public static string s_network = "";
        public static string s_pack = "";
        public static string s_zcorp = "";
        public static string s_oilstation = "";
        public static string s_repairstation = "";
        public static string s_oilsort = "";
        public static string s_staff = "";
        public static string s_bank = "";
        public static string s_com = "";
        public static string s_sys = "";
        public static string s_oper = "";
        public static string s_log = "";
        public static string s_sms = "";
        public static string s_smsmb = "";
        public static string s_smsview = "";
        public static string s_databegin = "";

        public static string s_dzzysys = "";

        /// <summary>
        /// The s_ot flags are columns 79 to 83 of the permission query.
        /// </summary>
        public static string s_otview = "";
        public static string s_otadd = "";
        public static string s_otupdate = "";
        public static string s_otdel = "";
        public static string s_otexportprint = "";

        public static string s_ycorpbill = "";
        public static string s_ycorp = "";

        /// <summary>
        /// Columns 86 to 93 in query order, from s_backup to s_mb.
        /// </summary>
        public static string s_backup = "";
        public static string s_restore = "";
        public static string s_zdset = "";
        public static string s_jhedit = "";
        public static string s_chittyedit = "";
        public static string s_bcorp = "";
        public static string s_jhtally = "";
        public static string s_mb = "";

        public static string s_fstowageview = "";
        public static string s_fstowageadd = "";
        public static string s_fstowageupdate = "";
        public static string s_fstowagedel = "";

        /// <summary>
        /// s_fstowageexportprint, s_fdstowage and s_edithchitty take the last three columns,
        /// indices 98 to 100; a new permission column must be appended after them in both the
        /// select list and the assignments.
        /// </summary>
        public static string s_fstowageexportprint = "";
        public static string s_fdstowage = "";
        public static string s_edithchitty = "";
    }
}
