using System;
using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// 張角's choice of 1, 2 or 3 steps. Form1 reads dcchoose after the window closes.
    /// </summary>
    public partial class dicechoice : Form
    {
        public int dcchoose;

        public dicechoice()
        {
            InitializeComponent();
        }

        private void step(int a)
        {
            dcchoose = a;
            Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            step(1);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            step(2);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            step(3);
        }
    }
}
