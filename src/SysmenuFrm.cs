/*
 * A side-menu control that lists system administration entries in a tree. Clicking a node's label
 * checks a permission flag held in static fields of Login and opens the matching dialog modally. A
 * flag must equal "1" to allow access. The login-log entry opens nothing itself: it writes a form
 * name into a text box three parents up and clicks a button there, so it depends on where the
 * control is hosted.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public class SysmenuFrm : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tree;
        private ImageList imageList1;

        #region
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The last three nodes set no image index, so they fall back to the tree's ImageIndex 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("系统配置", 3, 3);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("操作员及权限设置", 10, 10);
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("密码修改", 9, 9);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("登录日志", 8, 8);
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("公司信息", 2, 2);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("系统初始化");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("数据备份");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("数据还原");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SysmenuFrm));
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
            treeNode1.ImageIndex = 3;
            treeNode1.Name = "tn_sysset";
            treeNode1.SelectedImageIndex = 3;
            treeNode1.Tag = "1";
            treeNode1.Text = "系统配置";
            treeNode2.ImageIndex = 10;
            treeNode2.Name = "tn_logon";
            treeNode2.SelectedImageIndex = 10;
            treeNode2.Tag = "1";
            treeNode2.Text = "操作员及权限设置";
            treeNode3.ImageIndex = 9;
            treeNode3.Name = "tn_pwd";
            treeNode3.SelectedImageIndex = 9;
            treeNode3.Tag = "1";
            treeNode3.Text = "密码修改";
            treeNode4.ImageIndex = 8;
            treeNode4.Name = "tn_log";
            treeNode4.SelectedImageIndex = 8;
            treeNode4.Tag = "1";
            treeNode4.Text = "登录日志";
            treeNode5.ImageIndex = 2;
            treeNode5.Name = "tn_company";
            treeNode5.SelectedImageIndex = 2;
            treeNode5.Tag = "1";
            treeNode5.Text = "公司信息";
            treeNode6.Name = "tn_databegin";
            treeNode6.Text = "系统初始化";
            treeNode7.Name = "tn_backup";
            treeNode7.Text = "数据备份";
            treeNode8.Name = "tn_restore";
            treeNode8.Text = "数据还原";
            this.tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4,
            treeNode5,
            treeNode6,
            treeNode7,
            treeNode8});
            this.tree.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tree.SelectedImageIndex = 0;
            this.tree.Size = new System.Drawing.Size(150, 219);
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
            // SysmenuFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.Controls.Add(this.tree);
            this.Name = "SysmenuFrm";
            this.Size = new System.Drawing.Size(150, 219);
            this.ResumeLayout(false);

        }
        #endregion

        private DataBaseConn con = new DataBaseConn();

        public SysmenuFrm()
        {
            InitializeComponent();
            this.AutoScroll = true;
            // This is set after InitializeComponent, so the minimum equals the designed 150 by 219
            // size and scroll bars appear when the control is made smaller.
            this.AutoScrollMinSize = this.Size;

        }


       
        #region menutree
        private void tree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Ignores clicks outside the node's label area, such as on the blank part of the row.
            if (e.Node.Bounds.Contains(e.Location))
            {
                #region 系统配置
                if (e.Node.Name == "tn_sysset")
                {
                    // Each branch tests its own node name, and the names are unique, so at most
                    // one branch runs per click; a failed check shows a message and returns.
                    if ( Login.s_sys != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    SyssetFrm  frmset = new SyssetFrm();
                    frmset.ShowDialog();
                }
                #endregion

                #region 操作员权限管理
                if (e.Node.Name == "tn_logon")
                {
                    if (Login.s_oper != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Logon_listFrm frmlogon_list = new Logon_listFrm();
                    frmlogon_list.ShowDialog();

                }
                #endregion

                #region 密码修改
                if (e.Node.Name == "tn_pwd")
                {
                    // Password change checks no flag, so every user can open it.
                    UpdatepwdFrm frmupdatepwd = new UpdatepwdFrm();
                    frmupdatepwd.ShowDialog();

                }
                #endregion

                #region 登录日志
                if (e.Node.Name == "tn_log")
                {
                    if (Login.s_log != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    // The local con hides the DataBaseConn field; the cast expects three levels of
                    // parents, none of them null.
                    Control con = (Control)this.Parent.Parent.Parent;

                    ((Control)con.Controls["txtformname"]).Text = "log";
                    Button btn2 = con.Controls["button1"] as Button;
                    // The text is written first so it is already in place when the button's click
                    // handler runs.
                    btn2.PerformClick();
                }
                #endregion

                #region 系统初始化
                if (e.Node.Name == "tn_databegin")
                {
                    if (Login.s_databegin != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    DatabeginFrm frmdatabegin = new DatabeginFrm();
                    frmdatabegin.ShowDialog();
                }
                #endregion

                #region 公司信息
                if (e.Node.Name == "tn_company")
                {
                    if (Login.s_com != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    CompayFrm frmcompany = new CompayFrm();
                    frmcompany.ShowDialog();
                }
                #endregion

                #region  数据备份
                if (e.Node.Name == "tn_backup")
                {
                    // Backup uses the company-information flag, not a flag of its own.
                    if (Login.s_com != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    DatabackupFrm frmbackup = new DatabackupFrm();
                    frmbackup.ShowDialog();
                }
                #endregion

                #region 数据还原
                if (e.Node.Name == "tn_restore")
                {
                    // Restore also uses the company-information flag, so one permission grants
                    // company info, backup and restore together.
                    if (Login.s_com != "1")
                    {
                        MessageBox.Show("无相关权限!");
                        return;
                    }
                    Data_RestoreFrm frmrestore = new Data_RestoreFrm();
                    frmrestore.ShowDialog();
                }
                #endregion

            }
        }


     
        #endregion


    }
}
