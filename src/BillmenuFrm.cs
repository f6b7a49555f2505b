/*
 * Shows a docked tree of billing and settlement entries, each identified by its node Name.
 * Clicking on a node's label checks the matching permission flag in Login's static fields. When
 * that flag equals "1", the handler writes a form key into the txtformname control three parents
 * up and clicks that container's button1, which lets the container open the screen. Otherwise a
 * message box reports no permission and nothing else happens.
 */
namespace NORRORIO{
   
    public class BillmenuFrm : System.Windows.Forms.UserControl
    {   

        /// <summary>
        /// Owns imageList1, so disposing it in Dispose also frees the image list.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tree;
        private System.Windows.Forms.ImageList imageList1;
      
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing);
        }

        /// <summary>
        /// Node icons refer to imageList1 slots named by SetKeyName below, either by index or by
        /// key. A node with no image set, like the last one, falls back to the tree's ImageIndex of
        /// 0, "mfpic.png".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("客户对账单", 10, 10);
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("客户结算", 9, 9);
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("驾驶员结算", 8, 8);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("中转外包结算", 2, 2);
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("货源单位结算");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("站点间结算", 3, 3);
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("其他收入/费用");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("收支出入账");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("财务分析");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BillmenuFrm));
            this.tree = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // tree
            // 
            this.tree.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tree.ImageIndex = 0;
            this.tree.ImageList = this.imageList1;
            this.tree.Indent = 19;
            this.tree.ItemHeight = 22;
            this.tree.Location = new System.Drawing.Point(0, 0);
            this.tree.Name = "tree";
            treeNode20.ImageIndex = 10;
            treeNode20.Name = "tn_corpjj";
            treeNode20.SelectedImageIndex = 10;
            treeNode20.Tag = "1";
            treeNode20.Text = "客户对账单";
            treeNode21.ImageIndex = 9;
            treeNode21.Name = "tn_corpbill";
            treeNode21.SelectedImageIndex = 9;
            treeNode21.Tag = "1";
            treeNode21.Text = "客户结算";
            treeNode22.ImageIndex = 8;
            treeNode22.Name = "tn_driverbill";
            treeNode22.SelectedImageIndex = 8;
            treeNode22.Tag = "1";
            treeNode22.Text = "驾驶员结算";
            treeNode23.ImageIndex = 2;
            treeNode23.Name = "tn_zzysbill";
            treeNode23.SelectedImageIndex = 2;
            treeNode23.Tag = "1";
            treeNode23.Text = "中转外包结算";
            treeNode24.ImageKey = "btn_madjust.png";
            treeNode24.Name = "tn_ycorpbill";
            treeNode24.SelectedImageIndex = 5;
            treeNode24.Text = "货源单位结算";
            treeNode66.ImageIndex = 3;
            treeNode66.Name = "tn_networkbill";
            treeNode66.SelectedImageIndex = 3;
            treeNode66.Tag = "1";
            treeNode66.Text = "站点间结算";
            treeNode67.ImageKey = "btn_mstockawoke.png";
            treeNode67.Name = "tn_incomelist";
            treeNode67.SelectedImageIndex = 8;
            treeNode67.Text = "其他收入/费用";
            treeNode68.ImageKey = "ID.png";
            treeNode68.Name = "tn_daybook";
            treeNode68.SelectedImageIndex = 10;
            treeNode68.Text = "收支出入账";
            treeNode69.Name = "tn_billrpt";
            treeNode69.Text = "财务分析";
            this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode20,
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode66,
            treeNode67,
            treeNode68,
            treeNode69});
            this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(134, 204);
            this.tree.TabIndex = 8003;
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
            // BillmenuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tree);
            this.Name = "BillmenuFrm";
            this.Size = new System.Drawing.Size(134, 204);
            this.ResumeLayout(false);

        }

        public BillmenuFrm()
        {
            InitializeComponent();
            
            // AutoScrollMinSize is the designer size of 134 by 204, so scroll bars appear once the
            // control is shrunk below that.
            this.AutoScroll=true;
            this.AutoScrollMinSize =this.Size;
            // Keeps the tree out of the tab order, so it is reached only by mouse.
            tree.TabStop = false;
           
        }

        private void tree_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
        {
            // NodeMouseClick fires for any click on the node's row, including the expand glyph
            // area, but Bounds covers only the label, so clicks beside the text are ignored.
            if (e.Node.Bounds.Contains(e.Location))
            {

                // Node names are unique, so at most one of these independent branches runs per
                // click.
                if (e.Node.Name == "tn_corpjj")
                {
                    if (Login.s_corpjj != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    // The control three levels up must exist and contain controls named
                    // txtformname and button1, or this throws; the text must be set before
                    // PerformClick so the container reads the new key.
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "corpjj";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_corpbill")
                {
                    if (Login.s_corpbill != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "corpbill";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_driverbill")
                {

                    if (Login.s_driverbill != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "driverbill";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_zzysbill")
                {

                    if (Login.s_zzysbill != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "zzysbill";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_ycorpbill")
                {

                    if (Login.s_ycorpbill != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "ycorpbill";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_networkbill")
                {

                    if (Login.s_networkbill != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "networkbill";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_incomelist")
                {

                    // This entry checks the s_income flag and sends "incomelist", so its
                    // permission name differs from its node name.
                    if (Login.s_income != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "incomelist";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_daybook")
                {

                    // The daybook node is gated by s_payitem and sends the key "payitem", not a
                    // name derived from "daybook".
                    if (Login.s_payitem != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "payitem";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
                if (e.Node.Name == "tn_billrpt")
                {

                    // The financial-analysis entry follows the same pattern, with s_billrpt as its
                    // flag and "billrpt" as its key.
                    if (Login.s_billrpt != "1")
                    {
                        System.Windows.Forms.MessageBox.Show("无相关权限!");
                        return;
                    }
                    System.Windows.Forms.Control MainPage = this.Parent.Parent.Parent;
                    MainPage.Controls["txtformname"].Text = "billrpt";
                    System.Windows.Forms.Button cbtn = MainPage.Controls["button1"] as System.Windows.Forms.Button;
                    cbtn.PerformClick();
                }
            }
        }

       

       

    }
}
