/*
 * Edits one stored SMS template, the p_smsmb row whose smsmb_id is 1. On load the row's
 * smsmb_content fills the multiline text box. The token buttons append $…$ placeholders to the end
 * of that text. Saving writes the trimmed text back to the same row and raises refreshData.
 * Closing the form raises refreshData again, so a subscriber is notified after a successful save
 * and once more on close.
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
    public class PickupawokesetFrm : Form
    {
        public PickupawokesetFrm()
        {
            InitializeComponent();
        }

        private DataBaseConn con = new DataBaseConn();
        private DataQuery dp = new DataQuery();

        private DataTable dt1 = new DataTable();

        private void PickupawokesetFrm_Load(object sender, EventArgs e)
        {
            BandData();

        }

        /// <summary>
        /// Raised through OnRefreshData after a successful save and again in FormClosing, so a
        /// handler can run twice for one editing session.
        /// </summary>
        public event EventHandler refreshData;

        /// <summary>
        /// 加载主表数据
        /// </summary>
        private void BandData()
        {
            string strSql4 = "select * from p_smsmb where smsmb_id=1";

            DataTable getsql = con.getDT(strSql4);
            // When no row with smsmb_id 1 exists, the text box keeps its empty designer value and
            // nothing is reported.
            if (getsql.Rows.Count != 0)
            {
                this.txtcontent.Text = getsql.Rows[0]["smsmb_content"].ToString();
            }
        }

        /// <summary>
        /// Holds the text as it was before the latest token append; each click handler overwrites
        /// it before use.
        /// </summary>
        private string content;
        /// <summary>
        /// 发货人
        /// </summary>
        private void btn_corp_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$发货人$";
        }

        /// <summary>
        /// 托运单号
        /// </summary>
        private void btn_code_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$托运单号$";
        }

        /// <summary>
        /// 货号
        /// </summary>
        private void btn_corporder_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货号$";
        }

        /// <summary>
        /// 货物名称
        /// </summary>
        private void btn_proname_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物名称$";
        }
        /// <summary>
        /// 货物数量
        /// </summary>
        private void btn_amount_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$货物数量$";
        }
        /// <summary>
        /// 始发地
        /// </summary>
        private void btn_beginarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$始发地$";
        }
        /// <summary>
        /// 目的地
        /// </summary>
        private void btn_endarea_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$目的地$";
        }
        /// <summary>
        /// 到货网点
        /// </summary>
        private void btn_endnetwork_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货网点$";
        }
        /// <summary>
        /// 网点电话
        /// </summary>
        private void btn_networktel_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$网点电话$";
        }
        /// <summary>
        /// 到货时间
        /// </summary>
        private void btn_arrivetime_Click(object sender, EventArgs e)
        {
            content = txtcontent.Text;
            txtcontent.Text = content + "$到货时间$";
        }
        
        
        /// <summary>
        /// 保存
        /// </summary>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // The check is done on the untrimmed text, so whitespace-only content passes here and
            // is stored as an empty string after Trim below.
            if (txtcontent.Text == "")
            {
                MessageBox.Show("短信内容不能为空!");
                return;
            }
            try
            {
                // Each single quote is doubled before the text is concatenated into the literal,
                // e.g. it's becomes it''s.
                string sql = "update p_smsmb set smsmb_content='" + txtcontent.Text.Trim().Replace("'", "''") + "'where smsmb_id=1";
                con.getExec(sql);
                MessageBox.Show("操作成功!");
                // Reached only if getExec returns without throwing; any exception jumps to the
                // catch, and subscribers are not notified then.
                OnRefreshData();
            }
            catch
            {
                MessageBox.Show("操作失败!");
            }
        }

        /// <summary>
        /// 刷新页面数据
        /// </summary>
        public void OnRefreshData()
        {
            // The event is null when nothing has subscribed, so the check avoids invoking an empty
            // delegate.
            if (refreshData != null)
            {
                this.refreshData(this, new EventArgs());
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs for every close, whether it comes from the exit button or the window frame, so
        /// subscribers refresh even when nothing was saved.
        /// </summary>
        private void PickupawokesetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnRefreshData();
        }

        private IContainer components;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonButton btn_code;
        private KryptonButton btn_endnetwork;
        /// <summary>
        /// Unlike the other token buttons this field has no btn_ prefix, but InitializeComponent
        /// wires its Click to btn_arrivetime_Click.
        /// </summary>
        private KryptonButton arrivetime;
        private KryptonButton btn_endarea;
        private KryptonButton btn_beginarea;
        private KryptonButton btn_proname;
        private KryptonButton btn_corp;
        private KryptonTextBox txtcontent;
        private KryptonButton btn_save;
        private KryptonGroupBox kryptonGroupBox1;
        private KryptonButton btn_exit;
        private KryptonButton btn_networktel;
        private KryptonButton btn_corporder;

        /// <summary>
        /// Disposes the designer's component container before the base form releases its controls.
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
        /// Builds the layout: the nine token buttons go in the upper group, the text box in the
        /// lower group, and save and exit sit below both groups.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PickupawokesetFrm));
            this.kryptonGroupBox4 = new KryptonGroupBox();
            this.btn_networktel = new KryptonButton();
            this.btn_corporder = new KryptonButton();
            this.btn_code = new KryptonButton();
            this.btn_endnetwork = new KryptonButton();
            this.arrivetime = new KryptonButton();
            this.btn_endarea = new KryptonButton();
            this.btn_beginarea = new KryptonButton();
            this.btn_proname = new KryptonButton();
            this.btn_corp = new KryptonButton();
            this.txtcontent = new KryptonTextBox();
            this.btn_save = new KryptonButton();
            this.kryptonGroupBox1 = new KryptonGroupBox();
            this.btn_exit = new KryptonButton();
            ((ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            ((ISupportInitialize)(this.kryptonGroupBox1)).BeginInit();
            this.kryptonGroupBox1.Panel.SuspendLayout();
            this.kryptonGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = LabelStyle.ItalicControl;
            this.kryptonGroupBox4.GroupBackStyle = PaletteBackStyle.ButtonCustom2;
            this.kryptonGroupBox4.Location = new Point(12, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_networktel);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corporder);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_code);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endnetwork);
            this.kryptonGroupBox4.Panel.Controls.Add(this.arrivetime);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_endarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_beginarea);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_proname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.btn_corp);
            this.kryptonGroupBox4.Size = new Size(603, 91);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox4.StateCommon.Border.Color1 = Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 1050;
            this.kryptonGroupBox4.Text = "运单信息";
            this.kryptonGroupBox4.Values.Heading = "运单信息";
            // 
            // btn_networktel
            // 
            this.btn_networktel.Location = new Point(375, 33);
            this.btn_networktel.Name = "btn_networktel";
            this.btn_networktel.Size = new Size(90, 25);
            this.btn_networktel.TabIndex = 9;
            this.btn_networktel.Values.Text = "网点电话";
            this.btn_networktel.Click += new EventHandler(this.btn_networktel_Click);
            // 
            // btn_corporder
            // 
            this.btn_corporder.Location = new Point(251, 3);
            this.btn_corporder.Name = "btn_corporder";
            this.btn_corporder.Size = new Size(90, 25);
            this.btn_corporder.TabIndex = 8;
            this.btn_corporder.Values.Text = "货号";
            this.btn_corporder.Click += new EventHandler(this.btn_corporder_Click);
            // 
            // btn_code
            // 
            this.btn_code.Location = new Point(137, 2);
            this.btn_code.Name = "btn_code";
            this.btn_code.Size = new Size(90, 25);
            this.btn_code.TabIndex = 7;
            this.btn_code.Values.Text = "托运单号";
            this.btn_code.Click += new EventHandler(this.btn_code_Click);
            // 
            // btn_endnetwork
            // 
            this.btn_endnetwork.Location = new Point(251, 33);
            this.btn_endnetwork.Name = "btn_endnetwork";
            this.btn_endnetwork.Size = new Size(90, 25);
            this.btn_endnetwork.TabIndex = 6;
            this.btn_endnetwork.Values.Text = "到货网点";
            this.btn_endnetwork.Click += new EventHandler(this.btn_endnetwork_Click);
            // 
            // arrivetime
            // 
            this.arrivetime.Location = new Point(498, 33);
            this.arrivetime.Name = "arrivetime";
            this.arrivetime.Size = new Size(90, 25);
            this.arrivetime.TabIndex = 5;
            this.arrivetime.Values.Text = "到货时间";
            this.arrivetime.Click += new EventHandler(this.btn_arrivetime_Click);
            // 
            // btn_endarea
            // 
            this.btn_endarea.Location = new Point(137, 33);
            this.btn_endarea.Name = "btn_endarea";
            this.btn_endarea.Size = new Size(90, 25);
            this.btn_endarea.TabIndex = 4;
            this.btn_endarea.Values.Text = "目的地";
            this.btn_endarea.Click += new EventHandler(this.btn_endarea_Click);
            // 
            // btn_beginarea
            // 
            this.btn_beginarea.Location = new Point(14, 33);
            this.btn_beginarea.Name = "btn_beginarea";
            this.btn_beginarea.Size = new Size(90, 25);
            this.btn_beginarea.TabIndex = 3;
            this.btn_beginarea.Values.Text = "始发地";
            this.btn_beginarea.Click += new EventHandler(this.btn_beginarea_Click);
            // 
            // btn_proname
            // 
            this.btn_proname.Location = new Point(375, 2);
            this.btn_proname.Name = "btn_proname";
            this.btn_proname.Size = new Size(90, 25);
            this.btn_proname.TabIndex = 1;
            this.btn_proname.Values.Text = "货物名称";
            this.btn_proname.Click += new EventHandler(this.btn_proname_Click);
            // 
            // btn_corp
            // 
            this.btn_corp.Location = new Point(14, 2);
            this.btn_corp.Name = "btn_corp";
            this.btn_corp.Size = new Size(90, 25);
            this.btn_corp.TabIndex = 0;
            this.btn_corp.Values.Text = "发货人";
            this.btn_corp.Click += new EventHandler(this.btn_corp_Click);
            // 
            // txtcontent
            // 
            this.txtcontent.Location = new Point(12, 7);
            this.txtcontent.Multiline = true;
            this.txtcontent.Name = "txtcontent";
            this.txtcontent.Size = new Size(576, 128);
            this.txtcontent.TabIndex = 0;
            // 
            // btn_save
            // 
            this.btn_save.Location = new Point(426, 276);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new Size(90, 25);
            this.btn_save.TabIndex = 1052;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            // 
            // kryptonGroupBox1
            // 
            this.kryptonGroupBox1.CaptionStyle = LabelStyle.ItalicControl;
            this.kryptonGroupBox1.GroupBackStyle = PaletteBackStyle.ButtonCustom2;
            this.kryptonGroupBox1.Location = new Point(12, 102);
            this.kryptonGroupBox1.Name = "kryptonGroupBox1";
            this.kryptonGroupBox1.Panel.Controls.Add(this.txtcontent);
            this.kryptonGroupBox1.Size = new Size(603, 167);
            this.kryptonGroupBox1.StateCommon.Back.Color1 = Color.White;
            this.kryptonGroupBox1.StateCommon.Back.Color2 = Color.FromArgb(239, 243, 255);
            this.kryptonGroupBox1.StateCommon.Border.Color1 = Color.FromArgb(177, 192, 214);
            this.kryptonGroupBox1.StateCommon.Border.DrawBorders = PaletteDrawBorders.All;
            this.kryptonGroupBox1.TabIndex = 1051;
            this.kryptonGroupBox1.Text = "短信内容格式";
            this.kryptonGroupBox1.Values.Heading = "短信内容格式";
            // 
            // btn_exit
            // 
            this.btn_exit.Location = new Point(522, 276);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new Size(90, 25);
            this.btn_exit.TabIndex = 1053;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
            // 
            // PickupawokesetFrm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(627, 306);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.kryptonGroupBox1);
            this.Controls.Add(this.btn_exit);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PickupawokesetFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "到货短信提醒设置";
            this.FormClosing += new FormClosingEventHandler(this.PickupawokesetFrm_FormClosing);
            this.Load += new EventHandler(this.PickupawokesetFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.ResumeLayout(false);
            this.kryptonGroupBox1.Panel.PerformLayout();
            ((ISupportInitialize)(this.kryptonGroupBox1)).EndInit();
            this.kryptonGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
