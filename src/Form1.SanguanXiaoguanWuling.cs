/*
 * Handles clicks on three board squares: two passes stored at landlord slots 23 and 32, and 武陵 at
 * slot 7. Each handler compares the square's owner in landlord with the current player seq, then
 * buys, charges a toll or sells. The handlers share per-player counters (land, pass, fann, swordd,
 * free) and the tallandlord slots, which record which player holds each character effect. Pass
 * tolls come from moneyoutput2 on the owner's pass count, while 武陵's toll comes from moneyoutput
 * on its city count times[7], and both go to seqpunish with bonuses stacked on top. Flags set
 * elsewhere (mortgage, tear, build, change) turn a click into selling, demolishing, free building
 * or a transfer, and each flag is cleared only when the player accepts that action; the build flag
 * set after a toll is consumed by 武陵's free-build branch.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Media;

namespace Game
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs when the current player seq acts on the pass at landlord slot 23. The
        /// tallandlord[29] prompt always runs first, whoever owns the square. Exactly one of three
        /// branches follows: buy when the square is unowned, pay a toll when another player owns
        /// it, or sell when seq owns it.
        /// </summary>
        private void button023_Click(object sender, EventArgs e)
        {
            if (tallandlord[29] == seq)//關口
            {
                // Accepting only enables button39; the draw happens when that button is clicked,
                // and declining leaves button39 as it was.
                if (MessageBox.Show("停在關口可抽一張錦囊卡，是否執行此效果", "孟獲效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    MessageBox.Show("按一下錦囊卡");
                    button39.Enabled = true;

                }
            }


            // landlord holds the owning player number, with 0 meaning unowned; the colour switch
            // below handles owner numbers 1 to 4.
            if (landlord[23] == 0)
            {
                {
                    DialogResult result = MessageBox.Show("是否購買?", "散關",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                    if (result == DialogResult.Yes)
                    {

                        // The 3000 price is taken through seqminmoney before ownership is written
                        // into landlord[23].
                        seqminmoney(3000, seq);

                        landlord[23] = seq;
                        // land counts every square seq owns and feeds the tallandlord[15]
                        // comparison. pass counts the passes seq owns, and moneyoutput2 turns that
                        // count into the toll for every pass the player holds. Owning both 23 and
                        // 32 gives pass 2, so a visitor to either square pays moneyoutput2(2).
                        land[seq]++;
                        pass[seq]++;
                        // A bold font marks an owned pass; the sale branch sets it back to
                        // Regular.
                        button023.Font = new Font("微軟正黑體", 14.25f, FontStyle.Bold);
                        // The label takes the new owner's colour from roleone to rolefour; a seq
                        // outside 1 to 4 leaves ForeColor unchanged.
                        switch (seq)



                        {
                            case 1:
                                button023.ForeColor = roleone.ForeColor;

                                break;
                            case 2:
                                button023.ForeColor = roletwo.ForeColor;

                                break;

                            case 3:
                                button023.ForeColor = rolethree.ForeColor;

                                break;

                            case 4:
                                button023.ForeColor = rolefour.ForeColor;
                                break;
                        }




                    }
                }
            }
            else if (!(landlord[23] == seq))
            {

                // A nonzero free[seq] is a one-visit exemption; the else branch skips the whole
                // toll and resets it to 0.
                if (free[seq] == 0)
                {
                    // The message shows only the base amount, moneyoutput2(pass[owner]). Any bonus
                    // is announced by later messages and added in the seqpunish call.
                    MessageBox.Show("支付過路費給Player" + landlord[23] + " " + moneyoutput2(pass[landlord[23]]) + "兩", "過路費 ");

                    // When the visitor holds 荊軻 and accepts, this branch is taken instead of the
                    // bonus chain. It only sets price to 1, which is the flag tied to the 1000
                    // charge the message announces for the next turn.
                    if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)//荊軻
                    {
                        price = 1;
                    }
                    else
                    {
                        // Bonus chain based on what the owner holds: tallandlord[2] adds 1000 and
                        // lets the owner spend a fan for 500 more, and tallandlord[28] adds 500
                        // and lets the owner spend a sword for 500 more. The case where the owner
                        // holds both must be tested first, because each else-if below handles only
                        // one of them.
                        if (tallandlord[2] == landlord[23] && tallandlord[28] == landlord[23])
                        {
                            MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                            MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                            // Worked amounts when both are held: base + 1500 if no item is spent,
                            // base + 2000 if one item is spent, base + 2500 if both fan and sword
                            // are spent. Each spent item lowers the owner's fann or swordd counter
                            // by one.
                            if (fann[landlord[23]] > 0)
                            {
                                // The fan is offered only when the owner has at least one.
                                // Declining it still leads to the sword prompt below.
                                if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    if (swordd[landlord[23]] > 0)
                                    {
                                        if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            // seqpunish receives the visitor, the owner and the
                                            // full amount, here base + 1000 + 500 + 500 + 500.
                                            seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 2500);
                                            fann[landlord[23]]--;
                                            swordd[landlord[23]] -= 1;
                                        }
                                        else
                                        {
                                            // Sword declined: base + 1000 + 500 + 500 for the fan
                                            // gives base + 2000, and only the fan counter drops.
                                            seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 2000);
                                            fann[landlord[23]] -= 1;
                                        }
                                    }
                                    else
                                    {
                                        // The owner has no sword, so only the fan is spent: base +
                                        // 2000.
                                        seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 2000);
                                        fann[landlord[23]] -= 1;
                                    }
                                }
                                else
                                {
                                    // Fan declined: the sword can still raise the toll from base +
                                    // 1500 to base + 2000.
                                    if (swordd[landlord[23]] > 0)
                                    {
                                        if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 2000);
                                            swordd[landlord[23]] -= 1;

                                        }
                                        else
                                        {
                                            // Neither item used: base + 1500, the two card bonuses
                                            // alone.
                                            seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1500);
                                        }
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1500);
                                    }
                                }
                            }
                            else
                            {
                                // The owner has no fan, so only the sword prompt remains.
                                if (swordd[landlord[23]] > 0)
                                {
                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 2000);
                                        swordd[landlord[23]] -= 1;

                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1500);
                                    }
                                }
                                else
                                {
                                    // No items available: base + 1500.
                                    seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1500);
                                }
                            }
                        }
                        else if (tallandlord[2] == landlord[23])
                        {
                            // Only the tallandlord[2] holder owns the square: base + 1000, or base
                            // + 1500 if a fan is spent. The sword is never offered in this branch.
                            MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                            if (fann[landlord[23]] > 0)
                            {
                                if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1500);
                                    fann[landlord[23]] -= 1;
                                }
                                else
                                {
                                    seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1000);
                                }
                            }
                            else
                            {
                                // No fan left: base + 1000.
                                seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1000);
                            }
                        }
                        else if (tallandlord[28] == landlord[23])
                        {
                            // Only the tallandlord[28] holder owns the square: base + 500, or base
                            // + 1000 if a sword is spent. Fans are not offered here.
                            MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                            if (swordd[landlord[23]] > 0)
                            {
                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 1000);
                                    swordd[landlord[23]] -= 1;

                                }
                                else
                                {
                                    seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 500);
                                }
                            }
                            else
                            {
                                // No sword left: base + 500.
                                seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]) + 500);
                            }
                        }
                        else
                        {
                            // Neither bonus slot belongs to the owner, so the visitor pays exactly
                            // moneyoutput2(pass[owner]).
                            seqpunish(seq, landlord[23], moneyoutput2(pass[landlord[23]]));
                        }
                    }

                    // This check sits after the whole toll if/else, so it also runs when the price
                    // = 1 path was taken and no seqpunish call happened.
                    if (tallandlord[15] == seq)//廉頗
                    {
                        // The comparison is strict, so equal land counts do not trigger it. build
                        // = 1 is later consumed by the free-build branch of button07_Click, which
                        // adds a city without calling seqminmoney.
                        if (land[landlord[23]] > land[seq])
                        {
                            MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                            build = 1;
                        }

                    }



                }
                else
                {
                    MessageBox.Show("免付過路費");
                    // The exemption is used up by this visit, so the next toll is charged
                    // normally.
                    free[seq] = 0;
                }

            }
            else
            {
                // Reached only when seq owns the square. With mortgage at 0 the owner's click does
                // nothing beyond the tallandlord[29] prompt.
                if (mortgage == 1)
                {
                    if (MessageBox.Show("是否販賣?", "販賣",//販賣
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("販賣成功~，獲得2000兩");
                        // Reverses the purchase bookkeeping. Both land and pass drop by one, so
                        // moneyoutput2 on seq's remaining passes uses the smaller count.
                        land[seq]--;
                        pass[seq]--;
                        landlord[23] = 0;
                        seqplsmoney(2000, seq);
                        // mortgage is cleared only after a completed sale, so declining leaves it
                        // at 1.
                        mortgage = 0;
                        // Restores the unowned look: Regular font, SaddleBrown background and
                        // White text.
                        button023.Font = new Font("微軟正黑體", 14.25f, FontStyle.Regular);
                        button023.BackColor = Color.SaddleBrown;
                        button023.ForeColor = Color.White;
                    }
                }

            }
        }
        /// <summary>
        /// Same flow as button023_Click, applied to landlord slot 32 and button032. Both passes use
        /// the same per-owner pass counter, so buying or selling either one changes the toll
        /// charged on both.
        /// </summary>
        private void button032_Click(object sender, EventArgs e)
        {

            // Like slot 23, the tallandlord[29] prompt runs before ownership is checked, so it
            // appears on every click by the holder.
            if (tallandlord[29] == seq)//關口
            {
                if (MessageBox.Show("停在關口可抽一張錦囊卡，是否執行此效果", "孟獲效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    MessageBox.Show("按一下錦囊卡");
                    button39.Enabled = true;

                }
            }


            // 0 means unowned and opens the purchase prompt titled 蕭關.
            if (landlord[32] == 0)
            {
                {
                    DialogResult result = MessageBox.Show("是否購買?", "蕭關",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);


                    if (result == DialogResult.Yes)
                    {

                        // The same 3000 price as slot 23, taken before ownership is recorded.
                        seqminmoney(3000, seq);

                        landlord[32] = seq;
                        land[seq]++;
                        // Raising pass here also raises the toll a visitor pays at seq's other
                        // pass.
                        pass[seq]++;
                        button032.Font = new Font("微軟正黑體", 14.25f, FontStyle.Bold);
                        // The owner colour comes from the role labels; a value outside 1 to 4
                        // changes nothing.
                        switch (seq)



                        {
                            case 1:
                                button032.ForeColor = roleone.ForeColor;

                                break;
                            case 2:
                                button032.ForeColor = roletwo.ForeColor;

                                break;

                            case 3:
                                button032.ForeColor = rolethree.ForeColor;

                                break;

                            case 4:
                                button032.ForeColor = rolefour.ForeColor;
                                break;
                        }






                    }
                }
            }
            else if (!(landlord[32] == seq))
            {

                // A nonzero free[seq] skips this toll once and is reset in the else branch.
                if (free[seq] == 0)
                {
                    // Shows the base toll only, from the owner's pass count; bonuses follow in
                    // separate messages.
                    MessageBox.Show("支付過路費給Player" + landlord[32] + " " + moneyoutput2(pass[landlord[32]]) + "兩", "過路費 ");

                    // Accepting sets only the price flag. No seqpunish call is made for this
                    // visit.
                    if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)//荊軻
                    {
                        price = 1;
                    }
                    else
                    {
                        // Both bonus slots held by the owner must be tested before the single-slot
                        // branches, or the combined +1500 would never apply.
                        if (tallandlord[2] == landlord[32] && tallandlord[28] == landlord[32])
                        {
                            MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                            MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                            if (fann[landlord[32]] > 0)
                            {
                                if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    if (swordd[landlord[32]] > 0)
                                    {
                                        if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            // Every bonus and both items used: base + 2500, and
                                            // one fan and one sword are spent.
                                            seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 2500);
                                            fann[landlord[32]]--;
                                            swordd[landlord[32]] -= 1;
                                        }
                                        else
                                        {
                                            // Fan only: base + 2000.
                                            seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 2000);
                                            fann[landlord[32]] -= 1;
                                        }
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 2000);
                                        fann[landlord[32]] -= 1;
                                    }
                                }
                                else
                                {
                                    if (swordd[landlord[32]] > 0)
                                    {
                                        if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                        {
                                            // Sword only, after the fan was declined: base + 2000.
                                            seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 2000);
                                            swordd[landlord[32]] -= 1;

                                        }
                                        else
                                        {
                                            // No items used: base + 1500.
                                            seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1500);
                                        }
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1500);
                                    }
                                }
                            }
                            else
                            {
                                if (swordd[landlord[32]] > 0)
                                {
                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                    {
                                        seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 2000);
                                        swordd[landlord[32]] -= 1;

                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1500);
                                    }
                                }
                                else
                                {
                                    seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1500);
                                }
                            }
                        }
                        else if (tallandlord[2] == landlord[32])
                        {
                            // Only the tallandlord[2] bonus: base + 1000, plus 500 if a fan is
                            // spent.
                            MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                            if (fann[landlord[32]] > 0)
                            {
                                if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1500);
                                    fann[landlord[32]] -= 1;
                                }
                                else
                                {
                                    seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1000);
                                }
                            }
                            else
                            {
                                seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1000);
                            }
                        }
                        else if (tallandlord[28] == landlord[32])
                        {
                            // Only the tallandlord[28] bonus: base + 500, plus 500 if a sword is
                            // spent.
                            MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                            if (swordd[landlord[32]] > 0)
                            {
                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 1000);
                                    swordd[landlord[32]] -= 1;

                                }
                                else
                                {
                                    seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 500);
                                }
                            }
                            else
                            {
                                seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]) + 500);
                            }
                        }
                        else
                        {
                            // No bonus: the plain moneyoutput2(pass[owner]) amount.
                            seqpunish(seq, landlord[32], moneyoutput2(pass[landlord[32]]));
                        }
                    }

                    // Runs after any toll outcome, including the price = 1 path, and grants build
                    // = 1 when the owner has strictly more land than seq.
                    if (tallandlord[15] == seq)//廉頗
                    {
                        if (land[landlord[32]] > land[seq])
                        {
                            MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                            build = 1;
                        }

                    }



                }
                else
                {
                    // The exemption applies to this visit only.
                    MessageBox.Show("免付過路費");
                    free[seq] = 0;
                }

            }
            else
            {
                // The owner can sell only while mortgage is 1; otherwise the click has no further
                // effect.
                if (mortgage == 1)
                {
                    if (MessageBox.Show("是否販賣?", "販賣",//販賣
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("販賣成功~，獲得2000兩");
                        // land and pass both fall by one, lowering the toll on seq's other pass if
                        // seq still owns one.
                        land[seq]--;
                        pass[seq]--;
                        landlord[32] = 0;
                        seqplsmoney(2000, seq);
                        // The sale mode is used up by this one sale.
                        mortgage = 0;
                        // Back to the unowned appearance used for slot 32.
                        button032.Font = new Font("微軟正黑體", 14.25f, FontStyle.Regular);
                        button032.BackColor = Color.SaddleBrown;
                        button032.ForeColor = Color.White;
                    }
                }

            }
        }
        /// <summary>
        /// Handles 武陵 at landlord slot 7, where the toll depends on the number of cities built on
        /// the square (times[7]) rather than on a pass count. For the owner, mortgage and tear
        /// choose between selling, building and demolishing. For a visitor, change and tear choose
        /// between a takeover, removing a city and paying the toll.
        /// </summary>
        private void button07_Click(object sender, EventArgs e)
        {//武陵
            // Unlike the pass handlers, there is no tallandlord[29] prompt here.
            if (landlord[7] == 0)
            {

                DialogResult result = MessageBox.Show("是否購買?", "武陵 ",
             MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    // The square costs 2500. times[7] is reset so a new owner starts with no
                    // cities.
                    seqminmoney(2500, seq);
                    landlord[7] = seq;
                    times[7] = 0;
                    // Only land is incremented; pass is untouched, so this square never affects
                    // pass tolls. The font is not changed here, unlike the passes.
                    land[seq]++;
                    switch (seq)
                    {
                        case 1:
                            button07.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button07.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button07.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button07.ForeColor = rolefour.ForeColor;
                            break;
                    }
                }

            }
            else
            {
                if (landlord[7] == seq)
                {

                    // Selling takes precedence over building and demolishing while mortgage is 1.
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣",//販賣
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The sale pays a flat 1500. Zeroing times[7] drops any built cities
                            // without extra payment.
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[7] = 0;
                            times[7] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            // Restores the default system text colour as the unowned marker.
                            button07.ForeColor = System.Drawing.SystemColors.ControlText;

                        }
                    }
                    else
                    {
                        // tear 0 leads to a build prompt. Any nonzero tear, including 2, turns the
                        // owner's click into the demolition prompt in the else branch.
                        if (tear == 0)
                        {
                            // build 0 means a paid build; build 1, set by the tallandlord[15]
                            // effect after a toll, means a free one.
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "武陵 ",
                                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // Each paid city costs 2500 and adds one to times[7], which
                                    // raises the toll moneyoutput computes.
                                    seqminmoney(2500, seq);
                                    times[7] += 1;
                                  
                                    // The 500 from tallandlord[21] is paid once per accepted build
                                    // prompt, not per city, so the extra city offered below earns
                                    // no second 500.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }

                                    // times[7] == 1 right after the increment means this was the
                                    // square's first city. The tallandlord[20] holder may then pay
                                    // another 2500 to reach 2 cities at once. Starting from 1
                                    // city, a build gives 2 and the offer is skipped.
                                    if (times[7] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                            {

                                                times[7] += 1;
                                                seqminmoney(2500, seq);

                                            }

                                        }
                                    }


                                }
                            }
                            else
                            {
                                // Free build: there is no seqminmoney call. build is cleared only
                                // when the player accepts, so declining keeps the free build for a
                                // later click.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ",
                                 MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    
                                    // Adds one city at no cost; the free build is consumed on the
                                    // next line.
                                    times[7] += 1;
                                    build = 0;
                                  
                                    // The tallandlord[21] 500 is paid even though this city cost
                                    // nothing.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }


                                    // The follow-up city offered after a free first city still
                                    // costs 2500.
                                    if (times[7] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                            {

                                                times[7] += 1;
                                                seqminmoney(2500, seq);

                                            }

                                        }
                                    }



                                }
                            }



                        }
                        else
                        {

                            // Demolishing pays seq 3000 and resets ownership, the city count, the
                            // tear flag and seq's land count. The label returns to the system text
                            // colour.
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ",
                  MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[7] = 0;
                                landlord[7] = 0;
                                tear = 0;
                                land[seq]--;
                                button07.ForeColor = System.Drawing.SystemColors.ControlText;
                            }

                        }
                    }






                }
                else
                {
                    // A nonzero change turns a visit to another player's 武陵 into a takeover
                    // prompt, and no toll is charged.
                    if (change == 0)
                    {
                        // When tear is 2, a visit to another player's square with a city removes
                        // one instead of charging the toll. tear is cleared only if the player
                        // accepts; otherwise the toll is charged.
                        if (tear == 2 && times[7] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Removes one city from the square, and no toll is charged on this
                            // visit.
                            times[7]--;
                            tear = 0;
                        }
                        else
                        {
                            // A nonzero free[seq] skips the toll once and is reset in the else
                            // branch.
                            if (free[seq] == 0)
                            {

                                // The base toll is moneyoutput(times[7]), based on the cities
                                // here, unlike the passes, which use the owner's pass count.
                                MessageBox.Show("支付過路費給Player" + landlord[7] + " " + moneyoutput(times[7]) + "兩", "過路費 ");
                               

                                // Accepting sets only the price flag. The tallandlord[1] refund
                                // below is skipped too, because it sits in the else branch.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)//荊軻
                                {
                                    price = 1;
                                }
                                else
                                {
                                    // For the visitor holding tallandlord[1], 500 per city is
                                    // credited through seqplsmoney before the toll, and the toll
                                    // itself is still charged in full. Example: with 3 cities,
                                    // 1500 is credited.
                                    if (tallandlord[1] == seq)//墨子
                                    {
                                        MessageBox.Show("土地上有" + times[7] + "座城池，可減少" + times[7] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[7] * 500, seq);
                                    }

                                    // Same bonus chain as the passes, with moneyoutput(times[7])
                                    // as the base, up to base + 2500 when the owner holds both
                                    // slots and spends a fan and a sword.
                                    if (tallandlord[2] == landlord[7] && tallandlord[28] == landlord[7])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (fann[landlord[7]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                if (swordd[landlord[7]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                                    {
                                                        // Both card bonuses plus fan and sword: base + 2500.
                                                        seqpunish(seq, landlord[7], moneyoutput(times[7]) + 2500);
                                                        fann[landlord[7]]--;
                                                        swordd[landlord[7]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[7], moneyoutput(times[7]) + 2000);
                                                        fann[landlord[7]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[7], moneyoutput(times[7]) + 2000);
                                                    fann[landlord[7]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                if (swordd[landlord[7]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[7], moneyoutput(times[7]) + 2000);
                                                        swordd[landlord[7]] -= 1;

                                                    }
                                                    else
                                                    {
                                                        // Both card bonuses, no items used: base + 1500.
                                                        seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1500);
                                                }

                                            }
                                        }
                                        else
                                        {
                                            if (swordd[landlord[7]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[7], moneyoutput(times[7]) + 2000);
                                                    swordd[landlord[7]] -= 1;

                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1500);
                                                }

                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1500);
                                            }
                                        }


                                    }
                                    else if (tallandlord[2] == landlord[7])
                                    {
                                        // Only the tallandlord[2] bonus: base + 1000, plus 500 if
                                        // a fan is spent.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[7]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1500);
                                                fann[landlord[7]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[7])
                                    {
                                        // Only the tallandlord[28] bonus: base + 500, plus 500 if
                                        // a sword is spent.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[7]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[7], moneyoutput(times[7]) + 1000);
                                                swordd[landlord[7]] -= 1;

                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[7], moneyoutput(times[7]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[7], moneyoutput(times[7]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // No bonus: exactly moneyoutput(times[7]).
                                        seqpunish(seq, landlord[7], moneyoutput(times[7]));
                                    }
                                }

                                // Same tallandlord[15] check as the passes. The resulting build =
                                // 1 lets seq later build for free on a 武陵 it owns.
                                if (tallandlord[15] == seq)//廉頗
                                {
                                    if (land[landlord[7]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        build = 1;
                                    }

                                }



                            }
                            else
                            {
                                MessageBox.Show("免付過路費");
                                // The one-visit exemption is used up here.
                                free[seq] = 0;
                            }
                        }





                    }
                    else
                    {
                        // Declining leaves change set and charges no toll for this visit.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ",
          MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {//轉移土地

                            // The previous owner's land count drops and seq's rises, which keeps
                            // the counts used by the tallandlord[15] comparison in step. times[7]
                            // is reset, so the cities are lost in the transfer.
                            land[landlord[7]]--;
                            landlord[7] = seq;
                            land[seq]++;
                            times[7] = 0;
                            change = 0;
                            // Repaints the label in the new owner's colour; a seq outside 1 to 4
                            // leaves it unchanged.
                            switch (seq)
                            {
                                case 1:
                                    button07.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button07.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button07.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button07.ForeColor = rolefour.ForeColor;
                                    break;
                            }

                        }
                    }



                }




            }

        }

    }
}
