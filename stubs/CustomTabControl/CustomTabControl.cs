// Stand-in for CustomTabControl (a styled TabControl published as source, with its TabStyle and
// TabStyleProvider), which no package registry here serves: a plain TabControl that keeps the
// style the designers set; HotTrack and Padding go to the TabControl's own properties.
using System.ComponentModel;
using System.Drawing;

namespace System.Windows.Forms
{
    public enum TabStyle { None, Default, VisualStudio, Rounded, Angled, Chrome, IE8, VS2010 }

    public class TabStyleProvider : Component
    {
        private readonly TabControl owner;
        public TabStyleProvider(TabControl owner) { this.owner = owner; }

        public Color BorderColor { get; set; }
        public Color BorderColorHot { get; set; }
        public Color BorderColorSelected { get; set; }
        public Color CloserColor { get; set; }
        public Color CloserColorActive { get; set; }
        public bool FocusTrack { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public float Opacity { get; set; }
        public int Overlap { get; set; }
        public int Radius { get; set; }
        public bool ShowTabCloser { get; set; }
        public Color TextColor { get; set; }
        public Color TextColorDisabled { get; set; }
        public Color TextColorSelected { get; set; }
        public bool HotTrack { get { return owner.HotTrack; } set { owner.HotTrack = value; } }
        public Point Padding { get { return owner.Padding; } set { owner.Padding = value; } }
    }

    public class CustomTabControl : TabControl
    {
        public CustomTabControl() { DisplayStyleProvider = new TabStyleProvider(this); }
        public TabStyle DisplayStyle { get; set; }
        public TabStyleProvider DisplayStyleProvider { get; private set; }
    }
}
