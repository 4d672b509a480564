/*
 * Handles clicks on three board tiles of a property-trading game: the cities 建業 (slot 4) and 成都
 * (slot 12) and the pass 武關 (slot 15). All three work on fields shared across the partial Form1
 * class. Each handler branches on landlord[slot]: 0 offers a purchase, the current player seq as
 * owner gets a sale (when mortgage is 1) or, on cities, demolition or building, and any other
 * owner leads to a toll or, on cities with change set, a takeover. City tolls start from
 * moneyoutput of the fortress count times[slot], and the pass toll from moneyoutput2 of the
 * owner's pass count; card holders in tallandlord and the item counts fann and swordd then adjust
 * the amount sent to seqpunish. The flags tear, build, change, mortgage and free[seq] are read
 * here as one-shot switches and cleared once used, and build is itself set here by 廉頗 so a later
 * build on an owned city costs nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Resolves a click on 建業 for the current player seq and picks purchase, owner actions or
        /// toll from landlord[4]. The body mirrors button012_Click step for step with index 4 in
        /// place of 12, so a rule changed in one handler has to be changed in the other too, or the
        /// two cities will play differently.
        /// </summary>
        private void button04_Click(object sender, EventArgs e)
        {
            // 0 marks the slot as unowned. Owners are stored as player numbers, the same values
            // seq takes, and the colour switches below handle 1 to 4.
            if (landlord[4] == 0)
            {
                DialogResult dr = MessageBox.Show("是否購買?", "建業 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    // The 2500 purchase price goes to seqminmoney for the buyer before ownership
                    // is recorded. The same figure is used for each fortress built later.
                    seqminmoney(2500, seq);
                    landlord[4] = seq;
                    // A new owner starts with no fortresses, so the toll starts from
                    // moneyoutput(0) until something is built.
                    times[4] = 0;

                    // land[seq] counts the tiles each player holds. 廉頗 compares these counts in
                    // the toll path, so every change of owner has to adjust them in step: buy and
                    // takeover add one, sale and demolition subtract one.
                    land[seq]++;
                    // The tile text takes the buyer's colour from the matching role label, which
                    // is how ownership is shown on the board. A seq outside 1 to 4 matches no case
                    // and leaves the colour unchanged.
                    switch (seq)
                    {
                        case 1:
                            button04.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button04.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button04.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button04.ForeColor = rolefour.ForeColor;
                            break;
                    }

                }
            }

            else
            {
                // The current player owns the tile. A pending sale comes first, then demolition
                // when tear is set, and only otherwise a build.
                if (landlord[4] == seq)
                {
                    // mortgage == 1 puts the owner in sale mode. It is cleared only when a sale is
                    // confirmed, so answering No keeps it set for the next owned tile the player
                    // clicks.
                    if (mortgage == 1)
                    {
                        DialogResult dr = MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // The sale pays 1500, less than the 2500 purchase price, and zeroes
                            // times[4] without paying anything back for the fortresses that stood
                            // on the tile.
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[4] = 0;
                            times[4] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            // ControlText is the default text colour, so the slot reads as unowned
                            // again.
                            button04.ForeColor = SystemColors.ControlText;

                        }
                    }

                    else
                    {
                        // tear == 0 means no demolition is pending; any other value sends the
                        // owner to the demolish prompt instead of a build.
                        if (tear == 0)
                        {
                            // build == 0 is the normal, paid build. build == 1 is the free build
                            // that 廉頗 grants in the toll path further down.
                            if (build == 0)
                            {
                                DialogResult dr = MessageBox.Show("是否建造城池?", "建業 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (dr == DialogResult.Yes)
                                {
                                    // Each fortress costs 2500 and raises times[4] by one, and
                                    // times[4] is the value moneyoutput turns into this tile's
                                    // toll.
                                    seqminmoney(2500, seq);
                                    times[4] += 1;

                                    // 徐庶's holder gets 500 back for each confirmed build, so a
                                    // paid build costs them a net 2000. The extra build from 郭嘉
                                    // below does not repeat this bonus.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);

                                    }

                                    // 郭嘉's extra build is offered only when this build made the
                                    // first fortress. Going from 0 to 1 gives the offer and can
                                    // reach 2 in one visit, while going from 1 to 2 gives none.
                                    if (times[4] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            dr = MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Yes)
                                            {

                                                // The second fortress is counted before its 2500 is
                                                // charged, and it gets no 徐庶 bonus.
                                                times[4] += 1;
                                                seqminmoney(2500, seq);
                                            }


                                        }
                                    }


                                }

                            }
                            else
                            {
                                // Free build from 廉頗: there is no seqminmoney call, so the
                                // fortress costs nothing.
                                DialogResult dr = MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (dr == DialogResult.Yes)
                                {
                                    times[4] += 1;
                                    // build is cleared only inside the Yes branch. A No keeps the
                                    // free build pending for the next owned city the player
                                    // clicks.
                                    build = 0;

                                    // 徐庶's 500 is still granted on a free build, so a holder comes
                                    // out 500 ahead.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);

                                    }

                                    // The same first-fortress rule applies after a free build, and
                                    // the 郭嘉 extra fortress is still charged the full 2500.
                                    if (times[4] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            dr = MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Yes)
                                            {

                                                times[4] += 1;
                                                seqminmoney(2500, seq);
                                            }


                                        }
                                    }



                                }
                            }
                        }
                        else
                        {
                            // Demolition pays 3000 and clears the owner, the fortresses and tear,
                            // so one tear removes only one tile.
                            DialogResult dr = MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (dr == DialogResult.Yes)
                            {
                                // The 3000 does not depend on times[4]: a bare tile and one with
                                // three fortresses pay the same.
                                seqplsmoney(3000, seq);
                                times[4] = 0;
                                landlord[4] = 0;
                                tear = 0;
                                land[seq]--;
                                button04.ForeColor = SystemColors.ControlText;


                            }
                        }
                    }
                }
                else
                {
                    // Another player owns the tile. change == 0 is a normal visit; any other value
                    // offers a takeover, and then no toll is taken on this visit.
                    if (change == 0)
                    {

                        // Only tear == 2 (連環計) removes a fortress here, when there is one and the
                        // player agrees. Otherwise the visit falls through to the toll.
                        if (tear == 2 && times[4] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removing one fortress lowers the toll by one step of moneyoutput,
                            // and the visitor pays nothing on this visit because the toll branch
                            // is the else.
                            times[4] -= 1;
                            tear = 0;
                        }

                        else
                        {
                            // free[seq] is a per-player waiver. When it is nonzero, the toll,
                            // every card effect and the 廉頗 check are skipped.
                            if (free[seq] == 0)
                            {
                                // The amount shown is only the base toll. The 墨子 refund and the
                                // owner's surcharges are applied after this message.
                                MessageBox.Show("支付過路費給Player" + landlord[4] + " " + moneyoutput(times[4]) + "兩", "過路費 ");

                                // 荊軻's holder who takes the offer is charged nothing here and skips
                                // 墨子 and all surcharges. price = 1 records the 1000 the prompt says
                                // is due on the holder's next turn. A No pays the toll below.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
                                }
                                else
                                {

                                    // 墨子 works apart from seqpunish by crediting the visitor 500
                                    // per fortress through seqplsmoney, before any surcharge. With
                                    // 3 fortresses the visitor gets 1500 back, and with none the
                                    // credit is 0.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[4] + "座城池，可減少" + times[4] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[4] * 500, seq);
                                    }

                                    // Surcharges depend on the owner holding 蘇秦 (tallandlord[2],
                                    // +1000) and 孫尚香 (tallandlord[28], +500). A fan adds 500 more
                                    // and a sword another 500, each offered only when the owner's
                                    // fann or swordd count is positive. With everything stacked the toll is
                                    // base + 2500.
                                    if (tallandlord[2] == landlord[4] && tallandlord[28] == landlord[4])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");


                                        // The fan is asked about first. Its answer picks which
                                        // sword prompt follows, and each item count drops only
                                        // when that item is actually used.
                                        if (fann[landlord[4]] > 0)
                                        {
                                            DialogResult dr = MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                if (swordd[landlord[4]] > 0)
                                                {
                                                    dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                                                    if (dr == DialogResult.Yes)
                                                    {

                                                        // Both items used: 1000 + 500 from the cards plus
                                                        // 500 + 500 from fan and sword, so 2500 over base.
                                                        // One of each item is spent.
                                                        seqpunish(seq, landlord[4], moneyoutput(times[4]) + 2500);

                                                        fann[landlord[4]] -= 1;
                                                        swordd[landlord[4]] -= 1;
                                                    }

                                                    else
                                                    {

                                                        // Fan used, sword declined: 1500 from the cards plus
                                                        // the fan's 500 makes 2000 over base, and only the
                                                        // fan count drops.
                                                        seqpunish(seq, landlord[4], moneyoutput(times[4]) + 2000);

                                                        fann[landlord[4]] -= 1;
                                                    }
                                                }

                                                else
                                                {

                                                    // The owner has no sword, so only the fan's 500 is
                                                    // added to the 1500 from the two cards.
                                                    seqpunish(seq, landlord[4], moneyoutput(times[4]) + 2000);

                                                    fann[landlord[4]] -= 1;
                                                }
                                            }

                                            else
                                            {
                                                // Fan declined: only the sword can still add 500 to
                                                // the 1500 from the cards.
                                                if (swordd[landlord[4]] > 0)
                                                {

                                                    dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                                    if (dr == DialogResult.Yes)
                                                    {

                                                        seqpunish(seq, landlord[4], moneyoutput(times[4]) + 2000);
                                                        swordd[landlord[4]] -= 1;
                                                    }

                                                    else
                                                    {
                                                        // No item used: the cards alone add 1500.
                                                        seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1500);
                                                    }
                                                }

                                                else
                                                {
                                                    seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1500);
                                                }
                                            }
                                        }

                                        else
                                        {

                                            // The owner holds no fan, so the sword is the only
                                            // item offered.
                                            if (swordd[landlord[4]] > 0)
                                            {
                                                DialogResult dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                                if (dr == DialogResult.Yes)
                                                {

                                                    seqpunish(seq, landlord[4], moneyoutput(times[4]) + 2000);
                                                    swordd[landlord[4]] -= 1;
                                                }

                                                else
                                                {
                                                    seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1500);
                                            }
                                        }
                                    }

                                    else if (tallandlord[2] == landlord[4])
                                    {
                                        // 蘇秦 alone: 1000 extra, plus 500 more if a fan is used.
                                        // The sword is never offered in this branch.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");

                                        if (fann[landlord[4]] > 0)
                                        {

                                            DialogResult dr = MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                // Example: a base toll of 1000 becomes 1000 + 1000 +
                                                // 500 = 2500 with the fan.
                                                seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1500);

                                                fann[landlord[4]] -= 1;
                                            }

                                            else
                                            {
                                                seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1000);
                                            }

                                        }

                                        else
                                        {
                                            // No fan: 蘇秦's 1000 alone is added.
                                            seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1000);
                                        }
                                    }

                                    else if (tallandlord[28] == landlord[4])
                                    {

                                        // 孫尚香 alone: 500 extra, plus 500 more if a sword is used.
                                        // Fans are never offered in this branch.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");

                                        if (swordd[landlord[4]] > 0)
                                        {

                                            DialogResult dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                // Sword used: 500 + 500 = 1000 over base, and one
                                                // sword is spent.
                                                seqpunish(seq, landlord[4], moneyoutput(times[4]) + 1000);

                                                swordd[landlord[4]] -= 1;
                                            }

                                            else
                                            {
                                                seqpunish(seq, landlord[4], moneyoutput(times[4]) + 500);
                                            }

                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[4], moneyoutput(times[4]) + 500);
                                        }

                                    }

                                    else
                                    {

                                        // The owner holds neither card, so the base toll goes to
                                        // seqpunish unchanged.
                                        seqpunish(seq, landlord[4], moneyoutput(times[4]));

                                    }
                                }


                                // This 廉頗 check sits after the 荊軻 if/else, so it runs whether the
                                // toll was paid or waived by 荊軻.
                                if (tallandlord[15] == seq)
                                {


                                    // The comparison is strict: equal tile counts give nothing. An
                                    // owner with 4 tiles against a visitor with 3 sets build, and
                                    // 3 against 3 does not.
                                    if (land[landlord[4]] > land[seq])
                                    {

                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");

                                        // build is one field shared by every tile handler. The
                                        // free build is spent on the next confirmed build on any
                                        // city the player owns, and a second grant before then
                                        // does not add a second free build.
                                        build = 1;

                                    }
                                }

                            }






                            else
                            {
                                MessageBox.Show("免付過路費");
                                // The waiver covers one toll and is cleared here, so the next toll
                                // is charged in full.
                                free[seq] = 0;
                            }
                        }
                    }
                    else
                    {

                        // A takeover costs the taker nothing and keeps none of the fortresses.
                        DialogResult dr = MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {

                            // The old owner's count is lowered before landlord[4] is overwritten.
                            // In the reverse order the new owner's count would be lowered instead.
                            land[landlord[4]]--;
                            landlord[4] = seq;
                            land[seq]++;
                            // Fortresses are lost in the takeover, so the toll starts again from
                            // moneyoutput(0).
                            times[4] = 0;
                            // change is cleared only on Yes. A No leaves it set for a later click
                            // on another player's city.
                            change = 0;



                            // The colour switch repeats the purchase one, so the board shows the
                            // new owner.
                            switch (seq)
                            {
                                case 1:
                                    button04.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button04.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button04.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button04.ForeColor = rolefour.ForeColor;
                                    break;
                            }


                        }
                    }

                }
            }

        }

        /// <summary>
        /// Resolves a click on 成都 with the same rules as button04_Click, using landlord[12],
        /// times[12] and button012 in place of the slot-4 fields.
        /// </summary>
        private void button012_Click(object sender, EventArgs e)
        {



            // Unowned: the same 2500 purchase as 建業.
            if (landlord[12] == 0)
            {
                DialogResult dr = MessageBox.Show("是否購買?", "成都 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    seqminmoney(2500, seq);
                    landlord[12] = seq;
                    // A fresh owner starts with no fortresses on the tile.
                    times[12] = 0;

                    // This keeps the per-player tile count that 廉頗 compares in step with the new
                    // ownership.
                    land[seq]++;


                    // The tile text shows the buyer's colour, and seq outside 1 to 4 leaves it
                    // unchanged.
                    switch (seq)
                    {
                        case 1:
                            button012.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button012.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button012.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button012.ForeColor = rolefour.ForeColor;
                            break;
                    }
                }

            }

            else
            {
                if (landlord[12] == seq)
                {
                    // Sale mode pays 1500 and returns the tile to unowned. mortgage stays set if
                    // the owner declines.
                    if (mortgage == 1)
                    {
                        DialogResult dr = MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[12] = 0;
                            times[12] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            // The default text colour marks the slot as free to buy again.
                            button012.ForeColor = SystemColors.ControlText;

                        }
                    }

                    else
                    {
                        // Owner actions: a nonzero tear leads to demolition; otherwise build == 0
                        // gives a paid build and build == 1 a free one.
                        if (tear == 0)
                        {
                            if (build == 0)
                            {
                                DialogResult dr = MessageBox.Show("是否建造城池?", "成都 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (dr == DialogResult.Yes)
                                {
                                    // Worked example for a 徐庶 holder who also holds 郭嘉 and accepts
                                    // the offer on an empty tile: 2500 out, 500 back, then 2500
                                    // more, so 4500 net and times[12] = 2.
                                    seqminmoney(2500, seq);
                                    times[12] += 1;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);

                                    }

                                    // The offer needs times[12] to be exactly 1 after this build,
                                    // so it comes only with the first fortress.
                                    if (times[12] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            dr = MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Yes)
                                            {

                                                times[12] += 1;
                                                seqminmoney(2500, seq);
                                            }


                                        }
                                    }

                                }

                            }
                            else
                            {
                                // Free build path: the fortress count rises with no charge, while
                                // 徐庶 and 郭嘉 still apply as on a paid build.
                                DialogResult dr = MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                if (dr == DialogResult.Yes)
                                {
                                    times[12] += 1;
                                    // The free build is used up only when the player confirms it.
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);

                                    }

                                    if (times[12] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            dr = MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                            if (dr == DialogResult.Yes)
                                            {

                                                times[12] += 1;
                                                seqminmoney(2500, seq);
                                            }


                                        }
                                    }

                                }
                            }
                        }
                        else
                        {
                            // Demolition pays 3000 and frees the tile for purchase, whatever
                            // times[12] was.
                            DialogResult dr = MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                            if (dr == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[12] = 0;
                                landlord[12] = 0;
                                tear = 0;
                                land[seq]--;
                                button012.ForeColor = SystemColors.ControlText;


                            }
                        }

                    }
                }
                else
                {
                    // change is checked before any toll, so a pending takeover replaces the toll
                    // on this visit.
                    if (change == 0)
                    {

                        // Only tear == 2 (連環計) removes a fortress instead of charging toll, when
                        // there is one and the player agrees.
                        if (tear == 2 && times[12] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Only one fortress is removed per use of 連環計, since tear is cleared
                            // right after.
                            times[12] -= 1;
                            tear = 0;
                        }

                        else
                        {
                            // A pending free[seq] skips the whole toll step, the card effects and
                            // 廉頗.
                            if (free[seq] == 0)
                            {
                                // The shown figure is the base toll only, before 墨子 and
                                // surcharges.
                                MessageBox.Show("支付過路費給Player" + landlord[12] + " " + moneyoutput(times[12]) + "兩", "過路費 ");

                                // 荊軻, when taken, replaces the whole toll step; price = 1 marks the
                                // deferred 1000.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
                                }

                                else
                                {
                                    // 墨子 example: times[12] = 2 returns 1000 to the visitor, no
                                    // matter which surcharges follow.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[12] + "座城池，可減少" + times[12] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[12] * 500, seq);
                                    }

                                    // The combined case has to come first: if either single-card
                                    // test ran first, it would catch an owner holding both cards
                                    // and drop the other card's bonus.
                                    if (tallandlord[2] == landlord[12] && tallandlord[28] == landlord[12])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");


                                        // Fan first, then sword, with each count lowered only when
                                        // that item is used.
                                        if (fann[landlord[12]] > 0)
                                        {
                                            DialogResult dr = MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                if (swordd[landlord[12]] > 0)
                                                {
                                                    dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                                                    if (dr == DialogResult.Yes)
                                                    {

                                                        // Full stack: base + 2500.
                                                        seqpunish(seq, landlord[12], moneyoutput(times[12]) + 2500);

                                                        fann[landlord[12]] -= 1;
                                                        swordd[landlord[12]] -= 1;
                                                    }

                                                    else
                                                    {

                                                        // Fan only: base + 2000.
                                                        seqpunish(seq, landlord[12], moneyoutput(times[12]) + 2000);

                                                        fann[landlord[12]] -= 1;
                                                    }
                                                }

                                                else
                                                {

                                                    // No sword to offer: base + 2000 with the fan.
                                                    seqpunish(seq, landlord[12], moneyoutput(times[12]) + 2000);

                                                    fann[landlord[12]] -= 1;
                                                }
                                            }

                                            else
                                            {
                                                // Fan declined: the sword may still add 500.
                                                if (swordd[landlord[12]] > 0)
                                                {

                                                    dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                                    if (dr == DialogResult.Yes)
                                                    {

                                                        seqpunish(seq, landlord[12], moneyoutput(times[12]) + 2000);
                                                        swordd[landlord[12]] -= 1;
                                                    }

                                                    else
                                                    {
                                                        // Neither item used: base + 1500 from the two cards.
                                                        seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1500);
                                                    }
                                                }

                                                else
                                                {
                                                    seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1500);
                                                }
                                            }
                                        }

                                        else
                                        {

                                            // No fan held, so only the sword is offered.
                                            if (swordd[landlord[12]] > 0)
                                            {
                                                DialogResult dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                                if (dr == DialogResult.Yes)
                                                {

                                                    seqpunish(seq, landlord[12], moneyoutput(times[12]) + 2000);
                                                    swordd[landlord[12]] -= 1;
                                                }

                                                else
                                                {
                                                    seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1500);
                                            }
                                        }
                                    }

                                    else if (tallandlord[2] == landlord[12])
                                    {
                                        // 蘇秦 alone adds 1000, and a fan can add 500 more.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");

                                        if (fann[landlord[12]] > 0)
                                        {

                                            DialogResult dr = MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                // 1000 plus the fan's 500 makes 1500 over base.
                                                seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1500);

                                                fann[landlord[12]] -= 1;
                                            }

                                            else
                                            {
                                                seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1000);
                                            }

                                        }

                                        else
                                        {
                                            seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1000);
                                        }
                                    }

                                    else if (tallandlord[28] == landlord[12])
                                    {

                                        // 孫尚香 alone adds 500, and a sword can add 500 more.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");

                                        if (swordd[landlord[12]] > 0)
                                        {

                                            DialogResult dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                // 500 plus the sword's 500 makes 1000 over base.
                                                seqpunish(seq, landlord[12], moneyoutput(times[12]) + 1000);

                                                swordd[landlord[12]] -= 1;
                                            }

                                            else
                                            {
                                                seqpunish(seq, landlord[12], moneyoutput(times[12]) + 500);
                                            }

                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[12], moneyoutput(times[12]) + 500);
                                        }

                                    }

                                    else
                                    {

                                        // No card held by the owner: base toll only.
                                        seqpunish(seq, landlord[12], moneyoutput(times[12]));

                                    }
                                }

                                // 廉頗 runs after either toll outcome, including 荊軻, and can set
                                // build for a later free build.
                                if (tallandlord[15] == seq)
                                {


                                    // Strictly more tiles for the owner than for the visitor is
                                    // required.
                                    if (land[landlord[12]] > land[seq])
                                    {

                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");

                                        build = 1;


                                    }
                                }

                            }






                            else
                            {
                                MessageBox.Show("免付過路費");
                                // The waiver is spent on this visit.
                                free[seq] = 0;
                            }
                        }
                    }

                    else
                    {

                        // A takeover transfers the tile at no cost.
                        DialogResult dr = MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dr == DialogResult.Yes)
                        {

                            // The previous owner's count is lowered before landlord[12] is
                            // overwritten. In the reverse order the new owner's count would be
                            // lowered instead.
                            land[landlord[12]]--;
                            landlord[12] = seq;
                            land[seq]++;
                            // The fortresses are lost in the takeover.
                            times[12] = 0;
                            // change is cleared only when the takeover is confirmed.
                            change = 0;



                            // The new owner's colour is applied to the tile text.
                            switch (seq)
                            {
                                case 1:
                                    button012.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button012.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button012.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button012.ForeColor = rolefour.ForeColor;
                                    break;
                            }


                        }
                    }
                }

            }


        }

        /// <summary>
        /// Resolves a click on the pass 武關. A pass has no fortresses, demolition or takeover: its
        /// toll follows how many passes the owner holds, and its owner can only sell it.
        /// </summary>
        private void button015_Click(object sender, EventArgs e)
        {

            // 孟獲's offer comes before anything else on every click, whoever owns the pass. It only
            // enables button39, and the player then draws by clicking it, as the message says.
            if (tallandlord[29] == seq)
            {
                DialogResult dr = MessageBox.Show("停在關口可抽一張錦囊卡，是否執行此效果", "孟獲效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {

                    MessageBox.Show("按一下錦囊卡");

                    button39.Enabled = true;
                }
            }


            // Unowned: a pass costs 3000, more than a city.
            if (landlord[15] == 0)
            {
                DialogResult dr = MessageBox.Show("是否購買?", "武關", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (dr == DialogResult.Yes)
                {
                    seqminmoney(3000, seq);
                    landlord[15] = seq;
                    land[seq]++;
                    // pass[seq] counts the passes each player owns. The toll below is moneyoutput2
                    // of the owner's count, so it follows the owner's total passes rather than
                    // anything stored on this slot.
                    pass[seq]++;

                    // Bold text in the named font marks an owned pass, and the sale below sets the
                    // font back to Regular.
                    button015.Font = new Font("微軟正黑體", 14.25f, FontStyle.Bold);
                    switch (seq)
                    {
                        case 1:
                            button015.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button015.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button015.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button015.ForeColor = rolefour.ForeColor;
                            break;
                    }
                }
            }

            else
            {


                // The visitor branch comes first here. The owner branch only handles a sale, so an
                // owner's click without mortgage set changes nothing.
                if (!(landlord[15] == seq))
                {


                    // A visitor always meets the waiver, 荊軻 or the toll here, because change and
                    // tear are not checked on the pass.
                    if (free[seq] == 0)
                    {


                        // The shown amount is the base toll before surcharges.
                        MessageBox.Show("支付過路費給Player" + landlord[15] + " " + moneyoutput2(pass[landlord[15]]) + "兩", "過路費 ");


                        // As on cities, 荊軻, when taken, replaces the toll and sets price = 1 for
                        // the deferred 1000.
                        if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            price = 1;
                        }

                        else
                        {
                            // The same surcharge tree as on the cities, added to
                            // moneyoutput2(pass[owner]). 墨子 is absent because a pass has no
                            // fortresses to count.
                            if (tallandlord[2] == landlord[15] && tallandlord[28] == landlord[15])
                            {
                                MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                if (fann[landlord[15]] > 0)
                                {
                                    DialogResult dr = MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                    if (dr == DialogResult.Yes)
                                    {

                                        if (swordd[landlord[15]] > 0)
                                        {
                                            dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                                            if (dr == DialogResult.Yes)
                                            {

                                                // Full stack: base + 2500, with one fan and one
                                                // sword spent from the owner.
                                                seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 2500);
                                                fann[landlord[15]] -= 1;
                                                swordd[landlord[15]] -= 1;
                                            }

                                            else
                                            {

                                                // Fan used, sword declined: base + 2000.
                                                seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 2000);
                                                fann[landlord[15]] -= 1;
                                            }
                                        }

                                        else
                                        {

                                            seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 2000);

                                            fann[landlord[15]] -= 1;
                                        }
                                    }

                                    else
                                    {
                                        if (swordd[landlord[15]] > 0)
                                        {

                                            dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                            if (dr == DialogResult.Yes)
                                            {

                                                seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 2000);
                                                swordd[landlord[15]] -= 1;
                                            }

                                            else
                                            {
                                                // Neither item used: base + 1500 from the two cards.
                                                seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1500);
                                            }
                                        }

                                        else
                                        {
                                            seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1500);
                                        }
                                    }
                                }

                                else
                                {

                                    if (swordd[landlord[15]] > 0)
                                    {
                                        DialogResult dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                        if (dr == DialogResult.Yes)
                                        {

                                            seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 2000);
                                            swordd[landlord[15]] -= 1;
                                        }

                                        else
                                        {
                                            seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1500);
                                        }
                                    }

                                    else
                                    {
                                        seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1500);
                                    }
                                }
                            }

                            else if (tallandlord[2] == landlord[15])
                            {
                                // 蘇秦 alone: 1000 extra, and a fan can add 500 more.
                                MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");

                                if (fann[landlord[15]] > 0)
                                {

                                    DialogResult dr = MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                    if (dr == DialogResult.Yes)
                                    {

                                        seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1500);

                                        fann[landlord[15]] -= 1;
                                    }

                                    else
                                    {
                                        seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1000);
                                    }

                                }

                                else
                                {

                                    seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1000);
                                }
                            }

                            else if (tallandlord[28] == landlord[15])
                            {

                                // 孫尚香 alone: 500 extra, and a sword can add 500 more.
                                MessageBox.Show("過路費可以多收500兩", "孫尚香效果");

                                if (swordd[landlord[15]] > 0)
                                {

                                    DialogResult dr = MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                                    if (dr == DialogResult.Yes)
                                    {

                                        seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 1000);
                                        swordd[landlord[15]] -= 1;
                                    }

                                    else
                                    {
                                        seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 500);
                                    }
                                }

                                else
                                {
                                    seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]) + 500);
                                }
                            }

                            else
                            {
                                // The owner holds neither card: base toll only.
                                seqpunish(seq, landlord[15], moneyoutput2(pass[landlord[15]]));
                            }
                        }

                        // 廉頗 applies here too. The pass has no build step, so the build flag it
                        // sets is spent on a city the player owns.
                        if (tallandlord[15] == seq)
                        {

                            if (land[landlord[15]] > land[seq])
                            {

                                MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");

                                build = 1;

                            }
                        }

                    }






                    else
                    {
                        MessageBox.Show("免付過路費");
                        // The waiver is cleared after one use.
                        free[seq] = 0;
                    }
                }

                else
                {

                    // Nothing happens on an owner's click unless mortgage is 1, and the flag stays
                    // set if the sale is declined.
                    if (mortgage == 1)
                    {
                        DialogResult dr = MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            // The sale pays 2000 against the 3000 purchase price.
                            MessageBox.Show("販賣成功~，獲得2000兩");
                            land[seq]--;
                            // pass[seq] drops together with land[seq], so any other passes the
                            // seller still owns now charge by the smaller count.
                            pass[seq]--;
                            landlord[15] = 0;
                            seqplsmoney(2000, seq);
                            mortgage = 0;
                            button015.Font = new Font("微軟正黑體", 14.25f, FontStyle.Regular);
                            // The tile's look is set to a regular font, a SaddleBrown background
                            // and white text.
                            button015.BackColor = Color.SaddleBrown;
                            button015.ForeColor = Color.White;
                        }
                    }

                }
            }




        }
    }
}
