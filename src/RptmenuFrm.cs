/*
 * Shows a tree of report menu entries and opens the chosen report when a node's label is clicked.
 * InitializeComponent builds the nodes, and their Name values match the string checks in
 * tree_NodeMouseClick. Each click handler first tests a Login permission flag. Most entries then
 * write a key into the "txtformname" text box of the control three parents up and click that
 * control's "button1". The SMS-record entry instead opens its own modal dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 操作功能菜单.导航
    /// </summary>
    public class RptmenuFrm : System.Windows.Forms.UserControl
    {
        private string yorderview;//进仓单
        private string orderview;//销售订单
        private string stowageview;//配载
        private string deliverview;//送货单
        private string pickup;//上门提货单
        private string zzysview;//中转验收单

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tree;
        private System.Windows.Forms.ImageList imageList1;
        private NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();

        public RptmenuFrm()
        {
            //Constructor
            InitializeComponent();
            // InitializeComponent has already set the size to 141x217, so this minimum makes
            // scrollbars appear once the host shrinks the control below that size.
            this.AutoScroll = true;
            this.AutoScrollMinSize = this.Size;
        }

        /// <summary>
        /// Turns a node click into an action: a permission check, then a host form key or a dialog.
        /// </summary>
        private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            //只有点中文字时才会有反应
            if (e.Node.Bounds.Contains(e.Location))
            {
                // The branches are separate ifs rather than else-ifs, but node names are distinct,
                // so at most one branch matches a click.
                if (e.Node.Name == "tn_fcstock")
                {
                    // Only the exact string "1" grants access; any other value, including null,
                    // shows the message and leaves the handler.
                    if (Login.s_fcstock != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //发货库存查询
                    System.Windows.Forms.Control fp;
                    // Assumes this control sits exactly three levels below a host holding
                    // "txtformname" and "button1". A null parent, or a missing or non-Button
                    // "button1" (the name indexer and the as cast give null), throws here or at
                    // the lines below.
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "fstock";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    // The key is written first, so it is already in the text box when the host
                    // button's click is raised.
                    bt.PerformClick();
                }
                if (e.Node.Name == "tn_farstock")
                {
                    // This entry shares the s_arstock flag with tn_arstock, so one flag controls
                    // both stock queries.
                    if (Login.s_arstock != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //分拨到货库存查询
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "fdstock";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }

                if (e.Node.Name == "tn_arstock")
                {
                    if (Login.s_arstock != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //配载到货库存查询
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "dstock";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }
                if (e.Node.Name == "tn_pickyc")
                {
                    if (Login.s_pickyc != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //收货异常查询
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "pickyc";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }

                if (e.Node.Name == "tn_corpjj")
                {
                    if (Login.s_corpjj != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //客户对账
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "corpjj";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }
                
                if (e.Node.Name == "tn_smsview")
                {
                    if (Login.s_smsview != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //短信发送记录
                    SMSviewFrm smsf = new SMSviewFrm(0);
                    smsf.ShowDialog();
                }
                
                if (e.Node.Name == "tn_daybook")
                {
                    // The day-book entry is gated by s_payitem and sends the key "payitem" rather
                    // than a name derived from the node.
                    if (Login.s_payitem != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //日记账
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "payitem";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }
                if (e.Node.Name == "tn_bizrpt")
                {
                    if (Login.s_bizrpt != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //业务经营分析
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "bizrpt";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }
                if (e.Node.Name == "tn_billrpt")
                {
                    if (Login.s_billrpt != "1")
                    {
                        MessageBox.Show("无相关权限!"); return;
                    }
                    //财务分析
                    System.Windows.Forms.Control fp;
                    fp = this.Parent.Parent.Parent;
                    fp.Controls["txtformname"].Text = "billrpt";
                    System.Windows.Forms.Button bt;
                    bt = fp.Controls["button1"] as System.Windows.Forms.Button;
                    bt.PerformClick();
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, not from a
            // finalizer. imageList1 was created inside that container, so it is released here,
            // while the tree goes with the base control's child collection.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("发货库存查询", 10, 10);
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("分拨到货库存查询");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("配载到货库存查询", 9, 9);

            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("收货异常查询");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("客户对账单");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("短信发送记录");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("收支出入账", 3, 3);
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("业务经营分析", 8, 8);
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("财务分析", 2, 2);


            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptmenuFrm));
            this.tree = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.imageList1;
            this.tree.Indent = 19;
            this.tree.ItemHeight = 22;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            treeNode53.ImageIndex = 10;
            treeNode53.Name = "tn_fcstock";
            treeNode53.SelectedImageIndex = 10;
            treeNode53.Tag = "1";
            treeNode53.Text = "发货库存查询";
            treeNode54.Name = "tn_farstock";
            treeNode54.Text = "分拨到货库存查询";
            treeNode55.ImageIndex = 9;
            treeNode55.Name = "tn_arstock";
            treeNode55.SelectedImageIndex = 9;
            treeNode55.Tag = "1";
            treeNode55.Text = "配载到货库存查询";

            treeNode57.Name = "tn_pickyc";
            treeNode57.Text = "收货异常查询";
            treeNode58.Name = "tn_corpjj";
            treeNode58.Text = "客户对账单";
            treeNode59.Name = "tn_smsview";
            treeNode59.Text = "短信发送记录";
            treeNode62.ImageIndex = 3;
            treeNode62.Name = "tn_daybook";
            treeNode62.SelectedImageIndex = 3;
            treeNode62.Tag = "1";
            treeNode62.Text = "收支出入账";
            treeNode63.ImageIndex = 8;
            treeNode63.Name = "tn_bizrpt";
            treeNode63.SelectedImageIndex = 8;
            treeNode63.Tag = "1";
            treeNode63.Text = "业务经营分析";
            treeNode64.ImageIndex = 2;
            treeNode64.Name = "tn_billrpt";
            treeNode64.SelectedImageIndex = 2;
            treeNode64.Tag = "1";
            treeNode64.Text = "财务分析";

            this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode62,
            treeNode63,
            treeNode64});
            this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(141, 240);
            this.tree.TabIndex = 8002;
            this.tree.Tag = "0";
            this.tree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tree_NodeMouseClick);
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
            // RptmenuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tree);
            this.Name = "RptmenuFrm";
            this.Size = new System.Drawing.Size(141, 217);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
