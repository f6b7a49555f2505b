// Stand-in for VUI.NavigationPane (an Outlook-style navigation pane control library), which no
// package registry here serves. NavigateBar is a Panel with its buttons docked at the bottom; the
// selected button's RelatedControl fills the rest, on a panel of its own, so that the menus find
// the host form three parents up. A click on a button selects it.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace VUI.NavigationPane
{
    [Serializable]
    public class NavigateBarColorTable
    {
    }

    public class NavigateBarButtonCollection : Collection<NavigateBarButton>
    {
        private readonly NavigateBar owner;
        public NavigateBarButtonCollection(NavigateBar owner) { this.owner = owner; }

        public void AddRange(NavigateBarButton[] buttons)
        {
            foreach (NavigateBarButton b in buttons) Add(b);
        }

        protected override void InsertItem(int index, NavigateBarButton item)
        {
            base.InsertItem(index, item);
            item.Click += (s, e) => owner.SelectedButton = item;
        }
    }

    public class NavigateBar : Panel
    {
        private NavigateBarButton selected;
        private readonly Panel content = new Panel { Dock = DockStyle.Fill };

        public NavigateBar()
        {
            NavigateBarButtons = new NavigateBarButtonCollection(this);
            Controls.Add(content);
        }

        public bool AlwaysUseSystemColors { get; set; }
        public int CollapsibleWidth { get; set; }
        public int DisplayedButtonCount { get; set; }
        public int NavigateBarDisplayedButtonCount { get; set; }
        public NavigateBarColorTable NavigateBarColorTable { get; set; }
        public NavigateBarButtonCollection NavigateBarButtons { get; private set; }

        public NavigateBarButton SelectedButton
        {
            get { return selected; }
            set
            {
                if (selected != null)
                {
                    selected.IsSelected = false;
                    if (selected.RelatedControl != null) content.Controls.Remove(selected.RelatedControl);
                }
                selected = value;
                if (selected == null) return;
                selected.IsSelected = true;
                Control related = selected.RelatedControl;
                if (related != null)
                {
                    related.Dock = DockStyle.Fill;
                    content.Controls.Add(related);
                }
            }
        }
    }

    /// <summary>A button of the pane: its image and caption, drawn on a plain control.</summary>
    public class NavigateBarButton : Control
    {
        private bool isSelected;

        public string Caption { get { return Text; } set { Text = value; } }
        public string CaptionDescription { get; set; }
        public Image Image { get; set; }
        public Image MouseOverImage { get; set; }
        public Image SelectedImage { get; set; }
        public bool IsShowCollapseScreenCaption { get; set; }
        public string Key { get; set; }
        public Control RelatedControl { get; set; }
        public string ToolTipText { get; set; }

        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.Clear(isSelected ? SystemColors.ControlDark : SystemColors.Control);
            Image img = isSelected && SelectedImage != null ? SelectedImage : Image;
            int x = 4;
            if (img != null)
            {
                e.Graphics.DrawImage(img, x, (Height - 16) / 2, 16, 16);
                x += 20;
            }
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(x, 0, Width - x, Height), ForeColor,
                TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            e.Graphics.DrawLine(SystemPens.ControlDarkDark, 0, 0, Width, 0);
        }
    }
}
