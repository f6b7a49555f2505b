/*
 * Drives MainFrm as the admin user to check how users reach each job. It checks that every menu
 * item, a navigation-pane node, the start page and the top buttons each open the expected screen,
 * and that rights disable menu items. Opened is the common probe. It arms a handler for every form
 * type in the program, performs one click, and reports either the modal dialog it closed or the
 * control newly added to the Panelm panel. WithMain supplies a shown MainFrm and disposes it
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using VUI.NavigationPane;
using Xunit;

namespace NORRORIO.Tests
{
    /// <summary>
    /// MainFrm's own entries to the jobs: the menu items, the navigation pane, the start page and
    /// the top buttons open each job's screen (the jobs themselves are tested per area).
    /// </summary>
    public class MainFrmTests
    {
        public MainFrmTests()
        {
            // xUnit builds a new instance for every test, so each test starts with its own
            // Session.LogIn, even after an earlier test changed a right such as Login.s_car.
            Session.LogIn();
        }

        /// <summary>Runs the action on a MainFrm of the session as it stands, and disposes it afterwards.</summary>
        private static void WithMain(Action<MainFrm> action)
        {
            // The form is created, used and disposed within a single Ui.Run call; the finally
            // disposes it even when an assert in the action throws.
            Ui.Run(() =>
            {
                MainFrm main = new MainFrm("admin");
                try
                {
                    main.Show();
                    action(main);
                }
                finally
                {
                    main.Dispose();
                }
            });
        }

        /// <summary>
        /// The screen an entry opened: the form it embedded in Panelm, or the dialog it showed (closed
        /// as soon as it opens).
        /// </summary>
        private static string Opened(MainFrm main, Action click)
        {
            string dialog = null;
            // The click's target type is not known in advance, so a handler is armed for every
            // Form subclass in MainFrm's assembly except MainFrm itself. Only modal forms are
            // recorded and closed, so a form that gets embedded in the panel is left alone.
            foreach (Type t in typeof(MainFrm).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Form)) && t != typeof(MainFrm)))
            {
                Ui.OnDialog(t, f =>
                {
                    if (f.Modal)
                    {
                        dialog = f.GetType().Name;
                        f.Close();
                    }
                });
            }
            Panel panel = Ui.Get<Panel>(main, "Panelm");
            // A snapshot of the panel before the click tells the screen this click added apart
            // from the screens earlier clicks left there.
            List<Control> before = panel.Controls.Cast<Control>().ToList();
            click();
            // A dialog takes precedence over an embedded form; null means the click opened
            // nothing, which the rights test relies on.
            return dialog ?? panel.Controls.Cast<Control>().Except(before).Select(c => c.GetType().Name).FirstOrDefault();
        }

        /// <summary>
        /// Maps each menu item's name to the type name of the form it should open. Two pairs of
        /// items share a target: sm_payitem and sm_payitem2 both open DaybookcashFrm, and
        /// sm_corplist and sm_corp2list both open Corp_listFrm.
        /// </summary>
        private static readonly Dictionary<string, string> Menus = new Dictionary<string, string>
        {
            { "sm_yorderlist", "Yorder_listFrm" }, { "sm_jhlist", "Jh_listFrm" }, { "sm_orderlist", "Order_listFrm" },
            { "sm_fstowagelist", "FStowage_listFrm" }, { "sm_far", "FDStowage_listFrm" }, { "sm_stowagelist", "Stowage_listFrm" },
            { "sm_ar", "DStowage_listFrm" }, { "sm_arawoke", "PickupawokeFrm" }, { "sm_picklist", "Pickup_listFrm" },
            { "sm_deliverlist", "Deliver_listFrm" }, { "sm_signlist", "Sign_listFrm" }, { "tm_dzzyslist", "Dzzys_listFrm" },
            { "tm_dzzysys", "Dzzysys_listFrm" }, { "sm_zzyslist", "Zzys_listFrm" }, { "sm_receiptreturn", "Receiptreturn_listFrm" },
            { "sm_receiptys", "Receiptys_listFrm" }, { "sm_receiptfc", "Receiptfc_listFrm" }, { "sm_sms", "SmsdiyFrm" },
            { "tm_ordertrance", "Ordertrance_listFrm" }, { "sm_corpbill", "CorpbillFrm" }, { "sm_driverbill", "DriverbillFrm" },
            { "sm_zzysbill", "ZcorpbillFrm" }, { "tm_ycorpbill", "YcorpbillFrm" }, { "sm_networkbill", "NetworkbillFrm" },
            { "sm_incomelist", "Income_listFrm" }, { "sm_payitem", "DaybookcashFrm" }, { "sm_payitem2", "DaybookcashFrm" },
            { "sm_carlist", "Car_listFrm" }, { "sm_driverlist", "Driver_listFrm" }, { "sm_oillist", "Oil_listFrm" },
            { "sm_Repairlist", "Repair_listFrm" }, { "sm_fstock", "FstockFrm" }, { "sm_dstock", "DStock_listFrm" },
            { "sm_pickyclist", "Pickyc_listFrm" }, { "sm_corpjj", "CorpjjFrm" }, { "tm_bizrpt", "BizrptFrm" },
            { "sm_billrpt", "BillrptFrm" }, { "sm_smslist", "SMSviewFrm" }, { "sm_corplist", "Corp_listFrm" },
            { "sm_corp2list", "Corp_listFrm" }, { "sm_corp3list", "Zcorp_listFrm" }, { "tm_ycorplist", "Ycorp_listFrm" },
            { "sm_oilsortlist", "Oilsort_listFrm" }, { "sm_oilstationlist", "Oilstation_listFrm" },
            { "sm_repairstationlist", "Repairstation_listFrm" }, { "sm_packlist", "Pack_listFrm" }, { "sm_arealist", "Area_listFrm" },
            { "sm_networklist", "Network_listFrm" }, { "sm_stafflist", "Staff_listFrm" }, { "sm_banklist", "Bank_listFrm" },
            { "sm_sys", "SyssetFrm" }, { "sm_logon", "Logon_listFrm" }, { "sm_updatepwd", "UpdatepwdFrm" },
            { "sm_log", "Log_listFrm" }, { "sm_company", "CompayFrm" }, { "sm_beginsys", "DatabeginFrm" },
            { "sm_about", "AboutFrm" }, { "sm_reg", "RegisterFrm" },
        };

        [Fact]
        public void EveryMenuItemOpensItsScreen()
        {
            // Mismatches are collected instead of being asserted one at a time, so a single run
            // reports every item that opened the wrong screen or opened nothing.
            List<string> wrong = new List<string>();
            WithMain(main =>
            {
                foreach (KeyValuePair<string, string> menu in Menus)
                {
                    ToolStripMenuItem item = Ui.Get<ToolStripMenuItem>(main, menu.Key);
                    // All the items are clicked on one MainFrm, so each result depends on Opened
                    // comparing the panel with its state just before that click.
                    string opened = Opened(main, () => item.PerformClick());
                    if (opened != menu.Value)
                    {
                        wrong.Add(menu.Key + " opened " + opened);
                    }
                }
            });
            Assert.Empty(wrong);
        }

        [Fact]
        public void TheNavigationPaneOpensTheScreenOfANodeOnlyWithItsRight()
        {
            WithMain(main =>
            {
                NavigateBar bar = Ui.Get<NavigateBar>(main, "LeftAV");
                // Selecting the pane button whose related control is a CarmenuFrm gives the tree
                // to search; Find with true looks for the node at every level.
                bar.SelectedButton = bar.NavigateBarButtons.Single(b => b.RelatedControl is CarmenuFrm);
                Control menu = bar.SelectedButton.RelatedControl;
                TreeView tree = Ui.Get<TreeView>(menu, "tree");
                TreeNode node = tree.Nodes.Find("tn_car", true)[0];
                // A synthetic left click one pixel inside the node's bounds, passed straight to
                // the pane's handler with the tree as its sender.
                TreeNodeMouseClickEventArgs click = new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, node.Bounds.X + 1, node.Bounds.Y + 1);
                Assert.Equal("Car_listFrm", Opened(main, () => Ui.Call(menu, "tree_NodeMouseClick", tree, click)));

                // Once the car right is withdrawn, the same click opens nothing and shows a single
                // no-permission message.
                Login.s_car = "0";
                Assert.Null(Opened(main, () => Ui.Call(menu, "tree_NodeMouseClick", tree, click)));
                Assert.Equal(new[] { "无相关权限!" }, Ui.Messages);
            });
        }

        [Fact]
        public void TheStartPageAndTheTopButtonsOpenTheirScreens()
        {
            WithMain(main =>
            {
                Assert.Equal("AvFrm", Opened(main, () => Ui.Call(main, "top_support_Click")));
                AvFrm av = Ui.Get<Panel>(main, "Panelm").Controls.OfType<AvFrm>().Single();
                Assert.Equal("OrderFrm", Opened(main, () => Ui.Call(av, "btn_order_Click")));
                Assert.Equal("Pickup_listFrm", Opened(main, () => Ui.Call(av, "btn_pickup_Click")));
            });
        }

        [Fact]
        public void RightsGateTheMenuAndTheBranchSwitchChangesTheCurrentNetwork()
        {
            // Set before MainFrm is built, so when the form is constructed sm_stowagelist is
            // disabled while sm_jhlist stays enabled.
            Login.s_stowageview = "0";
            WithMain(main =>
            {
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "sm_stowagelist").Enabled);
                Assert.True(Ui.Get<ToolStripMenuItem>(main, "sm_jhlist").Enabled);
                Assert.Equal("智赢物流通综合版(示例物流有限公司)", main.Text);

                ToolStripMenuItem branches = Ui.Get<ToolStripMenuItem>(main, "sm_xnetwork");
                // The branch menu lists three networks in order; clicking the second one makes
                // network 2 current and updates the status-bar label.
                Assert.Equal(new[] { "广州总部", "白云网点", "广州分拨中心" }, branches.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
                branches.DropDownItems[1].PerformClick();
                Assert.Equal("2", Login.Mainnetwork);
                Assert.Equal("当前网点：白云网点", Ui.Get<ToolStripStatusLabel>(main, "toolStripStatusLabel5").Text);
            });
            // Logs in again so that the withdrawn right does not carry over to other tests.
            Session.LogIn();
        }
    }
}
