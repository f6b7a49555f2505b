// SKELETON: compile-level placeholder of OrderFrm's missing part, replaced by the real one.
using System;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    partial class OrderFrm
    {
        public event EventHandler refreshData;
        Control boxcorp11, boxcorp22;
        DataBaseConn con = new DataBaseConn();
        DataGridViewSummary dv_grid;
        DataSet ds1, ds2, ds3;
        DataTable data;
        KryptonCheckBox cboutocode, cbqhd;
        KryptonComboBox ddlman, ddlpricesort, ddltoarea, ddltonetwork;
        KryptonListBox boxcorp, boxcorp2, boxcorp3, boxpro;
        KryptonTextBox txtadd, txtadd2, txtbqfs, txtcode, txtcompany, txtcompany2, txtcorpid, txtcorpid2, txtcorpid3, txtcorpname, txtcorpname2, txtcorpname3, txtinsure, txtmobile, txtmobile2, txtprice, txtproname, txtreceiptamount, txttel, txttel2, txtywmoney;
        string strsql;
        public OrderFrm(int id, int mode) { }
        void Bindarea() { }
        void Bindman() { }
        void Bindtonetwork() { }
        string getcode() { return ""; }
        void txtcorpname_TextChanged(object sender, EventArgs e) { }
        void txtcorpname2_TextChanged(object sender, EventArgs e) { }
    }
}
