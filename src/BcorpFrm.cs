/*
 * A dialog that adds or edits one row of p_bcorp, keyed by the id passed in, where 0 means a new
 * row. Load fills the name box from the existing row. Save rejects an empty or duplicate name,
 * then inserts or updates the row. It raises refreshData so the caller can reload, and then either
 * resets for another insert or closes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using NORRORIO.API;
using System.Drawing.Printing;
using System.Drawing;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO
{
    /// <summary>
    /// 承保单位
    /// </summary>
    public class BcorpFrm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Raised after each successful save through OnRefreshData.
        /// </summary>
        public event EventHandler refreshData;
        private string sql = "";
        private int id;
        private DataBaseConn con = new DataBaseConn();

        public BcorpFrm(int id)
        {
            this.id = id;
            InitializeComponent();
        }

        private void BcorpFrm_Load(object sender, EventArgs e)
        {
            getdata();

        }

        private void getdata()
        {
            sql = string.Format(@"select * from  p_bcorp where bcorp_id={0}", this.id);
            DataTable dt = con.getDT(sql);
            // When no row matches, as for id 0, the name box stays empty.
            if (dt.Rows.Count != 0)
            {
                txtname.Text = dt.Rows[0]["bcorp_name"].ToString();
            }
        }
        private void btn_save_Click(object sender, EventArgs e)
        {
            //检验
            #region
            if (txtname.Text == string.Empty)
            {
                MessageBox.Show("名称不能为空!");
                txtname.Focus();
                return;
            }
            // The empty check above tests the raw text, so a name made only of spaces passes it
            // and is saved trimmed. This duplicate check ignores row 0 and the row being edited,
            // and quotes are doubled, so A'B becomes 'A''B' in the literal.
            sql = "select bcorp_name from p_bcorp where bcorp_name='" + txtname.Text.Trim().Replace("'", "''") + "' and bcorp_id<>0 and bcorp_id<>" + this.id;
            DataTable dt2 = con.getDT(sql);
            if (dt2.Rows.Count > 0)
            {
                MessageBox.Show("此承保单位已经存在!");
                txtname.Focus();
                return;
            }
            #endregion
            if (id == 0) //新增
            {
                sql = "insert into p_bcorp(bcorp_name)  values('" + txtname.Text.Trim().Replace("'", "''") + "')";
            }
            else
            {
                sql = "update p_bcorp set bcorp_name='" + txtname.Text.Trim().Replace("'", "''") + "' where bcorp_id=" + id;
            }
            // The row is written before the success message and the refresh event, so listeners
            // reload data that already includes this save.
            con.getExec(sql);
            MessageBox.Show("保存数据成功!");
            //eventhandle
            OnRefreshData();
            if (cb.Checked)
            {
                // Resetting id to 0 makes the next save an insert, even when the dialog was opened
                // on an existing row.
                id = 0;
                txtname.Text = string.Empty;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// 保存之后
        /// </summary>
        public void OnRefreshData()
        {
            // Checking for null avoids a call when no handler is attached.
            if (refreshData != null)
            {
                refreshData(this, System.EventArgs.Empty);
            }
        }


        private void btn_exit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bcorpFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When attached to FormClosing, this sets OK however the form is closed.
            this.DialogResult = DialogResult.OK;
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.kryptonGroupBox4 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.txtname = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.btn_save = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btn_exit = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cb = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).BeginInit();
            this.kryptonGroupBox4.Panel.SuspendLayout();
            this.kryptonGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // kryptonGroupBox4
            // 
            this.kryptonGroupBox4.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.PanelCaption;
            this.kryptonGroupBox4.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.kryptonGroupBox4.Location = new System.Drawing.Point(10, 6);
            this.kryptonGroupBox4.Name = "kryptonGroupBox4";
            // 
            // kryptonGroupBox4.Panel
            // 
            this.kryptonGroupBox4.Panel.Controls.Add(this.txtname);
            this.kryptonGroupBox4.Panel.Controls.Add(this.kryptonLabel1);
            this.kryptonGroupBox4.Size = new System.Drawing.Size(246, 80);
            this.kryptonGroupBox4.StateCommon.Back.Color1 = System.Drawing.Color.White;
            this.kryptonGroupBox4.StateCommon.Back.Color2 = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.kryptonGroupBox4.StateCommon.Border.Color1 = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(192)))), ((int)(((byte)(214)))));
            this.kryptonGroupBox4.StateCommon.Border.DrawBorders = ComponentFactory.Krypton.Toolkit.PaletteDrawBorders.All;
            this.kryptonGroupBox4.TabIndex = 914;
            this.kryptonGroupBox4.Text = "承保单位信息";
            this.kryptonGroupBox4.Values.Heading = "承保单位信息";
            // 
            // txtname
            // 
            this.txtname.Location = new System.Drawing.Point(98, 11);
            this.txtname.Name = "txtname";
            this.txtname.Size = new System.Drawing.Size(130, 23);
            this.txtname.TabIndex = 100;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.Location = new System.Drawing.Point(14, 13);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.Size = new System.Drawing.Size(84, 19);
            this.kryptonLabel1.TabIndex = 510;
            this.kryptonLabel1.Values.Text = "单位名称(*)：";
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(132, 95);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(60, 25);
            this.btn_save.TabIndex = 912;
            this.btn_save.Values.Text = "保 存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_exit
            // 
            this.btn_exit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_exit.Location = new System.Drawing.Point(196, 95);
            this.btn_exit.Name = "btn_exit";
            this.btn_exit.Size = new System.Drawing.Size(60, 25);
            this.btn_exit.TabIndex = 913;
            this.btn_exit.Values.Text = "退 出";
            this.btn_exit.Click += new System.EventHandler(this.btn_exit_Click);
            // 
            // cb
            // 
            this.cb.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.cb.Location = new System.Drawing.Point(12, 98);
            this.cb.Name = "cb";
            this.cb.Size = new System.Drawing.Size(110, 19);
            this.cb.TabIndex = 915;
            this.cb.Text = "保存后继续新增";
            this.cb.Values.Text = "保存后继续新增";
            // 
            // BcorpFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(267, 127);
            this.Controls.Add(this.kryptonGroupBox4);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_exit);
            this.Controls.Add(this.cb);
            this.Name = "BcorpFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "承保单位";
            this.Load += new System.EventHandler(this.BcorpFrm_Load);
            this.kryptonGroupBox4.Panel.ResumeLayout(false);
            this.kryptonGroupBox4.Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroupBox4)).EndInit();
            this.kryptonGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		private System.ComponentModel.IContainer components;
        private KryptonGroupBox kryptonGroupBox4;
        private KryptonTextBox txtname;
        private KryptonLabel kryptonLabel1;
        private KryptonButton btn_save;
		private KryptonButton btn_exit;
        private KryptonCheckBox cb;
	}
}
