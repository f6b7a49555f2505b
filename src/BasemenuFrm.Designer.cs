namespace NORRORIO
{
    partial class BasemenuFrm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("发货方资料", 10, 10);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("收货方资料", 9, 9);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("中转商资料", 8, 8);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("货源单位", 5, 5);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("加油站资料", 2, 2);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("燃油类型", 3, 3);
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("维修站资料");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("包装类型", 5, 5);
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("地区管理", 8, 8);
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("站点管理", 10, 10);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("员工资料", 12, 12);
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("结算账户", 4, 4);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasemenuFrm));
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
            treeNode1.ImageIndex = 10;
            treeNode1.Name = "tn_corp1";
            treeNode1.SelectedImageIndex = 10;
            treeNode1.Tag = "1";
            treeNode1.Text = "发货方资料";
            treeNode2.ImageIndex = 9;
            treeNode2.Name = "tn_corp2";
            treeNode2.SelectedImageIndex = 9;
            treeNode2.Tag = "1";
            treeNode2.Text = "收货方资料";
            treeNode3.ImageIndex = 8;
            treeNode3.Name = "tn_corp3";
            treeNode3.SelectedImageIndex = 8;
            treeNode3.Tag = "1";
            treeNode3.Text = "中转商资料";
            treeNode4.ImageIndex = 5;
            treeNode4.Name = "tn_corp4";
            treeNode4.SelectedImageIndex = 5;
            treeNode4.Text = "货源单位";
            treeNode5.ImageIndex = 2;
            treeNode5.Name = "tn_oilstation";
            treeNode5.SelectedImageIndex = 2;
            treeNode5.Tag = "1";
            treeNode5.Text = "加油站资料";
            treeNode6.ImageIndex = 3;
            treeNode6.Name = "tn_oilsort";
            treeNode6.SelectedImageIndex = 3;
            treeNode6.Tag = "1";
            treeNode6.Text = "燃油类型";
            treeNode7.Name = "tn_repairstation";
            treeNode7.Text = "维修站资料";
            treeNode8.ImageIndex = 5;
            treeNode8.Name = "tn_pack";
            treeNode8.SelectedImageIndex = 5;
            treeNode8.Text = "包装类型";
            treeNode9.ImageIndex = 8;
            treeNode9.Name = "tn_area";
            treeNode9.SelectedImageIndex = 8;
            treeNode9.Text = "地区管理";
            treeNode10.ImageIndex = 10;
            treeNode10.Name = "tn_network";
            treeNode10.SelectedImageIndex = 10;
            treeNode10.Text = "站点管理";
            treeNode11.ImageIndex = 12;
            treeNode11.Name = "tn_staff";
            treeNode11.SelectedImageIndex = 12;
            treeNode11.Text = "员工资料";
            treeNode12.ImageIndex = 4;
            treeNode12.Name = "tn_bank";
            treeNode12.SelectedImageIndex = 4;
            treeNode12.Text = "结算账户";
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
            treeNode12});
            this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(140, 286);
            this.tree.TabIndex = 8004;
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
            // BasemenuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tree);
            this.Name = "BasemenuFrm";
            this.Size = new System.Drawing.Size(140, 286);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TreeView tree;
        private System.Windows.Forms.ImageList imageList1;
    }
}
