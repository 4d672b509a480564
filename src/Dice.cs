using System.Windows.Forms;

namespace Game
{
    /// <summary>
    /// Shows the roll that Form1 writes into label2. The OK button closes it.
    /// </summary>
    public partial class Dice : Form
    {
        public Dice()
        {
            InitializeComponent();
        }
    }
}
