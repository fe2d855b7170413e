/*
 * Runs the message loop on the main window until it closes.
 */
using System.Windows.Forms;

namespace Event
{
    class Program
    {
        static void Main(string[] args)
        {
            MainWindow window = new MainWindow();
            Application.Run(window);
        }
    }
}
