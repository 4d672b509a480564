/*
 * Rule tests that drive the game form through its buttons and fields inside Boxes.Run, then check
 * money, counters and the messages shown. Each test calls b.Start, queues prompt answers with
 * b.Answer, and then clicks buttons that raise those prompts. Turns move on with b.Turn. Money is
 * compared against values read just before the click under test, so the deltas are what matter.
 * Messages are checked by slicing b.Seen from a recorded count.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Game.Tests
{
    public class RuleTests
    {
        /// <summary>
        /// Short aliases, so the queued answers read as plain yes or no.
        /// </summary>
        const DialogResult Yes = DialogResult.Yes, No = DialogResult.No;

        [Fact]
        public void LuXunsPayoutSkipsOnlyThatDraw()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                // Gives player one the talent at index 18, the one whose message prefix is
                // asserted below.
                f.tallandlord[18] = 1;
                // Marks where this click's messages begin, so the check below covers only those
                // messages.
                int from = b.Seen.Count;
                b.Answer(Yes);
                f.button39.Enabled = true;
                f.button39.PerformClick();
                // With the answer Yes, player one ends at 26500, and every message from this click
                // carries the 陸遜效果 prefix.
                Assert.Equal(26500, f.p1money);
                Assert.True(b.Seen.Skip(from).All(s => s.StartsWith("陸遜效果|")));
                // The answer No on the next click must produce at least one other message, so the
                // skip covers one draw only.
                from = b.Seen.Count;
                b.Answer(No);
                f.button39.Enabled = true;
                f.button39.PerformClick();
                Assert.Contains(b.Seen.Skip(from), s => !s.StartsWith("陸遜效果|"));
            });
        }

        [Fact]
        public void JingKesDeferredTollIsChargedOnce()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start(three: true);
                // Talent 13 goes to player two, who is asked about it when landing on player one's
                // squares.
                f.tallandlord[13] = 2;
                b.Answer(Yes, Yes);
                f.button02.PerformClick();
                f.button07.PerformClick();
                b.Turn();
                // Snapshot taken so each landing below is judged by its own delta.
                int p1 = f.p1money, p2 = f.p2money;
                b.Answer(No);
                f.button07.PerformClick();
                // Answering No pays the toll on the spot: 1000 moves from player two to player
                // one.
                Assert.Equal(p1 + 1000, f.p1money);
                Assert.Equal(p2 - 1000, f.p2money);
                p1 = f.p1money;
                p2 = f.p2money;
                b.Answer(Yes);
                f.button02.PerformClick();
                // Answering Yes on the other square leaves both balances unchanged, because the
                // toll is deferred.
                Assert.Equal(p1, f.p1money);
                Assert.Equal(p2, f.p2money);
                b.Turn();
                b.Turn();
                // Over two rounds, player two is charged 1000 the first time and 0 the second, so
                // the deferred toll is taken once.
                foreach (int charge in new[] { 1000, 0 })
                {
                    f.button40.PerformClick();
                    p2 = f.p2money;
                    f.button46.PerformClick();
                    Assert.Equal(2, f.seq);
                    Assert.Equal(p2 - charge, f.p2money);
                    b.Turn();
                    b.Turn();
                }
            });
        }

        [Fact]
        public void OnlyOneCastleIsFree()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                b.Answer(Yes);
                f.button02.PerformClick();
                // Setting build to 1 lets the same square be built on again.
                f.build = 1;
                b.Answer(Yes);
                f.button02.PerformClick();
                Assert.Equal(1, f.times[2]);
                // After two builds, player one has 22500. The third build below takes 2500 more,
                // to 20000.
                Assert.Equal(22500, f.p1money);
                b.Answer(Yes);
                f.button02.PerformClick();
                Assert.Equal(2, f.times[2]);
                Assert.Equal(20000, f.p1money);
            });
        }

        [Fact]
        public void XuShuPaysOnceABuild()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                f.tallandlord[21] = 1;
                b.Answer(Yes, Yes);
                f.button07.PerformClick();
                f.button07.PerformClick();
                // Two Yes answers on the same square yield a single build. Player one ends at
                // 20500, so any payment for the talent at index 21 happens once.
                Assert.Equal(1, f.times[7]);
                Assert.Equal(20500, f.p1money);
            });
        }

        [Fact]
        public void ChainedStratagemTakesOnlyAnExistingCastleAndANoPaysTheToll()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                b.Answer(Yes, Yes, Yes);
                f.button04.PerformClick();
                f.button04.PerformClick();
                f.button012.PerformClick();
                b.Turn();
                // With tear at 2, player two's landing on square 12 tests whether the stratagem
                // fires on a square with no castle.
                f.tear = 2;
                int p2 = f.p2money;
                f.button012.PerformClick();
                // No 連環計 message appears, times[12] stays 0, and the plain toll of 1000 is paid.
                Assert.False(b.Saw("連環計 "));
                Assert.Equal(0, f.times[12]);
                Assert.Equal(p2 - 1000, f.p2money);
                b.Answer(No);
                f.button04.PerformClick();
                Assert.Equal(1, f.times[4]);
                // Answering No pays 2000 more on square 4 and keeps its single castle.
                Assert.Equal(p2 - 3000, f.p2money);
                b.Answer(Yes);
                f.button04.PerformClick();
                // Answering Yes removes the castle, resets tear to 0, and leaves money untouched.
                Assert.Equal(0, f.times[4]);
                Assert.Equal(0, f.tear);
                Assert.Equal(p2 - 3000, f.p2money);
            });
        }

        [Fact]
        public void BothGeneralsChargeTheirSurchargeWithoutWeapons()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                // Player one holds talents 2 and 28, and no weapon is bought in this test.
                f.tallandlord[2] = 1;
                f.tallandlord[28] = 1;
                b.Answer(Yes);
                f.button04.PerformClick();
                b.Turn();
                int p2 = f.p2money;
                f.button04.PerformClick();
                // The landing costs player two 2500, which includes both surcharges.
                Assert.Equal(p2 - 2500, f.p2money);
            });
        }

        [Fact]
        public void TollSurchargesSpendTheOwnersFan()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                f.tallandlord[2] = 1;
                // Player two starts with one fan.
                f.fann[1] = 1;
                b.Answer(Yes);
                f.button02.PerformClick();
                b.Turn();
                int p2 = f.p2money;
                b.Answer(Yes);
                f.button02.PerformClick();
                Assert.Equal(p2 - 2500, f.p2money);
                // The first landing costs 2500 and uses up the fan.
                Assert.Equal(0, f.fann[1]);
                b.Answer(Yes);
                f.button02.PerformClick();
                // The second landing costs 2000 more. With the fan gone, only one fan message
                // appears in total.
                Assert.Equal(p2 - 4500, f.p2money);
                Assert.Equal(0, f.fann[1]);
                Assert.Single(b.Seen, s => s.StartsWith("扇子的效果|"));
            });
        }
    }
}
