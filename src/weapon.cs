using System;
using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// 功勳: the player weaseq takes a sword (劍) or a fan (扇子) in the owner Form1. With fish set
    /// to 1 (如魚得水) two weapons are taken before the window closes.
    /// </summary>
    public partial class weapon : Form
    {
        public int weaseq, fish;
        /// <summary>
        /// Every player's swords and fans as shown here, indexed by player 1 to 4.
        /// </summary>
        public int[] swordnum = new int[5], fannum = new int[5];

        public weapon()
        {
            InitializeComponent();
        }

        private void showweapon()
        {
            Label[] players = { label1, label2, label3, label4 };
            for (int i = 1; i < 5; i++)
            {
                players[i - 1].Text = "Player" + i + "   劍: " + swordnum[i] + "   扇子: " + fannum[i];
            }
        }

        /// <summary>
        /// After a take the window closes, unless this was the first of 如魚得水's two.
        /// </summary>
        private void taken()
        {
            showweapon();
            if (fish == 1)
            {
                fish = 0;
            }
            else
            {
                Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form1 f1 = (Form1)Owner;
            f1.swordd[weaseq]++;
            swordnum[weaseq] = f1.swordd[weaseq];
            taken();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Form1 f1 = (Form1)Owner;
            f1.fann[weaseq]++;
            fannum[weaseq] = f1.fann[weaseq];
            taken();
        }

        private void weapon_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                showweapon();
            }
        }

        /// <summary>
        /// Form1 keeps this window: shown with Show (如魚得水), closing it only hides it. A dialog
        /// is closed, which keeps it too.
        /// </summary>
        private void weapon_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!Modal)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
