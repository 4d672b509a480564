/*
 * Talent tests that buy talents through b.BuyTalent, which returns each talent's index. They then
 * check the per-player slot arrays num1 and num2, the owner map tallandlord, and the labels on the
 * profile and talent forms. b.OnForm intercepts forms as they open; returning true marks a form as
 * handled.
 */
using System.Windows.Forms;
using Xunit;

namespace Game.Tests
{
    public class TalentTests
    {
        [Fact]
        public void ProfileShowsTheBoughtTalentsAndWeapons()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start();
                int t1 = b.BuyTalent(), t2 = b.BuyTalent();
                // After two purchases, p1i1 on player one's profile reads 2.
                Assert.Equal(2, f.p1p.p1i1);
                b.OnForm = form =>
                {
                    var wea = form as weapon;
                    // Any form other than the weapon form is left alone; returning false passes it
                    // on.
                    if (wea == null) return false;
                    wea.button1.PerformClick();
                    return true;
                };
                f.button38.Enabled = true;
                f.button38.PerformClick();
                f.button34.PerformClick();
                Assert.True(f.p1p.Visible);
                Assert.Equal(profile.talentname[t1], f.p1p.label1.Text);
                Assert.Equal(profile.talentname[t2], f.p1p.label2.Text);
                // Only two talents were bought, so the third label is blank. label8 lists the one
                // sword from the weapon form.
                Assert.Equal("", f.p1p.label3.Text);
                Assert.Equal("劍: 1", f.p1p.label8.Text);
                f.p1p.Close();
                // Closing the profile must not dispose it, so button34 can show the same form
                // again later.
                Assert.False(f.p1p.IsDisposed);
            });
        }

        [Fact]
        public void CardThirtyTwoTakesATalentAndTheGiverKeepsTheRest()
        {
            Boxes.Run(b =>
            {
                var f = b.Game;
                b.Start(three: true);
                int t1 = b.BuyTalent(), t2 = b.BuyTalent();
                b.Turn();
                b.Draw("苦肉計", null, cho =>
                {
                    // On the choice form, checkBox1 is ticked and the choice confirmed, which
                    // opens player one's talent picker p1tale.
                    cho.checkBox1.Checked = true;
                    cho.button1.PerformClick();
                });
                Assert.True(f.p1tale.Visible);
                Assert.Equal(profile.talentname[t2], f.p1tale.label2.Text);
                // Clicking the first talent gives it to player two: tallandlord becomes 2, and
                // num2 slot 1 holds t1.
                Boxes.Click(f.p1tale.label1);
                Assert.False(f.p1tale.Visible);
                Assert.Equal("", f.p1tale.label2.Text);
                Assert.Equal(2, f.tallandlord[t1]);
                Assert.Equal(new[] { t1, 0 }, new[] { f.num2[1], f.num2[2] });
                // Player one's slots shift down, so t2 moves to slot 1 and slot 2 is cleared to 0.
                Assert.Equal(new[] { t2, 0 }, new[] { f.num1[1], f.num1[2] });

                b.Turn();
                b.Turn();
                int t3 = b.BuyTalent();
                // A new purchase fills the freed slot 2, so num1 reads t2 then t3.
                Assert.Equal(new[] { t2, t3 }, new[] { f.num1[1], f.num1[2] });
                f.button34.PerformClick();
                Assert.Equal(profile.talentname[t2], f.p1p.label1.Text);
                Assert.Equal(profile.talentname[t3], f.p1p.label2.Text);
                f.button43.PerformClick();
                // Player two's profile, opened with button43, shows the taken talent first.
                Assert.Equal(profile.talentname[t1], f.p2p.label1.Text);
            });
        }
    }
}
