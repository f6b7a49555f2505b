using System;
using System.Drawing.Drawing2D;
using System.Management;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
	public partial class OrderFrm : System.Windows.Forms.Form
	{
	#region 计算列表Cost+
		void kryptonDropButton1_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
		{
			// Opening the drop button reruns the name search so the list reflects the current
			// text.
			txtcorpname_TextChanged(null,null);
		}
		void kryptonDropButton2_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
		{
			txtcorpname2_TextChanged(null,null);
		}
		void boxcorp_SelectedValueChanged(object sender, EventArgs e)
		{
			// The value packs six fields joined by "#@" in the order id, name, company, phone,
			// mobile, address, as built in btn_viewcorp_Click. The indexes below depend on that
			// order, and a value with fewer parts throws here.
			string vv = ((ListItem)this.boxcorp.SelectedItem).Value.ToString();
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			txtcorpid.Text=vvv[0].Trim().ToString();
			txtcorpname.Text=vvv[1].Trim().ToString();
			txtcompany.Text=vvv[2].Trim().ToString();
			txttel.Text=vvv[3].Trim().ToString();
			txtmobile.Text=vvv[4].Trim().ToString();
			txtadd.Text=vvv[5].Trim().ToString();
			this.boxcorp.Visible=false;
			this.boxcorp11.Visible=false;
		}
		void boxcorp2_SelectedValueChanged(object sender, EventArgs e)
		{
			// Same "#@" layout as the shipper list, built in btn_viewcorp2_Click. Index 0 is the
			// id, 5 is the address.
			string vv = ((ListItem)this.boxcorp2.SelectedItem).Value.ToString();
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			txtcorpid2.Text=vvv[0].Trim().ToString();
			txtcorpname2.Text=vvv[1].Trim().ToString();
			txtcompany2.Text=vvv[2].Trim().ToString();
			txttel2.Text=vvv[3].Trim().ToString();
			txtmobile2.Text=vvv[4].Trim().ToString();
			txtadd2.Text=vvv[5].Trim().ToString();
			this.boxcorp2.Visible=false;
			this.boxcorp22.Visible=false;
		}
		void boxpro_SelectedValueChanged(object sender, EventArgs e)
		{
			// Part 0 is the goods name, 1 the price and 3 is kept as the price cell's Tag. The
			// value must hold at least four "#@" parts.
			string vv = ((ListItem)this.boxpro.SelectedItem).Value.ToString();
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_name"].Value=vvv[0].Trim().ToString();
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Value=vvv[1].Trim().ToString();
			// The amount cell is blanked so the line's money is worked out again for the new price
			// instead of keeping the old figure.
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_money"].Value="";
			dv_grid.Rows[0].Cells["pro_price"].Tag=vvv[3].Trim().ToString();
			this.txtproname.Visible=false;
			this.boxpro.Visible=false;
		}
		void ddltoarea_DropDownClosed(object sender, EventArgs e)
		{
			if(ddltoarea.SelectedIndex<0)
			{return;}  
			// A null SelectedValue counts as "0", the value of the add-new entry, so it follows
			// the same path as choosing that entry.
			string ar=(ddltoarea.SelectedValue==null?"0":ddltoarea.SelectedValue).ToString();
			if(ar=="0")
			{
				// Each add dialog is gated by its own login flag, and only the value "1" grants
				// access.
				if(Login.s_area!="1")
				{
					MessageBox.Show("无相关操作权限!");
					return;
				}
				try
				{
					AreaFrm a=new AreaFrm(0);
					DialogResult result=a.ShowDialog();
					if(result==DialogResult.OK)
					{
						Bindarea();
						// After rebinding, the entry just before the last one is selected. For 5
						// items that is index 3.
						ddltoarea.SelectedIndex=this.ddltoarea.Items.Count-2;
					}
				}catch{MessageBox.Show("操作出现错误!");}
			}
		}
		void btn_viewcorp_Click(object sender, EventArgs e)
		{
			if(boxcorp.Items.Count>0)
			{boxcorp.Items.Clear();}
			// corp_sort '1' lists shippers and '2' lists consignees. Only rows with corp_state '2'
			// are offered.
			strsql="select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='1' and corp_state='2'";
			data=con.getDT(strsql);
			for (int i=0;i<data.Rows.Count;i++)
			{
				boxcorp.Items.Add(new ListItem(data.Rows[i]["corp_id"].ToString()+"#@"+data.Rows[i]["corp_name"].ToString()+"#@"+data.Rows[i]["corp_company"].ToString()+"#@"+data.Rows[i]["corp_tel"].ToString()+"#@"+data.Rows[i]["corp_mobile"].ToString()+"#@"+data.Rows[i]["corp_add"].ToString(),data.Rows[i]["corp_name"].ToString()));
			}
			// The list is 22 pixels per row and stops growing at 67. One row gives 22, three give
			// 66, and four or more stay at 67. With no rows the list stays hidden.
			if(data.Rows.Count==0)
			{this.boxcorp.Visible=false;
			return;
			}else if(data.Rows.Count<4)
			{this.boxcorp.Height= 22*data.Rows.Count;}
			else
			{this.boxcorp.Height= 67;}
			this.boxcorp.Visible=true;
		}
		void txtcorpname2_Leave(object sender, EventArgs e)
		{
			this.boxcorp.Visible = false;
		}
		void btn_viewcorp2_Click(object sender, EventArgs e)
		{
			if(boxcorp2.Items.Count>0)
			{boxcorp2.Items.Clear();}
			strsql="select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='2' and corp_state='2'";
			data=con.getDT(strsql);
			for (int i=0;i<data.Rows.Count;i++)
			{
				boxcorp2.Items.Add(new ListItem(data.Rows[i]["corp_id"].ToString()+"#@"+data.Rows[i]["corp_name"].ToString()+"#@"+data.Rows[i]["corp_company"].ToString()+"#@"+data.Rows[i]["corp_tel"].ToString()+"#@"+data.Rows[i]["corp_mobile"].ToString()+"#@"+data.Rows[i]["corp_add"].ToString(),data.Rows[i]["corp_name"].ToString()));
			}
			if(data.Rows.Count==0)
			{this.boxcorp2.Visible=false;
			return;
			}else if(data.Rows.Count<4)
			{this.boxcorp2.Height= 22*data.Rows.Count;}
			else
			{this.boxcorp2.Height= 67;}
			this.boxcorp2.Visible=true;
		}
	
        void txtproname_Leave(object sender, EventArgs e)
        {
        	dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_name"].Value=this.txtproname.Text;
			// Scrolls the grid so the edited row stays in view after the floating editor closes.
			dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Index;
			this.boxpro.Visible=false;
        }
		void txtprice_Leave(object sender, EventArgs e)
        {
        	// The cell is cleared first so it is set again even when the joined text equals its
        	// old value.
        	dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Value="";
			// The stored price carries its pricing unit from ddlpricesort, so the cell holds text
			// such as the number followed by the unit, not a plain number.
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Value=this.txtprice.Text+this.ddlpricesort.Text.ToString();
        	dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Index;
        	this.txtprice.Text="";
        	this.txtprice.Visible=false;
        	this.ddlpricesort.Visible=false;
        }
        void ddltonetwork_DropDownClosed(object sender, EventArgs e)
        {
			if(ddltonetwork.SelectedIndex<0)
			{return;}  
            // "0" marks the add-new entry. Any other value is a real network and needs no further
            // handling.
            if(ddltonetwork.SelectedValue.ToString()=="0")
            {
                if(Login.s_network!="1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    NetworkFrm p=new NetworkFrm(0);
                    DialogResult result=p.ShowDialog();
                    if(result==DialogResult.OK)
                    {
                        Bindtonetwork();
                        ddltonetwork.SelectedIndex = this.ddltonetwork.Items.Count-2;
                    }
                }
                catch(Exception e1){MessageBox.Show("操作出现错误!");}
			}
		}
		void cbqhd_CheckedChanged(object sender, EventArgs e)
		{
			if(cbqhd.Checked)
			{
				this.txtreceiptamount.Enabled=true;
			}
			else
			{
				this.txtreceiptamount.Enabled=true;
				txtreceiptamount.Text="";
			}
		}
		void txtreceiptamount_KeyPress(object sender, KeyPressEventArgs e)
		{
        	// Only digits, backspace (8) and '.' (46) get through. Char.IsNumber also accepts
        	// other Unicode numeric characters.
        	if((Char.IsNumber(e.KeyChar))||(e.KeyChar==(char)8)||(e.KeyChar==(char)46))
        	{
        		e.Handled=false;
                int i=0; int j=0;bool ispot=false;
                // All the checks run inside this loop, so while the box is empty every allowed key
                // is accepted, including a leading '.'.
                for(int n=0;n<txtreceiptamount.Text.Length;n++)
                {
                    if(txtreceiptamount.Text[n]==(char)46)
                    {
                    	i=i+1;
                    	ispot=true;
                    }
                    if(ispot)
                    {
                        if((Char.IsNumber(txtreceiptamount.Text[n]))&&(e.KeyChar!=(char)8)&&(e.KeyChar!=(char)46))
                        j=j+1;
                    }
                    // Only one '.' is allowed. A second one is refused unless the selection being
                    // replaced contains the existing '.'.
                    if((i>=1)&&(e.KeyChar==(char)46)&&(txtreceiptamount.SelectedText.IndexOf('.') == -1))
                    {	e.Handled =true;}
                    // A '.' may not be typed with more than two characters after the caret, so no
                    // more than two decimals can appear. In "12345", a '.' typed after the "1" is
                    // refused.
                    if(!ispot&&(e.KeyChar==(char)46)&&((txtreceiptamount.Text.Length-txtreceiptamount.SelectionStart-txtreceiptamount.SelectedText.Length)>2))
                    {	e.Handled =true;}
                    // j counts the digits after the '.'. Once there are two, a new digit after the
                    // '.' with no selection is refused. "12.34" accepts no further digit at the
                    // end, while digits before the '.' still go in.
                    if(j==2&&txtreceiptamount.SelectionStart>txtreceiptamount.Text.IndexOf('.')&&txtreceiptamount.SelectedText.Length==0&&e.KeyChar!=(char)46&&e.KeyChar!=(char)8)
                    {e.Handled =true;}
                }
        	}
			else
			{e.Handled =true;}
		}
		void txtinsure_KeyPress(object sender, KeyPressEventArgs e)
		{
        	// Same rules as txtreceiptamount_KeyPress: digits, backspace and a single '.' with at
        	// most two decimals.
        	if((Char.IsNumber(e.KeyChar))||(e.KeyChar==(char)46)||(e.KeyChar==(char)8)||(e.KeyChar==(char)46))
        	{
        		e.Handled=false;
                int i=0; int j=0;bool ispot=false;
                for(int n=0;n<txtinsure.Text.Length;n++)
                {
                    if(txtinsure.Text[n]==(char)46)
                    {
                    	i=i+1;
                    	ispot=true;
                    }
                    if(ispot)
                    {
                        if((Char.IsNumber(txtinsure.Text[n]))&&(e.KeyChar!=(char)8)&&(e.KeyChar!=(char)46))
                        j=j+1;
                    }
                    if((i>=1)&&(e.KeyChar==(char)46)&&(txtinsure.SelectedText.IndexOf('.') == -1))
                    {	e.Handled =true;}
                    if(!ispot&&(e.KeyChar==(char)46)&&((txtinsure.Text.Length-txtinsure.SelectionStart-txtinsure.SelectedText.Length)>2))
                    {	e.Handled =true;}
                    if(j==2&&txtinsure.SelectionStart>txtinsure.Text.IndexOf('.')&&txtinsure.SelectedText.Length==0&&e.KeyChar!=(char)46&&e.KeyChar!=(char)8)
                    {e.Handled =true;}
                }
        	}
			else
			{e.Handled =true;}
		}
		void ddlman_DropDownClosed(object sender, EventArgs e)
		{ if(ddlman.SelectedIndex<0)
			{return;}
            if(ddlman.SelectedValue.ToString()=="0")
            {
                if(Login.s_staff!="1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
                try
                {
                    StaffFrm p=new StaffFrm(0);
                    DialogResult result=p.ShowDialog();
                    if(result==DialogResult.OK)
                    {
                        Bindman();
                        ddlman.SelectedIndex = this.ddlman.Items.Count-2;
                    }
                }
                catch(Exception e1){MessageBox.Show("操作出现错误!");}
			}
		}
        void cboutocode_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box fills the code from getcode(), and clearing it empties the code so
            // it must be typed by hand.
            if(cboutocode.Checked)
            {
                this.txtcode.Text=getcode();
            }
            else
            {
                this.txtcode.Text="";
            }
        }
		void txtbqfs_KeyPress(object sender, KeyPressEventArgs e)
		{
        		// Same digit and single-dot filter as the other amount boxes. This box's last
        		// check uses j==0 in place of j==2.
        		if((Char.IsNumber(e.KeyChar))||(e.KeyChar==(char)8)||(e.KeyChar==(char)46))
        	{
        		e.Handled=false;
                int i=0; int j=0;bool ispot=false;
                for(int n=0;n<txtbqfs.Text.Length;n++)
                {
                    if(txtbqfs.Text[n]==(char)46)
                    {
                    	i=i+1;
                    	ispot=true;
                    }
                    if(ispot)
                    {
                        if((Char.IsNumber(txtbqfs.Text[n]))&&(e.KeyChar!=(char)8)&&(e.KeyChar!=(char)46))
                        j=j+1;
                    }
                    if((i>=1)&&(e.KeyChar==(char)46)&&(txtbqfs.SelectedText.IndexOf('.') == -1))
                    {	e.Handled =true;}
                    if(!ispot&&(e.KeyChar==(char)46)&&((txtbqfs.Text.Length-txtbqfs.SelectionStart-txtbqfs.SelectedText.Length)>2))
                    {	e.Handled =true;}
                    if(j==0&&txtbqfs.SelectionStart>txtbqfs.Text.IndexOf('.')&&txtbqfs.SelectedText.Length==0&&e.KeyChar!=(char)46&&e.KeyChar!=(char)8)
                    {e.Handled =true;}
                }
        	}
			else
			{e.Handled =true;}
		}
		void txtcorpname3_TextChanged(object sender, EventArgs e)
		{
			if(boxcorp3.Items.Count>0)
			{boxcorp3.Items.Clear();}
			string key=txtcorpname3.Text.Trim();
			// The typed text is matched anywhere in ycorp_name. Quotes are doubled so a name with
			// an apostrophe still forms valid SQL.
			strsql="select ycorp_id,ycorp_name from p_ycorp where 1=1  and ycorp_state='2' and ycorp_name like '%"+key.Replace("'","''")+"%'";
			data=con.getDT(strsql);
			for (int i=0;i<data.Rows.Count;i++)
			{
				boxcorp3.Items.Add(new ListItem(data.Rows[i]["ycorp_id"].ToString()+"#@"+data.Rows[i]["ycorp_name"].ToString(),data.Rows[i]["ycorp_name"].ToString()));
			}
			// An add-new entry with id "0" always goes last, so the list is never empty and its
			// height adds one extra 22-pixel row. Two matches give 66.
			boxcorp3.Items.Add(new ListItem("0#@","新增..."));
			// With no match the id is set to "0", which marks the source as not picked from the
			// list.
			if(data.Rows.Count==0)
			{txtcorpid3.Text="0";
			}else if(data.Rows.Count<4)
			{this.boxcorp3.Height= 22*data.Rows.Count+22;}
			else
			{this.boxcorp3.Height= 67;}
			this.boxcorp3.Visible=true;
		}
		void btn_viewcorp3_Click(object sender, EventArgs e)
		{
			if(boxcorp3.Items.Count>0)
			{boxcorp3.Items.Clear();}
			// Same list as txtcorpname3_TextChanged but without the name filter, so every active
			// source is shown.
			strsql="select ycorp_id,ycorp_name from p_ycorp where 1=1  and ycorp_state='2'";
			data=con.getDT(strsql);
			for (int i=0;i<data.Rows.Count;i++)
			{
				boxcorp3.Items.Add(new ListItem(data.Rows[i]["ycorp_id"].ToString()+"#@"+data.Rows[i]["ycorp_name"].ToString(),data.Rows[i]["ycorp_name"].ToString()));
			}
			boxcorp3.Items.Add(new ListItem("0#@","新增..."));
			if(data.Rows.Count==0)
			{txtcorpid3.Text="0";
			}else if(data.Rows.Count<4)
			{this.boxcorp3.Height= 22*data.Rows.Count+22;}
			else
			{this.boxcorp3.Height= 67;}
			this.boxcorp3.Visible=true;
		}
		void txtcorpname3_Leave(object sender, EventArgs e)
		{
			this.boxcorp3.Visible=false;
		}
		void boxcorp3_SelectedValueChanged(object sender, EventArgs e)
		{
			string vv = ((ListItem)this.boxcorp3.SelectedItem).Value.ToString();
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			// Id "0" is the add-new entry. A real choice copies id and name, while "0" opens the
			// source dialog if the user has the right.
			if(vvv[0].Trim().ToString()!="0")
			{txtcorpid3.Text = vvv[0].Trim().ToString();
			txtcorpname3.Text = vvv[1].Trim().ToString();
			this.boxcorp3.Visible=false;}
			else
			{if(Login.s_ycorp!="1")
                {
                    MessageBox.Show("无相关操作权限!");
                    return;
                }
			this.boxcorp3.Visible=false;
			   // The dialog is shown modeless and receives this form as MainForm, so this method
			   // does not wait for it. Any new source reaches this form only through that
			   // reference.
			   YcorpFrm p=new YcorpFrm(0,2,"orderfrm");
			   p.MainForm = this;
                   p.Show();
			}
		}
		void txtywmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Same two-decimal, single-dot filter as txtreceiptamount_KeyPress.
			if((Char.IsNumber(e.KeyChar))||(e.KeyChar==(char)46)||(e.KeyChar==(char)8)||(e.KeyChar==(char)46))
        	{
        		e.Handled=false;
                int i=0; int j=0;bool ispot=false;
                for(int n=0;n<txtywmoney.Text.Length;n++)
                {
                    if(txtywmoney.Text[n]==(char)46)
                    {
                    	i=i+1;
                    	ispot=true;
                    }
                    if(ispot)
                    {
                        if((Char.IsNumber(txtywmoney.Text[n]))&&(e.KeyChar!=(char)8)&&(e.KeyChar!=(char)46))
                        j=j+1;
                    }
                    if((i>=1)&&(e.KeyChar==(char)46)&&(txtywmoney.SelectedText.IndexOf('.') == -1))
                    {	e.Handled =true;}
                    if(!ispot&&(e.KeyChar==(char)46)&&((txtywmoney.Text.Length-txtywmoney.SelectionStart-txtywmoney.SelectedText.Length)>2))
                    {	e.Handled =true;}
                    if(j==2&&txtywmoney.SelectionStart>txtywmoney.Text.IndexOf('.')&&txtywmoney.SelectedText.Length==0&&e.KeyChar!=(char)46&&e.KeyChar!=(char)8)
                    {e.Handled =true;}
                }
        	}
			else
			{e.Handled =true;}
		}
		void txtcorpname3_Enter(object sender, EventArgs e)
		{
			// Entering the box reruns the search with the current text, so the list opens at once,
			// along with its add-new entry.
			txtcorpname3_TextChanged(null,null);
		}
	#endregion
	#region 报表设置+
		void btn_mb_Click(object sender, EventArgs e)
		{
			// Report template setup needs the mb flag to be "1".
			if(Login.s_mb!="1")
			{MessageBox.Show("无相关权限!");
			return;
			}
			// Loads one waybill row matching txtcode with display names in place of ids. Flags
			// stored as '2' print as a tick. chitty_billsort 1 to 5 marks exactly one payment
			// column.
			strsql="select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select top 1 area_name from p_area where area_id=(select network_area from p_network where network_id=a.chitty_fromnetwork)) as '始发城市',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tofnetwork) as '分拨中心',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否提付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='"+this.txtcode.Text.Replace("'","''")+"'";
			ds1=con.getDS2(strsql.ToString(),"main");
			// A stored '0' amount, weight or volume prints empty. Pricing sort 3 prints per cubic
			// metre, 2 uses Login.Mainunit, and any other value prints per piece.
			strsql="select a.item_name as '品名',a.item_pack as '包装',(case a.item_amount when '0' then '' else a.item_amount end) as '件数',(case a.item_weight when '0' then '' else a.item_weight end) as '重量',(case a.item_buck when '0' then '' else a.item_buck end) as '体积',a.item_price as '单价',(Case a.item_pricesort When 3 Then '/方'  When 2 Then '/"+Login.Mainunit+"' Else '/件' End ) as '计价方式',a.item_money as '运费',a.item_insuremoney as '投保价值' from p_chittyitem a where a.item_chitty='"+this.txtcode.Text.Replace("'","''")+"'";
			ds2=con.getDS2(strsql.ToString(),"item");
			strsql="select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
			ds3=con.getDS2(strsql.ToString(),"comp");
			// The three data sets go to the template as tables main, item and comp, and the report
			// reads fields by these Chinese column aliases. Renaming an alias breaks the template
			// field it feeds. "order" selects the waybill template.
			NORRORIO.Reporting.FrsetFrm row=new NORRORIO.Reporting.FrsetFrm("order","标准样式.frx","",ds1,ds2,ds3);
			row.ShowDialog();
		}
		void btn_mb2_Click(object sender, EventArgs e)
		{
			if(Login.s_mb!="1")
			{MessageBox.Show("无相关权限!");
			return;
			}
			strsql="select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select top 1 area_name from p_area where area_id=(select network_area from p_network where network_id=a.chitty_fromnetwork)) as '始发城市',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tofnetwork) as '分拨中心',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否提付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='"+this.txtcode.Text.Replace("'","''")+"'";
			ds1=con.getDS2(strsql.ToString(),"main");
			strsql="select a.item_name as '品名',a.item_pack as '包装',(case a.item_amount when '0' then '' else a.item_amount end) as '件数',(case a.item_weight when '0' then '' else a.item_weight end) as '重量',(case a.item_buck when '0' then '' else a.item_buck end) as '体积',a.item_price as '单价',(Case a.item_pricesort When 3 Then '/方'  When 2 Then '/"+Login.Mainunit+"' Else '/件' End ) as '计价方式',a.item_money as '运费',a.item_insuremoney as '投保价值' from p_chittyitem a where a.item_chitty='"+this.txtcode.Text.Replace("'","''")+"'";
			ds2=con.getDS2(strsql.ToString(),"item");
			strsql="select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
			ds3=con.getDS2(strsql.ToString(),"comp");
			// Same data as btn_mb_Click, but "bq" selects the label template instead of the
			// waybill.
			NORRORIO.Reporting.FrsetFrm row=new NORRORIO.Reporting.FrsetFrm("bq","标准样式.frx","",ds1,ds2,ds3);
			row.ShowDialog();
		}
	#endregion
	}
}
