using System;
using System.Windows.Forms;

namespace Game
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form1 form = new Form1();
            // Form1 hides itself to end the game, and then the program ends.
            form.VisibleChanged += (sender, e) =>
            {
                if (!form.Visible)
                {
                    Application.Exit();
                }
            };
            Application.Run(form);
        }
    }
}
