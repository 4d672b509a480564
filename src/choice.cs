using System;
using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// Picks a target player for a card. The caller disables the boxes it rules out before
    /// ShowDialog and reads choose afterwards; 0 means nobody was picked.
    /// </summary>
    public partial class choice : Form
    {
        public int choose;
        private CheckBox[] boxes;

        public choice()
        {
            InitializeComponent();
            boxes = new[] { checkBox1, checkBox2, checkBox3, checkBox4 };
        }

        private void button1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 4; i++)
            {
                if (boxes[i].Checked)
                {
                    choose = i + 1;
                    DialogResult = DialogResult.OK;
                    return;
                }
            }
            MessageBox.Show("請選擇一名玩家", "選擇玩家");
        }

        /// <summary>
        /// Closing without a pick leaves choose 0, and every box is enabled and unchecked again
        /// so the next card starts clean.
        /// </summary>
        private void choice_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                choose = 0;
            }
            foreach (CheckBox box in boxes)
            {
                box.Enabled = true;
                box.Checked = false;
            }
        }
    }
}
