/*
 * Handles clicks on the base-data menu tree by checking a permission flag on Login for the clicked
 * node; a denied check shows the no-permission message and stops. A permitted node either opens a
 * modal list dialog directly or hands off to the host. The hand-off writes a form key into the
 * txtformname control three parents up, then clicks that container's button1. Node names are
 * distinct, so at most one branch of the sequential ifs runs per click.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class BasemenuFrm : UserControl
    {
        private NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();

        public BasemenuFrm()
        {
            InitializeComponent();
            // This runs after InitializeComponent, so the minimum scroll size is the designed
            // 140x286; a smaller container then scrolls the tree instead of cutting it off.
            this.AutoScroll = true;
            this.AutoScrollMinSize = this.Size;
        }

        private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // NodeMouseClick also fires for clicks elsewhere on a node's row; TreeNode.Bounds
            // covers only the node's label, so clicks beside it are ignored.
            if (e.Node.Bounds.Contains(e.Location))
            {
                if (e.Node.Name == "tn_corp1")
                {
                    // Access needs the flag to equal the string "1"; any other value, including
                    // null, is denied. The corp1 and corp2 nodes share this same flag.
                    if (Login.s_corpviewadd != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    // The host is found by climbing exactly three parents, so the control must
                    // stay nested at that depth; if either named child is missing, Controls[...]
                    // returns null and the next member access throws.
                    Control pnl = this.Parent.Parent.Parent;
                    pnl.Controls["txtformname"].Text = "corp1";
                    // The key is written before the click so it is already in place when button1's
                    // Click handlers run.
                    Button button = pnl.Controls["button1"] as Button;
                    button.PerformClick();
                }
                if (e.Node.Name == "tn_corp2")
                {
                    if (Login.s_corpviewadd != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control pnl = this.Parent.Parent.Parent;
                    pnl.Controls["txtformname"].Text = "corp2";
                    Button button = pnl.Controls["button1"] as Button;
                    button.PerformClick();
                }
                if (e.Node.Name == "tn_corp3")
                {
                    if (Login.s_zcorp != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control pnl = this.Parent.Parent.Parent;
                    pnl.Controls["txtformname"].Text = "corp3";
                    Button button = pnl.Controls["button1"] as Button;
                    button.PerformClick();
                }
                if (e.Node.Name == "tn_corp4")
                {
                    if (Login.s_ycorp != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control pnl = this.Parent.Parent.Parent;
                    pnl.Controls["txtformname"].Text = "corp4";
                    Button button = pnl.Controls["button1"] as Button;
                    button.PerformClick();
                }
                if (e.Node.Name == "tn_oilstation")
                {
                    if (Login.s_oilstation != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    // ShowDialog blocks this handler until the dialog closes.
                    Oilstation_listFrm frm = new Oilstation_listFrm();
                    frm.ShowDialog();
                }
                if (e.Node.Name == "tn_oilsort")
                {
                    if (Login.s_oilsort != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Oilsort_listFrm frm = new Oilsort_listFrm();
                    frm.ShowDialog();
                }
                if (e.Node.Name == "tn_repairstation")
                {
                    if (Login.s_repairstation != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Repairstation_listFrm frm = new Repairstation_listFrm();
                    frm.ShowDialog();
                }
                if (e.Node.Name == "tn_pack")
                {
                    if (Login.s_pack != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Pack_listFrm frm = new Pack_listFrm();
                    frm.ShowDialog();
                }
                if (e.Node.Name == "tn_area")
                {
                    if (Login.s_area != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Area_listFrm frm = new Area_listFrm();
                    frm.ShowDialog();
                }
                // The network and staff nodes use the same host hand-off as the corp nodes, each
                // with its own flag.
                if (e.Node.Name == "tn_network")
                {
                    if (Login.s_network != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control pnl = this.Parent.Parent.Parent;
                    pnl.Controls["txtformname"].Text = "network";
                    Button button = pnl.Controls["button1"] as Button;
                    button.PerformClick();
                }
                if (e.Node.Name == "tn_staff")
                {
                    if (Login.s_staff != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control pnl = this.Parent.Parent.Parent;
                    pnl.Controls["txtformname"].Text = "staff";
                    Button button = pnl.Controls["button1"] as Button;
                    button.PerformClick();
                }              
                if (e.Node.Name == "tn_bank")
                {
                    if (Login.s_bank != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Bank_listFrm frm = new Bank_listFrm();
                    frm.ShowDialog();
                }
                // Follows the tn_bank pattern, with its own flag s_bcorp and dialog Bcorp_listFrm.
                if (e.Node.Name == "tn_bcorp")
                {
                    if (Login.s_bcorp != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Bcorp_listFrm frm = new Bcorp_listFrm();
                    frm.ShowDialog();
                }
            }
        }


    }
}
