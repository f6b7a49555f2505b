/*
 * Edits the single SMS template stored in the p_smsmb row with smsmb_id 1. On load, BandData
 * copies that row's smsmb_content into txtcontent. The ten placeholder buttons each append a
 * $-delimited field token to the text. Save writes the trimmed text back to the same row through
 * con. Reading and writing share only the hard-coded id 1, so a change to that id must be made in
 * both queries.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using NORRORIO.API;

namespace NORRORIO
{
    /// <summary>
    /// 到货短信提醒设置窗体
    /// </summary>
    public class ArawokesetFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the textbox contents just before a placeholder is appended. Each click handler
        /// overwrites it first, so it carries nothing from one click to the next.
        /// </summary>
        string content;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The template read uses con.getDT and the save uses con.getExec, so all database access
        /// on this form goes through this one object.
        /// </summary>
        DataBaseConn con = new DataBaseConn();//创建数据库连接对象
        DataQuery dp = new DataQuery();
        System.Data.DataTable dt1 = new System.Data.DataTable();
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox4;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_networktel;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corporder;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_code;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_endnetwork;
        private ComponentFactory.Krypton.Toolkit.KryptonButton arrivetime;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_endarea;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_beginarea;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_amount;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_proname;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_corp;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_save;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox kryptonGroupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtcontent;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btn_exit;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox txtpickxfmoney;
       
        public ArawokesetFrm()
        {
            InitializeComponent();
        }
        private void ArawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();
        }
        /// <summary>
        /// When no row has smsmb_id 1, txtcontent keeps its designer-set empty text. A later Save
        /// then runs an update that matches no row and inserts nothing.
        /// </summary>
        private void BandData()
        {
            string sql1 = "select * from p_smsmb where smsmb_id=1";
            System.Data.DataTable dt1 = con.getDT(sql1);
            if (dt1.Rows.Count != 0)
            {
                txtcontent.Text = dt1.Rows[0]["smsmb_content"].ToString();
            }
        }

        #region 提醒短信模板
        /// <summary>
        /// Each handler in this region appends its token at the end of the text, whatever the caret
        /// position. For example, clicking 发货人 and then 货号 on the text "Hi " gives "Hi $发货人$$货号$".
        /// </summary>
        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$发货人$";
        }

        private void btn_code_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$托运单号$";
        }

        private void btn_corporder_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货号$";
        }

        private void btn_proname_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物名称$";
        }

        private void btn_amount_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物数量$";
        }

        private void btn_beginarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$始发地$";
        }

        private void btn_endarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }

        private void btn_endnetwork_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货网点$";
        }

        private void btn_networktel_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点电话$";
        }

        /// <summary>
        /// The designer wires this handler to the button field named arrivetime, not to a field
        /// named btn_arrivetime.
        /// </summary>
        private void btn_arrivetime_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货时间$";
        }
        #endregion

        /// <summary>
        /// The check compares the raw text with "". A text of only spaces passes it and is stored
        /// as an empty string after Trim.
        /// </summary>
        private void btn_save_Click(object sender, System.EventArgs e)
        {
            if (this.txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Doubling each single quote keeps the template inside the SQL string literal. For
                // example, it's is sent as it''s.
                string nsql = "update p_smsmb set smsmb_content='" + this.txtcontent.Text.Trim().Replace("'", "''") + "'" +
                    "where smsmb_id=1";
                con.getExec(nsql);
                MessageBox.Show("操作成功!");
            }
            catch
            {
                // Any exception from the update is caught here and reported only as a generic
                // failure, so its cause is not shown to the user.
                System.Windows.Forms.MessageBox.Show("操作失败!");
            }
        }
        private void btn_exit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container only when called with disposing true, then lets the base
        /// form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArawokesetFrm));
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.btn_networktel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corporder = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_code = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endnetwork = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.arrivetime = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_endarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_beginarea = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_amount = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_proname = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_corp = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.kryptonGroupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtcontent = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.txtpickxfmoney = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(12, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_networktel);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corporder);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endnetwork);
            this.kryptonGroupBox4.Panel.Controls.Add(this.arrivetime);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_beginarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_amount);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(603, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 1055;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_networktel
            // 
            this.btn_networktel.Location = new System.Drawing.Point(375, 33);
            this.btn_networktel.Name = "btn_networktel";
            this.btn_networktel.Size = new System.Drawing.Size(90, 25);
            this.btn_networktel.TabIndex = 9;
            this.btn_networktel.Values.Text = "网点电话";
            this.btn_networktel.Click += new System.EventHandler(this.btn_networktel_Click);
            // 
            // btn_corporder
            // 
            this.btn_corporder.Location = new System.Drawing.Point(251, 3);
            this.btn_corporder.Name = "btn_corporder";
            this.btn_corporder.Size = new System.Drawing.Size(90, 25);
            this.btn_corporder.TabIndex = 8;
            this.btn_corporder.Values.Text = "货号";
            this.btn_corporder.Click += new System.EventHandler(this.btn_corporder_Click);
            // 
            // btn_code
            // 
            this.btn_code.Location = new System.Drawing.Point(137, 2);
            this.btn_code.Name = "btn_code";
            this.btn_code.Size = new System.Drawing.Size(90, 25);
            this.btn_code.TabIndex = 7;
            this.btn_code.Values.Text = "托运单号";
            this.btn_code.Click += new System.EventHandler(this.btn_code_Click);
            // 
            // btn_endnetwork
            // 
            this.btn_endnetwork.Location = new System.Drawing.Point(251, 33);
            this.btn_endnetwork.Name = "btn_endnetwork";
            this.btn_endnetwork.Size = new System.Drawing.Size(90, 25);
            this.btn_endnetwork.TabIndex = 6;
            this.btn_endnetwork.Values.Text = "到货网点";
            this.btn_endnetwork.Click += new System.EventHandler(this.btn_endnetwork_Click);
            // 
            // arrivetime
            // 
            this.arrivetime.Location = new System.Drawing.Point(498, 33);
            this.arrivetime.Name = "arrivetime";
            this.arrivetime.Size = new System.Drawing.Size(90, 25);
            this.arrivetime.TabIndex = 5;
            this.arrivetime.Values.Text = "到货时间";
            this.arrivetime.Click += new System.EventHandler(this.btn_arrivetime_Click);
            // 
            // btn_endarea
            // 
            this.btn_endarea.Location = new System.Drawing.Point(137, 33);
            this.btn_endarea.Name = "btn_endarea";
            this.btn_endarea.Size = new System.Drawing.Size(90, 25);
            this.btn_endarea.TabIndex = 4;
            this.btn_endarea.Values.Text = "日的地";
            this.btn_endarea.Click += new System.EventHandler(this.btn_endarea_Click);
            // 
            // btn_beginarea
            // 
            this.btn_beginarea.Location = new System.Drawing.Point(14, 33);
            this.btn_beginarea.Name = "btn_beginarea";
            this.btn_beginarea.Size = new System.Drawing.Size(90, 25);
            this.btn_beginarea.TabIndex = 3;
            this.btn_beginarea.Values.Text = "始发地";
            this.btn_beginarea.Click += new System.EventHandler(this.btn_beginarea_Click);
            // 
            // btn_amount
            // 
            this.btn_amount.Location = new System.Drawing.Point(498, 2);
            this.btn_amount.Name = "btn_amount";
            this.btn_amount.Size = new System.Drawing.Size(90, 25);
            this.btn_amount.TabIndex = 2;
            this.btn_amount.Values.Text = "货物数量";
            this.btn_amount.Click += new System.EventHandler(this.btn_amount_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new System.Drawing.Point(375, 2);
            this.btn_proname.Name = "btn_proname";
            this.btn_proname.Size = new System.Drawing.Size(90, 25);
            this.btn_proname.TabIndex = 1;
            this.btn_proname.Values.Text = "货物名称";
            this.btn_proname.Click += new System.EventHandler(this.btn_proname_Click);
            // 
            // btn_corp
            // 
            this.btn_corp.Location = new System.Drawing.Point(14, 2);
            this.btn_corp.Name = "btn_corp";
            this.btn_corp.Size = new System.Drawing.Size(90, 25);
            this.btn_corp.TabIndex = 0;
            this.btn_corp.Values.Text = "发货人";
            this.btn_corp.Click += new System.EventHandler(this.btn_corp_Click);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(426, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(90, 25);
            this.btn_save.TabIndex = 1057;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.kryptonGroupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox1.Location = new System.Drawing.Point(12, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new System.Drawing.Size(603, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox1.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox1.TabIndex = 1056;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new System.Drawing.Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new System.Drawing.Size(576, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new System.Drawing.Point(522, 276);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(90, 25);
            this.btn_exit.TabIndex = 1058;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // txtpickxfmoney
            // 
            this.txtpickxfmoney.Location = new System.Drawing.Point(121, 276);
            this.txtpickxfmoney.Name = "txtpickxfmoney";
            this.txtpickxfmoney.Size = new System.Drawing.Size(120, 24);
            this.txtpickxfmoney.TabIndex = 1059;
            // 
            // ArawokesetFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(627, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.txtpickxfmoney);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ArawokesetFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "到货短信提醒设置";
            this.Load += new System.EventHandler(this.ArawokesetFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
