/*
 * A text box with a flat border and a square box at its right end that holds a list box inside a
 * tool-strip drop-down. WndProc takes over left clicks and double clicks. It sends them to
 * ShowDropDown instead of the base text box, and it redraws the borders on two window messages.
 * The drop-down holds the hosted list box and is released in Dispose.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using ComponentFactory.Krypton.Toolkit;

namespace NORRORIO.API
{
    class ComboBoxListBox : KryptonTextBox
    {
        /// <summary>
        /// Wraps the list box so it can sit in the drop-down; the ListBox property reads it back
        /// through Control.
        /// </summary>
        private ToolStripControlHost listBoxHost;
        private ToolStripDropDown dropDown;

        [DllImport("user32.dll ")]
        private static extern IntPtr GetWindowDC(IntPtr hWnd);

        [DllImport("user32.dll ")]
        private static extern int ReleaseDC(IntPtr hWnd, IntPtr hDC);

        public ComboBoxListBox()
        {
            ListBox listBox = new ListBox();
            listBox.SelectedIndexChanged += new EventHandler(listbox_SelectedIndexChanged);
            listBoxHost = new ToolStripControlHost(listBox);
            dropDown = new ToolStripDropDown();
            // Copies the width the text box has at construction time; later resizing of the text
            // box does not change the drop-down.
            dropDown.Width = this.Width;
            dropDown.Items.Add(listBoxHost);
        }
      
        public void listbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Copies the chosen item's text into the control's Name, not its Text.
            this.Name = ListBox.SelectedItem.ToString();
        }

        public ListBox ListBox
        {
            get { return listBoxHost.Control as ListBox; }
        }

        public void ShowDropDown(string formname)
        {
            if (dropDown != null)
            {
                if (formname == "order")
                {
                    Control frm = this.Parent;
                    Control F_btncomlistbox = this.Parent.Controls["btncomlistbox"];
                }
            }
        }


        protected override void WndProc(ref Message m)
        {
            const int WM_LBUTTONDOWN = 0x201;
            const int WM_LBUTTONDBLCLK = 0x203;
            if (m.Msg == WM_LBUTTONDBLCLK || m.Msg == WM_LBUTTONDOWN)
            {
                ShowDropDown("order");
                // Returning here keeps these clicks from reaching the base text box.
                return;
            }

            if (m.Msg == 15 || m.Msg == 0x133)
            {

                IntPtr hDc = GetWindowDC(m.HWnd);
                if (hDc.ToInt32() == 0)
                {
                    return;
                }
                Graphics g = Graphics.FromHdc(hDc);
                // The first border covers the whole window; the second is a square of side Height
                // at the right edge, e.g. Width 120 and Height 23 give a 23 by 23 box at x = 97.
                ControlPaint.DrawBorder(g, new Rectangle(0, 0, Width, Height),
           Color.FromArgb(255, 183, 193, 205), ButtonBorderStyle.Solid);
                ControlPaint.DrawBorder(g, new Rectangle(Width - Height, 0, Height, Height),
                Color.FromArgb(255, 183, 193, 205), ButtonBorderStyle.Solid);
                // The Graphics is disposed before the DC is released, because it was built from
                // that handle.
                g.Dispose();
                ReleaseDC(m.HWnd, hDc);
            }
            base.WndProc(ref m);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null)
            {
                dropDown.Dispose();
                // Nulling it makes the check in ShowDropDown skip once the control is disposed.
                dropDown = null;
            }

            base.Dispose(disposing);
        }
    }
}
