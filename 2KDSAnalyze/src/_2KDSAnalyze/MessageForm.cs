/*
 * A modal message dialog: the four-argument constructor fills the label, button text, title and a
 * view flag, and the OK button clears that flag and closes the form. Pressing the mouse records
 * the grab point. Moving with the left button held shifts the form by the cursor's distance from
 * that point, so the form can be dragged by its body.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace _2KDSAnalyze
{
    public partial class MessageForm : Form
    {
        bool IsMessageView;
        public MessageForm()
        {
            InitializeComponent();

        }
        public MessageForm(string Lab, string T, string BSure, bool isMessageView)
        {
            InitializeComponent();
            l_info.Text = Lab.ToString();
            this.isOk.Text = BSure;
            IsMessageView = isMessageView;
            // DSMeas.sendMessage passes its resource key here and then overwrites this title with
            // a localized word.
            base.Text = T;
        }


        private void isOK_Click(object sender, EventArgs e)
        {
            IsMessageView = false;
            this.Close();
        }

        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        private Point Offset;
        /// <summary>
        /// Releases mouse capture and stores the grab point so the form can be dragged by its client area.
        /// </summary>
        private void PopupForm_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            Offset.X = e.X;
            Offset.Y = e.Y;
        }

        private void PopupForm_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void PopupForm_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Example: grabbed at (10, 5) with the cursor now at (30, 8), the form moves 20
                // right and 3 down; e.Location is relative to the moved form, so the grab point
                // stays under the cursor.
                Point offset = new Point(e.Location.X - Offset.X, e.Location.Y - Offset.Y);
                SetDesktopLocation(Location.X + offset.X, Location.Y + offset.Y);
            }
        }
    }
}
