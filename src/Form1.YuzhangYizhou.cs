/*
 * Handles clicks on two board squares, indices 9 and 14, of a four-player property game, with one
 * handler per square that branches on who owns the square and on mode flags. Both handlers read
 * and write shared per-square arrays (landlord for the owner, times for the city count) and
 * per-player arrays (land, free, fann, swordd). They call seqminmoney, seqplsmoney and seqpunish
 * with seq as the current player. Flags set elsewhere in the form (mortgage, tear, build, change)
 * choose the action for a click, and each is cleared here once its action is accepted. Abilities
 * sit in tallandlord by slot: an entry equal to a player number means that player holds the
 * ability, and abilities change city building and the toll a visitor pays.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Picks the action for square 9 from the owner in landlord[9]. A value of 0 offers a
        /// purchase, a value equal to seq means the current player owns the square, and any other
        /// value makes the player a visitor facing a toll or a takeover offer.
        /// </summary>
        private void button09_Click(object sender, EventArgs e)
        {
            // Buying costs 2500 and starts the square with no cities. The owner id stored here is
            // what every later click compares against seq.
            if (landlord[9] == 0)
            {
                if (MessageBox.Show("是否購買?", "豫章 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    seqminmoney(2500, seq);
                    landlord[9] = seq;
                    times[9] = 0;
                    // land[seq] counts squares per player. The tallandlord[15] check further down
                    // compares two players' counts, so land has to move in step with every change
                    // of owner.
                    land[seq]++;
                    // Colours the button with the owner's colour, taken from one of four role
                    // labels; a seq outside 1 to 4 leaves the colour as it was.
                    switch (seq)
                    {
                        case 1:
                            button09.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button09.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button09.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button09.ForeColor = rolefour.ForeColor;
                            break;
                    }
                }
            }
            else
            {
                if (landlord[9] == seq)
                {
                    // When mortgage is 1, a click on an owned square offers a sale instead of a
                    // build. If the player declines, the flag stays 1, so the next own square
                    // clicked offers a sale again.
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // A sale returns 1500 against the 2500 purchase price and clears the
                            // owner and all cities. The button goes back to the default text
                            // colour, so the square shows as unowned.
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[9] = 0;
                            times[9] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            button09.ForeColor = SystemColors.ControlText;
                        }
                    }
                    else
                    {
                        // Any nonzero tear on one's own square leads to the demolition prompt
                        // instead of building, and that includes the value 2 used against rivals
                        // below.
                        if (tear == 0)
                        {
                            // build is 0 for a paid build. The tallandlord[15] check after a toll
                            // sets it to 1, which makes the next build on an own square free.
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "豫章 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Each paid build costs 2500 and adds one city to times[9].
                                    // That count is what the toll code passes to moneyoutput.
                                    seqminmoney(2500, seq);
                                    times[9] += 1;
                                    // The tallandlord[21] holder gets 500 back for each accepted
                                    // build prompt, so a paid build nets 2000. The optional second
                                    // city below gets no such refund.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    // The extra-city offer appears only when this build made the
                                    // square's first city, because times[9] is then exactly 1.
                                    // Example: on a bare square, Yes to both prompts leaves
                                    // times[9] at 2 for 5000 in total, or 4500 with the
                                    // tallandlord[21] refund.
                                    if (times[9] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[9] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Free build: this city carries no 2500 charge, and build is reset
                                // so the free build is used only once. The tallandlord[21] refund
                                // and the paid extra city still apply.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[9] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[9] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            // The extra city costs 2500 even when the first city
                                            // on the square was free.
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[9] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Demolishing pays the owner 3000, more than the 1500 a sale gives. It
                            // drops every city, leaves the square unowned, lowers land[seq] and
                            // clears tear.
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[9] = 0;
                                landlord[9] = 0;
                                tear = 0;
                                land[seq]--;
                                button09.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }
                else
                {
                    // When change is nonzero, a visit to a rival's square becomes an offer to take
                    // it over; when change is 0 the visitor faces the toll.
                    if(change == 0)
                    {
                        // On another player's square with a city, tear == 2 removes one instead
                        // of charging the toll, so this visit costs nothing. A No, or any other
                        // nonzero tear value, falls through to the toll.
                        if (tear == 2 && times[9] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[9]--;
                            tear = 0;
                        }
                        else
                        {
                            // A nonzero free[seq] waives exactly one toll, and the else branch
                            // resets it so the next toll is charged.
                            if (free[seq] == 0)
                            {
                                // The message shows only the base amount from
                                // moneyoutput(times[9]). The owner surcharges worked out below
                                // come on top and are not included here.
                                MessageBox.Show("支付過路費給Player" + landlord[9] + " " + moneyoutput(times[9]) + "兩", "過路費 ");
                                // Holding tallandlord[13] and answering Yes replaces the whole
                                // surcharge block: it only sets price = 1, which the prompt ties
                                // to a 1000 payment on the player's next turn. No seqpunish call
                                // runs in this branch.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
                                }
                                else
                                {
                                    // The tallandlord[1] holder is credited 500 per city through
                                    // seqplsmoney before any charge, which the message presents as
                                    // a toll cut. Three cities give 1500; a bare square gives 0.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[9] + "座城池，可減少" + times[9] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[9] * 500, seq);
                                    }
                                    // Surcharges depend on the owner, not the visitor:
                                    // tallandlord[2] adds 1000 and tallandlord[28] adds 500. Each
                                    // of the owner's fans (fann) and swords (swordd) can add
                                    // another 500, at most one of each per toll. With both
                                    // abilities the extra runs from 1500 to 2500; spending a fan
                                    // and a sword gives moneyoutput(times[9]) + 2500.
                                    if (tallandlord[2] == landlord[9] && tallandlord[28] == landlord[9])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        // The fan is offered only if the owner has one left. If it
                                        // is declined, the fan is kept and the sword is then asked
                                        // about on its own.
                                        if (fann[landlord[9]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[9]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        // The arguments are the visitor, then the owner,
                                                        // then the full amount. Item counts drop only on the
                                                        // branch where that item was accepted.
                                                        seqpunish(seq, landlord[9], moneyoutput(times[9]) + 2500);
                                                        fann[landlord[9]]--; ;
                                                        swordd[landlord[9]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[9], moneyoutput(times[9]) + 2000);
                                                        fann[landlord[9]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[9], moneyoutput(times[9]) + 2000);
                                                    fann[landlord[9]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                // With the fan declined, the sword alone can raise
                                                // the extra from 1500 to 2000.
                                                if (swordd[landlord[9]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[9], moneyoutput(times[9]) + 2000);
                                                        swordd[landlord[9]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The owner has no fan, so only the sword question
                                            // remains; without a sword the extra stays at 1500.
                                            if (swordd[landlord[9]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[9], moneyoutput(times[9]) + 2000);
                                                    swordd[landlord[9]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1500);
                                            }
                                        }
                                    }
                                    else if (tallandlord[2] == landlord[9])
                                    {
                                        // tallandlord[2] alone: base plus 1000, or plus 1500 if
                                        // the owner spends a fan.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[9]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1500);
                                                fann[landlord[9]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[9])
                                    {
                                        // tallandlord[28] alone: base plus 500, or plus 1000 if
                                        // the owner spends a sword.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[9]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[9], moneyoutput(times[9]) + 1000);
                                                swordd[landlord[9]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[9], moneyoutput(times[9]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[9], moneyoutput(times[9]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // An owner with neither ability gets exactly
                                        // moneyoutput(times[9]).
                                        seqpunish(seq, landlord[9], moneyoutput(times[9]));
                                    }
                                }
                                // This check runs after the toll and also after the
                                // tallandlord[13] waiver. When the owner holds strictly more
                                // squares than the visitor, build is set and the visitor's next
                                // build on an own square skips the 2500. Equal counts, such as 3
                                // against 3, do not qualify.
                                if (tallandlord[15] == seq)
                                {
                                    if (land[landlord[9]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        build = 1;
                                    }
                                }
                            }
                            else
                            {
                                // A waived visit also skips the tallandlord[1] credit and the
                                // tallandlord[15] check.
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else
                    {
                        // A takeover moves one square from the owner's count in land to the
                        // visitor's. No money changes hands here, and all cities on the square are
                        // dropped. change is cleared only on Yes, so declining keeps the offer for
                        // the next rival square clicked.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[9]]--;
                            landlord[9] = seq;
                            land[seq]++;
                            times[9] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1:
                                    button09.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button09.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button09.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button09.ForeColor = rolefour.ForeColor;
                                    break;
                            }
                        }
                    }
                }
            }
        } //大富翁9的功能
        /// <summary>
        /// Runs the same steps as the square 9 handler, using landlord[14], times[14] and
        /// button014. Both handlers share the mode flags, so a flag used up on one square is no
        /// longer set for the other.
        /// </summary>
        private void button014_Click(object sender, EventArgs e)
        {
            // Unowned square: Yes buys it for 2500 with no cities and records seq as the owner.
            if (landlord[14] == 0)
            {
                if (MessageBox.Show("是否購買?", "益州 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    seqminmoney(2500, seq);
                    landlord[14] = seq;
                    times[14] = 0;
                    land[seq]++;
                    // Uses the same seq-to-colour mapping as square 9; only players 1 to 4 change
                    // the colour.
                    switch (seq)
                    {
                        case 1:
                            button014.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button014.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button014.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button014.ForeColor = rolefour.ForeColor;
                            break;
                    }
                }
            }
            else
            {
                if (landlord[14] == seq)
                {
                    // Sale mode: Yes pays 1500 back, clears the owner and cities, and resets
                    // mortgage; No leaves everything, mortgage included, as it was.
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[14] = 0;
                            times[14] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            button014.ForeColor = SystemColors.ControlText;
                        }
                    }
                    else
                    {
                        // Any nonzero tear means demolition here, whatever its value.
                        if (tear == 0)
                        {
                            // build == 0 is the normal paid build; build == 1 comes from a toll
                            // paid under the tallandlord[15] rule.
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "益州 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    seqminmoney(2500, seq);
                                    times[14] += 1;
                                    // The 500 refund applies once per build prompt and never to
                                    // the optional second city.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    // Offered only when the square had no city before this build,
                                    // so a square reaches at most 2 cities from one click.
                                    if (times[14] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[14] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // This city is free, and resetting build means the next build
                                    // is charged again.
                                    times[14] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[14] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[14] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Demolition credits 3000, clears the owner, the cities and tear, and
                            // lowers land[seq].
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[14] = 0;
                                landlord[14] = 0;
                                tear = 0;
                                land[seq]--;
                                button014.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }
                else
                {
                    // A nonzero change offers a takeover of the rival's square instead of charging
                    // a toll.
                    if (change == 0)
                    {
                        // tear == 2 removes one city from another player's square in place of the
                        // toll this visit, when there is one and the player agrees.
                        if (tear == 2 && times[14] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[14]--;
                            tear = 0;
                        }
                        else
                        {
                            // A pending free toll is spent here and reset, so it covers a single
                            // visit.
                            if (free[seq] == 0)
                            {
                                MessageBox.Show("支付過路費給Player" + landlord[14] + " " + moneyoutput(times[14]) + "兩", "過路費 ");
                                // A tallandlord[13] holder who accepts sets price to 1 and pays
                                // neither toll nor surcharge on this visit.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
                                }
                                else
                                {
                                    // Credit of 500 per city to the visitor; with 2 cities on
                                    // square 14 that is 1000.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[14] + "座城池，可減少" + times[14] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[14] * 500, seq);
                                    }
                                    // Both owner abilities at once: the least the visitor pays is
                                    // base plus 1500, when no item is used or the owner has none.
                                    if (tallandlord[2] == landlord[14] && tallandlord[28] == landlord[14])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (fann[landlord[14]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[14]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        // The largest charge, base plus 2500, spends one fan
                                                        // and one sword of the owner.
                                                        seqpunish(seq, landlord[14], moneyoutput(times[14]) + 2500);
                                                        fann[landlord[14]]--; ;
                                                        swordd[landlord[14]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[14], moneyoutput(times[14]) + 2000);
                                                        fann[landlord[14]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[14], moneyoutput(times[14]) + 2000);
                                                    fann[landlord[14]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                // Fan declined: the sword decides between base plus
                                                // 2000 and base plus 1500.
                                                if (swordd[landlord[14]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[14], moneyoutput(times[14]) + 2000);
                                                        swordd[landlord[14]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The owner has no fan, so only the sword can raise
                                            // the extra from 1500 to 2000.
                                            if (swordd[landlord[14]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[14], moneyoutput(times[14]) + 2000);
                                                    swordd[landlord[14]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1500);
                                            }
                                        }
                                    }
                                    else if (tallandlord[2] == landlord[14])
                                    {
                                        // tallandlord[2] alone: plus 1000, or plus 1500 with one
                                        // of the owner's fans spent.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[14]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1500);
                                                fann[landlord[14]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[14])
                                    {
                                        // tallandlord[28] alone: plus 500, or plus 1000 with one
                                        // of the owner's swords spent.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[14]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[14], moneyoutput(times[14]) + 1000);
                                                swordd[landlord[14]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[14], moneyoutput(times[14]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[14], moneyoutput(times[14]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // Plain toll with no surcharge: exactly
                                        // moneyoutput(times[14]).
                                        seqpunish(seq, landlord[14], moneyoutput(times[14]));
                                    }
                                }
                                // This check runs whether or not the tallandlord[13] waiver was
                                // taken. It compares the square counts in land, and only a
                                // strictly larger count for the owner grants the free build.
                                if (tallandlord[15] == seq)
                                {
                                    if (land[landlord[14]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        build = 1;
                                    }
                                }
                            }
                            else
                            {
                                // The waived toll also skips the tallandlord[15] check, so no free
                                // build comes from this visit.
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else
                    {
                        // Yes moves the square and its count in land from the owner to the
                        // visitor, drops all cities to 0 and clears change; No leaves change set.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[14]]--;
                            landlord[14] = seq;
                            land[seq]++;
                            times[14] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1:
                                    button014.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button014.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button014.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button014.ForeColor = rolefour.ForeColor;
                                    break;
                            }
                        }
                    }
                }
            }
        } //大富翁14的功能
    }
}
