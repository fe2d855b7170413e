/*
 * Opens the Event assembly's MainWindow in a real message loop and simulates a left mouse press on
 * it. It records the caption of any other form that the press opens and closes that form. It then
 * clicks the window's first control and expects the window to be disposed.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Event.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void PressOpensMessageBoxAndKonecCloses()
        {
            Form window = (Form)Activator.CreateInstance(Assembly.Load("Event").GetType("Event.MainWindow"), true);
            string caption = null;
            // If OnMouseDown opens a modal form, that form's loop processes these ticks. That lets
            // the form be closed here so the call can return.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form box = Application.OpenForms[Application.OpenForms.Count - 1];
                if (box != window)
                {
                    caption = box.Text;
                    box.Close();
                }
            };
            window.Shown += (sender, e) =>
            {
                timer.Start();
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(window, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 20, 0) });
                timer.Stop();
                Assert.Equal("Souřadnice", caption);
                ((Button)window.Controls[0]).PerformClick();
                Assert.True(window.IsDisposed);
            };

            Application.Run(window);
        }
    }
}
