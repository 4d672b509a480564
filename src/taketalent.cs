using System;
using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// Lists one player's talents for cards 23 and 32. While alter is 1, a click on a slot gives
    /// that talent to the current player. p1talent to p4talent name the slot list for their player.
    /// </summary>
    public partial class taketalent : Form
    {
        public int alter;
        /// <summary>
        /// The talent in each slot, from 1.
        /// </summary>
        protected int[] slot = new int[8];
        private int player;
        private Label[] slots;

        public taketalent(int player)
        {
            InitializeComponent();
            this.player = player;
            Text = "Player" + player;
            slots = new[] { label1, label2, label3, label4, label5, label6, label7 };
        }

        /// <summary>
        /// Shows the name of talent b in slot a.
        /// </summary>
        public void printtalname(int a, int b)
        {
            slots[a - 1].Text = profile.talentname[b];
        }

        private void label_Click(object sender, EventArgs e)
        {
            int a = Array.IndexOf(slots, sender) + 1;
            if (alter == 1 && slot[a] != 0)
            {
                Form1 f1 = (Form1)Owner;
                f1.taketalpeo(f1.seq, player, slot[a], a);
                alter = 0;
                Hide();
            }
        }

        /// <summary>
        /// A hidden window forgets its slots, so a later card shows no stale names.
        /// </summary>
        private void taketalent_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                Array.Clear(slot, 0, slot.Length);
                foreach (Label label in slots)
                {
                    label.Text = "";
                }
            }
        }

        /// <summary>
        /// Form1 keeps this window, so closing it only hides it.
        /// </summary>
        private void taketalent_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
