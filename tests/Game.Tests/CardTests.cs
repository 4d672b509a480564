/*
 * Card and talent tests run on the UI thread by Boxes.Run. Each test starts a game and queues
 * Yes/No answers, and it hands modal windows such as choice, dicechoice and weapon to a handler.
 * It then draws, rolls or clicks a square and checks money, weapons, positions and window state on
 * Form1.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Game.Tests
{
    public class CardTests
    {
        const DialogResult Yes = DialogResult.Yes, No = DialogResult.No;

        [Fact]
        public void ChoicePicksTheTargetRefusesNoPickAndStartsClean()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                int p3 = 0;
                // The first click, with no box checked, must leave choice open; checking player 3
                // then picks them. The before action records p3money just ahead of each draw, so
                // the 1000 loss is measured from the draw that showed the card.
                b.Draw("趁火打劫", () => p3 = f.p3money, cho =>
                {
                    cho.button1.PerformClick();
                    Assert.True(cho.Visible);
                    cho.checkBox3.Checked = true;
                    cho.button1.PerformClick();
                });
                Assert.True(b.Saw("選擇玩家"));
                Assert.Equal(3, f.cho.choose);
                Assert.Equal(p3 - 1000, f.p3money);

                // Enabled and unchecked means the player can be picked. Player 1, the drawer, must
                // be unavailable, and player 3's box from the last pick must come back unchecked.
                // Cancelling leaves choose at 0.
                bool[] enabled = null;
                b.Draw("借刀殺人", null, cho =>
                {
                    enabled = new[] { cho.checkBox1, cho.checkBox2, cho.checkBox3, cho.checkBox4 }.Select(c => c.Enabled && !c.Checked).ToArray();
                    cho.DialogResult = DialogResult.Cancel;
                });
                Assert.Equal(new[] { false, true, true, true }, enabled);
                Assert.Equal(0, f.cho.choose);
            });
        }

        [Fact]
        public void XiangYansSwordDoublesTheLossAndIsUsedUp()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start(three: true);
                // Talent 14 (項燕) goes to player 1. Before each draw the script is reset to a
                // single Yes and player 1 gets one sword, so the card that finally comes takes
                // 1000 from player 2 and spends that sword.
                f.tallandlord[14] = 1;
                int p2 = 0;
                b.Draw("順手牽羊", () =>
                {
                    b.Script.Clear();
                    b.Answer(Yes);
                    f.swordd[1] = 1;
                    p2 = f.p2money;
                });
                Assert.Equal(p2 - 1000, f.p2money);
                Assert.Equal(0, f.swordd[1]);
            });
        }

        [Fact]
        public void ZhangJiaosHolderWalksTheChosenSteps()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                f.tallandlord[25] = 1;
                // With talent 25 (張角), dicechoice's second button is clicked and one Yes is
                // answered, and the token walks from square 4 to 6.
                b.OnForm = form =>
                {
                    var dc = form as dicechoice;
                    if (dc == null) return false;
                    dc.button2.PerformClick();
                    return true;
                };
                b.Answer(Yes);
                f.button40.PerformClick();
                Assert.Equal(6, f.loc1);
                Assert.Equal(24500, f.p1money);
            });
        }

        [Fact]
        public void MeritSquareGivesOneWeaponShownNextTime()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                string shown = null;
                // shown is read before the click, so the second opening shows the sword taken the
                // first time. After each take, button38 is disabled and the dialog closes.
                b.OnForm = form =>
                {
                    var wea = form as weapon;
                    if (wea == null) return false;
                    shown = wea.label1.Text;
                    wea.button1.PerformClick();
                    return true;
                };
                f.button38.Enabled = true;
                f.button38.PerformClick();
                Assert.Equal(1, f.swordd[1]);
                Assert.False(f.button38.Enabled);
                Assert.False(f.wea.Visible);
                f.button38.Enabled = true;
                f.button38.PerformClick();
                Assert.Contains("劍: 1", shown);
                Assert.Equal(2, f.swordd[1]);
                Assert.Equal(2, f.wea.swordnum[1]);
            });
        }

        [Fact]
        public void CardTwentyNineGivesTwoWeaponsAndAFanCutsZhugeLiangsCost()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                b.Draw("如魚得水");
                int swords = f.swordd[1], fans = f.fann[1];
                // 如魚得水 shows weapon without a dialog: the first take keeps it open and sets fish
                // from 1 to 0, and the second take hides it.
                Assert.True(f.wea.Visible);
                f.wea.button1.PerformClick();
                Assert.True(f.wea.Visible);
                f.wea.button2.PerformClick();
                Assert.False(f.wea.Visible);
                Assert.Equal(0, f.wea.fish);
                Assert.Equal(swords + 1, f.swordd[1]);
                Assert.Equal(fans + 1, f.fann[1]);

                // Player 1 gets talent 17 (諸葛亮) and every Yes/No box is answered Yes, and the loop
                // rolls until the fan is spent. On a roll that opened a 諸葛亮效果 box, money drops by
                // 500, plus 1500 back if a 皇宮 box also opened.
                f.tallandlord[17] = 1;
                b.Default = Yes;
                while (f.fann[1] > fans)
                {
                    int money = f.p1money, from = b.Seen.Count;
                    f.button40.Enabled = true;
                    f.button40.PerformClick();
                    if (!b.Seen.Skip(from).Any(s => s.StartsWith("諸葛亮效果|"))) continue;
                    int palace = b.Seen.Skip(from).Any(s => s.StartsWith("皇宮|")) ? 1500 : 0;
                    Assert.Equal(money - 500 + palace, f.p1money);
                }
            });
        }
    }
}
