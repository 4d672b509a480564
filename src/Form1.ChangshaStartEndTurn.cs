/*
 * Runs three buttons of a board game form: the Changsha tile at board index 2, the start button
 * and the end-turn button. The tile handler reads and changes the per-tile arrays landlord and
 * times, the per-player arrays land, free, fann and swordd, and the single-value flags tear,
 * build, change, mortgage and price. The end-turn handler later reads some of these flags; for
 * example, price set here is charged there. button47_Click must run first, since it sets money,
 * player count and positions and enables button40; after that, turns advance through
 * button46_Click, which calls seqchg() and then reads the new seq.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Works out what the current player seq may do on tile 2 from landlord[2]: buy it if it is
        /// unowned (0), sell, build or demolish if seq owns it, and otherwise pay a toll, remove a
        /// castle or take the tile over. Every choice goes through a Yes/No dialog, and answering
        /// No leaves all state unchanged.
        /// </summary>
        private void button02_Click(object sender, EventArgs e)
        {
            
            
            if (landlord[2] == 0)
            {

                if (MessageBox.Show("是否購買?", "長沙 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Buying costs 2500. It records seq as owner, starts the tile with zero
                    // castles and adds one to seq's tile count in land. That count is later
                    // compared for card 15 and card 12.
                    seqminmoney(2500, seq);
                    landlord[2] = seq;
                    times[2] = 0;
                    land[seq]++;
                    // Colours the tile button with the owning player's role colour. A seq outside
                    // 1–4 leaves the colour as it was.
                    switch (seq)
                    {
                        case 1:
                            button02.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button02.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button02.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button02.ForeColor = rolefour.ForeColor;
                            break;
                    }
                }
            }
            else
            {
                if (landlord[2] == seq)
                {
                    // mortgage is one form-wide flag, not one per tile, so selling clears it for
                    // every tile. The sale pays 1500 against the 2500 purchase price, and any
                    // castles are dropped without a refund because times[2] goes back to 0.
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[2] = 0;
                            times[2] = 0;
                            seqplsmoney(1500,seq);
                            mortgage = 0;
                            button02.ForeColor = SystemColors.ControlText;
                        }
                    }
                    else
                    {
                        
                      
                        

                      // While tear is 0 the owner may build. Any nonzero tear, 2 included, turns
                      // the owner's visit into an offer to demolish the tile.
                      if (tear == 0)
                        {
                            // Normal paid build: 2500 per castle, with the castle count kept in
                            // times[2]. Nothing caps the count here, so each visit can add one
                            // more.
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "長沙 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    seqminmoney(2500, seq);
                                    times[2] += 1;
                                    // The card 21 holder gets 500 back for each build prompt
                                    // answered Yes, so the first castle costs that player 2000
                                    // net.
                                    if(tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    // times[2] reaches 1 only when this build was the tile's first
                                    // castle. Example: times 0 → 1 makes the card 20 holder
                                    // eligible to buy a second castle for 2500 at once, giving 2;
                                    // a tile that already had 1 goes to 2 and gets no offer.
                                    if(times[2] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[2]+=1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                       
                                    }
                                }
                            }
                            else
                            {
                                // Free build: build was set to 1 by the card 15 effect in the toll
                                // path, so no 2500 is charged. build is cleared here, so only one
                                // free castle is granted per activation, and on whichever owned
                                // tile the player answers Yes first.
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    
                                    times[2] += 1;
                                    build = 0;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[2] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[2] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }

                                    }

                                }
                                
                            }
                        }
                        else
                        {
                            // Demolishing pays the owner a flat 3000 whatever the castle count. It
                            // releases the tile, removes it from seq's land count, restores the
                            // default colour and clears tear.
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[2] = 0;
                                landlord[2] = 0;
                                tear = 0;
                                land[seq]--;
                                button02.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }

                }
                else
                {
                    // change == 0 is the normal visit to another player's tile. A nonzero change
                    // instead offers to move ownership to the visitor.
                    if (change == 0)
                    {
                        // When tear is 2, a visitor may remove one castle, if any, from another
                        // player's tile at no cost. tear is reset, so each activation removes at
                        // most one castle.
                        if (tear == 2 && times[2] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[2]--;
                            tear = 0;
                        }
                        else
                        {

                            // free[seq] nonzero is a one-time toll waiver. It is cleared at the
                            // end of this branch, so it covers only the next toll.
                            if (free[seq] == 0)
                            {
                               // The message shows only the base amount moneyoutput(times[2]). The
                               // surcharges from the landlord's cards added below are not part of
                               // the amount shown.
                               MessageBox.Show("支付過路費給Player" + landlord[2] + " " +moneyoutput(times[2]) + "兩", "過路費 ");
                               // The toll charges below sit only in the else branch, so none
                               // of them is applied when the visitor holding hero card 13
                               // answers Yes. That sets price to 1, and button46_Click then
                               // charges this player 1000 at the start of their next turn.
                               if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                               {
                                   price = 1;
                               }
                                else
                                {
                                    // The card 1 holder is paid 500 per castle before the toll is
                                    // charged, which cuts the net cost. Example: times[2] = 3
                                    // gives 1500 back.
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[2] + "座城池，可減少" + (times[2] * 500) + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[2] * 500, seq);
                                    }
                                    // When the landlord holds both card 2 and card 28, the base
                                    // gets +1500 (1000 + 500). Each optional item then adds 500
                                    // and uses up one unit of the landlord's own fann or swordd
                                    // counter. Example: using both items charges
                                    // moneyoutput(times[2]) + 2500.
                                    if (tallandlord[2] == landlord[2] && tallandlord[28] == landlord[2])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        // A fan is offered only while the landlord has a positive
                                        // fann count. The sword prompt is reached by every fan
                                        // answer, so it is never skipped because of the fan
                                        // choice.
                                        if (fann[landlord[2]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[2]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500 + 500 + 500);
                                                        fann[landlord[2]] -= 1;
                                                        swordd[landlord[2]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500 + 500);
                                                        fann[landlord[2]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500 + 500);
                                                    fann[landlord[2]] -= 1;
                                                }


                                            }
                                            else
                                            {
                                                if (swordd[landlord[2]] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500 + 500);
                                                        swordd[landlord[2]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500);
                                                }
                                            }

                                        }
                                        else
                                        {
                                            if (swordd[landlord[2]] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500 + 500);
                                                    swordd[landlord[2]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500);
                                            }

                                        }
                                    }
                                    else if (tallandlord[2] == landlord[2])
                                    {
                                        // With card 2 alone the base gets +1000, and using a fan
                                        // raises that to +1500.
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[landlord[2]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1500);
                                                fann[landlord[2]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1000);
                                            }

                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[2])
                                    {
                                        // With card 28 alone the base gets +500, and using a sword
                                        // raises that to +1000.
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[landlord[2]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[2], moneyoutput(times[2]) + 1000);
                                                swordd[landlord[2]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[2], moneyoutput(times[2]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[2], moneyoutput(times[2]) + 500);
                                        }
                                    }
                                        
                                    else
                                    {
                                        // The landlord holds neither card, so only the
                                        // castle-based amount from moneyoutput is charged.
                                        seqpunish(seq, landlord[2], moneyoutput(times[2]) );
                                    }
                                }
                                // This check comes after the toll step whether or not card 13
                                // waived the toll. It compares the landlord's total tile count
                                // with the visitor's, so tile 2 itself does not decide the
                                // outcome.
                                if (tallandlord[15] == seq)
                                {

                                    if (land[landlord[2]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
                                        // build is one shared flag, not one per player or per
                                        // tile. The next time an owner answers Yes to a build
                                        // prompt on tile 2 (the build == 0 check above), that
                                        // castle is free.
                                        build = 1;
                                    }



                                }

                            }
                            else
                            {
                                MessageBox.Show("免付過路費");
                                free[seq] = 0;
                            }
                        }
                    }
                    else
                    {
                        // The takeover gives the tile to the visitor for free. It moves one tile
                        // count from the old owner to seq, wipes the castles and clears change.
                        // change stays set if the player answers No.
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[2]]--;
                            landlord[2] = seq;
                            land[seq]++;
                            times[2] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1:
                                    button02.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button02.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button02.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button02.ForeColor = rolefour.ForeColor;
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets up a new game. Each of the four player slots gets its number and 25000 money, and
        /// player 1 is highlighted as the first to move.
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            player1.ForeColor = SystemColors.ControlLightLight;
            player1.BackColor = SystemColors.ControlDarkDark;
            
            p1nb = 1;
            p1money = 25000;
            p2nb = 2;
            p2money = 25000;
            p3nb = 3;
            p3money = 25000;
            p4nb = 4;
            p4money = 25000;
            // The weapon helper's current player is set to 1 here, matching the highlighted first
            // player. button46_Click keeps it in step with seq afterwards.
            wea.weaseq = 1;
            // A three-player game hides player 4's picture, labels, role and button, and sets num
            // to 3. num later chooses which winner rules button46_Click applies.
            if (MessageBox.Show("是否三人遊戲?", "遊戲人數", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                num = 3;
                pictureBox4.Visible = false;
                player4.Visible = false;
                money4.Visible = false;
                rolefour.Visible = false;
                button45.Visible = false;
            }
            else
            {
                num = 4;
            }
            // Each player starts on their capital, the square card 24 charges for them.
            sloc1 = 4;
            sloc2 = 12;
            sloc3 = 22;
            sloc4 = 33;
            // movement is called for all four players even when num is 3, so player 4's position
            // values are still set.
            movement(1, sloc1);
            movement(2, sloc2);
            movement(3, sloc3);
            movement(4, sloc4);
            // Disposing the start button means setup can run only once per form. button40 is then
            // enabled to start play.
            button47.Dispose();
            button40.Enabled = true;
        }

        /// <summary>
        /// Ends the current turn and starts the next. It disables the action buttons, calls
        /// seqchg(), and then gives start-of-turn effects, bankruptcy removal and the winner check
        /// to whichever player seq now names.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {

            
            button39.Enabled = false;
            button37.Enabled = false;
           
            button38.Enabled = false;
            button46.Enabled = false;
            button40.Enabled = true;
            button1.Enabled = true;
            // Everything below reads seq as it stands after this call, including wea.weaseq, which
            // is kept in step so the weapon helper acts for the same player.
            seqchg();
            wea.weaseq = seq;
            morcancel = 0;
            // pressagain2 lets button39, disabled just above, be enabled again for one turn of
            // this player. The flag is cleared so it does not carry over to later turns.
            if(pressagain2[seq] == 1)
            {
                button39.Enabled = true;
                pressagain2[seq] = 0;
            }
            // This collects the 1000 that was deferred when the card 13 holder skipped a toll in a
            // tile handler. price is one shared flag, so it is cleared once paid.
            if (tallandlord[13] == seq)
            {
                if (price == 1)
                {
                    MessageBox.Show("因免付過路費，這回合需支付1000兩", "荊軻效果");
                    seqminmoney(1000, seq);
                    price = 0;
                }



            }
            if (tallandlord[12] == seq)//李牧:當玩家土地數量超過4塊，每個自己的回合都可獲得1000兩
            {
                if (land[seq] > 4)
                {
                    MessageBox.Show("土地數量超過4塊，每一個自己的回合可得1000兩", "李牧效果");
                    seqplsmoney(1000, seq);
                }
            }
            // The card 26 holder gets 1000 per own turn while owning two or more passes as counted
            // in pass[seq].
            if (tallandlord[26] == seq)
            {
                if(pass[seq] >= 2)
                {
                    MessageBox.Show("擁有兩個以上的關口，每一個自己的回合可得1000兩", "張遼效果");
                    seqplsmoney(1000, seq);
                }
                


            }
            // The bankruptcy check comes after the start-of-turn bonuses. Example: a player at
            // -500 holding card 12 with five tiles rises to +500 and is not removed. A balance of
            // exactly 0 counts as bankrupt.
            switch (seq)
            {
                case 1:

                    if (p1money <= 0)
                    {
                        // tag marks a player as out. The message is shown only the first time, but
                        // the skip below happens on every turn that lands on a player with no
                        // money.
                        if (tag[1] == 0)
                        {
                            MessageBox.Show("Player1因破產淘汰", "出局QQ");
                            tag[1] = 1;
                        }
                        // seqchg() is called once here. The player it moves to is not checked for
                        // bankruptcy again in this call and does not receive the start-of-turn
                        // bonuses above.
                        seqchg();
                        wea.weaseq = seq;
                    }
                   
                    break;
                case 2:
                   
                    if (p2money <= 0)
                    {
                        if (tag[2] == 0)
                        {
                            MessageBox.Show("Player2因破產淘汰", "出局QQ");
                            tag[2] = 1;
                        }
                        seqchg();
                        wea.weaseq = seq;
                    }
                    break;
                case 3:
                    
                    if (p3money <= 0)
                    {
                        if (tag[3] == 0)
                        {
                            MessageBox.Show("Player3因破產淘汰", "出局QQ");
                            tag[3] = 1;
                        }
                        seqchg();
                        wea.weaseq = seq;
                    }
                    break;
                case 4:
                    
                    if (p4money <= 0)
                    {
                        if (tag[4] == 0)
                        {
                            MessageBox.Show("Player4因破產淘汰", "出局QQ");
                            tag[4] = 1;
                        }
                        seqchg();
                        wea.weaseq = seq;
                    }
                    break;
            }
            // In a three-player game a winner is declared as soon as two of players 1–3 are tagged
            // out. tag[4] is not looked at. Declaring a winner hides the form.
            if(num ==3)
            {
                if (tag[1] == 1 && tag[2] == 1)
                {
                    MessageBox.Show("Player3為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
                else if (tag[1] == 1 && tag[3] == 1)
                {
                    MessageBox.Show("Player2為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
                else if (tag[3] == 1 && tag[2] == 1 )
                {
                    MessageBox.Show("Player1為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
            }
            else
            {
                // In a four-player game the remaining player wins once any three of the four tags
                // are set.
                if (tag[1] == 1 && tag[2] == 1 && tag[3] == 1)
                {
                    MessageBox.Show("Player4為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
                else if (tag[1] == 1 && tag[2] == 1 && tag[4] == 1)
                {
                    MessageBox.Show("Player3為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
                else if (tag[4] == 1 && tag[2] == 1 && tag[3] == 1)
                {
                    MessageBox.Show("Player1為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
                else if (tag[4] == 1 && tag[1] == 1 && tag[3] == 1)
                {
                    MessageBox.Show("Player2為贏家~~", "恭喜 >//<");
                    this.Hide();
                }
               
            }
           
            
        }

        /// <summary>
        /// Standard Windows Forms disposal. The designer's components container is disposed only on
        /// an explicit dispose, and base.Dispose then releases the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
