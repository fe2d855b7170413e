/*
 * Shows a resizable window that reports, in a message box, where the mouse was pressed on the
 * form's own surface, and closes through one button. The constructor wires both handlers; presses
 * on the button go to the button, not to the form's MouseDown.
 */
using System;
using System.Windows.Forms;

namespace Event
{
    class MainWindow : Form
    {
        public MainWindow()
        {
            this.Text = "Události demo";
            this.Width = 400;
            this.Height = 400;
            FormBorderStyle = FormBorderStyle.Sizable;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.MouseDown += MainWindow_MouseDown;

            Button btnClose = new Button();
            btnClose.Text = "Konec";
            btnClose.Left = 150;
            btnClose.Top = 320;
            btnClose.Width = 100;
            btnClose.Height = 30;
            // Anchored only to the bottom, so resizing keeps its gap to the bottom edge.
            btnClose.Anchor = AnchorStyles.Bottom;
            btnClose.BackColor = System.Drawing.SystemColors.ButtonFace;
            btnClose.Click += btnClose_Click;
            this.Controls.Add(btnClose);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing this main form ends Application.Run in Main.
            Close();
        }

        private void MainWindow_MouseDown(object sender, MouseEventArgs e)
        {
            // X and Y are relative to the form's client area.
            MessageBox.Show("Tlačítko stisknuto na souřadnicích ["
               + e.X + ", " + e.Y + "]",
               "Souřadnice",
               MessageBoxButtons.OK, MessageBoxIcon.Information);
           
        }
    }
}
