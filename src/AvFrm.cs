/*
 * A navigation map whose picture boxes and link labels are each wired to one of the click handlers
 * below. Every handler behaves one of two ways. One kind opens a workflow form as a modal dialog.
 * The other kind hands a routing key to the host that contains this form, and the host decides
 * what to show. Most handlers first check a static permission string on Login and stop with a
 * message unless it equals "1". The routing handlers rely on the host exposing a control named
 * "txtformname" and a Button named "button1" two parent levels up.
 */
using System;
using System.Windows.Forms;
using NORRORIO.API;

namespace NORRORIO
{
    public partial class AvFrm : Form
    {

        /// <summary>
        /// InitializeComponent creates the map's controls and attaches Click or LinkClicked to the
        /// handlers here. Several controls can share a handler. For example, btn_receiptys,
        /// btn_receiptys2, lb_receiptys and lb_receiptys2 all call btn_receiptys_Click.
        /// </summary>
        public AvFrm()
        {
            InitializeComponent();
        }
       NORRORIO.API.DataBaseConn con = new NORRORIO.API.DataBaseConn();

        public String myform;
        //受理开单
        private void btn_order_Click(object sender, EventArgs e)
        {
            // Permission gate. Only the exact string "1" passes. Any other value, including null
            // or an empty string, shows the message and returns before any form is created. The
            // string != comparison does not throw on null.
            if (Login.s_chittyadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // ShowDialog blocks this handler until OrderFrm closes. The map cannot be clicked
            // again while the dialog is open.
            OrderFrm frm = new OrderFrm(0,0);
            frm.ShowDialog();
        }

        //预约登记
        private void btn_yorder_Click(object sender, EventArgs e)
        {
            if (Login.s_ychittyadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            YorderFrm frm = new YorderFrm(0);
            frm.ShowDialog();
        }

        //上门接货
        private void btn_jh_Click(object sender, EventArgs e)
        {
            if (Login.s_jhadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            JHFrm frm = new JHFrm("");
            frm.ShowDialog();

        }

        //发货库存
        private void btn_fstock_Click(object sender, EventArgs e)
        {
            if (Login.s_fcstock != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // Routing precondition: this form must sit two levels below a host control, not be
            // shown as a top-level window. If Parent is null, this throws. If the host lacks a
            // child named "txtformname", the indexer returns null and the next line throws.
            Control ctrl = this.Parent.Parent;
            // The key is written before the click is simulated so the host's button1 handler reads
            // the new value. In the reverse order, the host would act on whatever key was left
            // there last.
            ctrl.Controls["txtformname"].Text = "fstock";
            // The as cast yields null if "button1" is missing or is not a Button, and PerformClick
            // would then throw.
            Button obj = ctrl.Controls["button1"] as Button;
            // PerformClick raises button1's Click event synchronously. By the time this handler
            // returns, the host has already processed "fstock".
            obj.PerformClick();
           
        }

        //配载发车
        private void btn_stowage_Click(object sender, EventArgs e)
        {
            if (Login.s_stowageadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            StowageFrm frm = new StowageFrm("");
            frm.ShowDialog(); 
        }

        //到货确认/到货配载
        private void btn_dstowage_Click(object sender, EventArgs e)
        {
            if (Login.s_ar != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            // Same routing pattern with key "dstowage", gated by Login.s_ar rather than a flag
            // named after the screen.
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "dstowage";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //到货库存
        private void btn_dstock_Click(object sender, EventArgs e)
        {
            if (Login.s_arstock != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "dstock";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //到货通知
        private void btn_pickupsms_Click(object sender, EventArgs e)
        {
            if (Login.s_arawoke != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "arawoke";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //客户自提
        private void btn_pickup_Click(object sender, EventArgs e)
        {
            if (Login.s_pick != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            // The key "picklist" differs from the handler and control names, so the host matches
            // on this exact string.
            ctrl.Controls["txtformname"].Text = "picklist";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //到货派送
        private void btn_deliver_Click(object sender, EventArgs e)
        {
            if (Login.s_deliveradd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            DeliverFrm frm = new DeliverFrm("");
            frm.ShowDialog();
        }

        //派送签收
        private void btn_sign_Click(object sender, EventArgs e)
        {
            if (Login.s_sign != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            // Routes with key "signlist". btn_sign and lb_sign both reach this handler.
            ctrl.Controls["txtformname"].Text = "signlist";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //回单寄送
        private void btn_receiptreturn_Click(object sender, EventArgs e)
        {
            if (Login.s_receiptreturn != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "receiptreturn";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //回单验收
        private void btn_receiptys_Click(object sender, EventArgs e)
        {
            // Shared by four controls, including labels reading 回单验收 and 到达验收. All of them route
            // to the same "receiptys" key under one permission flag.
            if (Login.s_receiptys != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "receiptys";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //回单返厂
        private void btn_receiptfc_Click(object sender, EventArgs e)
        {
            if (Login.s_receiptfc != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "receiptfc";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //中转外包
        private void btn_zzys_Click(object sender, EventArgs e)
        {
            if (Login.s_zzysadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            ZzysFrm frm = new ZzysFrm("");
            frm.ShowDialog();
        }

        //客户结算
        private void btn_corpbill_Click(object sender, EventArgs e)
        {
            if (Login.s_corpbill != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "corpbill";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //车辆结算
        private void btn_driverbill_Click(object sender, EventArgs e)
        {
            if (Login.s_driverbill != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "driverbill";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //中转外包结算
        private void btn_zzysbill_Click(object sender, EventArgs e)
        {
            // Reached from btn_zzysbill and from lb_zcorpbill, so the label name and the routing
            // key "zzysbill" do not match.
            if (Login.s_zzysbill != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "zzysbill";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //网点结算
        private void btn_networkbill_Click(object sender, EventArgs e)
        {
            // Reached from btn_networkbill and lb_service. Both route with key "networkbill".
            if (Login.s_networkbill != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "networkbill";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        //到货中转
        private void btn_dzzys_Click(object sender, EventArgs e)
        {
            // Gated by s_zzysadd, the same flag as btn_zzys_Click. Granting or revoking that one
            // flag controls both the ZzysFrm and DzzysFrm dialogs.
            if (Login.s_zzysadd != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            DzzysFrm frm = new DzzysFrm("");
            frm.ShowDialog();
        }

        //到达中转验收
        private void btn_dzzysys_Click(object sender, EventArgs e)
        {
            if (Login.s_dzzysys != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "dzzysys";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        private void btn_ycorpbill_Click(object sender, EventArgs e)
        {
            if (Login.s_ycorpbill != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "ycorpbill";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        private void APanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reached from btn_fstowage, lb_fstowage, pictureBox27 and kryptonLinkLabel1. It opens
        /// FStowageFrm modally with an empty string argument, and there is no Login flag check
        /// before it.
        /// </summary>
        private void btn_fstowage_Click(object sender, EventArgs e)
        {
            FStowageFrm frm = new FStowageFrm("");
            frm.ShowDialog();
        }

        private void btn_fdstowage_Click(object sender, EventArgs e)
        {
            // Reached from btn_fdstowage, lb_btn_fdstowage, pictureBox29 and kryptonLinkLabel2. It
            // routes key "fdstowage" with the same parent-chain preconditions as the gated
            // handlers.
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "fdstowage";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        private void btn_fdstock_Click(object sender, EventArgs e)
        {
            // Reuses s_fcstock, the flag that also gates btn_fstock_Click. One permission
            // therefore covers both the "fstock" and "fdstock" routes.
            if (Login.s_fcstock != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Control ctrl = this.Parent.Parent;
            ctrl.Controls["txtformname"].Text = "fdstock";
            Button obj = ctrl.Controls["button1"] as Button;
            obj.PerformClick();
        }

        private void btn_ordertrance_Click(object sender, EventArgs e)
        {
            // Gated by s_otview. It opens Ordertrance_listFrm with no arguments as a modal dialog,
            // rather than routing through the host.
            if (Login.s_otview != "1")
            {
                MessageBox.Show("无相关权限!");
                return;
            }
            Ordertrance_listFrm frm = new Ordertrance_listFrm();
            frm.ShowDialog();

        }
    }
}
