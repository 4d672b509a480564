/*
 * Game-flow tests on Form1 through Boxes: starting three- or four-player games, rolling and moving
 * the token, and buying, building, tolling and selling cities and passes. Others check turn order
 * with its highlight and the payouts of talents 23 and 12.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Game.Tests
{
    public class GameTests
    {
        const DialogResult Yes = DialogResult.Yes, No = DialogResult.No;

        [Fact]
        public void StartAndRollMovesTheToken()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                // Start answers No, so four players play. Player 1 starts on square 4, and after a
                // roll of dicee the token sits on "button0" plus the square, so a roll of 3 puts
                // pictureBox1 on button07.
                Assert.Equal(4, f.num);
                Assert.Equal(4, f.loc1);
                f.button40.PerformClick();
                Assert.Equal(4 + f.dicee, f.loc1);
                Assert.Equal(f.Controls["button0" + f.loc1].Location, f.pictureBox1.Location);
                Assert.True(f.button46.Enabled);
            });
        }

        [Fact]
        public void CityIsBoughtBuiltTolledAndSold()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                // The first Yes buys city 2 (money reads 22500 and the button takes player 1's
                // colour). The second Yes builds on it once for 2500, taking money from 22500 to
                // 20000.
                b.Answer(Yes);
                f.button02.PerformClick();
                Assert.Equal("22500", f.money1.Text);
                Assert.Equal(1, f.landlord[2]);
                Assert.Equal(f.roleone.ForeColor, f.button02.ForeColor);
                b.Answer(Yes);
                f.button02.PerformClick();
                Assert.Equal(1, f.times[2]);
                Assert.Equal(20000, f.p1money);

                // On player 2's turn, a click on city 2 (built once) opens a 過路費 box and moves a
                // 2000 toll to player 1, and the money2 label follows.
                b.Turn();
                int p1 = f.p1money, p2 = f.p2money;
                f.button02.PerformClick();
                Assert.True(b.Saw("過路費 "));
                Assert.Equal(p2 - 2000, f.p2money);
                Assert.Equal(p1 + 2000, f.p1money);
                Assert.Equal(f.p2money.ToString(), f.money2.Text);

                // Three more turns bring four players back to player 1. Then button1 followed by a
                // Yes on city 2 sells it for 1500, and mortgage returns to 0.
                b.Turn();
                b.Turn();
                b.Turn();
                Assert.Equal(1, f.seq);
                p1 = f.p1money;
                f.button1.PerformClick();
                b.Answer(Yes);
                f.button02.PerformClick();
                Assert.Equal(0, f.landlord[2]);
                Assert.Equal(p1 + 1500, f.p1money);
                Assert.Equal(0, f.mortgage);

                // Selling city 29 right after buying it also returns its colour to ControlText.
                b.Answer(Yes);
                f.button029.PerformClick();
                f.button1.PerformClick();
                b.Answer(Yes);
                f.button029.PerformClick();
                Assert.Equal(0, f.landlord[29]);
                Assert.Equal(SystemColors.ControlText, f.button029.ForeColor);
            });
        }

        [Fact]
        public void PassTollGrowsWithTheOwnersPasses()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                // Buying passes 6 and 15 raises player 1's pass count to 2. With two passes owned,
                // player 2 pays 2000 on landing at 6.
                b.Answer(Yes);
                f.button06.PerformClick();
                Assert.Equal(22000, f.p1money);
                Assert.Equal(1, f.pass[1]);
                b.Answer(Yes);
                f.button015.PerformClick();
                Assert.Equal(2, f.pass[1]);

                b.Turn();
                int p1 = f.p1money, p2 = f.p2money;
                f.button06.PerformClick();
                Assert.Equal(p2 - 2000, f.p2money);
                Assert.Equal(p1 + 2000, f.p1money);
            });
        }

        [Fact]
        public void ThreePlayersTakeTurnsWithTheHighlight()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                // With three players the fourth token and button45 are hidden. Turns go 2, 3, 1,
                // and only the current player's label is ControlDarkDark.
                b.Start(three: true);
                Assert.Equal(3, f.num);
                Assert.False(f.pictureBox4.Visible);
                Assert.False(f.button45.Visible);
                var labels = new[] { f.player1, f.player2, f.player3 };
                foreach (int next in new[] { 2, 3, 1 })
                {
                    b.Turn();
                    Assert.Equal(next, f.seq);
                    for (int i = 1; i <= 3; i++)
                        Assert.Equal(i == next, labels[i - 1].BackColor == SystemColors.ControlDarkDark);
                }
            });
        }

        [Fact]
        public void ZhaoYunsHolderGainsWhenATollOfTwoThousandIsPaid()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                // Player 3 holds talent 23 (趙雲), and the three Yes answers buy pass 6 and buy and
                // build city 2 for player 1. On player 2's turn, the pass toll at 6 leaves player
                // 3 at 25000, while the 2000 toll on city 2 adds 1000.
                f.tallandlord[23] = 3;
                b.Answer(Yes, Yes, Yes);
                f.button06.PerformClick();
                f.button02.PerformClick();
                f.button02.PerformClick();
                b.Turn();
                f.button06.PerformClick();
                Assert.Equal(25000, f.p3money);
                f.button02.PerformClick();
                Assert.Equal(26000, f.p3money);
                Assert.Equal("26000", f.money3.Text);
            });
        }

        [Fact]
        public void LiMuPaysOnlyAboveFourLands()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start(three: true);
                // Player 2 holds talent 12 (李牧) in a three-player game. Ending player 1's turn
                // pays player 2 nothing at 4 lands and 1000 at 5, after two turns bring play back
                // to player 1.
                f.tallandlord[12] = 2;
                f.land[2] = 4;
                f.button40.PerformClick();
                int p2 = f.p2money;
                f.button46.PerformClick();
                Assert.Equal(p2, f.p2money);
                b.Turn();
                b.Turn();
                f.land[2] = 5;
                f.button40.PerformClick();
                p2 = f.p2money;
                f.button46.PerformClick();
                Assert.Equal(p2 + 1000, f.p2money);
            });
        }
    }
}
