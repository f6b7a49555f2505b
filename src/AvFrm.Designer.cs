namespace NORRORIO
{
    partial class AvFrm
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
            this.APanel1 = new ComponentFactory.Krypton.Toolkit.KryptonPanel();
            this.btn_fdstock = new System.Windows.Forms.PictureBox();
            this.lb_fdstock = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox32 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.kryptonLinkLabel2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.kryptonLinkLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.lb_fstowage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_btn_fdstowage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_fdstowage = new System.Windows.Forms.PictureBox();
            this.btn_fstowage = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lb_dzzysys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_dzzysys = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.lb_dzzys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_dzzys = new System.Windows.Forms.PictureBox();
            this.pictureBox22 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.btn_receiptreturn = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.lb_receiptys2 = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.btn_receiptys2 = new System.Windows.Forms.PictureBox();
            this.lb_receiptfc = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_receiptys = new System.Windows.Forms.PictureBox();
            this.lb_receiptreturn = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_receiptfc = new System.Windows.Forms.PictureBox();
            this.lb_receiptys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_sign = new System.Windows.Forms.PictureBox();
            this.lb_sign = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.lb_dstock = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_dstock = new System.Windows.Forms.PictureBox();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.lb_jh = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_jh = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.lb_yorder = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_yorder = new System.Windows.Forms.PictureBox();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.lb_pickupsms = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_pickupsms = new System.Windows.Forms.PictureBox();
            this.lb_pickup = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_pickup = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lb_zcorpbill = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_zzysbill = new System.Windows.Forms.PictureBox();
            this.lb_zzys = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_stowage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_driverbill = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_corpbill = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_service = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_dstowage = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_driverbill = new System.Windows.Forms.PictureBox();
            this.btn_corpbill = new System.Windows.Forms.PictureBox();
            this.btn_networkbill = new System.Windows.Forms.PictureBox();
            this.btn_dstowage = new System.Windows.Forms.PictureBox();
            this.btn_zzys = new System.Windows.Forms.PictureBox();
            this.btn_stowage = new System.Windows.Forms.PictureBox();
            this.btn_deliver = new System.Windows.Forms.PictureBox();
            this.btn_fstock = new System.Windows.Forms.PictureBox();
            this.lb_order = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_deliver = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.lb_fstock = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_order = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_ordertrance = new ComponentFactory.Krypton.Toolkit.KryptonLinkLabel();
            this.btn_ordertrance = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.APanel1)).BeginInit();
            this.APanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fdstock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fdstowage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fstowage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzysys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptreturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptys2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptfc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_sign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dstock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_jh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_yorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickupsms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_zzysbill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_driverbill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_corpbill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_networkbill)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dstowage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_zzys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_stowage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_deliver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fstock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_order)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ordertrance)).BeginInit();
            this.SuspendLayout();
            // 
            // APanel1
            // 
            this.APanel1.Controls.Add(this.lb_ordertrance);
            this.APanel1.Controls.Add(this.btn_ordertrance);
            this.APanel1.Controls.Add(this.btn_fdstock);
            this.APanel1.Controls.Add(this.lb_fdstock);
            this.APanel1.Controls.Add(this.pictureBox32);
            this.APanel1.Controls.Add(this.pictureBox30);
            this.APanel1.Controls.Add(this.pictureBox28);
            this.APanel1.Controls.Add(this.kryptonLinkLabel2);
            this.APanel1.Controls.Add(this.pictureBox29);
            this.APanel1.Controls.Add(this.kryptonLinkLabel1);
            this.APanel1.Controls.Add(this.pictureBox27);
            this.APanel1.Controls.Add(this.pictureBox26);
            this.APanel1.Controls.Add(this.pictureBox25);
            this.APanel1.Controls.Add(this.pictureBox13);
            this.APanel1.Controls.Add(this.pictureBox10);
            this.APanel1.Controls.Add(this.lb_fstowage);
            this.APanel1.Controls.Add(this.lb_btn_fdstowage);
            this.APanel1.Controls.Add(this.btn_fdstowage);
            this.APanel1.Controls.Add(this.btn_fstowage);
            this.APanel1.Controls.Add(this.pictureBox5);
            this.APanel1.Controls.Add(this.lb_dzzysys);
            this.APanel1.Controls.Add(this.btn_dzzysys);
            this.APanel1.Controls.Add(this.pictureBox24);
            this.APanel1.Controls.Add(this.pictureBox23);
            this.APanel1.Controls.Add(this.pictureBox16);
            this.APanel1.Controls.Add(this.lb_dzzys);
            this.APanel1.Controls.Add(this.btn_dzzys);
            this.APanel1.Controls.Add(this.pictureBox22);
            this.APanel1.Controls.Add(this.pictureBox2);
            this.APanel1.Controls.Add(this.pictureBox21);
            this.APanel1.Controls.Add(this.btn_receiptreturn);
            this.APanel1.Controls.Add(this.pictureBox15);
            this.APanel1.Controls.Add(this.pictureBox14);
            this.APanel1.Controls.Add(this.lb_receiptys2);
            this.APanel1.Controls.Add(this.pictureBox19);
            this.APanel1.Controls.Add(this.pictureBox17);
            this.APanel1.Controls.Add(this.pictureBox18);
            this.APanel1.Controls.Add(this.pictureBox11);
            this.APanel1.Controls.Add(this.pictureBox4);
            this.APanel1.Controls.Add(this.btn_receiptys2);
            this.APanel1.Controls.Add(this.lb_receiptfc);
            this.APanel1.Controls.Add(this.btn_receiptys);
            this.APanel1.Controls.Add(this.lb_receiptreturn);
            this.APanel1.Controls.Add(this.btn_receiptfc);
            this.APanel1.Controls.Add(this.lb_receiptys);
            this.APanel1.Controls.Add(this.btn_sign);
            this.APanel1.Controls.Add(this.lb_sign);
            this.APanel1.Controls.Add(this.pictureBox12);
            this.APanel1.Controls.Add(this.lb_dstock);
            this.APanel1.Controls.Add(this.btn_dstock);
            this.APanel1.Controls.Add(this.pictureBox9);
            this.APanel1.Controls.Add(this.pictureBox8);
            this.APanel1.Controls.Add(this.lb_jh);
            this.APanel1.Controls.Add(this.btn_jh);
            this.APanel1.Controls.Add(this.pictureBox6);
            this.APanel1.Controls.Add(this.lb_yorder);
            this.APanel1.Controls.Add(this.btn_yorder);
            this.APanel1.Controls.Add(this.pictureBox7);
            this.APanel1.Controls.Add(this.lb_pickupsms);
            this.APanel1.Controls.Add(this.btn_pickupsms);
            this.APanel1.Controls.Add(this.lb_pickup);
            this.APanel1.Controls.Add(this.btn_pickup);
            this.APanel1.Controls.Add(this.pictureBox3);
            this.APanel1.Controls.Add(this.lb_zcorpbill);
            this.APanel1.Controls.Add(this.btn_zzysbill);
            this.APanel1.Controls.Add(this.lb_zzys);
            this.APanel1.Controls.Add(this.lb_stowage);
            this.APanel1.Controls.Add(this.lb_driverbill);
            this.APanel1.Controls.Add(this.lb_corpbill);
            this.APanel1.Controls.Add(this.lb_service);
            this.APanel1.Controls.Add(this.lb_dstowage);
            this.APanel1.Controls.Add(this.btn_driverbill);
            this.APanel1.Controls.Add(this.btn_corpbill);
            this.APanel1.Controls.Add(this.btn_networkbill);
            this.APanel1.Controls.Add(this.btn_dstowage);
            this.APanel1.Controls.Add(this.btn_zzys);
            this.APanel1.Controls.Add(this.btn_stowage);
            this.APanel1.Controls.Add(this.btn_deliver);
            this.APanel1.Controls.Add(this.btn_fstock);
            this.APanel1.Controls.Add(this.lb_order);
            this.APanel1.Controls.Add(this.lb_deliver);
            this.APanel1.Controls.Add(this.lb_fstock);
            this.APanel1.Controls.Add(this.btn_order);
            this.APanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.APanel1.Location = new System.Drawing.Point(0, 27);
            this.APanel1.Name = "APanel1";
            this.APanel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.APanel1.Size = new System.Drawing.Size(826, 543);
            this.APanel1.StateCommon.Color1 = System.Drawing.Color.White;
            this.APanel1.StateCommon.Color2 = System.Drawing.Color.White;
            this.APanel1.TabIndex = 2;
            this.APanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.APanel1_Paint);
            // 
            // btn_fdstock
            // 
            this.btn_fdstock.BackColor = System.Drawing.Color.Transparent;
            this.btn_fdstock.Image = global::NORRORIO.Properties.Resources.btn_arrive;
            this.btn_fdstock.Location = new System.Drawing.Point(387, 35);
            this.btn_fdstock.Name = "btn_fdstock";
            this.btn_fdstock.Size = new System.Drawing.Size(50, 50);
            this.btn_fdstock.TabIndex = 184;
            this.btn_fdstock.TabStop = false;
            this.btn_fdstock.Click += new System.EventHandler(this.btn_fdstock_Click);
            // 
            // lb_fdstock
            // 
            this.lb_fdstock.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_fdstock.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_fdstock.Location = new System.Drawing.Point(370, 86);
            this.lb_fdstock.Name = "lb_fdstock";
            this.lb_fdstock.Size = new System.Drawing.Size(85, 19);
            this.lb_fdstock.TabIndex = 183;
            this.lb_fdstock.Values.Text = "分拨到货库存";
            this.lb_fdstock.LinkClicked += new System.EventHandler(this.btn_fdstock_Click);
            // 
            // pictureBox32
            // 
            this.pictureBox32.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox32.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox32.Location = new System.Drawing.Point(328, 47);
            this.pictureBox32.Name = "pictureBox32";
            this.pictureBox32.Size = new System.Drawing.Size(50, 36);
            this.pictureBox32.TabIndex = 182;
            this.pictureBox32.TabStop = false;
            // 
            // pictureBox30
            // 
            this.pictureBox30.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox30.Image = global::NORRORIO.Properties.Resources.btn_jt2;
            this.pictureBox30.Location = new System.Drawing.Point(286, 409);
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox30.Size = new System.Drawing.Size(30, 27);
            this.pictureBox30.TabIndex = 180;
            this.pictureBox30.TabStop = false;
            // 
            // pictureBox28
            // 
            this.pictureBox28.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox28.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox28.Location = new System.Drawing.Point(223, 454);
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox28.Size = new System.Drawing.Size(50, 36);
            this.pictureBox28.TabIndex = 179;
            this.pictureBox28.TabStop = false;
            // 
            // kryptonLinkLabel2
            // 
            this.kryptonLinkLabel2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLinkLabel2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel2.LinkVisited = true;
            this.kryptonLinkLabel2.Location = new System.Drawing.Point(259, 498);
            this.kryptonLinkLabel2.Name = "kryptonLinkLabel2";
            this.kryptonLinkLabel2.Size = new System.Drawing.Size(85, 19);
            this.kryptonLinkLabel2.TabIndex = 178;
            this.kryptonLinkLabel2.Values.Text = "分拨到货库存";
            this.kryptonLinkLabel2.LinkClicked += new System.EventHandler(this.btn_fdstowage_Click);
            // 
            // pictureBox29
            // 
            this.pictureBox29.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox29.Image = global::NORRORIO.Properties.Resources.btn_page;
            this.pictureBox29.Location = new System.Drawing.Point(278, 447);
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox29.Size = new System.Drawing.Size(50, 50);
            this.pictureBox29.TabIndex = 177;
            this.pictureBox29.TabStop = false;
            this.pictureBox29.Click += new System.EventHandler(this.btn_fdstowage_Click);
            // 
            // kryptonLinkLabel1
            // 
            this.kryptonLinkLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.kryptonLinkLabel1.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.kryptonLinkLabel1.LinkVisited = true;
            this.kryptonLinkLabel1.Location = new System.Drawing.Point(155, 493);
            this.kryptonLinkLabel1.Name = "kryptonLinkLabel1";
            this.kryptonLinkLabel1.Size = new System.Drawing.Size(60, 19);
            this.kryptonLinkLabel1.TabIndex = 176;
            this.kryptonLinkLabel1.Values.Text = "分拨中心";
            this.kryptonLinkLabel1.LinkClicked += new System.EventHandler(this.btn_fstowage_Click);
            // 
            // pictureBox27
            // 
            this.pictureBox27.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox27.Image = global::NORRORIO.Properties.Resources.btn_deliver21;
            this.pictureBox27.Location = new System.Drawing.Point(162, 447);
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox27.Size = new System.Drawing.Size(50, 50);
            this.pictureBox27.TabIndex = 175;
            this.pictureBox27.TabStop = false;
            this.pictureBox27.Click += new System.EventHandler(this.btn_fstowage_Click);
            // 
            // pictureBox26
            // 
            this.pictureBox26.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox26.Image = global::NORRORIO.Properties.Resources.bline3;
            this.pictureBox26.Location = new System.Drawing.Point(177, 316);
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox26.Size = new System.Drawing.Size(20, 120);
            this.pictureBox26.TabIndex = 174;
            this.pictureBox26.TabStop = false;
            // 
            // pictureBox25
            // 
            this.pictureBox25.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox25.Image = global::NORRORIO.Properties.Resources.bline2;
            this.pictureBox25.Location = new System.Drawing.Point(177, 109);
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox25.Size = new System.Drawing.Size(20, 120);
            this.pictureBox25.TabIndex = 173;
            this.pictureBox25.TabStop = false;
            // 
            // pictureBox13
            // 
            this.pictureBox13.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox13.Image = global::NORRORIO.Properties.Resources.btn_jt221;
            this.pictureBox13.Location = new System.Drawing.Point(283, 110);
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox13.Size = new System.Drawing.Size(30, 27);
            this.pictureBox13.TabIndex = 172;
            this.pictureBox13.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox10.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox10.Location = new System.Drawing.Point(218, 45);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(50, 36);
            this.pictureBox10.TabIndex = 171;
            this.pictureBox10.TabStop = false;
            // 
            // lb_fstowage
            // 
            this.lb_fstowage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_fstowage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_fstowage.LinkVisited = true;
            this.lb_fstowage.Location = new System.Drawing.Point(155, 88);
            this.lb_fstowage.Name = "lb_fstowage";
            this.lb_fstowage.Size = new System.Drawing.Size(60, 19);
            this.lb_fstowage.TabIndex = 170;
            this.lb_fstowage.Values.Text = "分拨中心";
            this.lb_fstowage.LinkClicked += new System.EventHandler(this.btn_fstowage_Click);
            // 
            // lb_btn_fdstowage
            // 
            this.lb_btn_fdstowage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_btn_fdstowage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_btn_fdstowage.LinkVisited = true;
            this.lb_btn_fdstowage.Location = new System.Drawing.Point(252, 89);
            this.lb_btn_fdstowage.Name = "lb_btn_fdstowage";
            this.lb_btn_fdstowage.Size = new System.Drawing.Size(85, 19);
            this.lb_btn_fdstowage.TabIndex = 169;
            this.lb_btn_fdstowage.Values.Text = "分拨到货确认";
            this.lb_btn_fdstowage.Click += new System.EventHandler(this.btn_fdstowage_Click);
            // 
            // btn_fdstowage
            // 
            this.btn_fdstowage.BackColor = System.Drawing.Color.Transparent;
            this.btn_fdstowage.Image = global::NORRORIO.Properties.Resources.btn_page;
            this.btn_fdstowage.Location = new System.Drawing.Point(273, 36);
            this.btn_fdstowage.Name = "btn_fdstowage";
            this.btn_fdstowage.Size = new System.Drawing.Size(50, 50);
            this.btn_fdstowage.TabIndex = 168;
            this.btn_fdstowage.TabStop = false;
            this.btn_fdstowage.Click += new System.EventHandler(this.btn_fdstowage_Click);
            // 
            // btn_fstowage
            // 
            this.btn_fstowage.BackColor = System.Drawing.Color.Transparent;
            this.btn_fstowage.Image = global::NORRORIO.Properties.Resources.btn_deliver21;
            this.btn_fstowage.Location = new System.Drawing.Point(162, 35);
            this.btn_fstowage.Name = "btn_fstowage";
            this.btn_fstowage.Size = new System.Drawing.Size(50, 50);
            this.btn_fstowage.TabIndex = 167;
            this.btn_fstowage.TabStop = false;
            this.btn_fstowage.Click += new System.EventHandler(this.btn_fstowage_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox5.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox5.Location = new System.Drawing.Point(538, 152);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(50, 36);
            this.pictureBox5.TabIndex = 164;
            this.pictureBox5.TabStop = false;
            // 
            // lb_dzzysys
            // 
            this.lb_dzzysys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_dzzysys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_dzzysys.LinkVisited = true;
            this.lb_dzzysys.Location = new System.Drawing.Point(577, 301);
            this.lb_dzzysys.Name = "lb_dzzysys";
            this.lb_dzzysys.Size = new System.Drawing.Size(85, 19);
            this.lb_dzzysys.TabIndex = 163;
            this.lb_dzzysys.Values.Text = "到达中转验收";
            this.lb_dzzysys.Click += new System.EventHandler(this.btn_dzzysys_Click);
            // 
            // btn_dzzysys
            // 
            this.btn_dzzysys.BackColor = System.Drawing.Color.Transparent;
            this.btn_dzzysys.Image = global::NORRORIO.Properties.Resources.Mail11;
            this.btn_dzzysys.Location = new System.Drawing.Point(598, 249);
            this.btn_dzzysys.Name = "btn_dzzysys";
            this.btn_dzzysys.Size = new System.Drawing.Size(50, 50);
            this.btn_dzzysys.TabIndex = 162;
            this.btn_dzzysys.TabStop = false;
            this.btn_dzzysys.Click += new System.EventHandler(this.btn_dzzysys_Click);
            // 
            // pictureBox24
            // 
            this.pictureBox24.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox24.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox24.Location = new System.Drawing.Point(543, 256);
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox24.Size = new System.Drawing.Size(50, 36);
            this.pictureBox24.TabIndex = 161;
            this.pictureBox24.TabStop = false;
            // 
            // pictureBox23
            // 
            this.pictureBox23.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox23.Image = global::NORRORIO.Properties.Resources.btn_jt221;
            this.pictureBox23.Location = new System.Drawing.Point(497, 217);
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox23.Size = new System.Drawing.Size(30, 27);
            this.pictureBox23.TabIndex = 160;
            this.pictureBox23.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox16.Image = global::NORRORIO.Properties.Resources.xline3;
            this.pictureBox16.Location = new System.Drawing.Point(662, 253);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(40, 58);
            this.pictureBox16.TabIndex = 159;
            this.pictureBox16.TabStop = false;
            // 
            // lb_dzzys
            // 
            this.lb_dzzys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_dzzys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_dzzys.LinkVisited = true;
            this.lb_dzzys.Location = new System.Drawing.Point(480, 301);
            this.lb_dzzys.Name = "lb_dzzys";
            this.lb_dzzys.Size = new System.Drawing.Size(60, 19);
            this.lb_dzzys.TabIndex = 158;
            this.lb_dzzys.Values.Text = "到货中转";
            this.lb_dzzys.Click += new System.EventHandler(this.btn_dzzys_Click);
            // 
            // btn_dzzys
            // 
            this.btn_dzzys.BackColor = System.Drawing.Color.Transparent;
            this.btn_dzzys.Image = global::NORRORIO.Properties.Resources.btn_page;
            this.btn_dzzys.Location = new System.Drawing.Point(487, 249);
            this.btn_dzzys.Name = "btn_dzzys";
            this.btn_dzzys.Size = new System.Drawing.Size(50, 50);
            this.btn_dzzys.TabIndex = 157;
            this.btn_dzzys.TabStop = false;
            this.btn_dzzys.Click += new System.EventHandler(this.btn_dzzys_Click);
            // 
            // pictureBox22
            // 
            this.pictureBox22.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox22.Image = global::NORRORIO.Properties.Resources.sline;
            this.pictureBox22.Location = new System.Drawing.Point(722, 246);
            this.pictureBox22.Name = "pictureBox22";
            this.pictureBox22.Size = new System.Drawing.Size(30, 68);
            this.pictureBox22.TabIndex = 155;
            this.pictureBox22.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox2.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox2.Location = new System.Drawing.Point(434, 350);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(50, 36);
            this.pictureBox2.TabIndex = 154;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox21
            // 
            this.pictureBox21.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox21.Image = global::NORRORIO.Properties.Resources.btn_jtl;
            this.pictureBox21.Location = new System.Drawing.Point(652, 350);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(50, 36);
            this.pictureBox21.TabIndex = 153;
            this.pictureBox21.TabStop = false;
            // 
            // btn_receiptreturn
            // 
            this.btn_receiptreturn.BackColor = System.Drawing.Color.Transparent;
            this.btn_receiptreturn.Image = global::NORRORIO.Properties.Resources.chance1;
            this.btn_receiptreturn.Location = new System.Drawing.Point(709, 337);
            this.btn_receiptreturn.Name = "btn_receiptreturn";
            this.btn_receiptreturn.Size = new System.Drawing.Size(50, 50);
            this.btn_receiptreturn.TabIndex = 152;
            this.btn_receiptreturn.TabStop = false;
            this.btn_receiptreturn.Click += new System.EventHandler(this.btn_receiptreturn_Click);
            // 
            // pictureBox15
            // 
            this.pictureBox15.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox15.Image = global::NORRORIO.Properties.Resources.hline01;
            this.pictureBox15.Location = new System.Drawing.Point(675, 56);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(106, 14);
            this.pictureBox15.TabIndex = 151;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox14
            // 
            this.pictureBox14.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox14.Image = global::NORRORIO.Properties.Resources.wline;
            this.pictureBox14.Location = new System.Drawing.Point(771, 58);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(50, 322);
            this.pictureBox14.TabIndex = 150;
            this.pictureBox14.TabStop = false;
            // 
            // lb_receiptys2
            // 
            this.lb_receiptys2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_receiptys2.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptys2.LinkVisited = true;
            this.lb_receiptys2.Location = new System.Drawing.Point(369, 385);
            this.lb_receiptys2.Name = "lb_receiptys2";
            this.lb_receiptys2.Size = new System.Drawing.Size(60, 19);
            this.lb_receiptys2.TabIndex = 149;
            this.lb_receiptys2.Values.Text = "回单验收";
            this.lb_receiptys2.Click += new System.EventHandler(this.btn_receiptys_Click);
            // 
            // pictureBox19
            // 
            this.pictureBox19.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox19.Image = global::NORRORIO.Properties.Resources.btn_jt221;
            this.pictureBox19.Location = new System.Drawing.Point(67, 105);
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox19.Size = new System.Drawing.Size(30, 27);
            this.pictureBox19.TabIndex = 147;
            this.pictureBox19.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox17.Image = global::NORRORIO.Properties.Resources.btn_jt221;
            this.pictureBox17.Location = new System.Drawing.Point(67, 209);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(30, 27);
            this.pictureBox17.TabIndex = 136;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox18
            // 
            this.pictureBox18.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox18.Image = global::NORRORIO.Properties.Resources.btn_jt2;
            this.pictureBox18.Location = new System.Drawing.Point(497, 108);
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox18.Size = new System.Drawing.Size(30, 27);
            this.pictureBox18.TabIndex = 133;
            this.pictureBox18.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox11.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox11.Location = new System.Drawing.Point(328, 350);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(50, 36);
            this.pictureBox11.TabIndex = 130;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox4.Image = global::NORRORIO.Properties.Resources.btn_jtl;
            this.pictureBox4.Location = new System.Drawing.Point(538, 350);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(50, 36);
            this.pictureBox4.TabIndex = 129;
            this.pictureBox4.TabStop = false;
            // 
            // btn_receiptys2
            // 
            this.btn_receiptys2.BackColor = System.Drawing.Color.Transparent;
            this.btn_receiptys2.Image = global::NORRORIO.Properties.Resources.order1;
            this.btn_receiptys2.Location = new System.Drawing.Point(376, 337);
            this.btn_receiptys2.Name = "btn_receiptys2";
            this.btn_receiptys2.Size = new System.Drawing.Size(50, 50);
            this.btn_receiptys2.TabIndex = 127;
            this.btn_receiptys2.TabStop = false;
            this.btn_receiptys2.Click += new System.EventHandler(this.btn_receiptys_Click);
            // 
            // lb_receiptfc
            // 
            this.lb_receiptfc.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_receiptfc.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptfc.LinkVisited = true;
            this.lb_receiptfc.Location = new System.Drawing.Point(480, 385);
            this.lb_receiptfc.Name = "lb_receiptfc";
            this.lb_receiptfc.Size = new System.Drawing.Size(60, 19);
            this.lb_receiptfc.TabIndex = 126;
            this.lb_receiptfc.Values.Text = "回单返厂";
            this.lb_receiptfc.Click += new System.EventHandler(this.btn_receiptfc_Click);
            // 
            // btn_receiptys
            // 
            this.btn_receiptys.BackColor = System.Drawing.Color.Transparent;
            this.btn_receiptys.Image = global::NORRORIO.Properties.Resources.pact1;
            this.btn_receiptys.Location = new System.Drawing.Point(598, 337);
            this.btn_receiptys.Name = "btn_receiptys";
            this.btn_receiptys.Size = new System.Drawing.Size(50, 50);
            this.btn_receiptys.TabIndex = 122;
            this.btn_receiptys.TabStop = false;
            this.btn_receiptys.Click += new System.EventHandler(this.btn_receiptys_Click);
            // 
            // lb_receiptreturn
            // 
            this.lb_receiptreturn.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_receiptreturn.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptreturn.LinkVisited = true;
            this.lb_receiptreturn.Location = new System.Drawing.Point(702, 385);
            this.lb_receiptreturn.Name = "lb_receiptreturn";
            this.lb_receiptreturn.Size = new System.Drawing.Size(60, 19);
            this.lb_receiptreturn.TabIndex = 121;
            this.lb_receiptreturn.Values.Text = "回单寄送";
            this.lb_receiptreturn.Click += new System.EventHandler(this.btn_receiptreturn_Click);
            // 
            // btn_receiptfc
            // 
            this.btn_receiptfc.BackColor = System.Drawing.Color.Transparent;
            this.btn_receiptfc.Image = global::NORRORIO.Properties.Resources.btn_exchange1;
            this.btn_receiptfc.Location = new System.Drawing.Point(487, 337);
            this.btn_receiptfc.Name = "btn_receiptfc";
            this.btn_receiptfc.Size = new System.Drawing.Size(50, 50);
            this.btn_receiptfc.TabIndex = 119;
            this.btn_receiptfc.TabStop = false;
            this.btn_receiptfc.Click += new System.EventHandler(this.btn_receiptfc_Click);
            // 
            // lb_receiptys
            // 
            this.lb_receiptys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_receiptys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_receiptys.LinkVisited = true;
            this.lb_receiptys.Location = new System.Drawing.Point(591, 385);
            this.lb_receiptys.Name = "lb_receiptys";
            this.lb_receiptys.Size = new System.Drawing.Size(60, 19);
            this.lb_receiptys.TabIndex = 118;
            this.lb_receiptys.Values.Text = "到达验收";
            this.lb_receiptys.Click += new System.EventHandler(this.btn_receiptys_Click);
            // 
            // btn_sign
            // 
            this.btn_sign.BackColor = System.Drawing.Color.Transparent;
            this.btn_sign.Image = global::NORRORIO.Properties.Resources.order;
            this.btn_sign.Location = new System.Drawing.Point(709, 145);
            this.btn_sign.Name = "btn_sign";
            this.btn_sign.Size = new System.Drawing.Size(50, 50);
            this.btn_sign.TabIndex = 116;
            this.btn_sign.TabStop = false;
            this.btn_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // lb_sign
            // 
            this.lb_sign.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_sign.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_sign.LinkVisited = true;
            this.lb_sign.Location = new System.Drawing.Point(702, 198);
            this.lb_sign.Name = "lb_sign";
            this.lb_sign.Size = new System.Drawing.Size(60, 19);
            this.lb_sign.TabIndex = 115;
            this.lb_sign.Values.Text = "派送签收";
            this.lb_sign.Click += new System.EventHandler(this.btn_sign_Click);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox12.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox12.Location = new System.Drawing.Point(652, 152);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(50, 36);
            this.pictureBox12.TabIndex = 114;
            this.pictureBox12.TabStop = false;
            // 
            // lb_dstock
            // 
            this.lb_dstock.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_dstock.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_dstock.LinkVisited = true;
            this.lb_dstock.Location = new System.Drawing.Point(480, 198);
            this.lb_dstock.Name = "lb_dstock";
            this.lb_dstock.Size = new System.Drawing.Size(60, 19);
            this.lb_dstock.TabIndex = 112;
            this.lb_dstock.Values.Text = "到货库存";
            this.lb_dstock.Click += new System.EventHandler(this.btn_dstock_Click);
            // 
            // btn_dstock
            // 
            this.btn_dstock.BackColor = System.Drawing.Color.Transparent;
            this.btn_dstock.Image = global::NORRORIO.Properties.Resources.pact;
            this.btn_dstock.Location = new System.Drawing.Point(487, 145);
            this.btn_dstock.Name = "btn_dstock";
            this.btn_dstock.Size = new System.Drawing.Size(50, 50);
            this.btn_dstock.TabIndex = 111;
            this.btn_dstock.TabStop = false;
            this.btn_dstock.Click += new System.EventHandler(this.btn_dstock_Click);
            // 
            // pictureBox9
            // 
            this.pictureBox9.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox9.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox9.Location = new System.Drawing.Point(434, 152);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(50, 36);
            this.pictureBox9.TabIndex = 110;
            this.pictureBox9.TabStop = false;
            // 
            // pictureBox8
            // 
            this.pictureBox8.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox8.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox8.Location = new System.Drawing.Point(328, 152);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(50, 36);
            this.pictureBox8.TabIndex = 109;
            this.pictureBox8.TabStop = false;
            // 
            // lb_jh
            // 
            this.lb_jh.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_jh.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_jh.LinkVisited = true;
            this.lb_jh.Location = new System.Drawing.Point(49, 190);
            this.lb_jh.Name = "lb_jh";
            this.lb_jh.Size = new System.Drawing.Size(60, 19);
            this.lb_jh.TabIndex = 108;
            this.lb_jh.Values.Text = "上门接货";
            this.lb_jh.Click += new System.EventHandler(this.btn_jh_Click);
            // 
            // btn_jh
            // 
            this.btn_jh.BackColor = System.Drawing.Color.Transparent;
            this.btn_jh.Image = global::NORRORIO.Properties.Resources.btn_page;
            this.btn_jh.Location = new System.Drawing.Point(56, 138);
            this.btn_jh.Name = "btn_jh";
            this.btn_jh.Size = new System.Drawing.Size(50, 50);
            this.btn_jh.TabIndex = 107;
            this.btn_jh.TabStop = false;
            this.btn_jh.Click += new System.EventHandler(this.btn_jh_Click);
            // 
            // pictureBox6
            // 
            this.pictureBox6.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox6.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox6.Location = new System.Drawing.Point(110, 248);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(50, 36);
            this.pictureBox6.TabIndex = 105;
            this.pictureBox6.TabStop = false;
            // 
            // lb_yorder
            // 
            this.lb_yorder.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_yorder.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_yorder.LinkVisited = true;
            this.lb_yorder.Location = new System.Drawing.Point(49, 86);
            this.lb_yorder.Name = "lb_yorder";
            this.lb_yorder.Size = new System.Drawing.Size(60, 19);
            this.lb_yorder.TabIndex = 104;
            this.lb_yorder.Values.Text = "预约登记";
            this.lb_yorder.Click += new System.EventHandler(this.btn_yorder_Click);
            // 
            // btn_yorder
            // 
            this.btn_yorder.BackColor = System.Drawing.Color.Transparent;
            this.btn_yorder.Image = global::NORRORIO.Properties.Resources.adjust;
            this.btn_yorder.Location = new System.Drawing.Point(56, 35);
            this.btn_yorder.Name = "btn_yorder";
            this.btn_yorder.Size = new System.Drawing.Size(50, 50);
            this.btn_yorder.TabIndex = 103;
            this.btn_yorder.TabStop = false;
            this.btn_yorder.Click += new System.EventHandler(this.btn_yorder_Click);
            // 
            // pictureBox7
            // 
            this.pictureBox7.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox7.Image = global::NORRORIO.Properties.Resources.btn_jt1;
            this.pictureBox7.Location = new System.Drawing.Point(538, 45);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(50, 36);
            this.pictureBox7.TabIndex = 102;
            this.pictureBox7.TabStop = false;
            // 
            // lb_pickupsms
            // 
            this.lb_pickupsms.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_pickupsms.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_pickupsms.LinkVisited = true;
            this.lb_pickupsms.Location = new System.Drawing.Point(480, 89);
            this.lb_pickupsms.Name = "lb_pickupsms";
            this.lb_pickupsms.Size = new System.Drawing.Size(60, 19);
            this.lb_pickupsms.TabIndex = 101;
            this.lb_pickupsms.Values.Text = "到货通知";
            this.lb_pickupsms.Click += new System.EventHandler(this.btn_pickupsms_Click);
            // 
            // btn_pickupsms
            // 
            this.btn_pickupsms.BackColor = System.Drawing.Color.Transparent;
            this.btn_pickupsms.Image = global::NORRORIO.Properties.Resources.Mail11;
            this.btn_pickupsms.Location = new System.Drawing.Point(487, 38);
            this.btn_pickupsms.Name = "btn_pickupsms";
            this.btn_pickupsms.Size = new System.Drawing.Size(50, 50);
            this.btn_pickupsms.TabIndex = 100;
            this.btn_pickupsms.TabStop = false;
            this.btn_pickupsms.Click += new System.EventHandler(this.btn_pickupsms_Click);
            // 
            // lb_pickup
            // 
            this.lb_pickup.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_pickup.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_pickup.LinkVisited = true;
            this.lb_pickup.Location = new System.Drawing.Point(591, 89);
            this.lb_pickup.Name = "lb_pickup";
            this.lb_pickup.Size = new System.Drawing.Size(60, 19);
            this.lb_pickup.TabIndex = 99;
            this.lb_pickup.Values.Text = "客户自提";
            this.lb_pickup.Click += new System.EventHandler(this.btn_pickup_Click);
            // 
            // btn_pickup
            // 
            this.btn_pickup.BackColor = System.Drawing.Color.Transparent;
            this.btn_pickup.Image = global::NORRORIO.Properties.Resources.btn_exchange;
            this.btn_pickup.Location = new System.Drawing.Point(598, 38);
            this.btn_pickup.Name = "btn_pickup";
            this.btn_pickup.Size = new System.Drawing.Size(50, 50);
            this.btn_pickup.TabIndex = 98;
            this.btn_pickup.TabStop = false;
            this.btn_pickup.Click += new System.EventHandler(this.btn_pickup_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox3.Image = global::NORRORIO.Properties.Resources.bline;
            this.pictureBox3.Location = new System.Drawing.Point(223, 159);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(33, 221);
            this.pictureBox3.TabIndex = 96;
            this.pictureBox3.TabStop = false;
            // 
            // lb_zcorpbill
            // 
            this.lb_zcorpbill.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_zcorpbill.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_zcorpbill.LinkVisited = true;
            this.lb_zcorpbill.Location = new System.Drawing.Point(577, 498);
            this.lb_zcorpbill.Name = "lb_zcorpbill";
            this.lb_zcorpbill.Size = new System.Drawing.Size(85, 19);
            this.lb_zcorpbill.TabIndex = 95;
            this.lb_zcorpbill.Values.Text = "中转外包结算";
            this.lb_zcorpbill.Click += new System.EventHandler(this.btn_zzysbill_Click);
            // 
            // btn_zzysbill
            // 
            this.btn_zzysbill.BackColor = System.Drawing.Color.Transparent;
            this.btn_zzysbill.Image = global::NORRORIO.Properties.Resources.btn_corpbill;
            this.btn_zzysbill.Location = new System.Drawing.Point(598, 447);
            this.btn_zzysbill.Name = "btn_zzysbill";
            this.btn_zzysbill.Size = new System.Drawing.Size(50, 50);
            this.btn_zzysbill.TabIndex = 94;
            this.btn_zzysbill.TabStop = false;
            this.btn_zzysbill.Click += new System.EventHandler(this.btn_zzysbill_Click);
            // 
            // lb_zzys
            // 
            this.lb_zzys.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_zzys.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_zzys.LinkVisited = true;
            this.lb_zzys.Location = new System.Drawing.Point(271, 385);
            this.lb_zzys.Name = "lb_zzys";
            this.lb_zzys.Size = new System.Drawing.Size(60, 19);
            this.lb_zzys.TabIndex = 74;
            this.lb_zzys.Values.Text = "中转外包";
            // 
            // lb_stowage
            // 
            this.lb_stowage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_stowage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_stowage.LinkVisited = true;
            this.lb_stowage.Location = new System.Drawing.Point(266, 198);
            this.lb_stowage.Name = "lb_stowage";
            this.lb_stowage.Size = new System.Drawing.Size(60, 19);
            this.lb_stowage.TabIndex = 73;
            this.lb_stowage.Values.Text = "配载发车";
            this.lb_stowage.Click += new System.EventHandler(this.btn_stowage_Click);
            // 
            // lb_driverbill
            // 
            this.lb_driverbill.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_driverbill.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_driverbill.LinkVisited = true;
            this.lb_driverbill.Location = new System.Drawing.Point(457, 498);
            this.lb_driverbill.Name = "lb_driverbill";
            this.lb_driverbill.Size = new System.Drawing.Size(102, 19);
            this.lb_driverbill.TabIndex = 70;
            this.lb_driverbill.Values.Text = "车辆/驾驶员结算";
            this.lb_driverbill.Click += new System.EventHandler(this.btn_driverbill_Click);
            // 
            // lb_corpbill
            // 
            this.lb_corpbill.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_corpbill.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_corpbill.LinkVisited = true;
            this.lb_corpbill.Location = new System.Drawing.Point(369, 498);
            this.lb_corpbill.Name = "lb_corpbill";
            this.lb_corpbill.Size = new System.Drawing.Size(60, 19);
            this.lb_corpbill.TabIndex = 69;
            this.lb_corpbill.Values.Text = "客户结算";
            this.lb_corpbill.Click += new System.EventHandler(this.btn_corpbill_Click);
            // 
            // lb_service
            // 
            this.lb_service.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_service.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_service.LinkVisited = true;
            this.lb_service.Location = new System.Drawing.Point(695, 498);
            this.lb_service.Name = "lb_service";
            this.lb_service.Size = new System.Drawing.Size(72, 19);
            this.lb_service.TabIndex = 68;
            this.lb_service.Values.Text = "站点间结算";
            this.lb_service.Click += new System.EventHandler(this.btn_networkbill_Click);
            // 
            // lb_dstowage
            // 
            this.lb_dstowage.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_dstowage.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_dstowage.LinkVisited = true;
            this.lb_dstowage.Location = new System.Drawing.Point(372, 198);
            this.lb_dstowage.Name = "lb_dstowage";
            this.lb_dstowage.Size = new System.Drawing.Size(60, 19);
            this.lb_dstowage.TabIndex = 66;
            this.lb_dstowage.Values.Text = "到货确认";
            this.lb_dstowage.Click += new System.EventHandler(this.btn_dstowage_Click);
            // 
            // btn_driverbill
            // 
            this.btn_driverbill.BackColor = System.Drawing.Color.Transparent;
            this.btn_driverbill.Image = global::NORRORIO.Properties.Resources.btn_deliverbill;
            this.btn_driverbill.Location = new System.Drawing.Point(487, 447);
            this.btn_driverbill.Name = "btn_driverbill";
            this.btn_driverbill.Size = new System.Drawing.Size(50, 50);
            this.btn_driverbill.TabIndex = 56;
            this.btn_driverbill.TabStop = false;
            this.btn_driverbill.Click += new System.EventHandler(this.btn_driverbill_Click);
            // 
            // btn_corpbill
            // 
            this.btn_corpbill.BackColor = System.Drawing.Color.Transparent;
            this.btn_corpbill.Image = global::NORRORIO.Properties.Resources.btn_stowagebill;
            this.btn_corpbill.Location = new System.Drawing.Point(376, 447);
            this.btn_corpbill.Name = "btn_corpbill";
            this.btn_corpbill.Size = new System.Drawing.Size(50, 50);
            this.btn_corpbill.TabIndex = 55;
            this.btn_corpbill.TabStop = false;
            this.btn_corpbill.Click += new System.EventHandler(this.btn_corpbill_Click);
            // 
            // btn_networkbill
            // 
            this.btn_networkbill.BackColor = System.Drawing.Color.Transparent;
            this.btn_networkbill.Image = global::NORRORIO.Properties.Resources.btn_service;
            this.btn_networkbill.Location = new System.Drawing.Point(709, 447);
            this.btn_networkbill.Name = "btn_networkbill";
            this.btn_networkbill.Size = new System.Drawing.Size(50, 50);
            this.btn_networkbill.TabIndex = 54;
            this.btn_networkbill.TabStop = false;
            this.btn_networkbill.Click += new System.EventHandler(this.btn_networkbill_Click);
            // 
            // btn_dstowage
            // 
            this.btn_dstowage.BackColor = System.Drawing.Color.Transparent;
            this.btn_dstowage.Image = global::NORRORIO.Properties.Resources.btn_pickupsms;
            this.btn_dstowage.Location = new System.Drawing.Point(379, 145);
            this.btn_dstowage.Name = "btn_dstowage";
            this.btn_dstowage.Size = new System.Drawing.Size(50, 50);
            this.btn_dstowage.TabIndex = 39;
            this.btn_dstowage.TabStop = false;
            this.btn_dstowage.Click += new System.EventHandler(this.btn_dstowage_Click);
            // 
            // btn_zzys
            // 
            this.btn_zzys.BackColor = System.Drawing.Color.Transparent;
            this.btn_zzys.Image = global::NORRORIO.Properties.Resources.btn_network1;
            this.btn_zzys.Location = new System.Drawing.Point(278, 337);
            this.btn_zzys.Name = "btn_zzys";
            this.btn_zzys.Size = new System.Drawing.Size(50, 50);
            this.btn_zzys.TabIndex = 36;
            this.btn_zzys.TabStop = false;
            this.btn_zzys.Click += new System.EventHandler(this.btn_zzys_Click);
            // 
            // btn_stowage
            // 
            this.btn_stowage.BackColor = System.Drawing.Color.Transparent;
            this.btn_stowage.Image = global::NORRORIO.Properties.Resources.btn_stowage;
            this.btn_stowage.Location = new System.Drawing.Point(273, 145);
            this.btn_stowage.Name = "btn_stowage";
            this.btn_stowage.Size = new System.Drawing.Size(50, 50);
            this.btn_stowage.TabIndex = 32;
            this.btn_stowage.TabStop = false;
            this.btn_stowage.Click += new System.EventHandler(this.btn_stowage_Click);
            // 
            // btn_deliver
            // 
            this.btn_deliver.BackColor = System.Drawing.Color.Transparent;
            this.btn_deliver.Image = global::NORRORIO.Properties.Resources.btn_deliver3;
            this.btn_deliver.Location = new System.Drawing.Point(598, 145);
            this.btn_deliver.Name = "btn_deliver";
            this.btn_deliver.Size = new System.Drawing.Size(50, 50);
            this.btn_deliver.TabIndex = 31;
            this.btn_deliver.TabStop = false;
            this.btn_deliver.Click += new System.EventHandler(this.btn_deliver_Click);
            // 
            // btn_fstock
            // 
            this.btn_fstock.BackColor = System.Drawing.Color.Transparent;
            this.btn_fstock.Image = global::NORRORIO.Properties.Resources.btn_arrive;
            this.btn_fstock.Location = new System.Drawing.Point(162, 239);
            this.btn_fstock.Name = "btn_fstock";
            this.btn_fstock.Size = new System.Drawing.Size(50, 50);
            this.btn_fstock.TabIndex = 29;
            this.btn_fstock.TabStop = false;
            this.btn_fstock.Click += new System.EventHandler(this.btn_fstock_Click);
            // 
            // lb_order
            // 
            this.lb_order.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_order.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.NeverUnderline;
            this.lb_order.LinkVisited = true;
            this.lb_order.Location = new System.Drawing.Point(49, 290);
            this.lb_order.Name = "lb_order";
            this.lb_order.Size = new System.Drawing.Size(60, 19);
            this.lb_order.TabIndex = 15;
            this.lb_order.Values.Text = "受理开单";
            this.lb_order.Click += new System.EventHandler(this.btn_order_Click);
            // 
            // lb_deliver
            // 
            this.lb_deliver.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_deliver.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_deliver.LinkVisited = true;
            this.lb_deliver.Location = new System.Drawing.Point(591, 198);
            this.lb_deliver.Name = "lb_deliver";
            this.lb_deliver.Size = new System.Drawing.Size(60, 19);
            this.lb_deliver.TabIndex = 3;
            this.lb_deliver.Values.Text = "到货派送";
            this.lb_deliver.Click += new System.EventHandler(this.btn_deliver_Click);
            // 
            // lb_fstock
            // 
            this.lb_fstock.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_fstock.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_fstock.Location = new System.Drawing.Point(155, 290);
            this.lb_fstock.Name = "lb_fstock";
            this.lb_fstock.Size = new System.Drawing.Size(60, 19);
            this.lb_fstock.TabIndex = 1;
            this.lb_fstock.Values.Text = "发货库存";
            this.lb_fstock.Click += new System.EventHandler(this.btn_fstock_Click);
            // 
            // btn_order
            // 
            this.btn_order.BackColor = System.Drawing.Color.Transparent;
            this.btn_order.Image = global::NORRORIO.Properties.Resources.btn_order;
            this.btn_order.Location = new System.Drawing.Point(56, 239);
            this.btn_order.Name = "btn_order";
            this.btn_order.Size = new System.Drawing.Size(50, 50);
            this.btn_order.TabIndex = 0;
            this.btn_order.TabStop = false;
            this.btn_order.Click += new System.EventHandler(this.btn_order_Click);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::NORRORIO.Properties.Resources.toolbarbg11;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.pictureBox20);
            this.panel1.Controls.Add(this.kryptonLabel1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(826, 27);
            this.panel1.TabIndex = 1;
            // 
            // pictureBox20
            // 
            this.pictureBox20.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox20.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox20.Image = global::NORRORIO.Properties.Resources.toolbarborder2;
            this.pictureBox20.InitialImage = null;
            this.pictureBox20.Location = new System.Drawing.Point(821, 0);
            this.pictureBox20.Name = "pictureBox20";
            this.pictureBox20.Size = new System.Drawing.Size(5, 27);
            this.pictureBox20.TabIndex = 41;
            this.pictureBox20.TabStop = false;
            // 
            // kryptonLabel1
            // 
            this.kryptonLabel1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.BoldControl;
            this.kryptonLabel1.Location = new System.Drawing.Point(12, 6);
            this.kryptonLabel1.Name = "kryptonLabel1";
            this.kryptonLabel1.PaletteMode = ComponentFactory.Krypton.Toolkit.PaletteMode.ProfessionalOffice2003;
            this.kryptonLabel1.Size = new System.Drawing.Size(48, 19);
            this.kryptonLabel1.TabIndex = 25;
            this.kryptonLabel1.Values.Text = "导航图";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = global::NORRORIO.Properties.Resources.toolbarborder;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(5, 27);
            this.pictureBox1.TabIndex = 24;
            this.pictureBox1.TabStop = false;
            // 
            // lb_ordertrance
            // 
            this.lb_ordertrance.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicPanel;
            this.lb_ordertrance.LinkBehavior = ComponentFactory.Krypton.Toolkit.KryptonLinkBehavior.HoverUnderline;
            this.lb_ordertrance.LinkVisited = true;
            this.lb_ordertrance.Location = new System.Drawing.Point(42, 493);
            this.lb_ordertrance.Name = "lb_ordertrance";
            this.lb_ordertrance.Size = new System.Drawing.Size(60, 19);
            this.lb_ordertrance.TabIndex = 186;
            this.lb_ordertrance.Values.Text = "订单跟踪";
            this.lb_ordertrance.Click += new System.EventHandler(this.btn_ordertrance_Click);
            // 
            // btn_ordertrance
            // 
            this.btn_ordertrance.BackColor = System.Drawing.Color.Transparent;
            this.btn_ordertrance.Image = global::NORRORIO.Properties.Resources.pact;
            this.btn_ordertrance.Location = new System.Drawing.Point(49, 440);
            this.btn_ordertrance.Name = "btn_ordertrance";
            this.btn_ordertrance.Size = new System.Drawing.Size(50, 50);
            this.btn_ordertrance.TabIndex = 185;
            this.btn_ordertrance.TabStop = false;
            this.btn_ordertrance.Click += new System.EventHandler(this.btn_ordertrance_Click);
            // 
            // AvFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 570);
            this.Controls.Add(this.APanel1);
            this.Controls.Add(this.panel1);
            this.Name = "AvFrm";
            this.Text = "AvFrm";
            ((System.ComponentModel.ISupportInitialize)(this.APanel1)).EndInit();
            this.APanel1.ResumeLayout(false);
            this.APanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fdstock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fdstowage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fstowage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzysys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dzzys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptreturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptys2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_receiptfc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_sign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dstock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_jh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_yorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickupsms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_pickup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_zzysbill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_driverbill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_corpbill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_networkbill)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_dstowage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_zzys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_stowage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_deliver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_fstock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_order)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_ordertrance)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
        private ComponentFactory.Krypton.Toolkit.KryptonPanel APanel1;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_fstock;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_deliver;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_order;
        private System.Windows.Forms.PictureBox btn_order;
        private System.Windows.Forms.PictureBox btn_fstock;
        private System.Windows.Forms.PictureBox btn_stowage;
        private System.Windows.Forms.PictureBox btn_deliver;
        private System.Windows.Forms.PictureBox btn_dstowage;
        private System.Windows.Forms.PictureBox btn_zzys;
        private System.Windows.Forms.PictureBox btn_networkbill;
        private System.Windows.Forms.PictureBox btn_driverbill;
        private System.Windows.Forms.PictureBox btn_corpbill;
        private System.Windows.Forms.PictureBox pictureBox20;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_dstowage;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_corpbill;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_service;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_driverbill;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_zzys;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_stowage;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_zcorpbill;
        private System.Windows.Forms.PictureBox btn_zzysbill;
        private System.Windows.Forms.PictureBox pictureBox3;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_pickup;
        private System.Windows.Forms.PictureBox btn_pickup;
        private System.Windows.Forms.PictureBox pictureBox7;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_pickupsms;
        private System.Windows.Forms.PictureBox btn_pickupsms;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_yorder;
        private System.Windows.Forms.PictureBox btn_yorder;
        private System.Windows.Forms.PictureBox pictureBox6;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_dstock;
        private System.Windows.Forms.PictureBox btn_dstock;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pictureBox8;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_jh;
        private System.Windows.Forms.PictureBox btn_jh;
        private System.Windows.Forms.PictureBox btn_sign;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_sign;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox btn_receiptfc;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_receiptys;
        private System.Windows.Forms.PictureBox btn_receiptys2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_receiptfc;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox18;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox btn_receiptys;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_receiptreturn;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox19;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_receiptys2;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.PictureBox pictureBox21;
        private System.Windows.Forms.PictureBox btn_receiptreturn;
        private System.Windows.Forms.PictureBox pictureBox2;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_dzzys;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox btn_dzzys;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_dzzysys;
        private System.Windows.Forms.PictureBox btn_dzzysys;
        private System.Windows.Forms.PictureBox pictureBox24;
        private System.Windows.Forms.PictureBox pictureBox23;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox22;
        private System.Windows.Forms.PictureBox pictureBox10;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_fstowage;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_btn_fdstowage;
        private System.Windows.Forms.PictureBox btn_fdstowage;
        private System.Windows.Forms.PictureBox btn_fstowage;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox25;
        private System.Windows.Forms.PictureBox pictureBox26;
        private System.Windows.Forms.PictureBox pictureBox30;
        private System.Windows.Forms.PictureBox pictureBox28;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel2;
        private System.Windows.Forms.PictureBox pictureBox29;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel kryptonLinkLabel1;
        private System.Windows.Forms.PictureBox pictureBox27;
        private System.Windows.Forms.PictureBox pictureBox32;
        private System.Windows.Forms.PictureBox btn_fdstock;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_fdstock;
        private ComponentFactory.Krypton.Toolkit.KryptonLinkLabel lb_ordertrance;
        private System.Windows.Forms.PictureBox btn_ordertrance;
    }
}
