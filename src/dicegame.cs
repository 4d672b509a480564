using System;
using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// Shows every player's roll for cards 20 and 21: label1 to label4 name the players and label5
    /// to label8 hold their rolls.
    /// </summary>
    public partial class dicegame : Form
    {
        public dicegame()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cards blank some names; they are put back once the window is hidden.
        /// </summary>
        private void dicegame_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible)
            {
                label1.Text = "Player1";
                label2.Text = "Player2";
                label3.Text = "Player3";
                label4.Text = "Player4";
            }
        }
    }
}
