/*
 * Resolves two board actions for the game form: stopping on the pass whose owner is kept in
 * landlord[6], and rolling the dice to move the current player. Both read shared turn state: seq
 * is the current player number, tallandlord maps each character index to the player holding it (0
 * read as nobody in the 田單 check), and money changes go through seqminmoney, seqplsmoney and
 * seqpunish. The dice handler saves old positions in floc, lets at most one optional character
 * effect change dicee, moves the player, then runs square, palace and overtaking effects that
 * compare old and new positions. Two small handlers hide the form and open player 1's panel; the
 * remaining handlers are empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }


        private void button5_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Resolves the current player stopping on the pass owned by landlord[6]: unowned it can be
        /// bought, owned by someone else it charges a toll, owned by the current player it can be
        /// sold if the mortgage flag is set. The 孟獲 offer runs first, whoever owns the pass.
        /// </summary>
        private void button06_Click(object sender, EventArgs e)
        {
            // The 孟獲 holder only gets a prompt here; yes just enables button39, and the card is
            // drawn when that button is clicked.
            if (tallandlord[29] == seq)
            {
                
                if(MessageBox.Show("停在關口可抽一張錦囊卡，是否執行此效果", "孟獲效果",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    MessageBox.Show("按一下錦囊卡");
                    this.button39.Enabled = true;
                }

            }

            // 0 in landlord[6] means unowned. Buying charges 3000, records seq as owner and raises
            // both the player's land count and pass count; pass[owner] is what moneyoutput2 later
            // turns into the toll.
            if (landlord[6] == 0)
            {
                if (MessageBox.Show("是否購買?", "潼關",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    seqminmoney(3000, seq);
                    landlord[6] = seq;
                    land[seq]++;
                    pass[seq]++;

                    // Bold text in the buyer's role colour marks ownership on the board; a seq
                    // outside 1 to 4 matches no case and gets the bold font with the old colour.
                    this.button06.Font = new Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Bold); 
                    switch (seq)
                    {
                        case 1:this.button06.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            this.button06.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            this.button06.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            this.button06.ForeColor = rolefour.ForeColor;
                            break;


                    }
                }

            }
            else
            {
                // Another player owns the pass. A nonzero free[seq] is a one-time exemption;
                // otherwise the toll is the base from moneyoutput2(pass[owner]) plus surcharges
                // from the owner's characters.
                if (landlord[6] != seq)
                {
                    if (free[seq] == 0)
                    {
                            // The message shows only the base toll; the surcharges announced below
                            // are added to it in the seqpunish call.
                            MessageBox.Show("支付過路費給Player" + landlord[6] + " " + moneyoutput2(pass[landlord[6]]) + "兩", "過路費 ");
                        // Choosing 荊軻 only sets price to 1. No seqpunish call is made on this
                        // path, so the whole toll, surcharges included, is left unpaid this turn.
                        // Declining pays the toll below.
                        if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)//荊軻:下一回合開始時須支付本回合免支付的過路費
                        {
                            this.price = 1;
                        }
                        else
                        {
                            // Surcharges come from the owner (landlord[6]), and so do the fan and
                            // sword that raise them: 蘇秦 adds 1000, a fan 500 more, 孫尚香 adds 500, a
                            // sword 500 more. With both characters the starting surcharge is 1500;
                            // using fan and sword gives base plus 2500 and costs the owner one of
                            // each.
                            if (tallandlord[2] == landlord[6] && tallandlord[28] == landlord[6])//表示為蘇秦跟孫尚香
                            {
                                MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                // Each leaf of this nest is one fan yes/no and sword yes/no
                                // combination; an item is decremented only on the path where it
                                // was used, so changing one amount means changing every sibling
                                // seqpunish call that includes it.
                                if (fann[landlord[6]] > 0)
                                {
                                    if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        if (swordd[landlord[6]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 2500);
                                                fann[landlord[6]]--;
                                                swordd[landlord[6]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 2000);
                                                fann[landlord[6]] -= 1;

                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 2000);
                                            fann[landlord[6]] -= 1;
                                        }
                                    }
                                    else
                                    {
                                        // Fan declined: the sword alone lifts the surcharge from
                                        // 1500 to 2000.
                                        if (swordd[landlord[6]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果",
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 2000);
                                                
                                                swordd[landlord[6]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1500);
                                                

                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1500);
                                        }
                                    }
                                }
                                else
                                {
                                    // The owner has no fan, so only the sword choice remains.
                                    if (swordd[landlord[6]] > 0)
                                    {
                                        if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 2000);
                                            swordd[landlord[6]] -= 1;
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1500);


                                        }
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1500);
                                    }

                                }
                            }
                            else if(tallandlord[2]==landlord[6])//蘇秦
                            {
                                // Only 蘇秦: 1000 extra, 1500 if the owner spends a fan.
                                MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                if (fann[landlord[6]] > 0)
                                {
                                    if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1500);
                                        fann[landlord[6]] -= 1;
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1000);
                                    }
                                }
                                else
                                {
                                    seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1000);
                                }
                            }
                            else if(tallandlord[28] == landlord[6])//孫尚香
                            {
                                // Only 孫尚香: 500 extra, 1000 if the owner spends a sword.
                                MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                if (swordd[landlord[6]] > 0)
                                {
                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 1000);
                                        swordd[landlord[6]] -= 1;
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 500);


                                    }
                                }
                                else
                                {
                                    seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]) + 500);
                                }
                            }
                            else
                            {
                                // The owner holds neither toll character, so seqpunish is called
                                // with seq, the owner and the plain base amount.
                                seqpunish(seq, landlord[6], moneyoutput2(pass[landlord[6]]));
                            }
                    
                        }
                        
                        

                        // Runs after the toll step on both the paying and the 荊軻 path. Only
                        // strictly more land held by the owner sets build to 1: owner 5 lands
                        // against seq's 3 gives a free city, 4 against 4 gives none.
                        if (tallandlord[15] == seq)// 大 廉頗效果
                        {
                            if (land[landlord[6]] > land[seq])
                            {
                                MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                this.build = 1;
                            }
                        }

                    }


                    else
                    {
                            // Clearing the flag here makes the exemption cover exactly one toll;
                            // 廉頗 is not checked on this path.
                            MessageBox.Show("免付過路費");
                            free[seq] = 0;
                    }   
                }

                else//看有沒有mortgage
                {
                    // The current player owns the pass. Selling is offered only while the
                    // form-level mortgage flag is 1, and a sale clears it, so one set flag allows
                    // a single sale.
                    if(mortgage==1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得2000兩");
                            // Undoes the purchase bookkeeping: both counts drop by one and
                            // landlord[6] goes back to 0, so the next visitor is offered the
                            // purchase again; the seller gets 2000 against the 3000 price.
                            land[seq]--;
                            pass[seq]--;
                            landlord[6] = 0;
                            seqplsmoney(2000, seq);
                            mortgage = 0;
                            // The font and the colours are reset, so the pass shows unowned.
                            this.button06.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular);
                            this.button06.BackColor = System.Drawing.Color.SaddleBrown;//恢復原色
                            this.button06.ForeColor = System.Drawing.Color.White;
                            
                        }
                    }
                    
                }
            }
           
            

            
        }

        private void button32_Click(object sender, EventArgs e)
        {

        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Second dice button: rolls, lets at most one optional movement character act, applies the
        /// passive dice effects, moves seq, then pays square, palace and overtaking effects. It
        /// disables itself and enables button46 first, so the roll can't be repeated even when the
        /// player is paused.
        /// </summary>
        private void button40_Click(object sender, EventArgs e)//骰子2
        {
            this.button40.Enabled = false;
            this.button46.Enabled = true;

            // moveornot returning 2 skips the whole move; nothing below runs, including the palace
            // and overtaking checks.
            if (moveornot(seq) == 2)
            {
                MessageBox.Show("這回合無法移動", "暫停一次");
            }
            else
            {
                // Positions before the move are saved in floc; the palace, 華陀 and 孫臏 checks later
                // compare them with the new positions.
                floc[1] = loc1;
                floc[2] = loc2;
                floc[3] = loc3;
                floc[4] = loc4;

                // Random.Next excludes its upper bound, so the roll is 1 to 11.
                dicee = rnd.Next(1, 12);
                dice.label2.Text = dicee.ToString();
                // restrain is a gate: each optional effect from 張角 to 吳起 runs only while it is 1
                // and sets it to 0 when used, so at most one fires per roll. If one player holds
                // several of these characters, the order of the blocks decides which one.
                restrain = 1;

                //角色效果
                if (restrain == 1)//張角:所有角色皆可支付500兩，選擇骰子走1步、2步或3步
                {
                    // Only the 張角 holder is offered the choice here. Yes opens dc to pick the
                    // steps, read back from dc.dcchoose, and charges 500; otherwise, and for every
                    // other player, the dice dialog shows the rolled number.
                    if (tallandlord[25] == seq)
                    {
                        if (MessageBox.Show("是否支付500兩，選擇直接走1步、2步、3步", "張角效果",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dc.ShowDialog(this);
                            dicee = dc.dcchoose;//改值 
                            seqminmoney(500, seq);
                            restrain = 0;
                        }
                        else
                        {
                            dice.ShowDialog(this);
                        }
                    }
                    else
                    {
                        dice.ShowDialog(this);
                    }

                }

                if (restrain == 1)//鬼谷子:你的角色可重新擲骰一次
                {
                    // 鬼谷子 rerolls over the same 1 to 11 range, replaces the first value and shows
                    // the dice dialog again with the new number.
                    if (tallandlord[8] == seq)
                    {
                        if (MessageBox.Show("是否重骰?", "鬼谷子效果",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dicee = rnd.Next(1, 12);
                            dice.label2.Text = dicee.ToString();
                            dice.ShowDialog(this);
                            restrain = 0;
                        }
                    }
                }

                // 周瑜 needs no prompt: a roll of 5 or less pays 500 and closes the gate, so the
                // later optional effects are skipped for that roll.
                if (restrain == 1)//周瑜:骰子擲出5點以下可領500兩
                {
                    if (dicee <= 5)
                    {
                        if (tallandlord[27] == seq)
                        {
                            MessageBox.Show("骰子點數<=5，可領取500兩", "周瑜效果");
                            seqplsmoney(500, seq);
                            restrain = 0;
                        }
                    }
                }

                // 諸葛亮 on an odd roll: pay 1500, or 500 by spending a fan, for one extra step; 7
                // becomes 8. The closed gate keeps 龐統 from then acting on the new even value.
                if (restrain == 1)//諸葛亮:骰子擲出奇數時須支付1500兩給國庫，可以多走1步
                {
                    if (tallandlord[17] == seq)
                    {
                        if (dicee % 2 == 1)
                        {
                            if (MessageBox.Show("骰子點數:" + dicee + Environment.NewLine + "是否多付1500兩多走一步", "諸葛亮效果",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (fann[seq] > 0)
                                {
                                    if (MessageBox.Show("是否使用扇子減少1000兩花費", "扇子的效果",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        // Spending a fan cuts the 1500 cost to 500.
                                        seqminmoney(500, seq);
                                        fann[seq] -= 1;
                                    }
                                    else
                                    {
                                        seqminmoney(1500, seq);

                                    }
                                }
                                else
                                {
                                    seqminmoney(1500, seq);
                                }
                                dicee += 1;
                                restrain = 0;
                            }
                        }
                    }
                }

                // 龐統 on an even roll: same cost rules, one step fewer; 4 becomes 3. Since 1 is
                // odd, the smallest roll this can reduce is 2, so dicee stays at least 1.
                if (restrain == 1)//龐統:骰子擲出偶數時須支付1500兩給國庫，可以少走1步
                {
                    if (tallandlord[19] == seq)
                    {
                        if (dicee % 2 == 0)
                        {
                            if (MessageBox.Show("骰子點數:" + dicee + Environment.NewLine + "是否多付1500兩少走一步", "龐統效果",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (fann[seq] > 0)
                                {
                                    if (MessageBox.Show("是否使用扇子減少1000兩花費", "扇子的效果",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        seqminmoney(500, seq);
                                        fann[seq] -= 1;
                                    }
                                    else
                                    {
                                        seqminmoney(1500, seq);

                                    }
                                }
                                else
                                {
                                    seqminmoney(1500, seq);
                                }
                                dicee -= 1;
                                restrain = 0;
                            }
                        }
                    }
                }

                // 荀子 adds three steps for 1000, or 500 by spending a sword; 8 becomes 11, which
                // reaches the 樂毅 threshold below if the same player holds 樂毅.
                if (restrain == 1)//荀子:所有角色皆可支付1000兩，多前進三步
                {
                        if (tallandlord[24] == seq)
                        {
                        if (MessageBox.Show("是否支付1000兩多前進三步", "",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (swordd[seq] > 0)
                            {
                                if (MessageBox.Show("是否使用劍減少500兩花費", "劍的效果",
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    seqminmoney(500, seq);
                                    swordd[seq] -= 1;
                                }
                                else
                                {
                                    seqminmoney(1000, seq);

                                }
                            }
                            else
                            {
                                seqminmoney(1000, seq);
                            }
                            dicee += 3;
                            restrain = 0;
                        }
                      }
                    }

                // 吳起 applies to rolls of 7 or less (dicee < 8) for a flat 500 and adds four steps;
                // 6 becomes 10.
                if (restrain == 1)//吳起:當骰子擲出7點以下，付500兩多走4步
                {
                    if (dicee < 8)
                    {
                        if (tallandlord[9] == seq)
                        {
                            if (MessageBox.Show("骰子點數:"+dicee+Environment.NewLine+"是否支付500兩多前進四步", "吳起效果",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqminmoney(500, seq);
                                dicee += 4;
                                restrain = 0;
                            }
                        }
                    }
                }

                // From here the effects ignore restrain and use the final dicee after any change
                // above. 田單 charges every player other than its holder 500 for moving fewer than 7
                // steps.
                if (tallandlord[11]!=0)//田單
                {
                    if (tallandlord[11] != seq)
                    {
                        if (dicee < 7)
                        {
                            MessageBox.Show("因前進步數<7，必須繳交500兩給國庫", "Player" + tallandlord[11] + "田單的效果");
                            seqminmoney(500, seq);
                        }
                    }
                }

                // 樂毅 at 11 or more steps takes 500 from every numbered player, seq included, then
                // pays seq the total. With 3 players seq nets +1000 and each other player loses
                // 500; with 4 players seq nets +1500.
                if (tallandlord[10] == seq)//樂毅
                {
                    if (dicee >= 11)
                    {
                        MessageBox.Show("因前進步數>=11，其他玩家需支付你500兩", "樂毅效果");
                        if (num == 3)
                        {
                            seqminmoney(500, 1);
                            seqminmoney(500, 2);
                            seqminmoney(500, 3);
                            seqplsmoney(1500, seq);
                        }
                        else
                        {

                            seqminmoney(500, 1);
                            seqminmoney(500, 2);
                            seqminmoney(500, 3);
                            seqminmoney(500, 4);
                            seqplsmoney(2000, seq);
                        }
                    }
                }



                // nowloc keeps the unwrapped sum loc + dicee, which can exceed 36, and the palace
                // check depends on that; movement receives the target and transferloc the player's
                // loc field.
                switch (seq)
                {
                    case 1:
                        this.nowloc[1] = loc1 + dicee;
                        movement(seq, loc1 + dicee);
                        transferloc(loc1);
                        break;
                    case 2:
                        this.nowloc[2] = loc2 + dicee;
                        movement(seq, loc2 + dicee);
                        transferloc(loc2);
                        break;
                    case 3:
                        this.nowloc[3] = loc3 + dicee;
                        movement(seq, loc3 + dicee);
                        transferloc(loc3);
                        break;
                    case 4:
                        this.nowloc[4] = loc4 + dicee;
                        movement(seq, loc4 + dicee);
                        transferloc(loc4);
                        break;
                }

                // The square checks from here read seqloc, not nowloc.
                if (seqloc == 13)
                {
                    MessageBox.Show("Player" + seq + Environment.NewLine + "祝你有美好的一天~~~", "避風港");
                }
                // These squares don't act at once: they enable button39, button37 or button38, and
                // the effect happens when the player clicks it.
                if (seqloc == 5 || seqloc == 17 || seqloc == 24 || seqloc == 34)//獲得錦囊
                {


                    this.button39.Enabled = true;

                }
                else if (seqloc == 3 || seqloc == 11 || seqloc == 21 || seqloc == 30)//觸發事件
                {

                    this.button37.Enabled = true;
                }
                else if (seqloc == 8 || seqloc == 27)//獲得功勳
                {
                    this.button38.Enabled = true;
                }

                // 韓非 checks the final dicee, so a changed roll ending at 10, such as 吳起 turning 6
                // into 10, also pays 2500.
                if(tallandlord[5]==seq)//韓非照骰子10號獲得2500
                {
                    if(dicee==10)
                    {
                        MessageBox.Show("骰子點數:10 獲得2500兩", "韓非效果");
                        seqplsmoney(2500, seq);
                    }
                }

                // Passing the palace is detected by the unwrapped target crossing 36: floc 33 plus
                // 5 steps gives nowloc 38, which pays 1500; a target of exactly 36 does not. 屈原
                // adds 1000 more, 1500 by spending a fan.
                if (floc[seq] <= 36&&nowloc[seq]>36)//判斷有沒有超過假或停留皇宮
                {
                    MessageBox.Show("經過或停留皇宮，可領取1500兩", "皇宮");
                    seqplsmoney(1500, seq);
                    if (tallandlord[7] == seq)
                    {
                        MessageBox.Show("經過或停留皇宮，可領取1000兩", "屈原效果");
                        if (fann[seq] > 0)
                        {
                            if (MessageBox.Show("是否使用扇子增加收入500兩", "扇子的效果",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(1500, seq);
                                fann[seq] -= 1;
                            }
                            else
                            {
                                seqplsmoney(1000, seq);
                            }

                        }
                        else
                        {
                            seqplsmoney(1000, seq);
                        }
                    }
                    
                }

                // floc below 13 and seqloc above 13 means square 13 was passed on this move. The
                // square effects above have already run for the square first reached by the time
                // the 華陀 holder is offered to stop at 13.
                if (floc[seq] <13 && seqloc >13)
                {
                    if(tallandlord[22]==seq)//華陀:過避風港可選停在避風港，不加速
                    {
                        if (MessageBox.Show("是否停留在避風港", "華陀效果",
                                     MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The cases make the same calls with target 13; only the loc field
                            // given to transferloc differs.
                            switch (seq)
                            {
                                case 1:
                                    movement(seq, 13);
                                    transferloc(loc1);
                                    break;
                                case 2:
                                    movement(seq, 13);
                                    transferloc(loc2);
                                    break;
                                case 3:
                                    movement(seq, 13);
                                    transferloc(loc3);
                                    break;
                                case 4:
                                    movement(seq, 13);
                                    transferloc(loc4);
                                    break;
                            }
                            MessageBox.Show("Player" + seq + Environment.NewLine + "祝你有美好的一天~~~", "避風港");
                        }

                    }

                }
                
                // 孫臏 takes 500 from each player overtaken, meaning one ahead in floc before the
                // move and behind in the loc fields after it. floc[1]=4, floc[2]=6, then loc1=9
                // and loc2=6 moves 500 from player 2 to player 1. With num == 3 only players 1 to
                // 3 are compared.
                if (tallandlord[4] == seq)
                {
                    if (num == 3)
                    {
                        switch (seq)
                        {
                            case 1:
                                if (floc[1] < floc[2] && loc1 > loc2)
                                {
                                    MessageBox.Show("超過Player2 可從其500兩", "孫臏效果");
                                    seqplsmoney(500, seq);
                                    seqminmoney(500, 2);
                                }
                                if (floc[1] < floc[3] && loc1 > loc3)
                                {
                                    MessageBox.Show("超過Player3 可從其得500兩", "孫臏效果");
                                    seqplsmoney(500, seq);
                                    seqminmoney(500, 3);
                                }
                                break;
                            case 2:
                                if (floc[2] < floc[1] && loc2 > loc1)
                                {
                                    MessageBox.Show("超過Player1 可從其得500兩", "孫臏效果");
                                    seqplsmoney(500, seq);
                                    seqminmoney(500, 1);
                                }
                                if (floc[2] < floc[3] && loc2 > loc3)
                                {
                                    MessageBox.Show("超過Player3 可從其得500兩", "孫臏效果");
                                    seqplsmoney(500, seq);
                                    seqminmoney(500, 3);
                                }
                                break;
                            case 3:
                                if (floc[3] < floc[2] && loc3 > loc2)
                                {
                                    MessageBox.Show("超過Player2 可從其得500兩", "孫臏效果");
                                    seqplsmoney(500, seq);
                                    seqminmoney(500, 2);
                                }
                                if (floc[3] < floc[1] && loc3 > loc1)
                                {
                                    MessageBox.Show("超過Player1 可從其得500兩", "孫臏效果");
                                    seqplsmoney(500, seq);
                                    seqminmoney(500, 1);
                                }
                                break;
                        }
                    }
                    else
                    {
                        switch (seq)
                        {
                            case 1:
                                if (floc[1] < floc[2] && loc1 > loc2)
                                {
                                        MessageBox.Show("超過Player2 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 2);
                                }
                                if (floc[1] < floc[3] && loc1 > loc3)
                                {
                                        MessageBox.Show("超過Player3 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 3);
                                }
                                if (floc[1] < floc[4] && loc1 > loc4)
                                {
                                        MessageBox.Show("超過Player4 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 4);
                                }
                                break;
                            case 2:
                                if (floc[2] < floc[1] && loc2 > loc1)
                                {
                                        MessageBox.Show("超過Player1 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 1);
                                }
                                if (floc[2] < floc[3] && loc2 > loc3)
                                {
                                        MessageBox.Show("超過Player3 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 3);
                                }
                                if (floc[2] < floc[4] && loc2 > loc4)
                                {
                                        MessageBox.Show("超過Player4 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 4);
                                }
                                break;
                            case 3:
                                if (floc[3] < floc[2] && loc3 > loc2)
                                {
                                        MessageBox.Show("超過Player2 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 2);
                                }
                                if (floc[3] < floc[1] && loc3 > loc1)
                                {
                                        MessageBox.Show("超過Player1 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 1);
                                }
                                if (floc[3] < floc[4] && loc3 > loc4)
                                {
                                        MessageBox.Show("超過Player4 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 4);
                                }
                                break;
                            case 4:
                                if (floc[4] < floc[2] && loc4 > loc2)
                                {
                                        MessageBox.Show("超過Player2 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 2);
                                }
                                if (floc[4] < floc[1] && loc4 > loc1)
                                {
                                        MessageBox.Show("超過Player1 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 1);
                                }
                                if (floc[4] < floc[3] && loc4 > loc3)
                                {
                                        MessageBox.Show("超過Player3 可從其得500兩", "孫臏效果");
                                        seqplsmoney(500, seq);
                                    seqminmoney(500, 3);
                                }
                                break;
                        }
                    }
                }
            }
            }

        /// <summary>
        /// Hides the form rather than closing it.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void button34_Click(object sender, EventArgs e)
        {
            // Opens player 1's panel, then copies that player's sword and fan counts into it after
            // Show has been called.
            p1p.Show();
            p1p.sword = swordd[1];
            p1p.fan = fann[1];
        }
    }
}
