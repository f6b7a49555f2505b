namespace NORRORIO.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to the images of Resources.resx (blank placeholders: the original art is missing).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("NORRORIO.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _28 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_28"); }
        }

        internal static System.Drawing.Bitmap _75 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_75"); }
        }

        internal static System.Drawing.Bitmap adjust {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("adjust"); }
        }

        internal static System.Drawing.Bitmap av_chitty {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("av_chitty"); }
        }

        internal static System.Drawing.Bitmap av_chitty1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("av_chitty1"); }
        }

        internal static System.Drawing.Bitmap av_search {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("av_search"); }
        }

        internal static System.Drawing.Bitmap bline {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bline"); }
        }

        internal static System.Drawing.Bitmap bline2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bline2"); }
        }

        internal static System.Drawing.Bitmap bline3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bline3"); }
        }

        internal static System.Drawing.Bitmap btn_arrive {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_arrive"); }
        }

        internal static System.Drawing.Bitmap btn_corpbill {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_corpbill"); }
        }

        internal static System.Drawing.Bitmap btn_deliver21 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_deliver21"); }
        }

        internal static System.Drawing.Bitmap btn_deliver3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_deliver3"); }
        }

        internal static System.Drawing.Bitmap btn_deliverbill {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_deliverbill"); }
        }

        internal static System.Drawing.Bitmap btn_exchange {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_exchange"); }
        }

        internal static System.Drawing.Bitmap btn_exchange1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_exchange1"); }
        }

        internal static System.Drawing.Bitmap btn_jt1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_jt1"); }
        }

        internal static System.Drawing.Bitmap btn_jt2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_jt2"); }
        }

        internal static System.Drawing.Bitmap btn_jt221 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_jt221"); }
        }

        internal static System.Drawing.Bitmap btn_jtl {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_jtl"); }
        }

        internal static System.Drawing.Bitmap btn_network1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_network1"); }
        }

        internal static System.Drawing.Bitmap btn_order {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_order"); }
        }

        internal static System.Drawing.Bitmap btn_page {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_page"); }
        }

        internal static System.Drawing.Bitmap btn_pickupsms {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_pickupsms"); }
        }

        internal static System.Drawing.Bitmap btn_service {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_service"); }
        }

        internal static System.Drawing.Bitmap btn_stowage {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_stowage"); }
        }

        internal static System.Drawing.Bitmap btn_stowagebill {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btn_stowagebill"); }
        }

        internal static System.Drawing.Bitmap btnyorder {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("btnyorder"); }
        }

        internal static System.Drawing.Bitmap chance1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("chance1"); }
        }

        internal static System.Drawing.Bitmap hline01 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("hline01"); }
        }

        internal static System.Drawing.Bitmap loginbg {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("loginbg"); }
        }

        internal static System.Drawing.Bitmap logo1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo1"); }
        }

        internal static System.Drawing.Bitmap logo_bg {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("logo_bg"); }
        }

        internal static System.Drawing.Bitmap Mail11 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Mail11"); }
        }

        internal static System.Drawing.Bitmap menu_bg {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_bg"); }
        }

        internal static System.Drawing.Bitmap order {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order"); }
        }

        internal static System.Drawing.Bitmap order1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("order1"); }
        }

        internal static System.Drawing.Bitmap pact {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pact"); }
        }

        internal static System.Drawing.Bitmap pact1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pact1"); }
        }

        internal static System.Drawing.Bitmap selectitem {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("selectitem"); }
        }

        internal static System.Drawing.Bitmap sline {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sline"); }
        }

        internal static System.Drawing.Bitmap toolbar2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbar2"); }
        }

        internal static System.Drawing.Bitmap toolbarbg11 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbarbg11"); }
        }

        internal static System.Drawing.Bitmap toolbarborder {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbarborder"); }
        }

        internal static System.Drawing.Bitmap toolbarborder1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbarborder1"); }
        }

        internal static System.Drawing.Bitmap toolbarborder2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("toolbarborder2"); }
        }

        internal static System.Drawing.Bitmap top_bg {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top_bg"); }
        }

        internal static System.Drawing.Bitmap top_exit1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top_exit1"); }
        }

        internal static System.Drawing.Bitmap top_line {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top_line"); }
        }

        internal static System.Drawing.Bitmap top_lock {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top_lock"); }
        }

        internal static System.Drawing.Bitmap top_support {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("top_support"); }
        }

        internal static System.Drawing.Bitmap wline {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("wline"); }
        }

        internal static System.Drawing.Bitmap xline3 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("xline3"); }
        }
    }
}
