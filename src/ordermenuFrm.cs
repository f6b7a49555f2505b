/*
 * Builds a side menu of order-handling screens as a tree and, when a node is clicked, checks that
 * screen's permission flag on Login and asks a host control three parent levels up to open the
 * screen. The host is driven through two of its child controls: one named txtformname receives a
 * screen key, and one named button1 is clicked in code, so the host's own click handler does the
 * opening. This control must be placed exactly three levels below that host, and the host must
 * have both named children, before any node is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    public class OrdermenuFrm : UserControl
    {
        /// <summary>
        /// Owns imageList1, which is created with this container, so Dispose releases the image
        /// list through it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Images are loaded from the resource stream and keyed 0 to 12; node ImageIndex,
        /// SelectedImageIndex and ImageKey values refer to these positions and keys.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TreeView tree;

        /// <summary>
        /// The tree is laid out by InitializeComponent, and scrolling is set up afterwards so it
        /// can use the designed size.
        /// </summary>
        public OrdermenuFrm()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // Taken after InitializeComponent has set Size to 140 by 428, so scroll bars appear
            // whenever the host makes the menu smaller than that.
            this.AutoScrollMinSize = this.Size;
            // Keeps the tree out of the Tab order, so keyboard focus does not stop on the menu.
            this.tree.TabStop = false;
        }

        /// <summary>
        /// Each branch matches one node Name, checks one Login flag and sends one screen key; node
        /// names are unique, so at most one branch runs per click. Nodes without a branch, such as
        /// the tn_receipt group node, do nothing here.
        /// </summary>
        private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // NodeMouseClick also fires for clicks on the expand glyph or the empty part of a row,
            // so only a click inside the node's text bounds opens a screen.
            if (e.Node.Bounds.Contains(e.Location)!=false)
            {
                //预约记录
                if (e.Node.Name == "tn_ychittylist")
                {
                    // Access is granted only when the flag is exactly the string "1"; null, empty
                    // or any other value shows the no-permission message.
                    if (Login.s_ychittyview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        // Returning here leaves the host untouched, so the screen it last showed
                        // stays open.
                        return;
                    }
                    // Fixed three-level walk; if any of these parents is null the next line
                    // throws.
                    Control parent = this.Parent.Parent.Parent;
                    // The string indexer of Control.Controls matches by Name among direct children
                    // only and returns null when none matches, so txtformname must be a direct
                    // child of that ancestor.
                    Control txtname = parent.Controls["txtformname"];
                    // The key is written before the button is clicked, because the host's click
                    // handler reads this text to decide which screen to open.
                    txtname.Text = "ychittylist";
                    // The cast yields null if button1 is missing or is not a Button, and
                    // PerformClick would then throw.
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //接货记录
                if (e.Node.Name == "tn_jhlist")
                {
                    if (Login.s_jhview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "jhlist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //开单记录
                if (e.Node.Name == "tn_chittylist")
                {
                    if (Login.s_chittyview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "chittylist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //配载管理
                if (e.Node.Name == "tn_stowagelist")
                {
                    if (Login.s_stowageview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "stowagelist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }

                //分拨配载管理
                if (e.Node.Name == "tn_fb")
                {
                    if (Login.s_fstowageview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "fstowagelist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //到达运单
                if (e.Node.Name == "tn_ar")
                {
                    if (Login.s_ar != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "dstowage";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //分拨到达确认
                if (e.Node.Name == "tn_far")
                {
                    if (Login.s_fdstowage != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "fdstowage";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                
                //到货库存
                if (e.Node.Name == "tn_dstock")
                {
                    if (Login.s_arstock != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "dstock";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //自提
                if (e.Node.Name == "tn_picklist")
                {
                    if (Login.s_pick != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "picklist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //派送
                if (e.Node.Name == "tn_deliverlist")
                {
                    if (Login.s_deliverview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "deliverlist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //派送及签收管理
                if (e.Node.Name == "tn_signlist")
                {
                    if (Login.s_sign != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "signlist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //中转运输
                if (e.Node.Name == "tn_zzyslist")
                {
                    if (Login.s_zzysview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "zzyslist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //运单跟踪
                if (e.Node.Name == "tn_ordertrance")
                {
                    // Guarded by s_otview, a flag name that does not follow the node name.
                    if (Login.s_otview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "ordertrance";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //到货通知
                if (e.Node.Name == "tn_arawoke")
                {
                    if (Login.s_arawoke != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "arawoke";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //回单寄送
                if (e.Node.Name == "tn_receiptreturn")
                {
                    if (Login.s_receiptreturn != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "receiptreturn";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //回单验收
                if (e.Node.Name == "tn_receiptys")
                {
                    if (Login.s_receiptys != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "receiptys";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //回单返厂
                if (e.Node.Name == "tn_receiptfc")
                {
                    if (Login.s_receiptfc != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "receiptfc";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //到货中转
                if (e.Node.Name == "tn_dzzyslist")
                {
                    // Checks s_zzysview, the same flag as tn_zzyslist, so granting that flag
                    // enables both the tn_zzyslist and tn_dzzyslist screens.
                    if (Login.s_zzysview != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "dzzyslist";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
                //到货中转验收
                if (e.Node.Name == "tn_dzzysys")
                {
                    if (Login.s_dzzysys != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Control parent = this.Parent.Parent.Parent;
                    Control txtname = parent.Controls["txtformname"];
                    txtname.Text = "dzzysys";
                    Button button = parent.Controls["button1"] as Button;
                    button.PerformClick();
                }
            }
        } 

        /// <summary>
        /// Designer dispose pattern: managed components are released only on an explicit Dispose,
        /// not on finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Nodes 1 to 16 and 20 are added at the top level in this order; nodes 17 to 19 are
        /// attached only as children of node 20. Most nodes set Tag to "1", but the click handler
        /// never reads Tag. Node 13 picks its image by key, and that key sits at index 5 of the
        /// image list.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrdermenuFrm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("预约登记", 10, 10);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("上门接货", 9, 9);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("受理开单", 8, 8);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("分拨中心");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("分拨中心到达确认");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("配载发车", 2, 2);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("到货确认", 4, 4);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("到货库存", 5, 5);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("到货通知", 12, 12);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("客户自提", 6, 6);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("到货派送", 7, 7);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("派送签收", 11, 11);
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("到货中转");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("到货中转验收", 8, 8);
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("中转运输", 4, 4);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("运单跟踪");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("回单寄送");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("回单验收");
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("回单返厂");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("回单管理", 5, 5, new System.Windows.Forms.TreeNode[] {
            treeNode17,
            treeNode18,
            treeNode19});
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tree = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "mfpic.png");
            this.imageList1.Images.SetKeyName(1, "btn_mpro.png");
            this.imageList1.Images.SetKeyName(2, "OK.png");
            this.imageList1.Images.SetKeyName(3, "btn_mbuy.png");
            this.imageList1.Images.SetKeyName(4, "btn_mbuyout.png");
            this.imageList1.Images.SetKeyName(5, "btn_madjust.png");
            this.imageList1.Images.SetKeyName(6, "btn_mstockcheck.png");
            this.imageList1.Images.SetKeyName(7, "btn_mstock.png");
            this.imageList1.Images.SetKeyName(8, "btn_mstockawoke.png");
            this.imageList1.Images.SetKeyName(9, "btn_mkcorp.png");
            this.imageList1.Images.SetKeyName(10, "ID.png");
            this.imageList1.Images.SetKeyName(11, "mbi_032.gif");
            this.imageList1.Images.SetKeyName(12, "Calendar.png");
            // 
            // tree
            // 
            this.tree.BackColor = System.Drawing.Color.FromArgb(217, 234, 255);
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.imageList1;
            this.tree.Indent = 19;
            this.tree.ItemHeight = 22;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            treeNode1.ImageIndex = 10;
            treeNode1.Name = "tn_ychittylist";
            treeNode1.SelectedImageIndex = 10;
            treeNode1.Tag = "1";
            treeNode1.Text = "预约登记";
            treeNode2.ImageIndex = 9;
            treeNode2.Name = "tn_jhlist";
            treeNode2.SelectedImageIndex = 9;
            treeNode2.Tag = "1";
            treeNode2.Text = "上门接货";
            treeNode3.ImageIndex = 8;
            treeNode3.Name = "tn_chittylist";
            treeNode3.SelectedImageIndex = 8;
            treeNode3.Tag = "1";
            treeNode3.Text = "受理开单";
            treeNode4.Name = "tn_fb";
            treeNode4.Text = "分拨中心";
            treeNode5.Name = "tn_far";
            treeNode5.Text = "分拨中心到达确认";
            treeNode6.ImageIndex = 2;
            treeNode6.Name = "tn_stowagelist";
            treeNode6.SelectedImageIndex = 2;
            treeNode6.Tag = "1";
            treeNode6.Text = "配载发车";
            treeNode7.ImageIndex = 4;
            treeNode7.Name = "tn_ar";
            treeNode7.SelectedImageIndex = 4;
            treeNode7.Tag = "1";
            treeNode7.Text = "到货确认";
            treeNode8.ImageIndex = 5;
            treeNode8.Name = "tn_dstock";
            treeNode8.SelectedImageIndex = 5;
            treeNode8.Tag = "1";
            treeNode8.Text = "到货库存";
            treeNode9.ImageIndex = 12;
            treeNode9.Name = "tn_arawoke";
            treeNode9.SelectedImageIndex = 12;
            treeNode9.Tag = "1";
            treeNode9.Text = "到货通知";
            treeNode10.ImageIndex = 6;
            treeNode10.Name = "tn_picklist";
            treeNode10.SelectedImageIndex = 6;
            treeNode10.Tag = "1";
            treeNode10.Text = "客户自提";
            treeNode11.ImageIndex = 7;
            treeNode11.Name = "tn_deliverlist";
            treeNode11.SelectedImageIndex = 7;
            treeNode11.Tag = "1";
            treeNode11.Text = "到货派送";
            treeNode12.ImageIndex = 11;
            treeNode12.Name = "tn_signlist";
            treeNode12.SelectedImageIndex = 11;
            treeNode12.Tag = "1";
            treeNode12.Text = "派送签收";
            treeNode13.ImageKey = "btn_madjust.png";
            treeNode13.Name = "tn_dzzyslist";
            treeNode13.SelectedImageIndex = 3;
            treeNode13.Text = "到货中转";
            treeNode14.ImageIndex = 8;
            treeNode14.Name = "tn_dzzysys";
            treeNode14.SelectedImageIndex = 8;
            treeNode14.Text = "到货中转验收";
            treeNode15.ImageIndex = 4;
            treeNode15.Name = "tn_zzyslist";
            treeNode15.SelectedImageIndex = 4;
            treeNode15.Text = "中转运输";
            treeNode16.ImageKey = "ID.png";
            treeNode16.Name = "tn_ordertrance";
            treeNode16.SelectedImageIndex = 10;
            treeNode16.Text = "运单跟踪";
            treeNode17.Name = "tn_receiptreturn";
            treeNode17.Text = "回单寄送";
            treeNode18.Name = "tn_receiptys";
            treeNode18.Text = "回单验收";
            treeNode19.Name = "tn_receiptfc";
            treeNode19.Text = "回单返厂";
            treeNode20.ImageIndex = 5;
            treeNode20.Name = "tn_receipt";
            treeNode20.SelectedImageIndex = 5;
            treeNode20.Text = "回单管理";
            this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10,
            treeNode11,
            treeNode12,
            treeNode13,
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode20});
            this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(140, 428);
            this.tree.TabIndex = 8001;
            this.tree.Tag = "0";
            this.tree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
            // 
            // OrdermenuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(217, 234, 255);
            this.Controls.Add(this.tree);
            this.Name = "OrdermenuFrm";
            this.Size = new System.Drawing.Size(140, 428);
            this.ResumeLayout(false);
        }
    }
}
