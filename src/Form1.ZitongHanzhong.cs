/*
 * Handles clicks on two board tiles, 16 and 18, with the same decision tree applied to each tile's
 * slot in the shared per-tile arrays. landlord holds the owner per tile (0 means unowned,
 * otherwise a player number matched against seq), times holds the castle count per tile, and land
 * holds the number of tiles each player owns. A click by the current player seq leads to one of
 * three paths: buying an unowned tile, a sale, castle building or demolition on the player's own
 * tile, or a castle removal, toll or transfer on another player's tile. The flags mortgage, tear,
 * build, change and free[seq] must already be set before the click, and each is reset to 0 on the
 * path that uses it, so each grant works once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Resolves the current player's action on tile 16. Every branch reads landlord[16] first,
        /// so the owner check decides which flags matter. The tile 18 handler below repeats this
        /// logic, so any rule change has to be made in both.
        /// </summary>
        private void button016_Click(object sender, EventArgs e)//第一塊土地
        {
            // A tile with no owner can only be bought here, and none of the pending flags are
            // checked on this path.
            if (landlord[16] == 0)
            {
                if (MessageBox.Show("是否購買?", "梓潼 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The money is charged before ownership is recorded. times[16] is then set to
                    // 0, so a newly bought tile starts with no castles even if an earlier sale or
                    // demolition left a value behind.
                    seqminmoney(2500, seq);//土地購買 2500兩
                    landlord[16] = seq;
                    times[16] = 0;
                    // land[seq] counts the tiles each player holds. The tallandlord[15] check
                    // below compares these counts, so every change to landlord has to adjust land
                    // in step.
                    land[seq]++;
                    // Only seats 1 to 4 get a colour taken from their role label. Any other seq
                    // leaves the button colour as it was.
                    switch (seq)
                    {
                        case 1: button016.ForeColor = roleone.ForeColor; break;
                        case 2: button016.ForeColor = roletwo.ForeColor; break;
                        case 3: button016.ForeColor = rolethree.ForeColor; break;
                        case 4: button016.ForeColor = rolefour.ForeColor; break;
                        default: break;
                    }
                }
            }
            else
            {
                if (landlord[16] == seq)//如果是土地主人
                {
                    // A mortgage value of 1 turns the owner's click into a sale offer, and this
                    // takes priority over both building and demolition.
                    if (mortgage == 1)//第9位player廁所檢驗
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The sale returns a flat 1500, whatever the castle count. For
                            // example, a tile with two castles still yields 1500, because
                            // times[16] is simply reset to 0.
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[16] = 0;
                            times[16] = 0;
                            seqplsmoney(1500, seq);
                            // Clearing mortgage after a sale is accepted makes the grant single
                            // use. If the sale is declined, mortgage stays at 1 for a later click.
                            mortgage = 0;
                            // Restoring the default text colour marks the tile as unowned,
                            // matching landlord[16] = 0.
                            button016.ForeColor = System.Drawing.SystemColors.ControlText;
                        }
                    }
                    else//如果不是廁所
                    {
                        // Any nonzero tear, not only 2, sends the owner to the whole-tile
                        // demolition offer instead of building.
                        if (tear == 0)//查看是否沒有換地主拆除城池
                        {
                            // build is set to 1 by the tallandlord[15] branch after paying a toll
                            // on someone else's tile. While it is 1, the next castle on the
                            // player's own tile is free.
                            if (build == 0)//查看廉頗是否有免費城池
                            {
                                if (MessageBox.Show("是否建造城池?", "梓潼 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//對土地造城
                                {
                                    // Each paid castle costs 2500. There is no upper limit on
                                    // times[16] here, and the toll is later derived from it
                                    // through moneyoutput.
                                    seqminmoney(2500, seq);//城池費用2500兩
                                    times[16] += 1;
                                    // The holder of tallandlord[21] gets 500 back once per
                                    // accepted build, so a paid castle costs 2000 net. The extra
                                    // castle offered below adds no second refund.
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");//增加500效果
                                        seqplsmoney(500, seq);
                                    }
                                    // times[16] equals 1 only when the tile had no castle before
                                    // this build. For example, going from 0 to 1 castle triggers
                                    // the extra-castle offer, while going from 1 to 2 does not.
                                    if (times[16] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//郭嘉效果
                                            {
                                                // The optional second castle raises the count to 2
                                                // and costs a further 2500.
                                                times[16] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                            else//檢查完後，如果廉頗免費相反進行
                            {
                                // This is the free castle path: no charge is made, and build is
                                // reset so the grant covers one castle. The 500 refund and the
                                // extra-castle offer still apply, so a holder of tallandlord[21]
                                // gains 500 overall.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[16] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[16] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//郭嘉效果
                                            {
                                                times[16] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else//tear為2,連環
                        {
                            // Demolishing the whole tile pays 3000 regardless of castle count. It
                            // unowns the tile, clears tear so the grant is used once, and lowers
                            // land[seq].
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[16] = 0;
                                landlord[16] = 0;
                                tear = 0;
                                land[seq]--;
                                button016.ForeColor = System.Drawing.SystemColors.ControlText;
                            }
                        }
                    }
                }
                else//地主不同
                {
                    // A nonzero change replaces the toll with an offer to take over the tile. If
                    // that offer is declined, no toll is charged on this visit.
                    if (change == 0)
                    {
                        // With tear at 2 on another player's tile with a castle, an accepted
                        // removal takes one and no toll is charged on this visit. Clearing tear
                        // makes it a single use.
                        if (tear == 2 && times[16] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[16]--;
                            tear = 0;
                        }
                        else
                        {
                            // A nonzero free[seq] waives one toll and is cleared at the end of
                            // this branch.
                            if (free[seq] == 0)//支付過路費
                            {
                                // The notice shows only the base amount from
                                // moneyoutput(times[16]). The surcharges added below are not
                                // included in it.
                                MessageBox.Show("支付過路費給Player" + landlord[16] + " " + moneyoutput(times[16]) + "兩", "過路費 ");
                                // When the visitor holds tallandlord[13] and accepts, the toll
                                // charge, the refund and every surcharge below are skipped. They
                                // only run in the else branch.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // price is set to 1 for later handling. The prompt text
                                    // describes a 1000 payment on the player's next turn, but
                                    // nothing here charges it.
                                    price = 1;
                                }
                                else
                                {
                                    // The visitor holding tallandlord[1] gets 500 per castle back
                                    // before the toll is charged. For example, 3 castles return
                                    // 1500, and a tile with no castles returns 0.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[16] + "座城池，可減少" + times[16] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[16] * 500, seq);
                                    }
                                    // The surcharges depend on the owner, landlord[16], not on the
                                    // visitor. This combined case must be tested before the two
                                    // single cases: otherwise the index-2 branch would catch it
                                    // and drop the 500 that goes with index 28. The base extra
                                    // here is 1000 + 500 = 1500.
                                    if (tallandlord[2] == landlord[16] && tallandlord[28] == landlord[16])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        // fann and swordd are per-player counts indexed by the
                                        // owner. Each is decremented only when its own prompt is
                                        // accepted.
                                        if (fann[landlord[16]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[16]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        // With both fan and sword used, the extra is 1500 +
                                                        // 500 + 500 = 2500, and one of each item is
                                                        // consumed.
                                                        seqpunish(seq, landlord[16], moneyoutput(times[16]) + 2500);
                                                        fann[landlord[16]]--;
                                                        swordd[landlord[16]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        // With the fan used and the sword declined, the
                                                        // extra is 1500 + 500 = 2000, and only the fan is
                                                        // consumed.
                                                        seqpunish(seq, landlord[16], moneyoutput(times[16]) + 2000);
                                                        fann[landlord[16]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    // The owner has no sword left, so only the fan's 500
                                                    // is added, giving 2000.
                                                    seqpunish(seq, landlord[16], moneyoutput(times[16]) + 2000);
                                                    fann[landlord[16]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                // With the fan declined, only the sword can still
                                                // add 500 on top of the base 1500.
                                                if (swordd[landlord[16]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[16], moneyoutput(times[16]) + 2000);
                                                        swordd[landlord[16]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // With no fans left, the sword prompt is the only
                                            // optional surcharge.
                                            if (swordd[landlord[16]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[16], moneyoutput(times[16]) + 2000);
                                                    swordd[landlord[16]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1500);
                                            }
                                        }
                                    }
                                    else if (tallandlord[2] == landlord[16])//地主是蘇秦
                                    {
                                        // An owner who holds only index 2 adds 1000, or 1500 with
                                        // a fan.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[16]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1500);
                                                fann[landlord[16]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[16])//地主是孫尚香
                                    {
                                        // An owner who holds only index 28 adds 500, or 1000 with
                                        // a sword.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[16]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[16], moneyoutput(times[16]) + 1000);
                                                swordd[landlord[16]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[16], moneyoutput(times[16]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[16], moneyoutput(times[16]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // With no surcharge roles, the visitor pays exactly the
                                        // base toll from moneyoutput.
                                        seqpunish(seq, landlord[16], moneyoutput(times[16]));
                                    }
                                }
                                // This check sits outside the toll branches, so it also runs when
                                // the tallandlord[13] waiver was taken. It is skipped only when
                                // free[seq] waived the toll.
                                if (tallandlord[15] == seq)//廉頗技能
                                {
                                    // The comparison is strict. For example, an owner with 4 tiles
                                    // against a visitor with 3 sets build, while 3 against 3 does
                                    // not.
                                    if (land[landlord[16]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        // build is only set here and only cleared when a free
                                        // castle is accepted. Repeated triggers therefore do not
                                        // stack beyond one free castle.
                                        build = 1;
                                    }
                                }
                            }
                            else
                            {
                                // Using free[seq] skips both the toll and the tallandlord[15]
                                // check.
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else//轉換土地
                    {
                        // A transfer moves the tile to seq and wipes its castles. The old owner's
                        // count must be decremented before landlord[16] is overwritten; in the
                        // other order, land[seq] would be lowered instead.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[16]]--;
                            landlord[16] = seq;
                            land[seq]++;
                            times[16] = 0;
                            // Clearing change makes the transfer grant single use. A declined
                            // transfer leaves change set for another attempt.
                            change = 0;
                            switch (seq)
                            {
                                case 1: button016.ForeColor = roleone.ForeColor; break;
                                case 2: button016.ForeColor = roletwo.ForeColor; break;
                                case 3: button016.ForeColor = rolethree.ForeColor; break;
                                case 4: button016.ForeColor = rolefour.ForeColor; break;
                                default: break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Resolves the current player's action on tile 18, with the same rules as tile 16 and all
        /// indexes, counters and button colours switched to slot 18. The two handlers share every
        /// flag, so a grant such as tear, build or change consumed on one tile is gone for the
        /// other.
        /// </summary>
        private void button018_Click(object sender, EventArgs e)//第三塊土地
        {
            // Here too, landlord value 0 means unowned, and buying is the only action offered.
            if (landlord[18] == 0)
            {
                if (MessageBox.Show("是否購買?", "漢中 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The charge comes first, then ownership. Resetting times[18] keeps the castle
                    // count of a newly bought tile at 0.
                    seqminmoney(2500, seq);//土地購買 2500兩
                    landlord[18] = seq;
                    times[18] = 0;
                    // Ownership and land counts must move together, because the free-castle check
                    // compares land between players.
                    land[seq]++;
                    switch (seq)
                    {
                        case 1: button018.ForeColor = roleone.ForeColor; break;
                        case 2: button018.ForeColor = roletwo.ForeColor; break;
                        case 3: button018.ForeColor = rolethree.ForeColor; break;
                        case 4: button018.ForeColor = rolefour.ForeColor; break;
                        default: break;
                    }
                }
            }
            else
            {
                if (landlord[18] == seq)//如果是土地主人
                {
                    // A pending mortgage grant turns the owner's click into a flat 1500 sale,
                    // ahead of any building or demolition.
                    if (mortgage == 1)//第9位player廁所檢驗
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[18] = 0;
                            // Castles are dropped without extra payment, so the sale price does
                            // not depend on times[18].
                            times[18] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                            button018.ForeColor = System.Drawing.SystemColors.ControlText;
                        }
                    }
                    else//如果不是廁所
                    {
                        // Any nonzero tear sends the owner to whole-tile demolition instead of the
                        // build offers.
                        if (tear == 0)//查看是否沒有換地主拆除城池
                        {
                            if (build == 0)//查看廉頗是否有免費城池
                            {
                                if (MessageBox.Show("是否建造城池?", "漢中 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//對土地造城
                                {
                                    // A paid castle costs 2500, or 2000 net for the holder of
                                    // tallandlord[21] after the refund below.
                                    seqminmoney(2500, seq);//城池費用2500兩
                                    times[18] += 1;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");//增加500效果
                                        seqplsmoney(500, seq);
                                    }
                                    // The extra-castle offer appears only when the tile goes from
                                    // 0 to 1 castle, and it ends at 2 castles.
                                    if (times[18] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//郭嘉效果
                                            {
                                                times[18] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                            else//檢查完後，如果廉頗免費相反進行
                            {
                                // This free build is granted by build, which is set after a toll
                                // on a larger landowner's tile. Accepting it consumes build and
                                // keeps the usual refund and extra-castle offer.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[18] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[18] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//郭嘉效果
                                            {
                                                // The extra castle is paid even on the free path, so
                                                // a free build followed by the extra costs 2500.
                                                times[18] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else//tear為2,連環
                        {
                            // Whole-tile demolition pays a flat 3000, clears ownership, castles
                            // and tear, and decrements land[seq].
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[18] = 0;
                                landlord[18] = 0;
                                tear = 0;
                                land[seq]--;
                                button018.ForeColor = System.Drawing.SystemColors.ControlText;
                            }
                        }
                    }
                }
                else//地主不同
                {
                    // A nonzero change swaps the toll for a takeover offer. If that offer is
                    // declined, nothing is charged on this visit.
                    if (change == 0)
                    {
                        // With tear at 2, an accepted removal takes one castle, if any, and no
                        // toll is charged. Clearing tear makes it a single use.
                        if (tear == 2 && times[18] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[18]--;
                            tear = 0;
                        }
                        else
                        {
                            // A pending free[seq] waives this toll and is cleared, and the
                            // tallandlord[15] check is then skipped.
                            if (free[seq] == 0)//支付過路費
                            {
                                // The notice quotes the base toll only. Surcharges chosen below
                                // are added on top without a second notice of the total.
                                MessageBox.Show("支付過路費給Player" + landlord[18] + " " + moneyoutput(times[18]) + "兩", "過路費 ");
                                // The tallandlord[13] option, when taken, skips the charge, the
                                // refund and the surcharges below.
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    // The waiver only records price = 1. Any later payment tied to
                                    // it happens outside this handler.
                                    price = 1;
                                }
                                else
                                {
                                    // The refund grows with castles: 2 castles on tile 18 return
                                    // 1000 to the visitor before the toll.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[18] + "座城池，可減少" + times[18] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[18] * 500, seq);
                                    }
                                    // The case where the owner holds both roles comes first so
                                    // that both surcharges apply. With neither item used, the
                                    // extra is 1500.
                                    if (tallandlord[2] == landlord[18] && tallandlord[28] == landlord[18])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (fann[landlord[18]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[18]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        // Both items used: base + 2500, with one fan and one
                                                        // sword removed from the owner.
                                                        seqpunish(seq, landlord[18], moneyoutput(times[18]) + 2500);
                                                        fann[landlord[18]]--;
                                                        swordd[landlord[18]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        // Fan only: base + 2000.
                                                        seqpunish(seq, landlord[18], moneyoutput(times[18]) + 2000);
                                                        fann[landlord[18]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    // With the fan accepted but no sword held, the total
                                                    // extra is 2000.
                                                    seqpunish(seq, landlord[18], moneyoutput(times[18]) + 2000);
                                                    fann[landlord[18]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                // With the fan declined, the extra is 1500 plus 500
                                                // more if a sword is used.
                                                if (swordd[landlord[18]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[18], moneyoutput(times[18]) + 2000);
                                                        swordd[landlord[18]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // The owner has no fan, so only the sword prompt can
                                            // raise the extra from 1500 to 2000.
                                            if (swordd[landlord[18]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[18], moneyoutput(times[18]) + 2000);
                                                    swordd[landlord[18]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1500);
                                            }
                                        }
                                    }
                                    else if (tallandlord[2] == landlord[18])//地主是蘇秦
                                    {
                                        // An owner with only index 2 charges base + 1000, or base
                                        // + 1500 when spending a fan.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[18]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1500);
                                                fann[landlord[18]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[18])//地主是孫尚香
                                    {
                                        // An owner with only index 28 charges base + 500, or base
                                        // + 1000 when spending a sword.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[18]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[18], moneyoutput(times[18]) + 1000);
                                                swordd[landlord[18]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[18], moneyoutput(times[18]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[18], moneyoutput(times[18]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        // Plain toll: only the castle-based amount from
                                        // moneyoutput(times[18]) is charged.
                                        seqpunish(seq, landlord[18], moneyoutput(times[18]));
                                    }
                                }
                                // This runs whether the toll was paid or waived through
                                // tallandlord[13], because it sits after that if/else.
                                if (tallandlord[15] == seq)//廉頗技能
                                {
                                    // The owner must hold strictly more tiles than the visitor for
                                    // build to be set.
                                    if (land[landlord[18]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        build = 1;
                                    }
                                }
                            }
                            else
                            {
                                // The free-toll grant is spent here, so the next toll on any tile
                                // is charged normally.
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else//轉換土地
                    {
                        // On acceptance, tile 18 passes to seq with 0 castles, and the land counts
                        // of the old and new owner move by one each.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // This must run while landlord[18] still names the old owner.
                            land[landlord[18]]--;
                            landlord[18] = seq;
                            land[seq]++;
                            times[18] = 0;
                            // Resetting change limits the takeover grant to one tile.
                            change = 0;
                            switch (seq)
                            {
                                case 1: button018.ForeColor = roleone.ForeColor; break;
                                case 2: button018.ForeColor = roletwo.ForeColor; break;
                                case 3: button018.ForeColor = rolethree.ForeColor; break;
                                case 4: button018.ForeColor = rolefour.ForeColor; break;
                                default: break;
                            }
                        }
                    }
                }
            }
        }
    }
}
