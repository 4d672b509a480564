using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// A player's profile: their talents by name and their swords and fans. p1profile to
    /// p4profile name the talent list and its last slot for their player.
    /// </summary>
    public partial class profile : Form
    {
        /// <summary>
        /// The names of talents 1 to 30; entry 0 is an empty slot.
        /// </summary>
        public static readonly string[] talentname = { "", "墨子", "蘇秦", "張儀", "孫臏", "韓非", "毛遂", "屈原", "鬼谷子",
            "吳起", "樂毅", "田單", "李牧", "荊軻", "項燕", "廉頗", "司馬懿", "諸葛亮", "陸遜", "龐統", "郭嘉", "徐庶", "華陀",
            "趙雲", "馬超", "張角", "張遼", "周瑜", "孫尚香", "孟獲", "黃忠" };

        /// <summary>
        /// The talent in each slot, from 1, and the last slot to show.
        /// </summary>
        protected int[] talnum = new int[8];
        protected int lastslot;
        private int swordcount, fancount;

        public profile(string player)
        {
            InitializeComponent();
            Text = player;
        }

        /// <summary>
        /// Form1 writes the counts after Show, so each write shows the whole profile anew.
        /// </summary>
        public int sword
        {
            get { return swordcount; }
            set { swordcount = value; showprofile(); }
        }

        public int fan
        {
            get { return fancount; }
            set { fancount = value; showprofile(); }
        }

        private void showprofile()
        {
            Label[] slots = { label1, label2, label3, label4, label5, label6, label7 };
            for (int i = 1; i <= slots.Length; i++)
            {
                slots[i - 1].Text = i <= lastslot ? talentname[talnum[i]] : "";
            }
            label8.Text = "劍: " + swordcount;
            label9.Text = "扇子: " + fancount;
        }

        /// <summary>
        /// Form1 keeps this window, so closing it only hides it.
        /// </summary>
        private void profile_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
