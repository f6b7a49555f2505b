/*
 * Edits one login account and its permissions in p_logon, for a staff member. On load, bindnetwork
 * fills the network tree, getdata fills the account fields and network checks for row id, and
 * getrole checks the permission tree. That order is required, because getdata matches the saved
 * network list against treenetwork nodes by position. Both getrole and btn_save_Click flatten the
 * permission tree into the same ordered list of 101 leaves, so a flag's tree position decides its
 * column. Saving validates the inputs, then inserts the row or updates it by staff_id or by id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using NORRORIO.API;
using ComponentFactory.Krypton.Toolkit;
using System.Collections;
using System.Text.RegularExpressions;

namespace NORRORIO
{
    public partial class LogonFrm : Form
    {
        /// <summary>
        /// Primary key of the p_logon row being edited. 0 means a new account: getdata and getrole
        /// then find no row, and btn_save_Click inserts or updates by staff_id instead of by id.
        /// </summary>
        private int id; //职员编号
        private int sort;//0 查看 1 插入
        private string strsql;
        private string strFlag = "";
        private string strID = "";
        /// <summary>
        /// Comma list of network ids with one entry per network node in tree order, and "0" for an
        /// unchecked node. getdata reads it from the database and btn_save_Click rebuilds it.
        /// </summary>
        private string networks="";
        /// <summary>
        /// Set by setchild and read by treeNode_AfterCheck. When a parent's check changes only
        /// because setparent reacted to a child, this flag stops that change from being pushed back
        /// down onto all of the parent's children.
        /// </summary>
        bool check;		//是否遍历子节点
        /// <summary>
        /// One connection wrapper that every query in this form goes through.
        /// </summary>
        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// Shared result table, overwritten by the staff lookups in btn_save_Click and
        /// btn_selectstaff_Click.
        /// </summary>
        DataTable dt = new DataTable();


        public LogonFrm(int id)
        {
            // The id is stored before the controls are built, because the Load handler uses it to
            // query p_logon.
            this.id = id;
            InitializeComponent();
        }


        /// <summary>
        /// Runs in a fixed order: the network nodes must exist before getdata can tick them by
        /// position. getrole sets checks on the permission tree, so it also fires
        /// treeNode_AfterCheck for each leaf.
        /// </summary>
        private void LogonFrm_Load(object sender, EventArgs e)
        {
            bindnetwork();
            getdata();
            getrole();
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, so
            // O'Neil becomes O''Neil. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 绑定所有网点
        /// </summary>
        private void bindnetwork()
        {
            // The query has no ORDER BY, so node order is whatever order the rows come back in.
            // Saved network lists are matched against that order by position.
            strsql = "select network_id,network_name from p_network";
            DataTable dt = con.getDT(strsql);
            // Clearing first stops a repeated call from adding a second copy of each network.
            treenetwork.Nodes.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                TreeNode rootNode = new TreeNode(dt.Rows[i]["network_name"].ToString());
                // The Tag holds the numeric network id. btn_save_Click writes it into the saved
                // list, and getdata compares against it. int.Parse throws if a network_id is not
                // an integer.
                rootNode.Tag = int.Parse(dt.Rows[i]["network_id"].ToString());

                treenetwork.Nodes.Add(rootNode);

            }
        }

        /// <summary>
        /// 提交保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The checks run in order and each stops at the first gap. The two passwords are
            // compared after trimming, so "abc " and "abc" count as equal.
            if (txtstaffname.Text.Trim() == "")
            {
                MessageBox.Show("请选择职员!");
                return;
            }
            if (txtlogonname.Text.Trim() == "")
            {
                MessageBox.Show("请输入登录名!");
                return;
            }
            if (txtlogonpwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入登录密码!");
                return;
            }
            if (txtlogonpwd2.Text.Trim() == "")
            {
                MessageBox.Show("请输入确认密码!");
                return;
            }
            if (txtlogonpwd2.Text.Trim() != txtlogonpwd.Text.Trim())
            {
                MessageBox.Show("两次密码不一致!");
                return;
            }

            //将选择的网点保存
           
            networks = "";
            // Every node adds an entry, so the list keeps its position-to-node mapping. With
            // networks 5, 7 and 9, where only the first and third are checked, this builds
            // "5,0,9,".
            foreach (TreeNode rootnode in this.treenetwork.Nodes)
            {
                if (rootnode.Checked)
                {
                    networks = networks + rootnode.Tag + ",";
                }
                else
                {
                    networks = networks + "0,";
                }
            }
            // Removes the trailing comma. The list stays empty only when the tree has no networks.
            if (networks != "")
            {
                networks = networks.Substring(0, networks.Length-1);
            }
            //保存权限
            ArrayList a = new ArrayList();
            // Flattens the permission tree to "1"/"0" strings. For each second-level node, a node
            // without children is one flag, and otherwise each of its children is one flag. Deeper
            // levels are not read. The current tree yields 101 entries, a[0] to a[100], which the
            // SQL below consumes by index.
            foreach (TreeNode rootnode in treeNode.Nodes)
            {
                foreach (TreeNode node in rootnode.Nodes)
                {
                    // A single-action item such as 发车确认 becomes one entry (a[31], s_fc). A group
                    // such as 客户管理 instead adds its five children, a[0] to a[4].
                    if (node.Nodes.Count == 0)
                    {
                        if (node.Checked)
                        {
                            a.Add("1");
                        }
                        else
                        {
                            a.Add("0");
                        }
                    }
                    else
                    {
                        foreach (TreeNode node2 in node.Nodes)
                        {
                            if (node2.Checked)
                            {
                                a.Add("1");
                            }
                            else
                            {
                                a.Add("0");
                            }
                        }

                    }


                }
            }

            // Three outcomes: a new account for a staff member without a login is inserted; a new
            // account for one that already has a login overwrites it by staff_id after
            // confirmation; an existing account is updated by id.
            string sql="";
            if (id == 0)
            {
                // A staff member is treated as already having a login when any p_logon row carries
                // the staff_id taken from the hidden staff id box.
                sql = "select staff_id,logonname from p_logon where staff_id='" + SqlEscape(txtstaffid.Text.Trim()) + "'";
                dt = con.getDT(sql);
                if(dt.Rows.Count>0)
                {
                    // Confirming rewrites the staff member's existing row, including the login
                    // name and password. The column list matches the insert and the id-based
                    // update.
                    if (DialogResult.OK == MessageBox.Show("已为'"+txtstaffname.Text+"'设置了权限，是否要重新设置？", "确认设置!", MessageBoxButtons.OKCancel))
                    {
                        sql = "update p_logon set staff_id='" + SqlEscape(txtstaffid.Text.Trim()) + "',logonName='" + SqlEscape(txtlogonname.Text.Trim()) + "',logonPwd='" + SqlEscape(txtlogonpwd.Text.Trim()) + "',logon_networks='"+networks+"'," +
                      "s_corpviewadd='" + a[0].ToString() + "',s_corpingo='" + a[1].ToString() + "',s_corpupdate='" + a[2].ToString() + "',s_corpdel='" + a[3].ToString() + "',s_corpexportprint='" + a[4].ToString() + "'," +
                      "s_ychittyview='" + a[5].ToString() + "',s_ychittyadd='" + a[6].ToString() + "',s_ychittyupdate='" + a[7].ToString() + "',s_ychittydel='" + a[8].ToString() + "',s_ychittyexportprint='" + a[9].ToString() + "'," +
                      "s_jhview='" + a[10].ToString() + "',s_jhadd='" + a[11].ToString() + "',s_jhupdate='" + a[12].ToString() + "',s_jhdel='" + a[13].ToString() + "',s_jhexportprint='" + a[14].ToString() + "'," +
                      "s_chittyview='" + a[15].ToString() + "',s_chittyadd='" + a[16].ToString() + "',s_chittyupdate='" + a[17].ToString() + "',s_chittydel='" + a[18].ToString() + "',s_chittyexportprint='" + a[19].ToString() + "'," +
                      "s_fstowageview='" + a[20].ToString() + "',s_fstowageadd='" + a[21].ToString() + "',s_fstowageupdate='" + a[22].ToString() + "',s_fstowagedel='" + a[23].ToString() + "',s_fstowageexportprint='" + a[24].ToString() + "',s_fdstowage='" + a[25].ToString() + "'," +
                      "s_stowageview='" + a[26].ToString() + "',s_stowageadd='" + a[27].ToString() + "',s_stowageupdate='" + a[28].ToString() + "',s_stowagedel='" + a[29].ToString() + "',s_stowageexportprint='" + a[30].ToString() + "'," +
                      "s_fc='" + a[31].ToString() + "',s_ar='" + a[32].ToString() + "',s_arawoke='" + a[33].ToString() + "',s_pick='" + a[34].ToString() + "',s_pickupdate='" + a[35].ToString() + "'," +
                      "s_deliverview='" + a[36].ToString() + "',s_deliveradd='" + a[37].ToString() + "',s_deliverupdate='" + a[38].ToString() + "',s_deliverdel='" + a[39].ToString() + "',s_deliverexportprint='" + a[40].ToString() + "'," +
                      "s_sign='" + a[41].ToString() + "',s_signupdate='" + a[42].ToString() + "',s_zzysview='" + a[43].ToString() + "',s_zzysadd='" + a[44].ToString() + "',s_zzysupdate='" + a[45].ToString() + "',s_zzysdel='" + a[46].ToString() + "',s_zzysexportprint='" + a[47].ToString() + "'," +
                      "s_receiptreturn='" + a[48].ToString() + "',s_receiptys='" + a[49].ToString() + "',s_receiptfc='" + a[50].ToString() + "',s_dzzysys='" + a[51].ToString() + "'," +
                      "s_otview='" + a[52].ToString() + "',s_otadd='" + a[53].ToString() + "',s_otupdate='" + a[54].ToString() + "',s_otdel='" + a[55].ToString() + "',s_otexportprint='" + a[56].ToString() + "'," +
                      "s_corpbill='" + a[57].ToString() + "',s_driverbill='" + a[58].ToString() + "',s_zzysbill='" + a[59].ToString() + "',s_ycorpbill='" + a[60].ToString() + "',s_networkbill='" + a[61].ToString() + "',s_income='" + a[62].ToString() + "',s_payitem='" + a[63].ToString() + "'," +
                      "s_car='" + a[64].ToString() + "',s_driver='" + a[65].ToString() + "',s_oil='" + a[66].ToString() + "',s_repair='" + a[67].ToString() + "',s_fcstock='" + a[68].ToString() + "',s_arstock='" + a[69].ToString() + "',s_corpjj='" + a[70].ToString() + "',s_bizrpt='" + a[71].ToString() + "',s_billrpt='" + a[72].ToString() + "',s_pickyc='" + a[73].ToString() + "'," +
                      "s_area='" + a[74].ToString() + "',s_network='" + a[75].ToString() + "',s_pack='" + a[76].ToString() + "',s_zcorp='" + a[77].ToString() + "',s_ycorp='" + a[78].ToString() + "',s_oilstation='" + a[79].ToString() + "',s_oilsort='" + a[80].ToString() + "',s_repairstation='" + a[81].ToString() + "',s_staff='" + a[82].ToString() + "',s_bank='" + a[83].ToString() + "',s_bcorp='" + a[84].ToString() + "',s_com='" + a[85].ToString() + "',s_sys='" + a[86].ToString() + "',s_oper='" + a[87].ToString() + "'," +
                      "s_log='" + a[88].ToString() + "',s_sms='" + a[89].ToString() + "',s_smsmb='" + a[90].ToString() + "',s_smsview='" + a[91].ToString() + "',s_databegin='" + a[92].ToString() + "',s_backup='" + a[93].ToString() + "',s_restore='" + a[94].ToString() + "',s_zdset='" + a[95].ToString() + "'," +
                      "s_jhedit='" + a[96].ToString() + "',s_chittyedit='" + a[97].ToString() + "',s_jhtally='" + a[98].ToString() + "',s_mb='" + a[99].ToString() + "',s_edithchitty='" + a[100].ToString() + "' where staff_id='" + SqlEscape(txtstaffid.Text.Trim()) + "'";
                    }
                    else
                    {
                        // Cancel leaves without writing anything and keeps the form open.
                        return;
                    }
                }
                else
                {
                     // Column order in this list must match the a[] index order in the values
                     // below. Each index is tied to a fixed tree position, so adding or moving a
                     // tree leaf shifts every later column.
                     sql = "insert into p_logon(staff_id,logonname,logonpwd,logon_networks,s_corpviewadd,s_corpingo,s_corpupdate,s_corpdel,s_corpexportprint,s_ychittyview,s_ychittyadd,s_ychittyupdate,s_ychittydel,s_ychittyexportprint,s_jhview,s_jhadd,s_jhupdate,s_jhdel,s_jhexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_fstowageview,s_fstowageadd,s_fstowageupdate,s_fstowagedel,s_fstowageexportprint,s_fdstowage,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_fc,s_ar,s_arawoke,s_pick,s_pickupdate,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_receiptreturn,s_receiptys,s_receiptfc,s_dzzysys,s_otview,s_otadd,s_otupdate,s_otdel,s_otexportprint,s_corpbill,s_driverbill,s_zzysbill,s_ycorpbill,s_networkbill,s_income,s_payitem,s_car,s_driver,s_oil,s_repair,s_fcstock,s_arstock,s_corpjj,s_bizrpt,s_billrpt,s_pickyc,s_area,s_network,s_pack,s_zcorp,s_ycorp,s_oilstation,s_oilsort,s_repairstation,s_staff,s_bank,s_bcorp,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_smsview,s_databegin,s_backup,s_restore,s_zdset,s_jhedit,s_chittyedit,s_jhtally,s_mb,s_edithchitty) " +
                        " values('" + SqlEscape(txtstaffid.Text.Trim()) + "','" + SqlEscape(txtlogonname.Text.Trim()) + "','" + SqlEscape(txtlogonpwd.Text.Trim()) + "','"+networks+"','" +
                        a[0].ToString() + "','" + a[1].ToString() + "','" + a[2].ToString() + "','" + a[3].ToString() + "','" + a[4].ToString() + "'," +
                        "'" + a[5].ToString() + "','" + a[6].ToString() + "','" + a[7].ToString() + "','" + a[8].ToString() + "','" + a[9].ToString() + "'," +
                        "'" + a[10].ToString() + "','" + a[11].ToString() + "','" + a[12].ToString() + "','" + a[13].ToString() + "','" + a[14].ToString() + "'," +
                        "'" + a[15].ToString() + "','" + a[16].ToString() + "','" + a[17].ToString() + "','" + a[18].ToString() + "','" + a[19].ToString() + "'," +
                        "'" + a[20].ToString() + "','" + a[21].ToString() + "','" + a[22].ToString() + "','" + a[23].ToString() + "','" + a[24].ToString() + "','" + a[25].ToString() + "'," +
                        "'" + a[26].ToString() + "','" + a[27].ToString() + "','" + a[28].ToString() + "','" + a[29].ToString() + "','" + a[30].ToString() + "'," +
                        "'" + a[31].ToString() + "','" + a[32].ToString() + "','" + a[33].ToString() + "','" + a[34].ToString() + "','" + a[35].ToString() + "'," +
                        "'" + a[36].ToString() + "','" + a[37].ToString() + "','" + a[38].ToString() + "','" + a[39].ToString() + "','" + a[40].ToString() + "'," +
                        "'" + a[41].ToString() + "','" + a[42].ToString() + "','" + a[43].ToString() + "','" + a[44].ToString() + "','" + a[45].ToString() + "','" + a[46].ToString() + "','" + a[47].ToString() + "'," +
                        "'" + a[48].ToString() + "','" + a[49].ToString() + "','" + a[50].ToString() + "','" + a[51].ToString() + "'," +
                        "'" + a[52].ToString() + "','" + a[53].ToString() + "','" + a[54].ToString() + "','" + a[55].ToString() + "','" + a[56].ToString() + "'," +
                        "'" + a[57].ToString() + "','" + a[58].ToString() + "','" + a[59].ToString() + "','" + a[60].ToString() + "','" + a[61].ToString() + "','" + a[62].ToString() + "','" + a[63].ToString() + "'," +
                        "'" + a[64].ToString() + "','" + a[65].ToString() + "','" + a[66].ToString() + "','" + a[67].ToString() + "','" + a[68].ToString() + "','" + a[69].ToString() + "','" + a[70].ToString() + "','" + a[71].ToString() + "','" + a[72].ToString() + "','" + a[73].ToString() + "'," +
                        "'" + a[74].ToString() + "','" + a[75].ToString() + "','" + a[76].ToString() + "','" + a[77].ToString() + "','" + a[78].ToString() + "','" + a[79].ToString() + "','" + a[80].ToString() + "','" + a[81].ToString() + "','" + a[82].ToString() + "','" + a[83].ToString() + "','" + a[84].ToString() + "','" + a[85].ToString() + "','" + a[86].ToString() + "','" + a[87].ToString() + "'," +
                        "'" + a[88].ToString() + "','" + a[89].ToString() + "','" + a[90].ToString() + "','" + a[91].ToString() + "','" + a[92].ToString() + "','" + a[93].ToString() + "','" + a[94].ToString() + "','" + a[95].ToString() + "'," +
                        "'" + a[96].ToString() + "','" + a[97].ToString() + "','" + a[98].ToString() + "','" + a[99].ToString() + "','" + a[100].ToString() + "')";
                   
                }

            }
            else
            {
                // Updates by primary key, so staff_id itself can be rewritten here from the staff
                // id box that getdata filled.
                sql = "update p_logon set staff_id='" + SqlEscape(txtstaffid.Text.Trim()) + "',logonName='" + SqlEscape(txtlogonname.Text.Trim()) + "',logonPwd='" + SqlEscape(txtlogonpwd.Text.Trim()) + "',logon_networks='"+networks+"'," +
                      "s_corpviewadd='" + a[0].ToString() + "',s_corpingo='" + a[1].ToString() + "',s_corpupdate='" + a[2].ToString() + "',s_corpdel='" + a[3].ToString() + "',s_corpexportprint='" + a[4].ToString() + "'," +
                      "s_ychittyview='" + a[5].ToString() + "',s_ychittyadd='" + a[6].ToString() + "',s_ychittyupdate='" + a[7].ToString() + "',s_ychittydel='" + a[8].ToString() + "',s_ychittyexportprint='" + a[9].ToString() + "'," +
                      "s_jhview='" + a[10].ToString() + "',s_jhadd='" + a[11].ToString() + "',s_jhupdate='" + a[12].ToString() + "',s_jhdel='" + a[13].ToString() + "',s_jhexportprint='" + a[14].ToString() + "'," +
                      "s_chittyview='" + a[15].ToString() + "',s_chittyadd='" + a[16].ToString() + "',s_chittyupdate='" + a[17].ToString() + "',s_chittydel='" + a[18].ToString() + "',s_chittyexportprint='" + a[19].ToString() + "'," +
                      "s_fstowageview='" + a[20].ToString() + "',s_fstowageadd='" + a[21].ToString() + "',s_fstowageupdate='" + a[22].ToString() + "',s_fstowagedel='" + a[23].ToString() + "',s_fstowageexportprint='" + a[24].ToString() + "',s_fdstowage='" + a[25].ToString() + "'," +
                      "s_stowageview='" + a[26].ToString() + "',s_stowageadd='" + a[27].ToString() + "',s_stowageupdate='" + a[28].ToString() + "',s_stowagedel='" + a[29].ToString() + "',s_stowageexportprint='" + a[30].ToString() + "'," +
                      "s_fc='" + a[31].ToString() + "',s_ar='" + a[32].ToString() + "',s_arawoke='" + a[33].ToString() + "',s_pick='" + a[34].ToString() + "',s_pickupdate='" + a[35].ToString() + "'," +
                      "s_deliverview='" + a[36].ToString() + "',s_deliveradd='" + a[37].ToString() + "',s_deliverupdate='" + a[38].ToString() + "',s_deliverdel='" + a[39].ToString() + "',s_deliverexportprint='" + a[40].ToString() + "'," +
                      "s_sign='" + a[41].ToString() + "',s_signupdate='" + a[42].ToString() + "',s_zzysview='" + a[43].ToString() + "',s_zzysadd='" + a[44].ToString() + "',s_zzysupdate='" + a[45].ToString() + "',s_zzysdel='" + a[46].ToString() + "',s_zzysexportprint='" + a[47].ToString() + "'," +
                      "s_receiptreturn='" + a[48].ToString() + "',s_receiptys='" + a[49].ToString() + "',s_receiptfc='" + a[50].ToString() + "',s_dzzysys='" + a[51].ToString() + "'," +
                      "s_otview='" + a[52].ToString() + "',s_otadd='" + a[53].ToString() + "',s_otupdate='" + a[54].ToString() + "',s_otdel='" + a[55].ToString() + "',s_otexportprint='" + a[56].ToString() + "'," +
                      "s_corpbill='" + a[57].ToString() + "',s_driverbill='" + a[58].ToString() + "',s_zzysbill='" + a[59].ToString() + "',s_ycorpbill='" + a[60].ToString() + "',s_networkbill='" + a[61].ToString() + "',s_income='" + a[62].ToString() + "',s_payitem='" + a[63].ToString() + "'," +
                      "s_car='" + a[64].ToString() + "',s_driver='" + a[65].ToString() + "',s_oil='" + a[66].ToString() + "',s_repair='" + a[67].ToString() + "',s_fcstock='" + a[68].ToString() + "',s_arstock='" + a[69].ToString() + "',s_corpjj='" + a[70].ToString() + "',s_bizrpt='" + a[71].ToString() + "',s_billrpt='" + a[72].ToString() + "',s_pickyc='" + a[73].ToString() + "'," +
                      "s_area='" + a[74].ToString() + "',s_network='" + a[75].ToString() + "',s_pack='" + a[76].ToString() + "',s_zcorp='" + a[77].ToString() + "',s_ycorp='" + a[78].ToString() + "',s_oilstation='" + a[79].ToString() + "',s_oilsort='" + a[80].ToString() + "',s_repairstation='" + a[81].ToString() + "',s_staff='" + a[82].ToString() + "',s_bank='" + a[83].ToString() + "',s_bcorp='" + a[84].ToString() + "',s_com='" + a[85].ToString() + "',s_sys='" + a[86].ToString() + "',s_oper='" + a[87].ToString() + "'," +
                      "s_log='" + a[88].ToString() + "',s_sms='" + a[89].ToString() + "',s_smsmb='" + a[90].ToString() + "',s_smsview='" + a[91].ToString() + "',s_databegin='" + a[92].ToString() + "',s_backup='" + a[93].ToString() + "',s_restore='" + a[94].ToString() + "',s_zdset='" + a[95].ToString() + "'," +
                      "s_jhedit='" + a[96].ToString() + "',s_chittyedit='" + a[97].ToString() + "',s_jhtally='" + a[98].ToString() + "',s_mb='" + a[99].ToString() + "',s_edithchitty='" + a[100].ToString() + "' where id=" + id + "";

            }

            // Copies the final SQL into the hidden text box next to the buttons.
            kryptonTextBox1.Text = sql;

            // The success message and DialogResult follow the call directly, with nothing here
            // checking whether the write succeeded.
            con.getExec(sql);
            MessageBox.Show("权限设置成功,重新登陆生效!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // Setting DialogResult closes a form shown with ShowDialog, and the caller receives
            // OK.
            this.DialogResult = DialogResult.OK;
        }
      
        /// <summary>
        /// 选择职员信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_selectstaff_Click(object sender, EventArgs e)
        {
            // The selector returns the chosen staff member through its id and name members once it
            // closes with OK.
            Staff_selectFrm selectstaff = new Staff_selectFrm(1);
            DialogResult flag = selectstaff.ShowDialog();
            if (flag == DialogResult.OK)
            {
                // Checks whether the chosen staff member already has a login, so the name box can
                // be set to match.
                string strsql = "select staff_id,logonname from p_logon where staff_id='" + SqlEscape(selectstaff.id.ToString()) + "'";
                dt = con.getDT(strsql);
                if (dt.Rows.Count > 0)
                {
                    // A staff member whose login is admin keeps that fixed name and the box is
                    // locked. Anyone else gets an empty box that can be edited.
                    if (dt.Rows[0][1].ToString() == "admin")
                    {
                        txtlogonname.Text = "admin";
                        txtlogonname.Enabled = false;
                    }
                    else
                    { 
                    txtlogonname.Text = "";
                    txtlogonname.Enabled = true;
                    }
                }
                else
                {
                    txtlogonname.Text = "";
                    txtlogonname.Enabled = true;
                }
                // The id goes into a zero-width read-only box, out of view, and the save queries
                // read it from there.
                txtstaffid.Text = selectstaff.id.ToString();
                txtstaffname.Text = selectstaff.name.ToString();

            }
           
        }


        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Handles a check change, from the user or from code. The flag decides whether the change
        /// is pushed down to the node's children. The change is always checked against the parent,
        /// and the flag is then reset for the next event.
        /// </summary>
        private void treeNode_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (!check)
            {
                //设置节点的子节点
                setchild(e.Node);	
            }
            //检测它的父节点
            setparent(e.Node);	
            // Resetting here means a later, separate user click pushes its state down to children
            // again.
            check = false;
        }

        /// <summary>
        /// 设置节点的子节点
        /// </summary>
        /// <param name="node"></param>
        private void setchild(TreeNode node)
        {
            // Each child assignment raises its own AfterCheck, so the handler re-enters once per
            // child before this loop moves on.
            foreach (TreeNode c in node.Nodes)
            {
                //使子节点的值等于它的父节点
                c.Checked = node.Checked;	
            }
            // Set after the loop so that when setparent changes the parent, the parent's own
            // AfterCheck skips setchild. For example, unchecking one of three checked children
            // unchecks the parent but leaves the other two checked.
            check = true;
        }
        /// <summary>
        /// 检测它的父节点
        /// </summary>
        /// <param name="node"></param>
        private void setparent(TreeNode node)
        {
            // Top-level nodes have no parent, so nothing propagates above them.
            if (node.Parent != null)
            {
                if (!node.Checked)
                {
                    node.Parent.Checked = false;	//只要有一个子节点未被选中，父节点的值就是False
                }
                else
                {
                    // The parent becomes checked only when every sibling is checked; one unchecked
                    // sibling returns early and leaves the parent as it is.
                    foreach (TreeNode s in node.Parent.Nodes)
                    {
                        //如果兄弟节点中的Checked都等于true，父节点的值就是true，否则父节点的值就都是false
                        if (!s.Checked)
                        {
                            return;
                        }
                    }
                    // Reached only when all siblings are checked, so this always checks the
                    // parent, which then raises AfterCheck one level higher.
                    node.Parent.Checked = node.Checked;
                }
            }
        }

        /// <summary>
        /// 查看
        /// </summary>
        private void getdata()
        {
            // Column order matters: [0] logonname, [1] logon_networks, [2] staff_id, [3] staff
            // name looked up from p_staff, [4] logonpwd. The reads below use these indices.
            string strqx = "select a.logonname,a.logon_networks,a.staff_id,(select staff_name from p_staff where staff_id=a.staff_id) as staff_name,a.logonpwd from p_logon a where a.id=" + id + "";
            con.getDS(strqx);

            DataTable ds = con.getDT(strqx);

            // With id 0, or no matching row, the fields keep their designer defaults and no
            // network is ticked.
            if (ds.Rows.Count > 0)
            {
                txtlogonname.Text = ds.Rows[0][0].ToString();
                // An existing account can never change its staff link, because the staff box and
                // selector are disabled. Only the admin login also has its name locked.
                if (ds.Rows[0][0].ToString()=="admin")
                {
                    txtlogonname.Enabled = false;
                    txtstaffname.Enabled = false;
                    txtstaffid.Enabled = false;
                    btn_selectstaff.Enabled = false;
                }
                else
                {
                 
                txtlogonname.Enabled = true;
                txtstaffname.Enabled = false;
                txtstaffid.Enabled = false;
                btn_selectstaff.Enabled = false;
                }
                txtstaffid.Text = ds.Rows[0][2].ToString();
                txtstaffname.Text = ds.Rows[0][3].ToString();
                // The stored password fills both boxes, so saving without editing passes the
                // confirmation check.
                txtlogonpwd.Text = ds.Rows[0][4].ToString();
                txtlogonpwd2.Text = ds.Rows[0][4].ToString();
                networks = ds.Rows[0][1].ToString();

                // Adds the node list once for each character of the saved string, so tnarr[i] is
                // the i-th network node for every index below the node count.
                ArrayList tnarr = new ArrayList();
                for (int i = 0; i < networks.Length; i++)
                {
                    foreach (TreeNode rootnode in this.treenetwork.Nodes)
                    {
                        tnarr.Add(rootnode);                      
                    }
                }
                // The list is split on commas, and the loop runs once per part (comma count plus
                // one). With "5,0,9" and node ids 5, 7, 9, the parts check nodes 0 and 2 and
                // uncheck node 1, because "0" does not equal "7".
                string[] str = networks.Split(',');
                Regex r = new Regex(",");
                MatchCollection mc = r.Matches(networks);
                for (int i = 0; i < mc.Count+1; i++)
                {
                    if (str[i].Length > 0)
                    {
                        // Matching is by position: entry i is compared only with node i's Tag, so
                        // a network added or reordered since saving shows as unchecked.
                        if (str[i] == ((TreeNode)tnarr[i]).Tag.ToString())
                        {
                            ((TreeNode)tnarr[i]).Checked = true;
                        }
                        else
                        {
                            ((TreeNode)tnarr[i]).Checked = false;
                        }
                    }
                }
                
                
            }



        }

        /// <summary>
        /// 绑定权限
        /// </summary>
        private void getrole()
        {

            // Collects the 101 saved flags in column order. That is the same order btn_save_Click
            // uses for a[0] to a[100].
            ArrayList list = new ArrayList();
            string strqx = "select s_corpviewadd,s_corpingo,s_corpupdate,s_corpdel,s_corpexportprint,s_ychittyview,s_ychittyadd,s_ychittyupdate,s_ychittydel,s_ychittyexportprint,s_jhview,s_jhadd,s_jhupdate,s_jhdel,s_jhexportprint,s_chittyview,s_chittyadd,s_chittyupdate,s_chittydel,s_chittyexportprint,s_fstowageview,s_fstowageadd,s_fstowageupdate,s_fstowagedel,s_fstowageexportprint,s_fdstowage,s_stowageview,s_stowageadd,s_stowageupdate,s_stowagedel,s_stowageexportprint,s_fc,s_ar,s_arawoke,s_pick,s_pickupdate,s_deliverview,s_deliveradd,s_deliverupdate,s_deliverdel,s_deliverexportprint,s_sign,s_signupdate,s_zzysview,s_zzysadd,s_zzysupdate,s_zzysdel,s_zzysexportprint,s_receiptreturn,s_receiptys,s_receiptfc,s_dzzysys,s_otview,s_otadd,s_otupdate,s_otdel,s_otexportprint,s_corpbill,s_driverbill,s_zzysbill,s_ycorpbill,s_networkbill,s_income,s_payitem,s_car,s_driver,s_oil,s_repair,s_fcstock,s_arstock,s_corpjj,s_bizrpt,s_billrpt,s_pickyc,s_area,s_network,s_pack,s_zcorp,s_ycorp,s_oilstation,s_oilsort,s_repairstation,s_staff,s_bank,s_bcorp,s_com,s_sys,s_oper,s_log,s_sms,s_smsmb,s_smsview,s_databegin,s_backup,s_restore,s_zdset,s_jhedit,s_chittyedit,s_jhtally,s_mb,s_edithchitty from p_logon where id=" + id + "";
            // Values are read from this DataSet. The DataTable query below only decides whether a
            // row exists.
            DataSet ds1 = con.getDS(strqx);

            DataTable ds = con.getDT(strqx);
            if (ds.Rows.Count > 0)
            {
                // The count of 101 matches the number of columns in the select list above. With no
                // row the list stays empty, and no permission node is changed.
                for (int i = 0; i < 101; i++)
                {
                    list.Add(ds1.Tables[0].Rows[0][i].ToString());
                }
            }

            // Builds the leaves in the same order as the flattening in btn_save_Click, so tnarr[i]
            // is the node for flag i.
            ArrayList tnarr = new ArrayList();
            // The leaf list is appended once for each flag, so indices below the leaf count give
            // the first pass, which holds each leaf once.
            for (int i = 0; i < list.Count; i++)
            {
                foreach (TreeNode rootnode in this.treeNode.Nodes)
                {
                    foreach (TreeNode node in rootnode.Nodes)
                    {
                        if (node.Nodes.Count == 0)
                        {
                            tnarr.Add(node);
                        }
                        else
                        {
                            foreach (TreeNode node2 in node.Nodes)
                            {
                                tnarr.Add(node2);
                            }
                        }
                    }
                }
            }


            // Only the exact string "1" checks a node. Each assignment fires treeNode_AfterCheck,
            // so a group whose children are all "1" ends up with its parent checked.
            for (int i = 0; i < list.Count; i++)
            {
                if (list[i].ToString() == "1")
                {
                    ((TreeNode)tnarr[i]).Checked = true;
                }
                else
                {
                    ((TreeNode)tnarr[i]).Checked = false;
                }
            }
        }

    }
}
