using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public class GameTests
    {
        [Fact]
        public void StartAndRollMovesTheToken()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Answer(DialogResult.No);
                f.button47.PerformClick();
                Assert.Equal(4, f.num);
                Assert.Equal(4, f.loc1);
                Assert.True(f.button40.Enabled);
                f.button40.PerformClick();
                Assert.Equal(4 + f.dicee, f.loc1);
                Assert.Equal(((Button)f.Controls["button0" + f.loc1]).Location, f.pictureBox1.Location);
            });
        }
    }
}
