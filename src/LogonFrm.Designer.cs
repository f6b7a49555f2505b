namespace NORRORIO
{
    partial class LogonFrm
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.TreeNode CreateNode(string name, string text, params System.Windows.Forms.TreeNode[] children)
        {
            System.Windows.Forms.TreeNode node = new System.Windows.Forms.TreeNode(text, children);
            node.Name = name;
            return node;
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode businessNode = CreateNode("rbbase", "业务处理",
                CreateNode("节点0", "客户管理",
                    CreateNode("rbcorpviewadd", "客户浏览新增"),
                    CreateNode("节点34", "客户导入"),
                    CreateNode("节点35", "客户修改"),
                    CreateNode("rbcorpupdatedel", "客户删除"),
                    CreateNode("rbcorpexportprint", "客户导出、打印")),
                CreateNode("rbychitty", "预约登记管理",
                    CreateNode("节点1", "预约登记浏览"),
                    CreateNode("节点2", "预约登记新增"),
                    CreateNode("节点3", "预约登记修改"),
                    CreateNode("节点4", "预约登记删除"),
                    CreateNode("节点5", "预约登记导出打印")),
                CreateNode("rbjh", "接货管理",
                    CreateNode("节点6", "接货浏览"),
                    CreateNode("节点9", "接货新增"),
                    CreateNode("节点7", "接货修改"),
                    CreateNode("节点8", "接货删除"),
                    CreateNode("节点10", "接货导出打印")),
                CreateNode("rbchittyview", "运单管理",
                    CreateNode("节点11", "运单浏览"),
                    CreateNode("rbchittyadd", "运单新增"),
                    CreateNode("rbchittyupdatedel", "运单修改"),
                    CreateNode("节点12", "运单删除"),
                    CreateNode("rbchittyexportprint", "运单导出、打印")),
                CreateNode("节点0", "配载分拨",
                    CreateNode("节点1", "配载分拨浏览"),
                    CreateNode("节点2", "配载分拨新增"),
                    CreateNode("节点3", "配载分拨修改"),
                    CreateNode("节点4", "配载分拨删除"),
                    CreateNode("节点5", "配载分拨导出打印")),
                CreateNode("节点6", "配载分拨确认到达"),
                CreateNode("tnstowage", "配载发车管理",
                    CreateNode("节点13", "配载发车浏览"),
                    CreateNode("节点14", "配载发车新增"),
                    CreateNode("节点15", "配载发车修改"),
                    CreateNode("节点16", "配载发车删除"),
                    CreateNode("节点17", "配载发车导出打印")),
                CreateNode("rbfc", "发车确认"),
                CreateNode("rbar", "到货确认"),
                CreateNode("rbarawoke", "到货通知"),
                CreateNode("rbpick", "提货受理",
                    CreateNode("节点23", "提货受理"),
                    CreateNode("节点24", "受理修改")),
                CreateNode("rbdeliver", "到送派送",
                    CreateNode("节点19", "派送浏览"),
                    CreateNode("节点20", "派送新增"),
                    CreateNode("节点21", "派送修改"),
                    CreateNode("节点22", "派送删除"),
                    CreateNode("节点25", "派送导出打印")),
                CreateNode("rbsign", "派送签收",
                    CreateNode("节点26", "签收受理"),
                    CreateNode("节点27", "受理修改")),
                CreateNode("rbzzys", "中转外包",
                    CreateNode("节点28", "中转外包浏览"),
                    CreateNode("节点29", "中转外包新增"),
                    CreateNode("节点30", "中转外包修改"),
                    CreateNode("节点31", "中转外包删除"),
                    CreateNode("节点32", "中转外包导出、打印")),
                CreateNode("节点13", "到货中转验收"),
                CreateNode("rbreceiptreturn", "回单寄送"),
                CreateNode("rbreturnys", "回单验收"),
                CreateNode("rbreceiptfc", "回单返厂"),
                CreateNode("节点5", "运单跟踪",
                    CreateNode("节点6", "浏览跟踪记录"),
                    CreateNode("节点7", "添加跟踪记录"),
                    CreateNode("节点8", "修改跟踪记录"),
                    CreateNode("节点9", "删除跟踪记录"),
                    CreateNode("节点10", "导出/打印跟踪记录")));
            System.Windows.Forms.TreeNode financeNode = CreateNode("节点1", "财务中心",
                CreateNode("rbcorpbill", "客户结算"),
                CreateNode("rbdriverbill", "驾驶员结算"),
                CreateNode("rbzzysbill", "中转外包结算"),
                CreateNode("节点12", "货源单位结算"),
                CreateNode("rbnetworkbill", "网点间结算"),
                CreateNode("rbincome", "其他收入/支出"),
                CreateNode("rbpayitem", "收支明细账"));
            System.Windows.Forms.TreeNode vehicleNode = CreateNode("节点2", "车辆管理",
                CreateNode("rbcar", "车辆档案管理"),
                CreateNode("rbdriver", "驾驶员管理"),
                CreateNode("rboil", "加油登记"),
                CreateNode("rbrepair", "维修保养"));
            System.Windows.Forms.TreeNode queryNode = CreateNode("节点3", "查询分析",
                CreateNode("rbfstock", "发货库存查询"),
                CreateNode("rbdstock", "到货库存查询"),
                CreateNode("rbcorpjj", "客户对账单"),
                CreateNode("rbbizrpt", "业绩经营分析"),
                CreateNode("rbbillrpt", "财务状态分析"),
                CreateNode("rbpickyc", "提货/签收异常查询"));
            System.Windows.Forms.TreeNode baseInfoNode = CreateNode("节点0", "基础信息",
                CreateNode("rbarea", "地区设置"),
                CreateNode("rbnetwork", "网点设置"),
                CreateNode("rbpack", "包装类型"),
                CreateNode("rbzzyscom", "中转商资料"),
                CreateNode("节点11", "货源单位资料"),
                CreateNode("rboilstation", "加油站资料"),
                CreateNode("rboilsort", "燃油种类"),
                CreateNode("rbrepairstation", "维修站资料"),
                CreateNode("rbstaff", "职员档案"),
                CreateNode("rbbank", "结算账户"),
                CreateNode("tn_bcorp", "承保单位"));
            System.Windows.Forms.TreeNode systemNode = CreateNode("节点0", "系统设置",
                CreateNode("rbcom", "公司信息"),
                CreateNode("rbsys", "系统配置"),
                CreateNode("rboper", "权限设置"),
                CreateNode("rblog", "登录日志"),
                CreateNode("rbsms", "手机短信发送"),
                CreateNode("rbsmsmb", "手机短信模板设置"),
                CreateNode("rbsmsview", "手机短信发送记录"),
                CreateNode("rbdatabegin", "系统初始化"),
                CreateNode("tn_backup", "数据备份"),
                CreateNode("tn_restore", "数据恢复"),
                CreateNode("tn_zdset", "字段设置"));
            System.Windows.Forms.TreeNode otherNode = CreateNode("节点0", "其他权限",
                CreateNode("节点2", "接货确认后接货单可修改"),
                CreateNode("节点1", "发车后运单可修改"),
                CreateNode("节点0", "接货确认"),
                CreateNode("节点0", "打印模板设置"),
                CreateNode("节点0", "托运单业务发生后仍可修改"));
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogonFrm));
            this.txtlogonpwd = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtlogonname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.kryptonGroupBox3 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.treeNode = new System.Windows.Forms.TreeView();
            this.kryptonGroupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.treenetwork = new System.Windows.Forms.TreeView();
            this.txtlogonpwd2 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.kryptonLabel3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.txtstaffid = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_selectstaff = new System.Windows.Forms.Button();
            this.txtstaffname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonTextBox1 = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).BeginInit();
            this.kryptonGroupBox3.Panel.SuspendLayout();
            this.kryptonGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).BeginInit();
            this.kryptonGroupBox2.Panel.SuspendLayout();
            this.kryptonGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtlogonpwd
            // 
            this.txtlogonpwd.Location = new System.Drawing.Point(95, 62);
            this.txtlogonpwd.Name = "txtlogonpwd";
            this.txtlogonpwd.PasswordChar = '*';
            this.txtlogonpwd.Size = new System.Drawing.Size(261, 24);
            this.txtlogonpwd.TabIndex = 208;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(378, 294);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 14;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonLabel2
            // 
            this.kryptonLabel2.Location = new System.Drawing.Point(11, 63);
            this.kryptonLabel2.Name = "kryptonLabel2";
            this.kryptonLabel2.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel2.TabIndex = 207;
            this.kryptonLabel2.Values.Text = "登录密码(*)：";
            // 
            // txtlogonname
            // 
            this.txtlogonname.Location = new System.Drawing.Point(95, 32);
            this.txtlogonname.Name = "txtlogonname";
            this.txtlogonname.Size = new System.Drawing.Size(261, 24);
            this.txtlogonname.TabIndex = 206;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(24, 34);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel1.TabIndex = 205;
            this.kryptonLabel1.Values.Text = "登录名(*)：";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMessage.Location = new System.Drawing.Point(459, 2);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(0, 21);
            this.lblMessage.TabIndex = 204;
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(2));
            this.kryptonGroupBox1.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(15));
            this.kryptonGroupBox1.GroupBorderStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBorderStyle)(22));
            this.kryptonGroupBox1.Location = new System.Drawing.Point(10, 3);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonGroupBox2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtlogonpwd2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel4);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel3);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtstaffid);
            this.kryptonGroupBox1.Panel.Controls.Add(this.btn_selectstaff);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtstaffname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel6);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtlogonpwd);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel2);
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtlogonname);
            this.kryptonGroupBox1.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox1.Panel.Controls.Add(this.lblMessage);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(566, 285);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.TabIndex = 16;
            this.kryptonGroupBox1.Text = "基本信息";
            this.kryptonGroupBox1.Values.Heading = "基本信息";
            // 
            // kryptonGroupBox3
            // 
            this.kryptonGroupBox3.CaptionStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(2));
            this.kryptonGroupBox3.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(15));
            this.kryptonGroupBox3.Location = new System.Drawing.Point(364, 4);
            this.kryptonGroupBox3.Name = "kryptonGroupBox3";
            this.kryptonGroupBox3.Panel.Controls.Add(this.treeNode);
            this.kryptonGroupBox3.Size = new System.Drawing.Size(184, 252);
            this.kryptonGroupBox3.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox3.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox3.TabIndex = 629;
            this.kryptonGroupBox3.Text = "权限列表";
            this.kryptonGroupBox3.Values.Heading = "权限列表";
            // 
            // treeNode
            // 
            this.treeNode.BackColor = System.Drawing.Color.White;
            this.treeNode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeNode.CheckBoxes = true;
            this.treeNode.Location = new System.Drawing.Point(3, 0);
            this.treeNode.Name = "treeNode";
            this.treeNode.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            businessNode,
            financeNode,
            vehicleNode,
            queryNode,
            baseInfoNode,
            systemNode,
            otherNode});
            this.treeNode.Size = new System.Drawing.Size(174, 228);
            this.treeNode.TabIndex = 0;
            this.treeNode.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeNode_AfterCheck);
            // 
            // kryptonGroupBox2
            // 
            this.kryptonGroupBox2.CaptionStyle = ((ComponentFactory.Krypton.Toolkit.LabelStyle)(2));
            this.kryptonGroupBox2.GroupBackStyle = ((ComponentFactory.Krypton.Toolkit.PaletteBackStyle)(15));
            this.kryptonGroupBox2.Location = new System.Drawing.Point(96, 123);
            this.kryptonGroupBox2.Name = "kryptonGroupBox2";
            this.kryptonGroupBox2.Panel.Controls.Add(this.treenetwork);
            this.kryptonGroupBox2.Size = new System.Drawing.Size(260, 134);
            this.kryptonGroupBox2.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox2.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox2.TabIndex = 628;
            this.kryptonGroupBox2.Values.Heading = "";
            // 
            // treenetwork
            // 
            this.treenetwork.BackColor = System.Drawing.Color.White;
            this.treenetwork.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treenetwork.CheckBoxes = true;
            this.treenetwork.Location = new System.Drawing.Point(3, 11);
            this.treenetwork.Name = "treenetwork";
            this.treenetwork.Size = new System.Drawing.Size(250, 109);
            this.treenetwork.TabIndex = 0;
            // 
            // txtlogonpwd2
            // 
            this.txtlogonpwd2.Location = new System.Drawing.Point(96, 94);
            this.txtlogonpwd2.Name = "txtlogonpwd2";
            this.txtlogonpwd2.PasswordChar = '*';
            this.txtlogonpwd2.Size = new System.Drawing.Size(260, 24);
            this.txtlogonpwd2.TabIndex = 626;
            // 
            // kryptonLabel4
            // 
            this.kryptonLabel4.Location = new System.Drawing.Point(12, 96);
            this.kryptonLabel4.Name = "kryptonLabel4";
            this.kryptonLabel4.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel4.TabIndex = 625;
            this.kryptonLabel4.Values.Text = "确认密码(*)：";
            // 
            // kryptonLabel3
            // 
            this.kryptonLabel3.Location = new System.Drawing.Point(26, 126);
            this.kryptonLabel3.Name = "kryptonLabel3";
            this.kryptonLabel3.Size = new System.Drawing.Size(78, 20);
            this.kryptonLabel3.TabIndex = 622;
            this.kryptonLabel3.Values.Text = "查看网点：";
            // 
            // txtstaffid
            // 
            this.txtstaffid.Location = new System.Drawing.Point(441, 4);
            this.txtstaffid.Name = "txtstaffid";
            this.txtstaffid.ReadOnly = true;
            this.txtstaffid.Size = new System.Drawing.Size(0, 24);
            this.txtstaffid.TabIndex = 621;
            // 
            // btn_selectstaff
            // 
            this.btn_selectstaff.FlatAppearance.BorderSize = 0;
            this.btn_selectstaff.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_selectstaff.Image = global::NORRORIO.Properties.Resources._75;
            this.btn_selectstaff.Location = new System.Drawing.Point(341, 7);
            this.btn_selectstaff.Name = "btn_selectstaff";
            this.btn_selectstaff.Size = new System.Drawing.Size(16, 16);
            this.btn_selectstaff.TabIndex = 620;
            this.btn_selectstaff.UseVisualStyleBackColor = true;
            this.btn_selectstaff.Click += new System.EventHandler(this.btn_selectstaff_Click);
            // 
            // txtstaffname
            // 
            this.txtstaffname.Location = new System.Drawing.Point(95, 4);
            this.txtstaffname.Name = "txtstaffname";
            this.txtstaffname.ReadOnly = true;
            this.txtstaffname.Size = new System.Drawing.Size(245, 24);
            this.txtstaffname.TabIndex = 619;
            // 
            // kryptonLabel6
            // 
            this.kryptonLabel6.Location = new System.Drawing.Point(12, 6);
            this.kryptonLabel6.Name = "kryptonLabel6";
            this.kryptonLabel6.Size = new System.Drawing.Size(91, 20);
            this.kryptonLabel6.TabIndex = 618;
            this.kryptonLabel6.Values.Text = "选择职员(*)：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(474, 294);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 15;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // kryptonTextBox1
            // 
            this.kryptonTextBox1.Location = new System.Drawing.Point(281, 295);
            this.kryptonTextBox1.Name = "kryptonTextBox1";
            this.kryptonTextBox1.Size = new System.Drawing.Size(71, 24);
            this.kryptonTextBox1.TabIndex = 207;
            this.kryptonTextBox1.Visible = false;
            // 
            // LogonFrm
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(590, 331);
            this.Controls.Add(this.kryptonTextBox1);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_close);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LogonFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户设置";
            this.Load += new System.EventHandler(this.LogonFrm_Load);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.kryptonGroupBox3.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox3)).EndInit();
            this.kryptonGroupBox3.ResumeLayout(false);
            this.kryptonGroupBox2.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox2)).EndInit();
            this.kryptonGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtlogonpwd;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel2;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtlogonname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private System.Windows.Forms.Label lblMessage;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_close;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffid;
        private System.Windows.Forms.Button btn_selectstaff;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtstaffname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel3;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtlogonpwd2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel4;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox2;
        private System.Windows.Forms.TreeView treenetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox3;
        private System.Windows.Forms.TreeView treeNode;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox kryptonTextBox1;
    }
}
