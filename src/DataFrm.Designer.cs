using System.ComponentModel;
using ComponentFactory.Krypton.Toolkit;
namespace NORRORIO
{
    partial class DataFrm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataFrm));
            this.btn_test = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtsql = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbsql = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbserver = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.rbsql = new ComponentFactory.Krypton.Toolkit.KryptonRadioButton();
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtserver = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.lbserver = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_close = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(27, 124);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(125, 25);
            this.btn_test.TabIndex = 521;
            this.btn_test.Values.Text = "连接网上测试数据";
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click_1);
            // 
            // txtsql
            // 
            this.txtsql.Location = new System.Drawing.Point(96, 46);
            this.txtsql.Name = "txtsql";
            this.txtsql.Size = new System.Drawing.Size(212, 24);
            this.txtsql.TabIndex = 228;
            this.txtsql.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtsql_KeyPress);
            // 
            // lbsql
            // 
            this.lbsql.Location = new System.Drawing.Point(16, 47);
            this.lbsql.Name = "lbsql";
            this.lbsql.Size = new System.Drawing.Size(92, 20);
            this.lbsql.TabIndex = 227;
            this.lbsql.Values.Text = "连接字符串：";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.Controls.Add(this.rbserver);
            this.panel2.Controls.Add(this.rbsql);
            this.panel2.Location = new System.Drawing.Point(20, 7);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(288, 25);
            this.panel2.TabIndex = 226;
            // 
            // rbserver
            // 
            this.rbserver.Checked = true;
            this.rbserver.Location = new System.Drawing.Point(15, 2);
            this.rbserver.Name = "rbserver";
            this.rbserver.Size = new System.Drawing.Size(90, 20);
            this.rbserver.TabIndex = 102;
            this.rbserver.Values.Text = "连接服务器";
            this.rbserver.CheckedChanged += new System.EventHandler(this.rbserver_CheckedChanged);
            // 
            // rbsql
            // 
            this.rbsql.Location = new System.Drawing.Point(189, 3);
            this.rbsql.Name = "rbsql";
            this.rbsql.Size = new System.Drawing.Size(90, 20);
            this.rbsql.TabIndex = 103;
            this.rbsql.Values.Text = "连接数据库";
            this.rbsql.CheckedChanged += new System.EventHandler(this.rbsql_CheckedChanged);
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(14, 4);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtsql);
            this.kryptonGroupBox4.Panel.Controls.Add(this.lbsql);
            this.kryptonGroupBox4.Panel.Controls.Add(this.panel2);
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtserver);
            this.kryptonGroupBox4.Panel.Controls.Add(this.lbserver);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(329, 109);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders)((((ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Top | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Bottom) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Left) 
            | ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.Right)));
            this.kryptonGroupBox4.TabIndex = 518;
            this.kryptonGroupBox4.Text = "连接设置";
            this.kryptonGroupBox4.Values.Heading = "连接设置";
            // 
            // txtserver
            // 
            this.txtserver.Location = new System.Drawing.Point(96, 47);
            this.txtserver.Name = "txtserver";
            this.txtserver.Size = new System.Drawing.Size(212, 24);
            this.txtserver.TabIndex = 1;
            // 
            // lbserver
            // 
            this.lbserver.Location = new System.Drawing.Point(16, 47);
            this.lbserver.Name = "lbserver";
            this.lbserver.Size = new System.Drawing.Size(92, 20);
            this.lbserver.TabIndex = 0;
            this.lbserver.Values.Text = "服务器地址：";
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(253, 124);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(90, 25);
            this.btn_close.TabIndex = 520;
            this.btn_close.Values.Text = "关 闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "示例物流管理系统";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(157, 124);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 519;
            this.btn_save.Values.Text = "确 定";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // DataFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(366, 168);
            this.Controls.Add(this.btn_test);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_close);
            this.Controls.Add(this.btn_save);
            this.Name = "DataFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "数据连接设置";
            this.Load += new System.EventHandler(this.DataFrm_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private KryptonButton btn_test;
        private KryptonTextBox txtsql;
        private KryptonLabel lbsql;
        private System.Windows.Forms.Panel panel2;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonButton btn_close;
        private KryptonButton btn_save;
        private KryptonRadioButton rbserver;
        private KryptonRadioButton rbsql;
        private KryptonTextBox txtserver;
        private KryptonLabel lbserver;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
    }
}
