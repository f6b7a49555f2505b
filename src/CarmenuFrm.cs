/*
 * Handles clicks on the vehicle menu tree, whose four nodes are each guarded by their own Login
 * flag that must equal "1". A permitted click writes car, driver, oil or repair into the
 * txtformname control three parents up and clicks that container's button1. A denied click shows
 * the no-permission message instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace NORRORIO
{
    public partial class CarmenuFrm : UserControl
    {
        private NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();
        private string car;
        private string oil;
        private string repair;
        private string otherpayout;

        public CarmenuFrm()
        {
            // These lines run before InitializeComponent, so AutoScrollMinSize takes the control's
            // size at that point rather than the 150x93 the designer sets afterwards.
            this.AutoScroll = true;
            this.AutoScrollMinSize = this.Size;
            InitializeComponent();
        }

        private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Each branch repeats the bounds test together with its node name, so only a click on
            // the node's label acts.
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_car")
            {
                if (Login.s_car != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                // Relies on the same three-level nesting as the base menu; a different depth or a
                // missing named child makes the lookups fail.
                Control pnl = this.Parent.Parent.Parent;
                pnl.Controls["txtformname"].Text = "car";
                Button button = pnl.Controls["button1"] as Button;
                button.PerformClick();
            }
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_driver")
            {
                if (Login.s_driver != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control pnl = this.Parent.Parent.Parent;
                pnl.Controls["txtformname"].Text = "driver";
                Button button = pnl.Controls["button1"] as Button;
                button.PerformClick();
            }
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_oil")
            {
                if (Login.s_oil != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control pnl = this.Parent.Parent.Parent;
                pnl.Controls["txtformname"].Text = "oil";
                Button button = pnl.Controls["button1"] as Button;
                button.PerformClick();
            }
            if (e.Node.Bounds.Contains(e.Location) && e.Node.Name == "tn_repair")
            {
                if (Login.s_repair != "1")
                {
                    MessageBox.Show("无相关权限!");
                    return;
                }
                Control pnl = this.Parent.Parent.Parent;
                pnl.Controls["txtformname"].Text = "repair";
                Button button = pnl.Controls["button1"] as Button;
                button.PerformClick();
            }
        }
    }
}
