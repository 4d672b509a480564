/*
 * Handles clicks on two board squares, 25 and 26, with one near-identical set of rules each:
 * buying an unowned square, selling it, building cities on it or demolishing it, and paying,
 * avoiding or redirecting the toll on another player's square. Each handler takes the acting
 * player from seq and keys all square state by the square index: landlord holds the owner (0 for
 * none), times the city count, and land each player's count of owned squares. Card effects are
 * checked through tallandlord, indexed by card number and compared with a player number. One-shot
 * flags (mortgage, tear, build, change, free[seq], price) choose the branch, and several are
 * cleared here once used. Money in these handlers moves only through seqminmoney, seqplsmoney and
 * seqpunish, and each toll starts from moneyoutput of the square's city count.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Click handler for square 25. It picks one of four paths from the square's state: unowned
        /// (offer to buy), owned by the acting player (sell, build or demolish), or owned by
        /// someone else (toll, or take over the square when change is set).
        /// </summary>
        private void button025_Click(object sender, EventArgs e)
        {
            // An owner of 0 marks the square as unowned. Buying, selling, demolishing and
            // transferring all keep landlord, land and the button color in step with one another.
            if (landlord[25] == 0)
            {
                if (MessageBox.Show("是否購買?", "歷下 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The price of 2500 is passed before ownership is recorded. landlord is then
                    // set to seq, so later clicks by this player reach the owner branch.
                    seqminmoney(2500, seq);
                    landlord[25] = seq;
                    // Resetting the city count means a newly bought square starts with no cities,
                    // whatever an earlier owner built.
                    times[25] = 0;
                    // land[seq] counts the squares each player owns. The card 15 check further
                    // down compares these counts between payer and owner.
                    land[seq]++;
                    // The button takes the color of the player's role label. Only seq values 1 to
                    // 4 are matched, and any other value leaves the color unchanged.
                    switch (seq)
                    {
                        case 1: button025.ForeColor = roleone.ForeColor; break;
                        case 2: button025.ForeColor = roletwo.ForeColor; break;
                        case 3: button025.ForeColor = rolethree.ForeColor; break;
                        case 4: button025.ForeColor = rolefour.ForeColor; break;
                    }
                }
            }
            else
            {
                // The acting player owns this square. mortgage takes priority over tear, and tear
                // over building.
                if (landlord[25] == seq)
                {
                    // With mortgage set to 1, the only offer is to sell. Clearing it afterwards
                    // allows one sale per activation, and declining leaves it set for the next
                    // owned square clicked.
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            // Selling undoes a purchase in full: the owner count drops, the square
                            // goes back to unowned with no cities, and the button returns to the
                            // default text color.
                            land[seq]--;
                            landlord[25] = 0;
                            times[25] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            button025.ForeColor = SystemColors.ControlText;
                        }
                    }
                    else
                    {
                        // Any nonzero tear, including 2, sends the owner's own square to the
                        // demolish offer instead of building.
                        if (tear == 0)
                        {
                            // build is 0 on a normal turn, and then a city is paid for. The card
                            // 15 effect below sets build to 1, and the else branch then builds one
                            // city without payment.
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "歷下 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Each accepted build adds exactly one city. Guo Jia's offer
                                    // below can add a second in the same click.
                                    seqminmoney(2500, seq);
                                    times[25] += 1;
                                    // A player holding card 21 (Xu Shu) receives 500 each time
                                    // this block runs, once per build.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    // times is 1 only when this build raised the square from 0 to
                                    // 1 city. So the card 20 holder is offered a second city only
                                    // on a first build. Example: 0 to 1 gives the offer and, if
                                    // accepted, 2 cities. A build from 1 to 2 gives no offer.
                                    if (times[25] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            // The second city is charged 2500 even when the first
                                            // one was free, and it gives no extra Xu Shu bonus.
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[25] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The free build: no seqminmoney for the first city, and build is
                                // cleared so the free build is used only once.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[25] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    // The Xu Shu bonus and Guo Jia's offer apply just as in the
                                    // paid branch above.
                                    if (times[25] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[25] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Demolishing passes 3000 to seqplsmoney and clears the square's
                            // ownership and cities. It also resets tear, so the flag covers one
                            // demolition.
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[25] = 0;
                                landlord[25] = 0;
                                tear = 0;
                                land[seq]--;
                                // The default text color marks the button as unowned again.
                                button025.ForeColor = SystemColors.ControlText;
                            }
                        }

                    }
                }
                else
                {
                    // Another player owns the square. With change at 0, the toll path runs.
                    // Otherwise the acting player may take over the square.
                    if (change == 0)
                    {
                        // tear == 2 (the chained-stratagem card) removes one city from the owner's
                        // square, if it has one and the player agrees, instead of paying the toll.
                        // It then clears the flag so the effect is used once.
                        if (tear == 2 && times[25] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Because of short-circuit evaluation, the stratagem prompt appears
                            // only when tear is 2 and the square has at least one city. If there
                            // are no cities or the player declines, the toll path runs and tear
                            // stays 2.
                            times[25]--;
                            tear = 0;
                        }
                        else
                        {
                            // free[seq] nonzero waives this toll. The flag is cleared in the else
                            // branch, so each grant covers one toll.
                            if (free[seq] == 0)
                            {
                                // The amount shown is the base toll from moneyoutput(times[25]),
                                // before any owner card bonuses.
                                MessageBox.Show("支付過路費給Player" + landlord[25] + " " + moneyoutput(times[25]) + "兩", "過路費 ");
                                // The holder of card 13 (Jing Ke) is offered the waiver first.
                                // Accepting skips the toll branches below and sets price = 1,
                                // which the prompt says costs 1000 on that player's next turn.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
                                }
                                else
                                {
                              
                                    // The card 1 refund is passed before the toll is charged and
                                    // does not depend on the toll amount. Example: 3 cities pass
                                    // 1500 to seqplsmoney for the payer.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[25] + "座城池，可減少" + times[25] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[25] * 500, seq);
                                    }
                                    // The owner's card bonuses stack. Card 2 adds 1000 and card 28
                                    // adds 500, so a base of 1500 when the owner holds both. A fan
                                    // (fann) adds 500 more, and so does a sword (swordd). Each is
                                    // offered only if the owner has one, and one is used up when
                                    // accepted.
                                    if ( (tallandlord[2] == landlord[25]) && (tallandlord[28] == landlord[25]))
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        // Both cards held: the fan offer comes first, then the
                                        // sword offer, inside each answer.
                                        if (fann[landlord[25]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {

                                                if (swordd[landlord[25]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        // The full stack: 1000 (card 2) + 500 (card 28) +
                                                        // 500 (fan) + 500 (sword) = 2500 on top of the base
                                                        // toll. Both items are used up.
                                                        seqpunish(seq, landlord[25], moneyoutput(times[25]) + 2500);
                                                        fann[landlord[25]]--;
                                                        swordd[landlord[25]]-=1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[25], moneyoutput(times[25]) + 2000);
                                                        fann[landlord[25]]-=1;
                                                    }
                                                }
                                                else {
                                                    seqpunish(seq, landlord[25], moneyoutput(times[25]) + 2000); 
                                                    fann[landlord[25]]-=1;
                                                }
                                            }
                                            else
                                            {
                                                // Fan declined: the extra is 1500, or 2000 if a
                                                // sword is used.
                                                if (swordd[landlord[25]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[25], moneyoutput(times[25]) + 2000);
                                                        swordd[landlord[25]]-=1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1500);
                                                }
                                            
                                            }
                                        }
                                        else 
                                        {
                                            // No fan available: only the sword can raise the extra
                                            // from 1500 to 2000.
                                            if (swordd[landlord[25]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[25], moneyoutput(times[25]) + 2000);
                                                    swordd[landlord[25]]-=1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1500);
                                            }
                                        }                                       
                                    }
                                    else if (tallandlord[2] == landlord[25])
                                    {
                                        // Card 2 alone: a base extra of 1000, or 1500 if a fan is
                                        // used.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[25]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1500);
                                                fann[landlord[25]]-=1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1000); 
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[25])
                                    {
                                        // Card 28 alone: a base extra of 500, or 1000 if a sword
                                        // is used.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[25]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[25], moneyoutput(times[25]) + 1000);
                                                swordd[landlord[25]]-=1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[25], moneyoutput(times[25]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[25], moneyoutput(times[25]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // No owner card applies, so the payer is charged the base
                                        // toll unchanged.
                                        seqpunish(seq, landlord[25], moneyoutput(times[25]));
                                    }   
                                


                                }

                                // This runs after the toll branch whether or not the card 13
                                // waiver was accepted. The card 15 holder then gets one free build
                                // when the owner holds more squares. Example: owner 4, payer 2
                                // sets build = 1.
                                if (tallandlord[15] == seq)
                                {
                                    if (land[landlord[25]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        build = 1;
                                    }
                                }
                            }
                            else
                            {
                                // A waived toll also skips the card 15 check.
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else
                    {
                        // With change set, the square passes to the acting player with no toll and
                        // no payment to the old owner. Both owners' land counts are adjusted and
                        // the cities are cleared.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[25]]--;
                            landlord[25] = seq;
                            land[seq]++;
                            // change is cleared so the transfer is used once. Declining leaves it
                            // set.
                            times[25] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1: button025.ForeColor = roleone.ForeColor; break;
                                case 2: button025.ForeColor = roletwo.ForeColor; break;
                                case 3: button025.ForeColor = rolethree.ForeColor; break;
                                case 4: button025.ForeColor = rolefour.ForeColor; break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Click handler for square 26. The branches and amounts are the same as square 25, with
        /// index 26 and button026.
        /// </summary>
        private void button026_Click(object sender, EventArgs e)
        {
            // Owner 0 means unowned. Buying passes 2500, records seq as owner with no cities and
            // counts the square in land[seq].
            if (landlord[26] == 0)
            {
                if (MessageBox.Show("是否購買?", "淳于 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    seqminmoney(2500, seq);
                    landlord[26] = seq;
                    times[26] = 0;
                    land[seq]++;
                    switch (seq)
                    {
                        // Only seq values 1 to 4 change the color.
                        case 1: button026.ForeColor = roleone.ForeColor; break;
                        case 2: button026.ForeColor = roletwo.ForeColor; break;
                        case 3: button026.ForeColor = rolethree.ForeColor; break;
                        case 4: button026.ForeColor = rolefour.ForeColor; break;
                    }
                }
            }
            else
            {
                // Owner branch: sell when mortgage is 1, demolish when tear is nonzero, otherwise
                // build.
                if (landlord[26] == seq)
                {
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The sale clears ownership, cities and mortgage, and restores the
                            // default color.
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[26] = 0;
                            times[26] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            button026.ForeColor = SystemColors.ControlText;
                        }
                    }
                    else
                    {
                        if (tear == 0)
                        {
                            // build nonzero gives a free first city and is reset to 0. A build of
                            // 0 charges 2500.
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "淳于 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    seqminmoney(2500, seq);
                                    times[26] += 1;
                                    // The Xu Shu bonus is paid once per accepted build, as on
                                    // square 25.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    // The card 20 second-city offer appears only when this build
                                    // brought the square from 0 to 1 city.
                                    if (times[26] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[26] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // The free-build branch still applies the Xu Shu bonus and the Guo
                                // Jia offer.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[26] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[26] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[26] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Demolishing passes 3000, clears ownership and cities, and resets
                            // tear.
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[26] = 0;
                                landlord[26] = 0;
                                tear = 0;
                                land[seq]--;
                                button026.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }
                else
                {
                    // Non-owner branch: the toll path, or a takeover when change is nonzero.
                    if (change == 0)
                    {
                        // The chained-stratagem effect removes one city, if any, from the owner's
                        // square instead of paying the toll, then clears tear.
                        if (tear == 2 && times[26] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[26]--;
                            tear = 0;
                        }
                        else
                        {
                            // A nonzero free[seq] skips the toll and is cleared after that one
                            // use.
                            if (free[seq] == 0)
                            {
                                MessageBox.Show("支付過路費給Player" + landlord[26] + " " + moneyoutput(times[26]) + "兩", "過路費 ");
                                // Accepting the card 13 waiver sets price = 1 and skips every toll
                                // charge below. The card 15 check still runs afterwards.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
                                }
                                else
                                {
                                   

                                    // The card 1 refund is times[26] × 500, passed before the
                                    // toll.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[26] + "座城池，可減少" + times[26] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[26] * 500, seq);
                                    }
                                    // The extras stack as on square 25: both cards give 1500, plus
                                    // 500 for a fan and 500 for a sword, up to 2500 over
                                    // moneyoutput(times[26]).
                                    if ( tallandlord[2] == landlord[26] && tallandlord[28] == landlord[26])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (fann[landlord[26]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {

                                                if (swordd[landlord[26]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        // Both items used: the full 2500 extra, and one fan
                                                        // and one sword are used up.
                                                        seqpunish(seq, landlord[26], moneyoutput(times[26]) + 2500);
                                                        fann[landlord[26]]--;
                                                        swordd[landlord[26]]-=1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[26], moneyoutput(times[26]) + 2000);
                                                        fann[landlord[26]]-=1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[26], moneyoutput(times[26]) + 2000);
                                                    fann[landlord[26]]-=1;
                                                }
                                            }
                                            else
                                            {
                                                // Fan declined: 1500, or 2000 if the sword is used.
                                                if (swordd[landlord[26]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[26], moneyoutput(times[26]) + 2000);
                                                        swordd[landlord[26]]-=1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // No fan: only the sword offer can raise the extra
                                            // from 1500 to 2000.
                                            if (swordd[landlord[26]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[26], moneyoutput(times[26]) + 2000);
                                                    swordd[landlord[26]]-=1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1500);
                                            }
                                        }
                                    }
                                    else if (tallandlord[2] == landlord[26])
                                    {
                                        // Card 2 only: 1000, or 1500 with a fan.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[26]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1500);
                                                fann[landlord[26]]-=1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[26])
                                    {
                                        // Card 28 only: 500, or 1000 with a sword.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[26]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[26], moneyoutput(times[26]) + 1000);
                                                swordd[landlord[26]]-=1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[26], moneyoutput(times[26]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[26], moneyoutput(times[26]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // No owner card bonus applies, so the payer is charged the
                                        // base toll.
                                        seqpunish(seq, landlord[26], moneyoutput(times[26]));
                                    }

                                }

                                // card 15: if the owner holds more squares than the payer, build
                                // is set to 1 for a free build on one of the payer's squares.
                                if (tallandlord[15] == seq)
                                {
                                    if (land[landlord[26]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        build = 1;
                                    }
                                }
                            
                            }
                            else
                            {
                                // A waived toll clears free[seq] and skips the card 15 check.
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else
                    {
                        // Takeover: land moves from the old owner to seq, the cities are cleared,
                        // change is reset, and the button takes the new owner's color.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[26]]--;
                            landlord[26] = seq;
                            land[seq]++;
                            times[26] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1: button026.ForeColor = roleone.ForeColor; break;
                                case 2: button026.ForeColor = roletwo.ForeColor; break;
                                case 3: button026.ForeColor = rolethree.ForeColor; break;
                                case 4: button026.ForeColor = rolefour.ForeColor; break;
                            }
                        }
                    }
                }
            }
        }
    }
}
