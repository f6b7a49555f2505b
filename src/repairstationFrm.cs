/*
 * Edits the name of one row in p_repairstation, where an id of 0 means a new row and any other id
 * means an update of that row. On load the current name is read; on save the name is checked for
 * blanks and duplicates, written by INSERT or UPDATE, and refreshData is raised so a listening
 * window can reload.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using NORRORIO.API;

namespace NORRORIO
{
    public class RepairstationFrm : Form
    {
        private System.ComponentModel.IContainer components;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtname;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cb;

        public event EventHandler refreshData;
        /// <summary>
        /// Scratch text reused for every query this form builds.
        /// </summary>
        private string sql="";
        private DataBaseConn con=new DataBaseConn();
        /// <summary>
        /// Set by the constructor; reset to 0 after a save when the check box is ticked, so the
        /// next save inserts a new row.
        /// </summary>
        private int id;

        public RepairstationFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void RepairstationFrm_Load(object sender, EventArgs e)
        {
            getdata();
        }

        private void getdata()
        {
            sql = string.Format("select * from  p_repairstation where repairstation_id=" + id);
            DataTable dt = con.getDT(sql);
            // When no row matches, the name box simply stays empty.
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["repairstation_name"].ToString();
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (this.txtname.Text == string.Empty)
            {
                MessageBox.Show("维修站名称不能为空!");
                txtname.Focus();
                return;
            }

            // Single quotes are doubled so the name can be placed inside a quoted SQL string
            // literal.
            string name = txtname.Text.Trim().Replace("'", "''");

            //验证是否存在同名的维修站
            sql = "select repairstation_name from p_repairstation where repairstation_name='" + name + "' and repairstation_id<>0 and repairstation_id<>" + id + "";
            // Rows with id 0 and the row being edited are left out, so re-saving an unchanged name
            // is not reported as a duplicate.
            DataTable temp=con.getDT(sql);
            if (temp.Rows.Count > 0)
            {
                MessageBox.Show("此维修站已经存在!");
                txtname.Focus();
                return;
            }

            if (id == 0)
            {
                sql = "insert into p_repairstation(repairstation_name)" +
                      "  values('" + name + "')";
            }
            else
            {
                sql = "update p_repairstation set repairstation_name='"+name+"' where repairstation_id=" + id + "";
            }
            con.getExec(sql);
            MessageBox.Show("保存数据成功!");
            //刷新
            this.OnRefreshData();

            // With cb ticked the dialog stays open and resets to a blank new entry.
            if (cb.Checked)
            {
                id = 0;
                txtname.Text = string.Empty;
                return;
            }
            this.Close();
        }

        public void OnRefreshData()
        {
            if (refreshData != null) refreshData(this, EventArgs.Empty);
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void repairstationFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, so a ShowDialog caller gets OK even after btn_exit, whose
            // designer DialogResult is Cancel.
            this.DialogResult = DialogResult.OK;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairstationFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = (ComponentFactory.Krypton.Toolkit.LabelStyle)2;
            this.kryptonGroupBox4.GroupBackStyle = (ComponentFactory.Krypton.Toolkit.PaletteBackStyle)15;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(10, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(246, 80);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 910;
            this.kryptonGroupBox4.Text = "维修站";
            this.kryptonGroupBox4.Values.Heading = "维修站";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(85, 11);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(143, 24);
            this.txtname.TabIndex = 100;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(77, 20);
            this.kryptonLabel1.TabIndex = 510;
            this.kryptonLabel1.Values.Text = "维修站(*)：";
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(196, 95);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 25);
            this.btn_exit.TabIndex = 909;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(132, 95);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(60, 25);
            this.btn_save.TabIndex = 908;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // cb
            // 
            this.cb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.cb.Location = new System.Drawing.Point(12, 98);
            this.cb.Name = "cb";
            this.cb.Size = new System.Drawing.Size(119, 20);
            this.cb.TabIndex = 911;
            this.cb.Text = "保存后继续新增";
            this.cb.Values.Text = "保存后继续新增";
            // 
            // RepairstationFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(267, 127);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.cb);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RepairstationFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "维修站设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.repairstationFrm_FormClosing);
            this.Load += new System.EventHandler(this.RepairstationFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
