/*
 * Edits one waybill (a p_chitty row) with its goods lines, shipper, consignee, source unit and
 * fees, and keeps the freight totals current while the grid and fee boxes change. OrderFrm_Load
 * binds the drop-downs and reads the collection-fee rate. For a new waybill it then draws a number
 * through getcode; for an existing one it fills the form through BandData, with the counting flag
 * keeping the grid's change events from recomputing during the fill. Price and name edits go
 * through overlay boxes into dv_grid, whose change event calls rowmoney for the line and then
 * summoney for the totals. save checks the input and, in one OleDb transaction, writes p_chitty,
 * replaces the p_chittyitem lines and keeps one p_finance row per non-zero charge, all keyed by
 * the waybill code. The search handlers share the data table and pack each choice into a
 * "#@"-joined Value that the SelectedValueChanged handlers split again; printing and report setup
 * read the saved rows back by code.
 */
using System;
using System.Drawing.Drawing2D;
using System.Management;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;

namespace NORRORIO
{
	public partial class OrderFrm : System.Windows.Forms.Form
	{
	#region 计算列表Cost+
		/// <summary>
		/// Opening the drop button reruns the shipper search on the current text, so the list
		/// matches what is typed now. Both arguments are null because txtcorpname_TextChanged reads
		/// only the text box.
		/// </summary>
		void kryptonDropButton1_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
		{
			txtcorpname_TextChanged(null,null);
		}
		/// <summary>
		/// The consignee counterpart, rerunning txtcorpname2_TextChanged on the current text before
		/// the list opens.
		/// </summary>
		void kryptonDropButton2_DropDown(object sender, ComponentFactory.Krypton.Toolkit.ContextPositionMenuArgs e)
		{
			txtcorpname2_TextChanged(null,null);
		}
		void boxcorp_SelectedValueChanged(object sender, EventArgs e)
		{
			// The chosen item's Value packs six fields joined by "#@", in the order
			// txtcorpname_TextChanged and btn_viewcorp_Click build them: id, name, company,
			// telephone, mobile and address.
			string vv = ((ListItem)this.boxcorp.SelectedItem).Value.ToString();
			// "#@" holds no regular-expression metacharacter, so Regex.Split cuts on the literal
			// pair. Blank fields keep their places: "7#@A#@#@555#@#@" gives
			// {"7","A","","555","",""}, so index 5 always exists.
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			txtcorpid.Text=vvv[0].Trim().ToString();
			txtcorpname.Text=vvv[1].Trim().ToString();
			txtcompany.Text=vvv[2].Trim().ToString();
			txttel.Text=vvv[3].Trim().ToString();
			txtmobile.Text=vvv[4].Trim().ToString();
			txtadd.Text=vvv[5].Trim().ToString();
			// A known shipper is now chosen, so both the suggestion list and boxcorp11 (shown when
			// a typed name matched no stored shipper) are hidden.
			this.boxcorp.Visible=false;
			this.boxcorp11.Visible=false;
		}
		/// <summary>
		/// Fills the consignee boxes from the same six-field layout, as built by
		/// txtcorpname2_TextChanged and btn_viewcorp2_Click, then hides that side's list and
		/// marker.
		/// </summary>
		void boxcorp2_SelectedValueChanged(object sender, EventArgs e)
		{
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
			// This Value holds the name, the price with its unit, the pack and the pricing sort,
			// in the order txtproname_TextChanged packs them.
			string vv = ((ListItem)this.boxpro.SelectedItem).Value.ToString();
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			// Each write goes to the row of the current cell, which is the row dv_grid_CellClick
			// laid txtproname over.
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_name"].Value=vvv[0].Trim().ToString();
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Value=vvv[1].Trim().ToString();
			// Blanking the freight makes the next summoney work it out again through rowmoney from
			// the new price.
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_money"].Value="";
			// The pricing sort ("1", "2" or "3") is kept on the price cell's Tag.
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Tag=vvv[3].Trim().ToString();
			this.txtproname.Visible=false;
			this.boxpro.Visible=false;
		}
		void ddltoarea_DropDownClosed(object sender, EventArgs e)
		{
			// If the list closed with nothing chosen, the form is left as it is.
			if(ddltoarea.SelectedIndex<0)
			{return;}  
			// A null value counts as "0". Only the 新增... row that Bindarea appends has id "0", so
			// choosing it opens the area editor instead of picking a destination.
			string ar=(ddltoarea.SelectedValue==null?"0":ddltoarea.SelectedValue).ToString();
			if(ar=="0")
			{
				// Adding an area needs the s_area right, where "1" grants it.
				if(Login.s_area!="1")
				{
					MessageBox.Show("无相关操作权限!");
					return;
				}
				try
				{
					AreaFrm a=new AreaFrm(0);
					// ShowDialog blocks until AreaFrm closes, so the rebind below already sees
					// anything it inserted.
					DialogResult result=a.ShowDialog();
					if(result==DialogResult.OK)
					{
						Bindarea();
						// After the rebind the list holds the areas by ascending id followed by
						// 新增..., so Count-2 is the last real area. For example, three areas make
						// four items and index 2 is chosen. That is the new area when its id is
						// the highest.
						ddltoarea.SelectedIndex=this.ddltoarea.Items.Count-2;
					}
				}catch{MessageBox.Show("操作出现错误!");}
			}
		}
		void btn_viewcorp_Click(object sender, EventArgs e)
		{
			// Unlike the typed search, this lists every active shipper whatever is in the name
			// box.
			if(boxcorp.Items.Count>0)
			{boxcorp.Items.Clear();}
			// corp_sort '1' is the shipper side and '2' the consignee side; corp_state '2' is the
			// same filter the typed searches use.
			strsql="select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where 1=1 and corp_sort='1' and corp_state='2'";
			data=con.getDT(strsql);
			for (int i=0;i<data.Rows.Count;i++)
			{
				boxcorp.Items.Add(new ListItem(data.Rows[i]["corp_id"].ToString()+"#@"+data.Rows[i]["corp_name"].ToString()+"#@"+data.Rows[i]["corp_company"].ToString()+"#@"+data.Rows[i]["corp_tel"].ToString()+"#@"+data.Rows[i]["corp_mobile"].ToString()+"#@"+data.Rows[i]["corp_add"].ToString(),data.Rows[i]["corp_name"].ToString()));
			}
			// The list is 22 pixels per row for up to three rows and a fixed 67 beyond that. Two
			// shippers give 44, five give 67, and none hides the list.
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
		/// <summary>
		/// Lists every active consignee (corp_sort '2') into boxcorp2, with the same height rule as
		/// btn_viewcorp_Click.
		/// </summary>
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
        	// The typed name is committed to the row under the overlay. pro_name is not a price or
        	// quantity column, so the resulting change event only reruns summoney.
        	dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_name"].Value=this.txtproname.Text;
			// Scrolls so the edited row is the first one shown and stays in view once the overlay
			// is gone.
			dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Index;
			this.boxpro.Visible=false;
        }
		void txtprice_Leave(object sender, EventArgs e)
        {
        	dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Value="";
			// ddlpricesort.Text is the unit label shown, such as "/件". Typing 5 with that unit
			// stores "5/件", which splitprice reads back as price 5 and sort "1". The cell change
			// then recomputes that line's freight through dv_grid_CellValueChanged.
			dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Cells["pro_price"].Value=this.txtprice.Text+this.ddlpricesort.Text.ToString();
        	dv_grid.FirstDisplayedScrollingRowIndex = dv_grid.Rows[dv_grid.CurrentCell.RowIndex].Index;
        	// The overlay is emptied and hidden until the next price click fills it again from the
        	// cell.
        	this.txtprice.Text="";
        	this.txtprice.Visible=false;
        	this.ddlpricesort.Visible=false;
        }
        void ddltonetwork_DropDownClosed(object sender, EventArgs e)
        {
			// A list closed with no selection changes nothing.
			if(ddltonetwork.SelectedIndex<0)
			{return;}  
            // "0" is the 新增... row from Bindtonetwork. Adding a station needs the s_network right
            // and goes through NetworkFrm.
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
                        // Count-2 is the last station before 新增..., in ascending network_id order,
                        // as with the destination list.
                        ddltonetwork.SelectedIndex = this.ddltonetwork.Items.Count-2;
                    }
                }
                catch(Exception e1){MessageBox.Show("操作出现错误!");}
			}
		}
		void cbqhd_CheckedChanged(object sender, EventArgs e)
		{
			// A receipt count only makes sense when 签回单 (signed receipt) is ticked.
			if(cbqhd.Checked)
			{
				this.txtreceiptamount.Enabled=true;
			}
			else
			{
				this.txtreceiptamount.Enabled=false;
				// Clearing the box makes save store 0, since num reads an empty text as 0.
				txtreceiptamount.Text="";
			}
		}
		void txtreceiptamount_KeyPress(object sender, KeyPressEventArgs e)
		{
        	// Only digits, backspace (8) and '.' (46) get through; every other key is swallowed.
        	// The loop then applies the one-dot, two-decimal rule to what is already typed.
        	if((Char.IsNumber(e.KeyChar))||(e.KeyChar==(char)8)||(e.KeyChar==(char)46))
        	{
        		e.Handled=false;
                // i counts dots, ispot marks that the scan has passed the dot, and j counts the
                // digits after it. All three are rebuilt from the current text on every key press.
                int i=0; int j=0;bool ispot=false;
                for(int n=0;n<txtreceiptamount.Text.Length;n++)
                {
                    if(txtreceiptamount.Text[n]==(char)46)
                    {
                    	i=i+1;
                    	ispot=true;
                    }
                    if(ispot)
                    {
                        // Digits after the dot are counted only when the key would add a digit, so
                        // backspace and '.' never trip the two-decimal check below.
                        if((Char.IsNumber(txtreceiptamount.Text[n]))&&(e.KeyChar!=(char)8)&&(e.KeyChar!=(char)46))
                        j=j+1;
                    }
                    // A second dot is refused unless the selection being typed over contains the
                    // existing one.
                    if((i>=1)&&(e.KeyChar==(char)46)&&(txtreceiptamount.SelectedText.IndexOf('.') == -1))
                    {	e.Handled =true;}
                    // Before the scan reaches a dot, and always when the text has none, a new dot
                    // is refused if more than two characters would follow it. With "12345" and the
                    // caret after "1", four would follow, so it is refused. With the caret after
                    // "123" it gives "123.45".
                    if(!ispot&&(e.KeyChar==(char)46)&&((txtreceiptamount.Text.Length-txtreceiptamount.SelectionStart-txtreceiptamount.SelectedText.Length)>2))
                    {	e.Handled =true;}
                    // Once two decimals exist, a digit typed after the dot with nothing selected
                    // is refused. "12.34" with the caret at the end takes no third decimal, but a
                    // digit before the dot still goes in.
                    if(j==2&&txtreceiptamount.SelectionStart>txtreceiptamount.Text.IndexOf('.')&&txtreceiptamount.SelectedText.Length==0&&e.KeyChar!=(char)46&&e.KeyChar!=(char)8)
                    {e.Handled =true;}
                }
        	}
			else
			{e.Handled =true;}
		}
		/// <summary>
		/// The declared insured value box uses the digit, single-dot and two-decimal rule of
		/// txtreceiptamount_KeyPress.
		/// </summary>
		void txtinsure_KeyPress(object sender, KeyPressEventArgs e)
		{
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
            // "0" is the 新增... row Bindman appends. Adding a salesperson needs the s_staff right
            // and goes through StaffFrm.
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
                        // Count-2 is the last staff member before 新增..., in staff_id order, after
                        // Bindman has reloaded the list.
                        ddlman.SelectedIndex = this.ddlman.Items.Count-2;
                    }
                }
                catch(Exception e1){MessageBox.Show("操作出现错误!");}
			}
		}
        void cboutocode_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking draws the next free number from getcode. Unticking empties the box, so a
            // number has to be typed by hand.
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
        		// Same digit and single-dot filter as the other amount boxes.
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
                    if(j==2&&txtbqfs.SelectionStart>txtbqfs.Text.IndexOf('.')&&txtbqfs.SelectedText.Length==0&&e.KeyChar!=(char)46&&e.KeyChar!=(char)8)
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
			// Active source units (ycorp_state '2') whose name contains the typed text. Doubling
			// each quote keeps a typed apostrophe inside the LIKE literal.
			strsql="select ycorp_id,ycorp_name from p_ycorp where 1=1  and ycorp_state='2' and ycorp_name like '%"+key.Replace("'","''")+"%'";
			data=con.getDT(strsql);
			for (int i=0;i<data.Rows.Count;i++)
			{
				boxcorp3.Items.Add(new ListItem(data.Rows[i]["ycorp_id"].ToString()+"#@"+data.Rows[i]["ycorp_name"].ToString(),data.Rows[i]["ycorp_name"].ToString()));
			}
			// The 新增... entry, with value "0#@", is always appended. The list is never empty, and
			// its last row opens the source-unit editor.
			boxcorp3.Items.Add(new ListItem("0#@","新增..."));
			// With no match, the id becomes "0" (no source unit unless one is picked), and the
			// list still shows with only 新增... at its earlier height. Otherwise the height counts
			// the extra row: two matches give 66, and four or more give 67.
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
			// Every active source unit, whatever is typed, with the same trailing 新增... entry and
			// height rule as the typed search.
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
			// Leaving the name box only hides the list. The id keeps whatever the last search or
			// selection set.
			this.boxcorp3.Visible=false;
		}
		void boxcorp3_SelectedValueChanged(object sender, EventArgs e)
		{
			// The Value is the id and the name joined by "#@", as the two source-unit searches
			// build it.
			string vv = ((ListItem)this.boxcorp3.SelectedItem).Value.ToString();
			string[] vvv = System.Text.RegularExpressions.Regex.Split(vv, "#@");
			// "0#@" splits into "0" and "", so a first field of "0" marks the 新增... entry rather
			// than a stored unit.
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
			   // YcorpFrm opens modeless with this form as its MainForm, so the waybill stays open
			   // behind it. The constructor arguments are passed as they stand.
			   YcorpFrm p=new YcorpFrm(0,2,"orderfrm");
			   p.MainForm = this;
                   p.Show();
			}
		}
		void txtywmoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			// The business fee box uses the digit, single-dot and two-decimal filter shared by the
			// other amount boxes.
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
			// Entering the box runs the search at once, so the list appears before anything is
			// typed.
			txtcorpname3_TextChanged(null,null);
		}
	#endregion
	#region 报表设置+
		/// <summary>
		/// Opens the template designer for the waybill layout ("order") with the current waybill's
		/// data. This needs the s_mb right.
		/// </summary>
		void btn_mb_Click(object sender, EventArgs e)
		{
			if(Login.s_mb!="1")
			{MessageBox.Show("无相关权限!");
			return;
			}
			// One row for the waybill with this code. Names come from p_area, p_network, p_corp
			// and p_ycorp, each '2' flag prints as a tick, and chitty_billsort 1 to 5 ticks one of
			// five payment boxes. The three totals add the item lines as decimal(18,2) and show
			// blank unless the sum is above zero.
			strsql="select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select top 1 area_name from p_area where area_id=(select network_area from p_network where network_id=a.chitty_fromnetwork)) as '始发城市',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tofnetwork) as '分拨中心',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(case a.chitty_fb when '2' then '√' else ''end) '是否分拨',(case a.chitty_jh when '2' then '√' else ''end) '上门接货',(case a.chitty_dhfh when '2' then '√' else ''end) '等话放货',(case a.chitty_shsm when '2' then '√' else ''end) '送货上门',(case a.chitty_kp when '2' then '√' else ''end) '开发票',(case a.chitty_qhd when '2' then '√' else ''end) '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else ''end) '是否现付',(case a.chitty_billsort when '2' then '√' else ''end) '是否提付',(case a.chitty_billsort when '3' then '√' else ''end) '是否回单付',(case a.chitty_billsort when '4' then '√' else ''end) '是否月结',(case a.chitty_billsort when '5' then '√' else ''end) '是否混合支付',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总件数',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总重量',(case when (select  sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem  where item_chitty=a.chitty_code)>0  then (select  convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem  where item_chitty=a.chitty_code) else  '' end)as '总体积' from p_chitty a where a.chitty_code='"+this.txtcode.Text.Replace("'","''")+"'";
			// getDS2 names the table "main", the name the template binds its fields to.
			ds1=con.getDS2(strsql.ToString(),"main");
			// Zero counts show as blank, and the pricing label follows item_pricesort, with "2"
			// using the weight unit from Login.Mainunit.
			strsql="select a.item_name as '品名',a.item_pack as '包装',(case a.item_amount when '0' then '' else a.item_amount end) as '件数',(case a.item_weight when '0' then '' else a.item_weight end) as '重量',(case a.item_buck when '0' then '' else a.item_buck end) as '体积',a.item_price as '单价',(Case a.item_pricesort When 3 Then '/方'  When 2 Then '/"+Login.Mainunit+"' Else '/件' End ) as '计价方式',a.item_money as '运费',a.item_insuremoney as '投保价值' from p_chittyitem a where a.item_chitty='"+this.txtcode.Text.Replace("'","''")+"'";
			ds2=con.getDS2(strsql.ToString(),"item");
			// The company header block, named "comp" for the template.
			strsql="select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company";
			ds3=con.getDS2(strsql.ToString(),"comp");
			// FrsetFrm gets the template kind "order", the template file name and the three data
			// sets, and opens modally.
			NORRORIO.Reporting.FrsetFrm row=new NORRORIO.Reporting.FrsetFrm("order","标准样式.frx","",ds1,ds2,ds3);
			row.ShowDialog();
		}
		/// <summary>
		/// Same data as btn_mb_Click, handed to the label template ("bq") instead of the waybill
		/// one.
		/// </summary>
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
			NORRORIO.Reporting.FrsetFrm row=new NORRORIO.Reporting.FrsetFrm("bq","标准样式.frx","",ds1,ds2,ds3);
			row.ShowDialog();
		}
	#endregion
    #region 窗体加载
        /// <summary>
        /// Raised by save after a commit, so whoever opened the form can reload its list.
        /// </summary>
        public event EventHandler refreshData;

        DataBaseConn con = new DataBaseConn();
        /// <summary>
        /// chitty_id of the waybill being edited, or 0 for a new one. It decides between insert and
        /// update, which rights checkrole applies, and how Load fills the form.
        /// </summary>
        int id = 0;
        int mode = 0;
        /// <summary>
        /// strsql and data are scratch shared by the handlers. data holds whatever the last search
        /// loaded, so each handler reloads it before reading.
        /// </summary>
        string strsql;
        DataTable data = new DataTable();
        /// <summary>
        /// Filled by btn_mb_Click, btn_mb2_Click and print with the main, item and comp tables the
        /// templates read.
        /// </summary>
        DataSet ds1;
        DataSet ds2;
        DataSet ds3;
        // The network the waybill was taken at: the login's for a new one, the stored one when editing.
        string fromnetwork = "";
        // 代收货款手续费比例 (%), p_sysset.sys_sxf.
        decimal sxf = 0;
        // Set while the form fills the grid or works out sums, so the grid's own change events
        // don't run the sums again.
        bool counting = false;

        public OrderFrm(int id, int mode)
        {
            // id and mode are stored before InitializeComponent, so anything the designer code
            // triggers already sees them.
            this.id = id;
            this.mode = mode;
            InitializeComponent();
            // Only the designer's named columns (pro_name, pro_price and so on) exist, and the
            // code addresses cells by those names.
            dv_grid.AutoGenerateColumns = false;
        }

        private void OrderFrm_Load(object sender, EventArgs e)
        {
            // The waybill date has no time part, matching the "yyyy-MM-dd" text save stores.
            this.txttime.Format = DateTimePickerFormat.Custom;
            this.txttime.CustomFormat = "yyyy-MM-dd";
            // The weight column header names the weight unit the whole program uses.
            this.dv_grid.Columns["pro_weight"].HeaderText = "重量(" + Login.Mainunit + ")";
            // Rights are applied first; they depend on id, which the constructor has already set.
            checkrole();
            Bindarea();
            Bindtonetwork();
            Bindman();
            Bindpricesort();
            // The collection-fee rate comes from p_sysset row 1. A missing row or non-numeric text
            // leaves 0, which switches off the automatic fee in txtdsmoney_Leave.
            DataTable dt = con.getDT("select sys_sxf from p_sysset where sys_id=1");
            if (dt.Rows.Count > 0)
            {
                decimal.TryParse(dt.Rows[0]["sys_sxf"].ToString(), out sxf);
            }
            if (id == 0)
            {
                // A new waybill is sent from the login's network; an edited one keeps the network
                // stored with it (see BandData).
                fromnetwork = Login.Mainnetwork;
                // Five blank lines to type goods into.
                for (int i = 0; i < 5; i++)
                {
                    dv_grid.Rows.Add();
                }
                // Checking the box numbers the waybill through cboutocode_CheckedChanged.
                this.cboutocode.Checked = true;
                // Distribution is ticked by default when the login's Mainfb is "1".
                this.cbfb.Checked = Login.Mainfb == "1";
                // One label copy by default. print reads this unless the system is set to print
                // one label per piece.
                this.txtbqfs.Text = "1";
                // print reads the saved rows by code, so these buttons stay off until the waybill
                // exists.
                this.btn_print.Enabled = false;
                this.btn_printbq.Enabled = false;
            }
            else
            {
                // The code is the key of the goods lines and the finance rows: it stays as saved.
                this.cboutocode.Enabled = false;
                this.txtcode.ReadOnly = true;
                // BandData fills every field and the goods grid from the stored waybill.
                BandData();
            }
            // Applies the tick's state to ddltofnetwork once. Setting Checked to the value it
            // already has raises no event.
            cbfb_CheckedChanged(null, null);
            // All suggestion lists and markers start hidden and appear only from the searches or
            // clicks that own them.
            this.boxcorp.Visible = false;
            this.boxcorp2.Visible = false;
            this.boxcorp3.Visible = false;
            this.boxpro.Visible = false;
            this.boxcorp11.Visible = false;
            this.boxcorp22.Visible = false;
            // The summary row shows the totals of these five columns.
            this.dv_grid.SummaryColumns = new string[] { "pro_amount", "pro_weight", "pro_buck", "pro_money", "pro_insuremoney" };
            this.dv_grid.SummaryRowVisible = true;
            // Fills 运费 and 总运费 from whatever lines Load or BandData left in the grid.
            summoney();
        }

        private void checkrole()
        {
            // New waybills need the add right.
            if (Login.s_chittyadd != "1" && id == 0)
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }
            // Existing waybills need the update right. Only one of the two checks applies, since
            // id is either 0 or not.
            if (Login.s_chittyupdate != "1" && id != 0)
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }
            // Without the export/print right, every button that prints is disabled, save-and-print
            // included.
            if (Login.s_chittyexportprint != "1")
            {
                this.btn_print.Enabled = false;
                this.btn_printbq.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }
        }

        //目的地
        void Bindarea()
        {
            // Ascending area_id is what lets the add handlers pick the new area at Count-2.
            DataTable dt = con.getDT("select area_id,area_name from p_area order by area_id asc");
            DataRow dr = dt.NewRow();
            dr["area_id"] = "0";
            dr["area_name"] = "新增...";
            // 新增... is appended last with id "0", which ddltoarea_DropDownClosed and save both
            // read as "no real area".
            dt.Rows.Add(dr);
            ddltoarea.DisplayMember = "area_name";
            ddltoarea.ValueMember = "area_id";
            // DisplayMember and ValueMember are set before DataSource, so the binding takes them
            // on the first bind.
            ddltoarea.DataSource = dt;
            // Only the "新增..." row: nothing is chosen, and save asks for a destination.
            if (ddltoarea.Items.Count <= 1)
            {
                ddltoarea.SelectedIndex = -1;
            }
        }

        //到站 and 分拨中心 (network_fb 2)
        void Bindtonetwork()
        {
            // Arrival stations exclude distribution centres (network_fb '2'), which have their own
            // list below.
            DataTable dt = con.getDT("select network_id,network_name from p_network where network_fb!='2' order by network_id asc");
            DataRow dr = dt.NewRow();
            dr["network_id"] = "0";
            dr["network_name"] = "新增...";
            dt.Rows.Add(dr);
            ddltonetwork.DisplayMember = "network_name";
            ddltonetwork.ValueMember = "network_id";
            ddltonetwork.DataSource = dt;
            // Nothing is preselected. save refuses to go on until a station is chosen.
            ddltonetwork.SelectedIndex = -1;

            // Distribution centres get no 新增... row. An empty selection gives a null value, which
            // save reads as "0".
            DataTable dt2 = con.getDT("select network_id,network_name from p_network where network_fb='2' order by network_id asc");
            ddltofnetwork.DisplayMember = "network_name";
            ddltofnetwork.ValueMember = "network_id";
            ddltofnetwork.DataSource = dt2;
            ddltofnetwork.SelectedIndex = -1;
        }

        //业务员
        void Bindman()
        {
            // The positional "?" takes Login.Mainnetwork, so only active staff (staff_state '2')
            // of the login's own network are offered.
            DataTable dt = con.getDT("select staff_id,staff_name from p_staff where staff_state='2' and staff_network=? order by staff_id asc", Login.Mainnetwork);
            DataRow dr = dt.NewRow();
            dr["staff_id"] = "0";
            dr["staff_name"] = "新增...";
            dt.Rows.Add(dr);
            ddlman.DisplayMember = "staff_name";
            ddlman.ValueMember = "staff_id";
            ddlman.DataSource = dt;
            ddlman.SelectedIndex = -1;
        }

        //计价方式: 1 per piece, 2 per weight unit, 3 per cubic metre, as item_pricesort
        private void Bindpricesort()
        {
            List<ListItem> list = new List<ListItem>();
            // Each ListItem pairs the sort code used by item_pricesort with its label from unit,
            // bound below as Value and Text.
            list.Add(new ListItem("1", unit("1")));
            list.Add(new ListItem("2", unit("2")));
            list.Add(new ListItem("3", unit("3")));
            ddlpricesort.DisplayMember = "Text";
            ddlpricesort.ValueMember = "Value";
            ddlpricesort.DataSource = list;
            // Starts on the login's default pricing sort, the same default splitprice falls back
            // to.
            ddlpricesort.SelectedValue = Login.Mainpricesort.ToString();
        }

        private string unit(string pricesort)
        {
            // "3" gives "/方" and "2" gives "/" plus the weight unit. Anything else, "1" and empty
            // included, gives "/件".
            if (pricesort == "3")
            {
                return "/方";
            }
            if (pricesort == "2")
            {
                return "/" + Login.Mainunit;
            }
            return "/件";
        }

        //生成运单号: prefix sys_chittyqz + date part + sys_codeljfh + serial of sys_codelsws digits
        string getcode()
        {
            // Each date piece stays empty unless its sys_code* flag in p_sysset is "1".
            string codeyear = "";
            string codemonth = "";
            string codeday = "";
            // Reads p_sysset row 1, which must exist, since Rows[0] is read directly.
            DataTable dt = con.getDT("select sys_codeyear,sys_codemonth,sys_codeday,sys_codeljfh,sys_codelsws,sys_chittyqz from p_sysset where sys_id=1");
            if (dt.Rows[0]["sys_codeyear"].ToString() == "1")
            {
                codeyear = DateTime.Now.Year.ToString();
            }
            if (dt.Rows[0]["sys_codemonth"].ToString() == "1")
            {
                // d2 pads month and day to two digits, so the date part has a fixed length for a
                // given set of flags.
                codemonth = String.Format("{0:d2}", DateTime.Now.Month);
            }
            if (dt.Rows[0]["sys_codeday"].ToString() == "1")
            {
                codeday = String.Format("{0:d2}", DateTime.Now.Day);
            }
            string codeymd = codeyear + codemonth + codeday;
            string codeljfh = dt.Rows[0]["sys_codeljfh"].ToString();
            // sys_codelsws is the number of digits in the serial at the end of the code.
            int codenumlen = int.Parse(dt.Rows[0]["sys_codelsws"].ToString());
            string chittyqz = dt.Rows[0]["sys_chittyqz"].ToString();
            // fixedlen is everything before the serial, so a full code is fixedlen + codenumlen
            // characters long.
            int fixedlen = chittyqz.Length + codeymd.Length + codeljfh.Length;

            //最后一个同前缀、同日期的单号
            DataTable dt1 = con.getDT("select top 1 chitty_id,chitty_code from p_chitty where left(chitty_code,?)=? and substring(chitty_code,?,?)=? and substring(chitty_code,?,?)=? and len(chitty_code)=? order by chitty_id desc",
                chittyqz.Length, chittyqz, chittyqz.Length + 1, codeymd.Length, codeymd, chittyqz.Length + codeymd.Length + 1, codeljfh.Length, codeljfh, fixedlen + codenumlen);
            // The query's positional parameters match prefix, date part and separator at their
            // 1-based SQL offsets plus the full length. It takes the newest such row by chitty_id.
            // With prefix "YD", every date flag off, an empty separator and 4 digits, it looks for
            // six-character codes starting "YD".
            string code;
            if (dt1.Rows.Count > 0 && dt1.Rows[0]["chitty_code"].ToString().Length > 0)
            {
                string maxcode = dt1.Rows[0]["chitty_code"].ToString();
                // The last codenumlen characters are the serial, plus one, padded back to width:
                // "YD0041" gives "0042" and so "YD0042".
                string maxnum = Convert.ToString(Convert.ToInt32(maxcode.Substring(maxcode.Length - codenumlen, codenumlen)) + 1).PadLeft(codenumlen, '0');
                code = chittyqz + codeymd + codeljfh + maxnum;
            }
            else
            {
                // With no earlier code, the fixed part is padded with zeros to one short of full
                // length and a "1" added: "YD" becomes "YD0001".
                code = Convert.ToString(chittyqz + codeymd + codeljfh).PadRight(fixedlen + codenumlen - 1, '0') + "1";
            }
            return code;
        }

        //读取运单
        private void BandData()
        {
            // The waybill by id, with shipper, consignee and source-unit names looked up alongside
            // the stored ids.
            DataTable dt = con.getDT("select a.*,(select corp_name from p_corp where corp_id=a.chitty_corp) as corp_name,(select corp_name from p_corp where corp_id=a.chitty_corp2) as corp_name2,(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as ycorp_name from p_chitty a where a.chitty_id=?", id);
            if (dt.Rows.Count == 0)
            {
                // An unknown id leaves the form blank, with the numbering box already disabled.
                return;
            }
            DataRow r = dt.Rows[0];
            txtcode.Text = r["chitty_code"].ToString();
            // The stored sending network is kept, so an edit does not move the waybill to the
            // editing login's network.
            fromnetwork = r["chitty_fromnetwork"].ToString();
            try
            {
                // A time that does not parse leaves the picker on its default value.
                txttime.Value = Convert.ToDateTime(r["chitty_time"].ToString());
            }
            catch (FormatException)
            {
            }
            txtcorporder.Text = r["chitty_corporder"].ToString();
            // selectvalue clears a list when the stored id is 0, blank or not a number.
            selectvalue(ddltoarea, r["chitty_toarea"].ToString());
            selectvalue(ddltonetwork, r["chitty_tonetwork"].ToString());
            // cbfb is set before the centre is chosen, so any clearing by cbfb_CheckedChanged
            // cannot undo that choice. Load runs the handler once more afterwards.
            cbfb.Checked = r["chitty_fb"].ToString() == "2";
            selectvalue(ddltofnetwork, r["chitty_tofnetwork"].ToString());
            selectvalue(ddlman, r["chitty_man"].ToString());

            // Setting a name runs its search; the ids are set after, as the source-unit search
            // resets its id when it finds no match.
            txtcorpname.Text = r["corp_name"].ToString();
            txtcorpid.Text = r["chitty_corp"].ToString();
            txtcompany.Text = r["chitty_company"].ToString();
            txttel.Text = r["chitty_tel"].ToString();
            txtmobile.Text = r["chitty_mobile"].ToString();
            txtadd.Text = r["chitty_add"].ToString();
            txtcorpname2.Text = r["corp_name2"].ToString();
            txtcorpid2.Text = r["chitty_corp2"].ToString();
            txtcompany2.Text = r["chitty_company2"].ToString();
            txttel2.Text = r["chitty_tel2"].ToString();
            txtmobile2.Text = r["chitty_mobile2"].ToString();
            txtadd2.Text = r["chitty_add2"].ToString();
            txtcorpname3.Text = r["ycorp_name"].ToString();
            // A blank source unit is shown as id "0", the value save stores for "none".
            txtcorpid3.Text = r["chitty_ycorp"].ToString() == "" ? "0" : r["chitty_ycorp"].ToString();

            txtpickupmoney.Text = r["chitty_pickupmoney"].ToString();
            txtdelivermoney.Text = r["chitty_delivermoney"].ToString();
            txtzxmoney.Text = r["chitty_zxmoney"].ToString();
            txtothermoney.Text = r["chitty_othermoney"].ToString();
            txtinsure.Text = r["chitty_insure"].ToString();
            txtinsuremoney.Text = r["chitty_insuremoney"].ToString();
            txtrepaymoney.Text = r["chitty_repaymoney"].ToString();
            txtpickmoney.Text = r["chitty_pickmoney"].ToString();
            txtreceiptmoney.Text = r["chitty_receiptmoney"].ToString();
            txtmonthmoney.Text = r["chitty_monthmoney"].ToString();
            txtdsmoney.Text = r["chitty_dsmoney"].ToString();
            txtdssxfmoney.Text = r["chitty_dssxfmoney"].ToString();
            txtywmoney.Text = r["chitty_ywmoney"].ToString();

            cbjh.Checked = r["chitty_jh"].ToString() == "2";
            cbdhfh.Checked = r["chitty_dhfh"].ToString() == "2";
            cbshsm.Checked = r["chitty_shsm"].ToString() == "2";
            cbkp.Checked = r["chitty_kp"].ToString() == "2";
            cbqhd.Checked = r["chitty_qhd"].ToString() == "2";
            // A receipt count of 0 shows as blank, the same as an empty box.
            txtreceiptamount.Text = r["chitty_receiptamount"].ToString() == "0" ? "" : r["chitty_receiptamount"].ToString();
            txtremark.Text = r["chitty_remark"].ToString();
            // A departed waybill is changed only with the s_chittyedit right, as Order_listFrm checks it.
            if (r["chitty_fcstate"].ToString() == "2" && Login.s_chittyedit != "1")
            {
                this.btn_save.Enabled = false;
                this.btn_saveprint.Enabled = false;
            }

            //货物明细
            DataTable items = con.getDT("select * from p_chittyitem where item_chitty=? order by item_id asc", txtcode.Text);
            // counting stops dv_grid_CellValueChanged from recomputing while each cell is filled.
            counting = true;
            // At least five rows and always one spare: three stored lines give 5 rows, six give 7.
            int rows = Math.Max(5, items.Rows.Count + 1);
            for (int i = 0; i < rows; i++)
            {
                dv_grid.Rows.Add();
            }
            for (int i = 0; i < items.Rows.Count; i++)
            {
                DataGridViewRow row = dv_grid.Rows[i];
                DataRow item = items.Rows[i];
                row.Cells["pro_name"].Value = item["item_name"].ToString();
                row.Cells["pro_pack"].Value = item["item_pack"].ToString();
                row.Cells["pro_amount"].Value = zeroblank(item["item_amount"].ToString());
                row.Cells["pro_weight"].Value = zeroblank(item["item_weight"].ToString());
                row.Cells["pro_buck"].Value = zeroblank(item["item_buck"].ToString());
                // Price cells hold the number and its unit together, such as "5/件", the form
                // splitprice reads back.
                row.Cells["pro_price"].Value = item["item_price"].ToString() == "" ? "" : item["item_price"].ToString() + unit(item["item_pricesort"].ToString());
                // The stored freight is shown as saved, not worked out again. summoney recomputes
                // only blank freight cells.
                row.Cells["pro_money"].Value = item["item_money"].ToString();
                row.Cells["pro_insuremoney"].Value = zeroblank(item["item_insuremoney"].ToString());
            }
            // Load's closing summoney then totals the loaded lines.
            counting = false;
        }

        private void selectvalue(KryptonComboBox ddl, string value)
        {
            int v;
            // A stored id of 0, an empty value or non-numeric text clears the selection, so save
            // later sees "0" for that list.
            if (int.TryParse(value, out v) && v != 0)
            {
                ddl.SelectedValue = v;
            }
            else
            {
                ddl.SelectedIndex = -1;
            }
        }

        private static string zeroblank(string value)
        {
            // Shows a stored 0 as an empty cell.
            return value == "0" ? "" : value;
        }

        void txtcorpname_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke rebuilds the shipper list from scratch.
            if (boxcorp.Items.Count > 0)
            {
                boxcorp.Items.Clear();
            }
            // Shippers (corp_sort '1') in use (corp_state '2') whose name holds the typed text.
            data = con.getDT("select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where corp_sort='1' and corp_state='2' and corp_name like ?", "%" + txtcorpname.Text.Trim() + "%");
            for (int i = 0; i < data.Rows.Count; i++)
            {
                boxcorp.Items.Add(new ListItem(data.Rows[i]["corp_id"].ToString() + "#@" + data.Rows[i]["corp_name"].ToString() + "#@" + data.Rows[i]["corp_company"].ToString() + "#@" + data.Rows[i]["corp_tel"].ToString() + "#@" + data.Rows[i]["corp_mobile"].ToString() + "#@" + data.Rows[i]["corp_add"].ToString(), data.Rows[i]["corp_name"].ToString()));
            }
            // A name found nowhere is a new shipper, which save adds to p_corp.
            this.boxcorp11.Visible = data.Rows.Count == 0 && txtcorpname.Text.Trim() != "";
            // Same height rule as btn_viewcorp_Click: 22 pixels a row up to three rows, then 67,
            // hidden when nothing matches.
            if (data.Rows.Count == 0)
            {
                this.boxcorp.Visible = false;
                return;
            }
            else if (data.Rows.Count < 4)
            {
                this.boxcorp.Height = 22 * data.Rows.Count;
            }
            else
            {
                this.boxcorp.Height = 67;
            }
            this.boxcorp.Visible = true;
        }

        /// <summary>
        /// Consignee search: the same flow as txtcorpname_TextChanged over corp_sort '2', with
        /// boxcorp22 as the no-match marker.
        /// </summary>
        void txtcorpname2_TextChanged(object sender, EventArgs e)
        {
            if (boxcorp2.Items.Count > 0)
            {
                boxcorp2.Items.Clear();
            }
            // Consignees are corp_sort '2'.
            data = con.getDT("select corp_id,corp_name,corp_company,corp_tel,corp_mobile,corp_add from p_corp where corp_sort='2' and corp_state='2' and corp_name like ?", "%" + txtcorpname2.Text.Trim() + "%");
            for (int i = 0; i < data.Rows.Count; i++)
            {
                boxcorp2.Items.Add(new ListItem(data.Rows[i]["corp_id"].ToString() + "#@" + data.Rows[i]["corp_name"].ToString() + "#@" + data.Rows[i]["corp_company"].ToString() + "#@" + data.Rows[i]["corp_tel"].ToString() + "#@" + data.Rows[i]["corp_mobile"].ToString() + "#@" + data.Rows[i]["corp_add"].ToString(), data.Rows[i]["corp_name"].ToString()));
            }
            this.boxcorp22.Visible = data.Rows.Count == 0 && txtcorpname2.Text.Trim() != "";
            if (data.Rows.Count == 0)
            {
                this.boxcorp2.Visible = false;
                return;
            }
            else if (data.Rows.Count < 4)
            {
                this.boxcorp2.Height = 22 * data.Rows.Count;
            }
            else
            {
                this.boxcorp2.Height = 67;
            }
            this.boxcorp2.Visible = true;
        }

        void cbfb_CheckedChanged(object sender, EventArgs e)
        {
            // Only a waybill routed through a distribution centre names one.
            this.ddltofnetwork.Enabled = cbfb.Checked;
            // An unticked waybill keeps no centre chosen. save then stores "0" whatever the list
            // shows.
            if (!cbfb.Checked)
            {
                this.ddltofnetwork.SelectedIndex = -1;
            }
        }
    #endregion

    #region 货物明细
        void dv_grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks come with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            // The name and the price are typed in boxes laid over the cell: the name box offers
            // the goods already shipped, the price box takes its pricing unit from ddlpricesort.
            string column = dv_grid.Columns[e.ColumnIndex].Name;
            // The cell rectangle is relative to the grid. Adding dv_grid.Left and Top places the
            // overlay in the grid's parent, where the overlay controls live.
            Rectangle rect = dv_grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            string value = Convert.ToString(dv_grid.Rows[e.RowIndex].Cells[column].Value);
            if (column == "pro_name")
            {
                this.txtproname.Location = new Point(dv_grid.Left + rect.X, dv_grid.Top + rect.Y);
                this.txtproname.Width = rect.Width;
                // The text is set while the box is still hidden, so txtproname_TextChanged returns
                // without querying. Suggestions appear only once the user types.
                this.txtproname.Text = value;
                this.boxpro.Location = new Point(txtproname.Left, txtproname.Bottom);
                this.boxpro.Width = rect.Width;
                this.txtproname.Visible = true;
                this.txtproname.Focus();
            }
            else if (column == "pro_price")
            {
                decimal price;
                string pricesort;
                // A price that does not parse is shown as 0. pricesort still comes from the unit,
                // or from the default when there is none.
                if (!splitprice(value, out price, out pricesort))
                {
                    price = 0;
                }
                this.txtprice.Location = new Point(dv_grid.Left + rect.X, dv_grid.Top + rect.Y);
                // The number box and the unit list share the cell's width, with the list on the
                // right.
                this.txtprice.Width = rect.Width - this.ddlpricesort.Width;
                this.ddlpricesort.Location = new Point(txtprice.Right, txtprice.Top);
                this.ddlpricesort.SelectedValue = pricesort;
                // An empty cell gives an empty box. "12.5/方" gives "12.5" with unit "3" chosen.
                this.txtprice.Text = value == "" ? "" : price.ToString();
                this.ddlpricesort.Visible = true;
                this.txtprice.Visible = true;
                this.txtprice.Focus();
            }
        }

        void txtproname_TextChanged(object sender, EventArgs e)
        {
            if (boxpro.Items.Count > 0)
            {
                boxpro.Items.Clear();
            }
            // Returns while the box is hidden, so filling it from code does not query.
            if (!txtproname.Visible)
            {
                return;
            }
            // The goods shipped before under a like name, with their price, packing and pricing
            // unit, in the "#@" layout boxpro_SelectedValueChanged reads.
            data = con.getDT("select distinct top 10 item_name,item_price,item_pack,item_pricesort from p_chittyitem where item_name like ?", "%" + txtproname.Text.Trim() + "%");
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // The price is written in the grid's number-plus-unit form, so
                // boxpro_SelectedValueChanged can copy it straight into the cell.
                string price = data.Rows[i]["item_price"].ToString() == "" ? "" : data.Rows[i]["item_price"].ToString() + unit(data.Rows[i]["item_pricesort"].ToString());
                boxpro.Items.Add(new ListItem(data.Rows[i]["item_name"].ToString() + "#@" + price + "#@" + data.Rows[i]["item_pack"].ToString() + "#@" + data.Rows[i]["item_pricesort"].ToString(), data.Rows[i]["item_name"].ToString()));
            }
            if (data.Rows.Count == 0)
            {
                this.boxpro.Visible = false;
                return;
            }
            else if (data.Rows.Count < 4)
            {
                this.boxpro.Height = 22 * data.Rows.Count;
            }
            else
            {
                this.boxpro.Height = 67;
            }
            this.boxpro.Visible = true;
            // Brings the list in front of the grid it overlays.
            this.boxpro.BringToFront();
        }

        void dv_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Skipped while counting (while BandData fills or summoney writes) and for header
            // events.
            if (counting || e.RowIndex < 0)
            {
                return;
            }
            string column = dv_grid.Columns[e.ColumnIndex].Name;
            // Only price and quantity changes recompute the line. A write to pro_money therefore
            // ends in summoney alone and does not loop back into rowmoney.
            if (column == "pro_price" || column == "pro_amount" || column == "pro_weight" || column == "pro_buck")
            {
                rowmoney(dv_grid.Rows[e.RowIndex]);
            }
            summoney();
        }

        // A price cell holds the number and its unit, e.g. "5/件"; the unit gives item_pricesort.
        // A number without unit is priced the default way (Login.Mainpricesort).
        private bool splitprice(string text, out decimal price, out string pricesort)
        {
            // "5/件" gives 5 and "1", "3/方" gives 3 and "3", any other unit gives "2" (weight), and
            // "8" alone keeps Login.Mainpricesort.
            text = text.Trim();
            pricesort = Login.Mainpricesort.ToString();
            price = 0;
            int k = text.IndexOf('/');
            if (k >= 0)
            {
                string u = text.Substring(k + 1).Trim();
                text = text.Substring(0, k).Trim();
                if (u == "件")
                {
                    pricesort = "1";
                }
                else if (u == "方")
                {
                    pricesort = "3";
                }
                else if (u != "")
                {
                    pricesort = "2";
                }
            }
            // True for an empty number (price 0) and for any decimal. It is false only when
            // non-empty text is not a number, the case save reports as a bad number.
            return text == "" || decimal.TryParse(text, out price);
        }

        // The line's freight: its price times the pieces, the weight or the volume.
        private void rowmoney(DataGridViewRow row)
        {
            decimal price;
            string pricesort;
            string text = Convert.ToString(row.Cells["pro_price"].Value);
            // An empty or unreadable price leaves the line's freight as it was.
            if (text.Trim() == "" || !splitprice(text, out price, out pricesort))
            {
                return;
            }
            // The sort picks the quantity: "3" is volume (pro_buck), "2" is weight, anything else
            // is pieces.
            string column = pricesort == "3" ? "pro_buck" : (pricesort == "2" ? "pro_weight" : "pro_amount");
            decimal quantity;
            // An empty or non-numeric quantity also leaves the freight untouched.
            if (!decimal.TryParse(Convert.ToString(row.Cells[column].Value), out quantity))
            {
                return;
            }
            // "2/方" with a volume of 1.5 gives "3.00".
            row.Cells["pro_money"].Value = (price * quantity).ToString("0.00");
        }

        // 运费 is the sum of the lines, 总运费 adds the fees; a line whose freight was blanked
        // (boxpro_SelectedValueChanged) is worked out again first.
        private void summoney()
        {
            // Returns when called during a fill or from inside its own grid pass.
            if (counting)
            {
                return;
            }
            // counting stays set while rowmoney writes freight cells, so their change events
            // return at once instead of re-entering here.
            counting = true;
            decimal tran = 0;
            foreach (DataGridViewRow row in dv_grid.Rows)
            {
                // Blank freight, such as after a suggestion was picked, is recomputed before it is
                // added.
                if (Convert.ToString(row.Cells["pro_money"].Value).Trim() == "")
                {
                    rowmoney(row);
                }
                decimal money;
                // Cells that are not numbers add nothing to the sum.
                if (decimal.TryParse(Convert.ToString(row.Cells["pro_money"].Value), out money))
                {
                    tran += money;
                }
            }
            counting = false;
            txttranmoney.Text = tran.ToString("0.00");
            decimal total = tran;
            // 总运费 adds pickup, delivery, loading, other fees and the insurance premium to the line
            // freight.
            foreach (KryptonTextBox box in new KryptonTextBox[] { txtpickupmoney, txtdelivermoney, txtzxmoney, txtothermoney, txtinsuremoney })
            {
                decimal money;
                if (decimal.TryParse(box.Text.Trim(), out money))
                {
                    total += money;
                }
            }
            // Lines of 30.00 and 12.50 with pickup 5 and premium 2 give 运费 42.50 and 总运费 49.50.
            txtmoney.Text = total.ToString("0.00");
        }

        void txtmoney_Leave(object sender, EventArgs e)
        {
            // Leaving the total box overwrites anything typed there with the computed total.
            summoney();
        }

        void txtdsmoney_Leave(object sender, EventArgs e)
        {
            // 代收手续费 follows the collected amount at the rate set in 系统配置.
            decimal ds;
            // At a rate of 0.5, a collected amount of 1000 gives a fee of 5.00. A rate of 0 or a
            // non-numeric amount leaves the fee box as typed.
            if (sxf > 0 && decimal.TryParse(txtdsmoney.Text.Trim(), out ds))
            {
                txtdssxfmoney.Text = (ds * sxf / 100).ToString("0.00");
            }
        }
    #endregion

    #region 保存
        //金额: empty counts as 0, anything else must be a number
        private static decimal num(string text)
        {
            // Commas are dropped, so "1,200.50" reads as 1200.50. Any other non-number throws
            // FormatException, which save catches and reports.
            text = text.Trim().Replace(",", "");
            return text == "" ? 0 : decimal.Parse(text);
        }

        private static string cell(DataGridViewRow row, string column)
        {
            // Convert.ToString turns a null cell into "", so empty grid rows read as blank.
            return Convert.ToString(row.Cells[column].Value).Trim();
        }

        private void ExecuteWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            // OleDb parameters are positional. Each "?" takes the next value in order, and the "?"
            // names given here do not matter.
            cmd.CommandText = text;
            // The same command runs every statement of a save, so the previous statement's
            // parameters are removed first.
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            cmd.ExecuteNonQuery();
        }

        private DataTable QueryWithParams(OleDbCommand cmd, string text, params object[] values)
        {
            cmd.CommandText = text;
            cmd.Parameters.Clear();
            foreach (object v in values)
            {
                cmd.Parameters.AddWithValue("?", v);
            }
            DataTable dt = new DataTable();
            // The adapter runs the passed command, so reads happen inside the same transaction as
            // the writes before them.
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                da.Fill(dt);
            }
            return dt;
        }

        // The customer's id: the one of that sort with the name and the mobile or telephone, else a
        // new p_corp row with its opening-balance finance row, as YorderFrm adds them.
        private string corpid(OleDbCommand cmd, string sort, string name, string company, string tel, string mobile, string add)
        {
            // A match needs the same sort and name plus an equal mobile or telephone, and the
            // lowest id wins. A blank mobile matches a stored blank mobile.
            DataTable dt = QueryWithParams(cmd, "select corp_id from p_corp where corp_sort=? and corp_name=? and (corp_mobile=? or corp_tel=?) order by corp_id asc", sort, name, mobile, tel);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["corp_id"].ToString();
            }
            ExecuteWithParams(cmd, "insert into p_corp(corp_name,corp_sort,corp_company,corp_tel,corp_mobile,corp_add) values(?,?,?,?,?,?)", name, sort, company, tel, mobile, add);
            // @@IDENTITY is read on the same connection straight after the insert, so it returns
            // the new p_corp id.
            string newid = QueryWithParams(cmd, "select @@IDENTITY").Rows[0][0].ToString();
            // The new customer gets a zero opening row whose finance_code is its own id, dated and
            // credited to the login.
            ExecuteWithParams(cmd, "insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network) values(?,'corp',?,?,'0',?,?,'1',?)",
                newid, DateTime.Now.ToString("yyyy-MM-dd"), newid, Login.MainUname, DateTime.Now.ToString("yyyy-MM-dd"), Login.Mainnetwork);
            return newid;
        }

        private bool save()
        {
            // Checks come first, then every write happens in one transaction. Any failed check
            // returns false before the database is touched.
            string code = txtcode.Text.Trim();
            if (code == "")
            {
                MessageBox.Show("请输入运单号！");
                txtcode.Focus();
                return false;
            }
            // The code must be free apart from this waybill's own row, which id excludes when
            // editing.
            if (con.getDT("select chitty_id from p_chitty where chitty_code=? and chitty_id<>?", code, id).Rows.Count > 0)
            {
                // A number taken meanwhile by another user is drawn again; one typed by hand is refused.
                if (id == 0 && cboutocode.Checked)
                {
                    // An auto-numbered new waybill takes a fresh number instead of failing, and
                    // the box shows the number that will be saved.
                    code = getcode();
                    txtcode.Text = code;
                }
                else
                {
                    MessageBox.Show("此运单号已存在！");
                    txtcode.Focus();
                    return false;
                }
            }
            // A null selection or the 新增... row both count as no destination.
            string toarea = ddltoarea.SelectedValue == null ? "0" : ddltoarea.SelectedValue.ToString();
            if (toarea == "0")
            {
                MessageBox.Show("请选择目的地！");
                return false;
            }
            string tonetwork = ddltonetwork.SelectedValue == null ? "0" : ddltonetwork.SelectedValue.ToString();
            if (tonetwork == "0")
            {
                MessageBox.Show("请选择到站！");
                return false;
            }
            // The centre is read only when distribution is ticked. Otherwise "0" is stored.
            string tofnetwork = "0";
            if (cbfb.Checked)
            {
                tofnetwork = ddltofnetwork.SelectedValue == null ? "0" : ddltofnetwork.SelectedValue.ToString();
                if (tofnetwork == "0")
                {
                    MessageBox.Show("请选择分拨中心！");
                    return false;
                }
            }
            if (txtcorpname.Text.Trim() == "")
            {
                MessageBox.Show("请输入发货人！");
                txtcorpname.Focus();
                return false;
            }
            // Each side needs at least a mobile or a telephone, which corpid also matches on.
            if (txtmobile.Text.Trim() == "" && txttel.Text.Trim() == "")
            {
                MessageBox.Show("手机、电话至少选填一项！");
                txtmobile.Focus();
                return false;
            }
            if (txtcorpname2.Text.Trim() == "")
            {
                MessageBox.Show("请输入收货人！");
                txtcorpname2.Focus();
                return false;
            }
            if (txtmobile2.Text.Trim() == "" && txttel2.Text.Trim() == "")
            {
                MessageBox.Show("手机、电话至少选填一项！");
                txtmobile2.Focus();
                return false;
            }
            // Totals are recomputed first, so txtmoney and the line freights saved below are
            // current.
            summoney();
            // The goods lines: name, pack, pieces, weight, volume, price, pricing unit, freight, insured value.
            List<object[]> items = new List<object[]>();
            decimal total, repay, pick, receipt, month;
            try
            {
                foreach (DataGridViewRow row in dv_grid.Rows)
                {
                    // Rows without a name are not goods lines and are skipped, whatever else they
                    // hold.
                    if (cell(row, "pro_name") == "")
                    {
                        continue;
                    }
                    // A named line needs pieces, weight or volume.
                    if (cell(row, "pro_amount") == "" && cell(row, "pro_weight") == "" && cell(row, "pro_buck") == "")
                    {
                        MessageBox.Show("件数、重量、体积至少选填一项！");
                        return false;
                    }
                    decimal price;
                    string pricesort;
                    // An unreadable price is turned into FormatException, so it gets the same
                    // message as any bad number.
                    if (!splitprice(cell(row, "pro_price"), out price, out pricesort))
                    {
                        throw new FormatException();
                    }
                    // Amounts are stored as normalized decimal text, with blanks as "0", and the
                    // freight with two decimals.
                    items.Add(new object[] { cell(row, "pro_name"), cell(row, "pro_pack"), num(cell(row, "pro_amount")).ToString(), num(cell(row, "pro_weight")).ToString(), num(cell(row, "pro_buck")).ToString(),
                        price.ToString(), pricesort, num(cell(row, "pro_money")).ToString("0.00"), num(cell(row, "pro_insuremoney")).ToString() });
                }
                // These five are kept for the payment check and the finance rows.
                total = num(txtmoney.Text);
                repay = num(txtrepaymoney.Text);
                pick = num(txtpickmoney.Text);
                receipt = num(txtreceiptmoney.Text);
                month = num(txtmonthmoney.Text);
                // These results are discarded. Parsing them here only makes a bad number fail
                // before the transaction opens.
                num(txtinsure.Text);
                num(txtdsmoney.Text);
                num(txtdssxfmoney.Text);
                num(txtywmoney.Text);
                num(txtreceiptamount.Text);
            }
            catch (FormatException)
            {
                MessageBox.Show("请输入正确的数字！");
                return false;
            }
            // At least one named line is needed.
            if (items.Count == 0)
            {
                MessageBox.Show("请输入品名！");
                return false;
            }
            //判断付款金额是否相等: 现付+提付+回单付+月结 = 总运费
            if (total.ToString("N2") != (repay + pick + receipt + month).ToString("N2"))
            {
                MessageBox.Show("支付金额不相等!");
                return false;
            }
            // chitty_billsort: 1 现付, 2 提付, 3 回单付, 4 月结, 5 more than one of them.
            decimal[] split = { repay, pick, receipt, month };
            // The sort is the one non-zero kind: only a pickup amount gives "2", and 30 now plus
            // 20 on pickup gives "5". With every kind zero it stays "1", which the check above
            // allows only when the total is 0.
            string billsort = "1";
            int kinds = 0;
            for (int i = 0; i < split.Length; i++)
            {
                if (split[i] != 0)
                {
                    kinds++;
                    billsort = (i + 1).ToString();
                }
            }
            if (kinds > 1)
            {
                billsort = "5";
            }
            // The waybill date as stored text, also used as the date of new finance rows.
            string time = txttime.Value.ToString("yyyy-MM-dd");
            string man = ddlman.SelectedValue == null ? "0" : ddlman.SelectedValue.ToString();
            // An empty source-unit id is stored as "0".
            string ycorp = txtcorpid3.Text.Trim() == "" ? "0" : txtcorpid3.Text.Trim();

            // The save opens its own connection, so the whole write can run in one OleDb
            // transaction.
            OleDbConnection objConn = new OleDbConnection(con.GetConnectionString());
            OleDbCommand objCmd = new OleDbCommand();
            objCmd.Connection = objConn;
            objConn.Open();
            // Every command below runs in this transaction, the corpid lookups and inserts
            // included.
            objCmd.Transaction = objConn.BeginTransaction();
            try
            {
                // New shippers or consignees are added inside the transaction, so a later failure
                // rolls them back too.
                string corp = corpid(objCmd, "1", txtcorpname.Text.Trim(), txtcompany.Text.Trim(), txttel.Text.Trim(), txtmobile.Text.Trim(), txtadd.Text.Trim());
                string corp2 = corpid(objCmd, "2", txtcorpname2.Text.Trim(), txtcompany2.Text.Trim(), txttel2.Text.Trim(), txtmobile2.Text.Trim(), txtadd2.Text.Trim());
                // columns and values must match one to one and in order, since both the insert and
                // the update bind them by position.
                string[] columns = { "chitty_corporder", "chitty_time", "chitty_toarea", "chitty_tonetwork", "chitty_tofnetwork", "chitty_fb",
                    "chitty_corp", "chitty_company", "chitty_tel", "chitty_mobile", "chitty_add",
                    "chitty_corp2", "chitty_company2", "chitty_tel2", "chitty_mobile2", "chitty_add2",
                    "chitty_jh", "chitty_dhfh", "chitty_shsm", "chitty_kp", "chitty_qhd", "chitty_receiptamount",
                    "chitty_tranmoney", "chitty_pickupmoney", "chitty_delivermoney", "chitty_zxmoney", "chitty_othermoney", "chitty_insure", "chitty_insuremoney", "chitty_money",
                    "chitty_billsort", "chitty_repaymoney", "chitty_pickmoney", "chitty_receiptmoney", "chitty_monthmoney", "chitty_dsmoney", "chitty_dssxfmoney",
                    "chitty_man", "chitty_ycorp", "chitty_ywmoney", "chitty_remark" };
                List<object> values = new List<object> { txtcorporder.Text.Trim(), time, toarea, tonetwork, tofnetwork, cbfb.Checked ? "2" : "0",
                    corp, txtcompany.Text.Trim(), txttel.Text.Trim(), txtmobile.Text.Trim(), txtadd.Text.Trim(),
                    corp2, txtcompany2.Text.Trim(), txttel2.Text.Trim(), txtmobile2.Text.Trim(), txtadd2.Text.Trim(),
                    cbjh.Checked ? "2" : "0", cbdhfh.Checked ? "2" : "0", cbshsm.Checked ? "2" : "0", cbkp.Checked ? "2" : "0", cbqhd.Checked ? "2" : "0", num(txtreceiptamount.Text).ToString(),
                    txttranmoney.Text, num(txtpickupmoney.Text).ToString("0.00"), num(txtdelivermoney.Text).ToString("0.00"), num(txtzxmoney.Text).ToString("0.00"), num(txtothermoney.Text).ToString("0.00"),
                    num(txtinsure.Text).ToString("0.00"), num(txtinsuremoney.Text).ToString("0.00"), total.ToString("0.00"),
                    billsort, repay.ToString("0.00"), pick.ToString("0.00"), receipt.ToString("0.00"), month.ToString("0.00"), num(txtdsmoney.Text).ToString("0.00"), num(txtdssxfmoney.Text).ToString("0.00"),
                    man, ycorp, num(txtywmoney.Text).ToString("0.00"), txtremark.Text.Trim() };
                if (id == 0)
                {
                    // The states each later step selects on start at "not yet": '1' for stowage,
                    // distribution, departure, arrival, delivery, sign-off, transfer, pickup, the
                    // SMS notices and the receipt steps ('0' for the sign-off SMS, as
                    // SignawokeFrm reads it); the 保管费 starts at 0.00, as PickupFrm and SignFrm add it up.
                    string[] states = { "chitty_state", "chitty_stowagestate", "chitty_fstowagestate", "chitty_farstate", "chitty_fcstate", "chitty_arstate",
                        "chitty_deliverstate", "chitty_signstate", "chitty_zzysstate", "chitty_pickstate", "chitty_arsmsstate", "chitty_farsmsstate",
                        "chitty_receiptstate", "chitty_receiptreturnstate", "chitty_receiptarrivestate", "chitty_receiptysstate", "chitty_receiptfcstate" };
                    // A new row also gets the code, the sending network, the operator, the
                    // sign-off SMS flag and the 保管费, none of which the update touches.
                    List<string> all = new List<string> { "chitty_code", "chitty_fromnetwork", "chitty_oper", "chitty_signsms", "chitty_bgfmoney" };
                    all.AddRange(columns);
                    all.AddRange(states);
                    List<object> allvalues = new List<object> { code, fromnetwork, Login.MainUname, "0", "0.00" };
                    allvalues.AddRange(values);
                    // Every state column starts at "1", one value per name in states.
                    allvalues.AddRange(states.Select(s => (object)"1"));
                    // The column list and one "?" per column are built from the same list, so the
                    // counts always agree.
                    ExecuteWithParams(objCmd, "insert into p_chitty(" + string.Join(",", all) + ") values(" + string.Join(",", all.Select(s => "?")) + ")", allvalues.ToArray());
                    // The first tracking entry (已受理) records the accepting network and operator
                    // with the time to the minute.
                    ExecuteWithParams(objCmd, "insert into p_ordertrance(ot_chitty,ot_sort,ot_time,ot_content,ot_network,ot_oper) values(?,'order',?,'已受理',?,?)",
                        code, DateTime.Now.ToString("yyyy-MM-dd HH:mm"), Login.Mainnetwork, Login.MainUname);
                }
                else
                {
                    // The id binds the final "?" of the WHERE clause, after all the column values.
                    values.Add(id);
                    ExecuteWithParams(objCmd, "update p_chitty set " + string.Join(",", columns.Select(s => s + "=?")) + " where chitty_id=?", values.ToArray());
                }
                //货物明细
                ExecuteWithParams(objCmd, "delete from p_chittyitem where item_chitty=?", code);
                foreach (object[] item in items)
                {
                    ExecuteWithParams(objCmd, "insert into p_chittyitem(item_chitty,item_name,item_pack,item_amount,item_weight,item_buck,item_price,item_pricesort,item_money,item_insuremoney) values(?,?,?,?,?,?,?,?,?,?)",
                        code, item[0], item[1], item[2], item[3], item[4], item[5], item[6], item[7], item[8]);
                }
                //应收运费 (现付、回单付、月结 from the shipper at the sending network, 提付 from the
                //consignee at the arriving one), 应付代收货款 to the shipper, 应付业务费 to the
                //freight source, and between two networks the 提付 and 代收货款 the arriving one
                //owes the sending one: one row per non-zero kind; a kept row keeps its settlement and time.
                object none = DBNull.Value;
                decimal ds = num(txtdsmoney.Text), ywmoney = num(txtywmoney.Text);
                // Cross-network rows apply only when the arrival station differs from the sending
                // network.
                bool between = tonetwork != fromnetwork;
                // Each row holds finance_sort, amount, customer, finance_anction, network, source
                // unit and other network. With networks "3" and "7" and 40 payable on pickup, "3"
                // gets a 40 row with anction "1" and "7" gets one with anction "2".
                object[,] finance = { { "orderrepay", repay, corp, "1", fromnetwork, none, none },
                    { "orderpick", pick, corp2, "1", tonetwork, none, none },
                    { "orderreceipt", receipt, corp, "1", fromnetwork, none, none },
                    { "ordermonth", month, corp, "1", fromnetwork, none, none },
                    { "orderds", ds, corp, "2", fromnetwork, none, none },
                    { "ywmoney", ywmoney, none, "2", fromnetwork, ycorp, none },
                    { "picktonetwork", between ? pick : 0, none, "1", fromnetwork, none, tonetwork },
                    { "picktofromnetwork", between ? pick : 0, none, "2", tonetwork, none, fromnetwork },
                    { "dstonetwork", between ? ds : 0, none, "1", fromnetwork, none, tonetwork },
                    { "dstofromnetwork", between ? ds : 0, none, "2", tonetwork, none, fromnetwork } };
                // Finance rows are found by sort and waybill code, at most one of each kind per
                // waybill.
                for (int i = 0; i < finance.GetLength(0); i++)
                {
                    decimal money = (decimal)finance[i, 1];
                    DataTable dt = QueryWithParams(objCmd, "select finance_id from p_finance where finance_sort=? and finance_code=?", finance[i, 0], code);
                    // A kind that has dropped to zero loses its row.
                    if (dt.Rows.Count > 0 && money == 0)
                    {
                        ExecuteWithParams(objCmd, "delete from p_finance where finance_sort=? and finance_code=?", finance[i, 0], code);
                    }
                    else if (dt.Rows.Count > 0)
                    {
                        // A kept row takes the new amount and parties; its date and settlement
                        // columns stay as they were.
                        ExecuteWithParams(objCmd, "update p_finance set finance_money=?,finance_corp=?,finance_network=?,finance_ycorp=?,finance_tonetwork=? where finance_sort=? and finance_code=?",
                            money.ToString("0.00"), finance[i, 2], finance[i, 4], finance[i, 5], finance[i, 6], finance[i, 0], code);
                    }
                    else if (money != 0)
                    {
                        // A new non-zero kind gets a row dated with the waybill date and stamped
                        // with today's operator date.
                        ExecuteWithParams(objCmd, "insert into p_finance(finance_corp,finance_sort,finance_time,finance_code,finance_money,finance_oper,finance_opertime,finance_anction,finance_network,finance_ycorp,finance_tonetwork) values(?,?,?,?,?,?,?,?,?,?,?)",
                            finance[i, 2], finance[i, 0], time, code, money.ToString("0.00"), Login.MainUname, DateTime.Now.ToString("yyyy-MM-dd"), finance[i, 3], finance[i, 4], finance[i, 5], finance[i, 6]);
                    }
                }
                // The commit covers the customer, waybill, line and finance writes together.
                objCmd.Transaction.Commit();
            }
            catch (Exception)
            {
                // Any failure undoes everything written in this save, including new customers.
                objCmd.Transaction.Rollback();
                MessageBox.Show("操作失败!");
                return false;
            }
            finally
            {
                // The connection is closed whether the save committed or rolled back.
                objConn.Close();
            }
            MessageBox.Show("操作成功!");
            // Listeners reload only after a successful commit.
            OnRefreshData();
            return true;
        }

        private void OnRefreshData()
        {
            if (this.refreshData != null)
            {
                this.refreshData(this, EventArgs.Empty);
            }
        }

        void btn_save_Click(object sender, EventArgs e)
        {
            // The form closes with OK only when save succeeded. A refused or failed save leaves it
            // open for correction.
            if (save())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void btn_saveprint_Click(object sender, EventArgs e)
        {
            if (save())
            {
                // Printing runs after the commit, so print reads the rows just saved.
                btn_print_Click(null, null);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    #endregion

    #region 打印
        void btn_print_Click(object sender, EventArgs e)
        {
            // Without an installed printer there is nothing to print to.
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print("order");
        }

        void btn_printbq_Click(object sender, EventArgs e)
        {
            if (System.Drawing.Printing.PrinterSettings.InstalledPrinters.Count <= 0)
            {
                MessageBox.Show("没有找到打印机!");
                return;
            }
            print("bq");
        }

        // Prints the saved waybill ("order") or its labels ("bq") on the default printer, with the
        // data sets btn_mb_Click gives the templates: main, item and comp.
        private void print(string kind)
        {
            // The template lives under the application's Reporting folder, in a subfolder named
            // after the kind.
            string filename = Path.Combine(Application.StartupPath, "Reporting", kind, "标准样式.frx");
            string code = txtcode.Text.Trim();
            // The same columns as btn_mb_Click's main query, with the code passed as a positional
            // parameter.
            DataTable main = con.getDT("select a.chitty_code as '运单编号',a.chitty_time as '托运时间',a.chitty_corporder as '货号',(select area_name from p_area where area_id=a.chitty_toarea) as '目的地',(select top 1 area_name from p_area where area_id=(select network_area from p_network where network_id=a.chitty_fromnetwork)) as '始发城市',(select network_name from p_network where network_id=a.chitty_fromnetwork) as '发站',(select network_name from p_network where network_id=a.chitty_tofnetwork) as '分拨中心',(select network_name from p_network where network_id=a.chitty_tonetwork) as '到站',(select corp_name from p_corp where corp_id=a.chitty_corp) as '发货人',a.chitty_company as '发货方公司',a.chitty_tel as '发货方电话',a.chitty_add as '发货方地址',a.chitty_mobile as '发货方手机',(select corp_name from p_corp where corp_id=a.chitty_corp2) as '收货人',a.chitty_company2 as '收货方公司',a.chitty_tel2 as '收货方电话',a.chitty_add2 as '收货方地址',a.chitty_mobile2 as '收货方手机',(case a.chitty_fb when '2' then '√' else '' end) as '是否分拨',(case a.chitty_jh when '2' then '√' else '' end) as '上门接货',(case a.chitty_dhfh when '2' then '√' else '' end) as '等话放货',(case a.chitty_shsm when '2' then '√' else '' end) as '送货上门',(case a.chitty_kp when '2' then '√' else '' end) as '开发票',(case a.chitty_qhd when '2' then '√' else '' end) as '签回单',a.chitty_receiptamount as '回单数',a.chitty_dsmoney as '代收货款',a.chitty_dssxfmoney as '代收手续费',a.chitty_tranmoney as '运单运费',a.chitty_pickupmoney as '提货费',a.chitty_delivermoney as '送货费',a.chitty_zxmoney as '装卸费',a.chitty_othermoney as '其他费用',a.chitty_insure as '投保价值',a.chitty_insuremoney as '保费',a.chitty_money as '总运费',(case a.chitty_billsort when '1' then '√' else '' end) as '是否现付',(case a.chitty_billsort when '2' then '√' else '' end) as '是否提付',(case a.chitty_billsort when '3' then '√' else '' end) as '是否回单付',(case a.chitty_billsort when '4' then '√' else '' end) as '是否月结',(case a.chitty_billsort when '5' then '√' else '' end) as '是否混合支付',a.chitty_repaymoney as '现付',a.chitty_pickmoney as '提付',a.chitty_receiptmoney as '回单付',a.chitty_monthmoney as '月结',(select ycorp_name from p_ycorp where ycorp_id=a.chitty_ycorp) as '货源单位',a.chitty_ywmoney as '业务费',a.chitty_remark as '运单备注',(case when (select sum(convert(decimal(18,2),(COALESCE(item_amount,'0')))) from p_chittyitem where item_chitty=a.chitty_code)>0 then (select convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_amount,'0'))))) from p_chittyitem where item_chitty=a.chitty_code) else '' end) as '总件数',(case when (select sum(convert(decimal(18,2),(COALESCE(item_weight,'0')))) from p_chittyitem where item_chitty=a.chitty_code)>0 then (select convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_weight,'0'))))) from p_chittyitem where item_chitty=a.chitty_code) else '' end) as '总重量',(case when (select sum(convert(decimal(18,2),(COALESCE(item_buck,'0')))) from p_chittyitem where item_chitty=a.chitty_code)>0 then (select convert(varchar(50),sum(convert(decimal(18,2),(COALESCE(item_buck,'0'))))) from p_chittyitem where item_chitty=a.chitty_code) else '' end) as '总体积' from p_chitty a where a.chitty_code=?", code);
            main.TableName = "main";
            ds1 = new DataSet();
            ds1.Tables.Add(main);
            // The weight-unit label is passed as the first "?" and the code as the second, and
            // lines come in item_id order.
            DataTable item = con.getDT("select a.item_name as '品名',a.item_pack as '包装',(case a.item_amount when '0' then '' else a.item_amount end) as '件数',(case a.item_weight when '0' then '' else a.item_weight end) as '重量',(case a.item_buck when '0' then '' else a.item_buck end) as '体积',a.item_price as '单价',(case a.item_pricesort when '3' then '/方' when '2' then ? else '/件' end) as '计价方式',a.item_money as '运费',a.item_insuremoney as '投保价值' from p_chittyitem a where a.item_chitty=? order by a.item_id asc", "/" + Login.Mainunit, code);
            item.TableName = "item";
            ds2 = new DataSet();
            ds2.Tables.Add(item);
            ds3 = con.getDS2("select c_name as 公司名称,c_tel as 电话,c_fax as 传真,c_mail as 电子邮箱,c_bank as 开户银行,c_bankcode 银行账号,c_taxcode as 税号,c_add as 地址,c_remark as 备注 from p_company", "comp");
            // A label is printed once per copy: 标签份数, or the pieces of the waybill when
            // 系统配置 says so (sys_bqfs).
            int copies = 1;
            if (kind == "bq")
            {
                decimal n;
                // When Login.Mainbqfs is "1", the copy count is the saved piece total; otherwise
                // it is the 标签份数 box.
                string text = Login.Mainbqfs == "1" && main.Rows.Count > 0 ? main.Rows[0]["总件数"].ToString() : txtbqfs.Text.Trim();
                // "12.00" gives 12 copies and "2.5" gives 2. Blank, non-numeric or below-1 text
                // gives 1.
                copies = decimal.TryParse(text, out n) && n >= 1 ? (int)n : 1;
            }
            FastReport.Report report = new FastReport.Report();
            report.Load(filename);
            report.RegisterData(ds1);
            report.RegisterData(ds2);
            report.RegisterData(ds3);
            // No print dialog is shown, so each copy goes straight to the printer.
            report.PrintSettings.ShowDialog = false;
            // The label report is printed once per copy, each run a separate print job.
            for (int i = 0; i < copies; i++)
            {
                report.Print();
            }
        }
    #endregion
	}
}
