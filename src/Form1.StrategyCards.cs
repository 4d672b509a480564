using System;
using System.Linq;
using System.Windows.Forms;

namespace Game
{
    public partial class Form1 : Form
    {
        #region -------------Draw cards-----------------------

        // method to execute the card once it has been drawn
        private void button39_Click(object sender, EventArgs e)
        {
            // Handles one draw: an optional 陸遜 payout in place of the draw, then one of 33 card
            // effects picked at random, then the 司馬懿 and 項燕 bonuses, and last the button state.
            // tallandlord holds each card's owning player number, so this checks that the drawer
            // owns 陸遜.
            if (tallandlord[18] == seq) //player owns 陸遜
            {
                // The payout replaces the draw, so it is offered before any card is picked.
                if (MessageBox.Show("是否選擇不抽錦囊卡並得到1500兩", "陸遜效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The 1500 is paid at once, and no card is picked on this click.
                    MessageBox.Show("得到1500兩", "陸遜效果");
                    seqplsmoney(1500, seq);
                    pressban = 1; //skips the card of this draw
                }
            }

            // With pressban set, every card effect and both owner bonuses below are skipped, and
            // only the button handling at the end still runs. Taking the 1500 therefore also
            // forgoes the 司馬懿 and 項燕 effects.
            if (pressban == 1) { }
            else
            {
                // This Random only picks the card. Every dice roll below uses the rnd field
                // instead.
                Random cardrnd2 = new Random();

                // Each case is one card. A new card needs both a new case and a larger exclusive
                // bound, for example 35 for a case 34.
                switch (cardrnd2.Next(1, 34)) //returns between 1 and 33
                {
                    case 1:
                        MessageBox.Show("從國庫領取1000兩", "順手牽羊");
                        // seqplsmoney and seqminmoney take the amount first and the player number
                        // second, and every money step in this method follows that order.
                        seqplsmoney(1000, seq);
                        break;
                    case 2:
                        MessageBox.Show("從國庫領取2000兩", "瞞天過海");
                        seqplsmoney(2000, seq);
                        break;
                    case 3:
                        // The drawer pays too, since every player is charged.
                        MessageBox.Show("所有人繳交500兩給國庫", "有借無還");
                        // Every num check in this method treats any count other than 3 as four
                        // players, so only 3 takes the three-player path.
                        if (num == 3)
                        {
                            seqminmoney(500, p1nb);
                            seqminmoney(500, p2nb);
                            seqminmoney(500, p3nb);
                        }
                        else
                        {
                            seqminmoney(500, p1nb);
                            seqminmoney(500, p2nb);
                            seqminmoney(500, p3nb);
                            seqminmoney(500, p4nb);
                        }
                        break;
                    case 4:
                        MessageBox.Show("從國庫領取1500兩", "雞鳴狗盜");
                        seqplsmoney(1500, seq);
                        break;
                    case 5:
                        MessageBox.Show("再抽一張錦囊卡", "錦囊妙計");
                        pressagain = 1; //variable to prevent button39 from being turned off once it has been clicked a second time
                        break;
                    case 6:
                        MessageBox.Show("指定一名玩家損失1000兩", "趁火打劫");
                        switch (seq) //prevent the current player from choosing themselves
                        {
                            case 1:
                                cho.checkBox1.Enabled = false;
                                break;
                            case 2:
                                cho.checkBox2.Enabled = false;
                                break;
                            case 3:
                                cho.checkBox3.Enabled = false;
                                break;
                            case 4:
                                cho.checkBox4.Enabled = false;
                                break;
                        }
                        if (num == 3) //run when there are only 3 players
                        {
                            cho.checkBox4.Enabled = false; //prevents the player from choosing 不存在
                        }
                        // ShowDialog blocks until the choice window closes, so cho.choose is read
                        // only after the player has picked.
                        cho.ShowDialog(this); //show the pop-up window choice.cs
                        // cho.choose is passed on as a player number, so the dialog has to leave
                        // it at the number of the checked box.
                        seqminmoney(1000, cho.choose); //remove 1000 from the checked player's money
                        break;
                    case 7:
                        MessageBox.Show("指定一名玩家損失1500兩", "借刀殺人");
                        switch (seq) //prevent the current player from choosing themselves
                        {
                            case 1:
                                cho.checkBox1.Enabled = false;
                                break;
                            case 2:
                                cho.checkBox2.Enabled = false;
                                break;
                            case 3:
                                cho.checkBox3.Enabled = false;
                                break;
                            case 4:
                                cho.checkBox4.Enabled = false;
                                break;
                        }
                        if (num == 3) //run when there are only 3 players
                        {
                            cho.checkBox4.Enabled = false; //prevents the player from choosing 不存在
                        }
                        // This is the same blocking call as in 趁火打劫, so cho.choose is read only
                        // after the dialog has closed.
                        cho.ShowDialog(this); //show the pop-up window choice.cs
                        seqminmoney(1500, cho.choose); //remove 1500 from the checked player's money
                        break;
                    case 8:
                        MessageBox.Show("下回合無法移動", "樂不思蜀");
                        // stop takes a player number, and here it is the drawer's own.
                        stop(seq);
                        break;
                    case 9:
                        MessageBox.Show("指定一位玩家下回合無法移動", "美人計");
                        switch (seq)
                        {
                            case 1:
                                cho.checkBox1.Enabled = false;
                                break;
                            case 2:
                                cho.checkBox2.Enabled = false;
                                break;
                            case 3:
                                cho.checkBox3.Enabled = false;
                                break;
                            case 4:
                                cho.checkBox4.Enabled = false;
                                break;
                        }
                        if (num == 3)
                        {
                            cho.checkBox4.Enabled = false;
                        }
                        cho.ShowDialog(this); //show the pop-up window choice.cs
                        // This is the same stop call as in 樂不思蜀, but it targets the chosen player
                        // instead of the drawer.
                        stop(cho.choose); //stops the checked player from moving
                        break;
                    case 10:
                        MessageBox.Show("下回合無法移動，但可以抽一張錦囊卡", "以逸待勞");
                        stop(seq);
                        // pressagain2 is an array indexed by player number and is set for the
                        // drawer only. pressagain, by contrast, is a single flag for the current
                        // draw.
                        pressagain2[seq] = 1; //prevent the player from moving more than once a turn                 
                        break;
                    case 11:
                        MessageBox.Show("其他玩家必須給你500兩", "雪中送炭");
                        if (num == 3)
                        {
                            switch (seq)
                            {
                                case 1:
                                    // The drawer receives 500 from each other player: 1000 with
                                    // three players and 1500 with four. The gain must equal the
                                    // sum of the payments below.
                                    seqplsmoney(1000, p1nb);
                                    seqminmoney(500, p2nb);
                                    seqminmoney(500, p3nb);
                                    break;
                                case 2:
                                    // Each drawer case names the pNnb that matches seq as the
                                    // receiver and the other two as payers.
                                    seqplsmoney(1000, p2nb);
                                    seqminmoney(500, p1nb);
                                    seqminmoney(500, p3nb);
                                    break;
                                case 3:
                                    seqplsmoney(1000, p3nb);
                                    seqminmoney(500, p2nb);
                                    seqminmoney(500, p1nb);
                                    break;
                            }
                        }
                        else
                        {
                            switch (seq)
                            {
                                case 1:
                                    // With four players the gain is 3 × 500 = 1500, one payment
                                    // from each of the other three.
                                    seqplsmoney(1500, p1nb);
                                    seqminmoney(500, p2nb);
                                    seqminmoney(500, p3nb);
                                    seqminmoney(500, p4nb);
                                    break;
                                case 2:
                                    seqplsmoney(1500, p2nb);
                                    seqminmoney(500, p1nb);
                                    seqminmoney(500, p3nb);
                                    seqminmoney(500, p4nb);
                                    break;
                                case 3:
                                    seqplsmoney(1500, p3nb);
                                    seqminmoney(500, p2nb);
                                    seqminmoney(500, p1nb);
                                    seqminmoney(500, p4nb);
                                    break;
                                case 4:
                                    seqplsmoney(1500, p4nb);
                                    seqminmoney(500, p2nb);
                                    seqminmoney(500, p1nb);
                                    seqminmoney(500, p3nb);
                                    break;
                            }
                        }
                        break;
                    case 12:
                        MessageBox.Show("可免費蓋一座城池", "無中生有");
                        // The free city is paid as 2500 in cash. Unlike 連環計 and 紙上談兵, no build
                        // flag is set.
                        seqplsmoney(2500, seq);
                        break;
                    case 13:
                        // Only the flag is set here. This method moves no land or money for this
                        // card.
                        tear = 1; //variable to let the player return a land
                        MessageBox.Show("將土地繳回國庫，並得到3000兩", "滅灶之計");
                        break;
                    case 14:
                        MessageBox.Show("指定一名玩家送你一塊土地(不包括城池)", "竊符救趙");
                        // Only the flag is set here, and no land changes hands in this method. 火牛陣
                        // sets the same flag after it names the player with the most land.
                        change = 1;
                        break;
                    case 15:
                        MessageBox.Show("免費蓋一座城池並且拆掉一座", "連環計");
                        // tear = 2 rather than 1 marks this card's demolition apart from 滅灶之計's
                        // land return.
                        tear = 2;
                        build = 1;
                        break;
                    case 16:
                        MessageBox.Show("移動至首都並可得1000兩", "走為上策");
                        // Each player has their own capital square, sloc1 to sloc4, so seq picks
                        // the drawer's own capital.
                        switch (seq)
                        {
                            case 1:
                                // movement takes the player number first and the target square
                                // second.
                                movement(seq, sloc1);
                                break;
                            case 2:
                                movement(seq, sloc2);
                                break;
                            case 3:
                                movement(seq, sloc3);
                                break;
                            case 4:
                                movement(seq, sloc4);
                                break;
                        }
                        seqplsmoney(1000, seq);
                        break;
                    case 17:
                        MessageBox.Show("移動至避風港", "人去樓空");
                        // Unlike 走為上策, the target here is one fixed square whichever player draws.
                        movement(seq, 13);
                        // The greeting comes after the move, so the player already stands on the
                        // new square when it appears.
                        MessageBox.Show("Player" + seq + Environment.NewLine + "祝你有美好的一天~~~", "避風港");
                        break;
                    case 18:
                        MessageBox.Show("移動至祈福地並獲得2000兩", "暗渡陳倉");
                        movement(seq, 19);
                        seqplsmoney(2000, seq);
                        break;
                    case 19:
                        MessageBox.Show("除了你以外的玩家全部回到各自首都", "調虎離山");
                        if (num == 3)
                        {
                            movement(p1nb, sloc1);
                            movement(p2nb, sloc2);
                            movement(p3nb, sloc3);
                            // The calls above send every player, the drawer included, to a
                            // capital. This last call puts the drawer at seqloc, so it must stay
                            // after them.
                            movement(seq, seqloc);
                        }
                        else
                        {
                            movement(p1nb, sloc1);
                            movement(p2nb, sloc2);
                            movement(p3nb, sloc3);
                            movement(p4nb, sloc4);
                            // As in the three-player branch, the drawer goes back to seqloc only
                            // after all four capital moves.
                            movement(seq, seqloc);
                        }

                        break;
                    case 20:
                        MessageBox.Show("所有人擲骰，點數最大者免費蓋一座城池", "紙上談兵");

                        // Show is modeless and returns at once. The winner message box below is
                        // what keeps the rolls on screen until it is dismissed, and only then is
                        // dg hidden.
                        dg.Show(); //open the 擲骰子 window diceroll.cs
                        if (num == 3) //3 players
                        {
                            // In this card the window is shown before player 4's labels are
                            // blanked. 隔岸觀火's three-player branch blanks them first and then shows
                            // the window.
                            dg.label4.Text = ""; //remove the word player4
                            dg.label8.Text = ""; //remove the random point for player4
                            // Next(1, 12) excludes 12, so each roll is 1 to 11.
                            cf[1] = rnd.Next(1, 12); //create random point
                            cf[2] = rnd.Next(1, 12); //create random point
                            cf[3] = rnd.Next(1, 12); //create random point
                            dg.label5.Text = cf[1].ToString(); //print the random point for player1
                            dg.label6.Text = cf[2].ToString(); //print the random point for player2
                            dg.label7.Text = cf[3].ToString(); //print the random point for player3
                            cfsp = cf[1]; //set the first place
                            cfnb = 1; //set 1st place's number 
                            // With three players cf[4] is neither rolled nor read, because the
                            // loop ends at player 3.
                            for (int i = 2; i < 4; i++) //loop from player2 to player3
                            {
                                // Strict greater-than leaves a tie with the lower-numbered player.
                                // Example: rolls of 9, 11 and 11 give the win to player 2.
                                if (cf[i] > cfsp) //if the number is larger than the current first
                                {
                                    cfsp = cf[i]; //change the 1st place to be the new one
                                    cfnb = i; //change the 1st player number to be the new one
                                }
                            }
                        }
                        else //4 players
                        {
                            cf[1] = rnd.Next(1, 12);
                            cf[2] = rnd.Next(1, 12);
                            cf[3] = rnd.Next(1, 12);
                            cf[4] = rnd.Next(1, 12);
                            dg.label5.Text = cf[1].ToString();
                            dg.label6.Text = cf[2].ToString();
                            dg.label7.Text = cf[3].ToString();
                            dg.label8.Text = cf[4].ToString();
                            cfsp = cf[1];
                            cfnb = 1;
                            // The tie rule is the same as with three players: an equal top roll
                            // stays with the lower-numbered player.
                            for (int i = 2; i < 5; i++) //loop from player2 to player4
                            {
                                if (cf[i] > cfsp)
                                {
                                    cfsp = cf[i];
                                    cfnb = i;
                                }
                            }
                        }

                        MessageBox.Show("Player" + cfnb + "為贏家", "Winner~"); //print out the number 
                        dg.Hide(); //close diceroll.cs
                        seqplsmoney(2000, cfnb); //the 1st place gets 2000 dollars
                        // build is set whoever won the roll. The 2000 above goes to cfnb, who may
                        // or may not be the drawer.
                        build = 1;
                        break;
                    case 21:
                        MessageBox.Show("其他玩家輪流擲骰子，點數小的繳1500兩回國庫", "隔岸觀火");
                        if (num == 3) //3 players
                        {
                            // In three-player games player 4's name and roll are blanked before
                            // the window is shown.
                            dg.label4.Text = "";
                            dg.label8.Text = "";
                            dg.Show(); //open diceroll.cs
                            switch (seq)
                            {
                                // For drawer 1 only cf[2] and cf[3] are rolled. cf[1] keeps
                                // whatever it held before and is not read in this branch.
                                case 1: //compared player2 and 3, since both lost they both need to give the bank 1500 
                                    cf[2] = rnd.Next(1, 12);
                                    cf[3] = rnd.Next(1, 12);
                                    dg.label6.Text = cf[2].ToString();
                                    dg.label7.Text = cf[3].ToString();
                                    // The drawer does not roll, so their name and roll are blanked
                                    // and only the two rollers show.
                                    dg.label1.Text = ""; //erase player1 in diceroll.cs
                                    dg.label5.Text = ""; 
                                    // With three players only two players roll, and a tie makes
                                    // both pay 1500. In the four-player branch a tie charges only
                                    // one player.
                                    if (cf[2] < cf[3])
                                    {
                                        MessageBox.Show("Player" + 2 + "為輸家", "Loser~");
                                        seqminmoney(1500, 2);
                                    }
                                    else if (cf[2] == cf[3])
                                    {
                                        MessageBox.Show("兩位玩家都輸~~", "Loser~");
                                        seqminmoney(1500, 2);
                                        seqminmoney(1500, 3);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Player" + 3 + "為輸家", "Loser~");
                                        seqminmoney(1500, 3);
                                    }
                                    // Hide comes after the loser message, so the rolls stay on
                                    // screen until that message is dismissed.
                                    dg.Hide(); //close 擲骰子 window
                                    break;
                                case 2: //comparing the remaining two points, player1 and player3
                                    cf[1] = rnd.Next(1, 12);
                                    cf[3] = rnd.Next(1, 12);
                                    dg.label5.Text = cf[1].ToString();
                                    dg.label7.Text = cf[3].ToString();
                                    dg.label2.Text = "";
                                    dg.label6.Text = "";
                                    if (cf[1] < cf[3])
                                    {
                                        MessageBox.Show("Player" + 1 + "為輸家", "Loser~");
                                        seqminmoney(1500, 1);
                                    }
                                    else if (cf[1] == cf[3])
                                    {
                                        MessageBox.Show("兩位玩家都輸~~", "Loser~");
                                        seqminmoney(1500, 1);
                                        seqminmoney(1500, 3);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Player" + 3 + "為輸家", "Loser~");
                                        seqminmoney(1500, 3);
                                    }
                                    dg.Hide();
                                    break;
                                case 3: //comparing player1 and 2
                                    cf[2] = rnd.Next(1, 12);
                                    cf[1] = rnd.Next(1, 12);
                                    dg.label6.Text = cf[2].ToString();
                                    dg.label5.Text = cf[1].ToString();
                                    dg.label3.Text = "";
                                    dg.label7.Text = "";
                                    if (cf[1] < cf[2])
                                    {
                                        MessageBox.Show("Player" + 1 + "為輸家", "Winner~");
                                        seqminmoney(1500, 1);
                                    }
                                    else if (cf[2] == cf[1])
                                    {
                                        MessageBox.Show("兩位玩家都輸~~", "Loser~");
                                        seqminmoney(1500, 2);
                                        seqminmoney(1500, 1);
                                    }
                                    else
                                    {
                                        MessageBox.Show("Player" + 2 + "為輸家", "Winner~");
                                        seqminmoney(1500, 2);
                                    }
                                    dg.Hide();
                                    break;
                            }
                        }
                        else //4 playes
                        {
                            // With four players the window is shown first, and its labels are then
                            // filled and the drawer's pair blanked while it is visible.
                            dg.Show();
                            switch (seq)
                            {
                                case 1:
                                    // Rolls from Next(1, 12) run from 1 to 11, so 13 can never be
                                    // the lowest, and the drawer is never picked as loser.
                                    cf[1] = 13; //set the number to be 13 so it won't be the smallest one
                                    cf[2] = rnd.Next(1, 12);
                                    cf[3] = rnd.Next(1, 12);
                                    cf[4] = rnd.Next(1, 12);
                                    dg.label6.Text = cf[2].ToString();
                                    dg.label7.Text = cf[3].ToString();
                                    dg.label8.Text = cf[4].ToString();
                                    dg.label1.Text = "";
                                    dg.label5.Text = "";
                                    // Strict less-than means a tie for the lowest roll charges
                                    // only the lower-numbered player. Example: rolls of 4, 4 and 9
                                    // for players 2, 3 and 4 make player 2 the only loser.
                                    cfsp = cf[2]; //set the last place
                                    // For drawer 1 the search is seeded from player 2 and starts
                                    // at player 3, so player 1's slot is never read.
                                    cfnb = 2; 
                                    for (int i = 3; i < 5; i++) //loop from player3 to player4
                                    {
                                        if (cf[i] < cfsp) //the next point is smaller, which means that player can be the new last place
                                        {
                                            cfsp = cf[i]; //set the last place to be the new one
                                            cfnb = i; //set their number to be last place
                                        }
                                    }
                                    MessageBox.Show("Player" + cfnb + "為輸家", "Loser~");
                                    seqminmoney(1500, cfnb); //take out 1500 dollars from the lost's money
                                    break;
                                case 2:
                                    cf[2] = 13; //since winner's point is don't count, so it's set to be 13
                                    cf[1] = rnd.Next(1, 12);
                                    cf[3] = rnd.Next(1, 12);
                                    cf[4] = rnd.Next(1, 12);
                                    dg.label5.Text = cf[1].ToString();
                                    dg.label7.Text = cf[3].ToString();
                                    dg.label8.Text = cf[4].ToString();
                                    dg.label2.Text = "";
                                    dg.label6.Text = "";
                                    cfsp = cf[1];
                                    cfnb = 1;
                                    // cfsp already holds player 1, so the loop starts at player 2.
                                    // The drawer's 13 falls inside this range but never replaces
                                    // the minimum.
                                    for (int i = 2; i < 5; i++)
                                    {
                                        if (cf[i] < cfsp)
                                        {
                                            cfsp = cf[i];
                                            cfnb = i;
                                        }
                                    }
                                    MessageBox.Show("Player" + cfnb + "為輸家", "Loser~");
                                    seqminmoney(1500, cfnb);
                                    break;
                                case 3:
                                    // The loop from player 2 to 4 reads this slot, so the 13 keeps
                                    // drawer 3 from ever being the minimum.
                                    cf[3] = 13;
                                    cf[2] = rnd.Next(1, 12);
                                    cf[1] = rnd.Next(1, 12);
                                    cf[4] = rnd.Next(1, 12);
                                    dg.label6.Text = cf[2].ToString();
                                    dg.label5.Text = cf[1].ToString();
                                    dg.label8.Text = cf[4].ToString();
                                    dg.label3.Text = "";
                                    dg.label7.Text = "";
                                    // For drawers 2 to 4, player 1 seeds the minimum and the
                                    // drawer's 13 sits inside the loop range.
                                    cfsp = cf[1];
                                    cfnb = 1;
                                    for (int i = 2; i < 5; i++)
                                    {
                                        if (cf[i] < cfsp)
                                        {
                                            cfsp = cf[i];
                                            cfnb = i;
                                        }
                                    }
                                    MessageBox.Show("Player" + cfnb + "為輸家", "Loser~");
                                    seqminmoney(1500, cfnb);
                                    break;
                                case 4:
                                    // Drawer 4's slot is the last one the loop reads, and the 13
                                    // keeps it from ever replacing the minimum.
                                    cf[4] = 13;
                                    cf[2] = rnd.Next(1, 12);
                                    cf[3] = rnd.Next(1, 12);
                                    cf[1] = rnd.Next(1, 12);
                                    dg.label6.Text = cf[2].ToString();
                                    dg.label7.Text = cf[3].ToString();
                                    dg.label5.Text = cf[1].ToString();
                                    dg.label4.Text = "";
                                    dg.label8.Text = "";
                                    cfsp = cf[1];
                                    cfnb = 1;
                                    for (int i = 2; i < 5; i++)
                                    {
                                        if (cf[i] < cfsp)
                                        {
                                            cfsp = cf[i];
                                            cfnb = i;
                                        }
                                    }
                                    MessageBox.Show("Player" + cfnb + "為輸家", "Loser~");
                                    seqminmoney(1500, cfnb);
                                    break;
                            }
                            // One Hide serves all four drawer cases. It runs only after the loser
                            // message has been dismissed.
                            dg.Hide();
                        }
                        break;
                    case 22:
                        MessageBox.Show("從土地最多的人手上任取一塊", "火牛陣");
                        // Starting from 0 with a strict greater-than means a player with no land
                        // is never picked, and ties go to the lower-numbered player. If no other
                        // player holds any land, cfnb stays 0 and the message names Player0.
                        cfsp = 0;
                        cfnb = 0;
                        // The loop always reaches slot 4, even in a three-player game.
                        for(int i = 1 ; i < 5 ; i++) //looping from player1 to player4
                        {
                            // The drawer is left out, so they never take land from themselves,
                            // even when they hold the most.
                            if (i == seq) //skip the one who draws the card, make the largest point as 0 if the current player is the one who has the most lands
                            { }
                            else
                            {
                                if (land[i] > cfsp)
                                {
                                    cfsp = land[i];
                                    cfnb = i;
                                }
                            }
                        }
                        MessageBox.Show("Player"+ cfnb +"的土地最多", "火牛陣");
                        change = 1; //variable to let the player choose a land, the same one used by 竊符救趙
                        break;
                    case 23:
                        MessageBox.Show("支付玩家1000兩，可任意取走其一張人才卡", "反間計");
                        // An owned form stays in front of Form1 and is closed along with it.
                        p1tale.Owner = this; //set the owner of p1tale.cs
                        p2tale.Owner = this; //set the owner of p2tale.cs
                        p3tale.Owner = this; //set the owner of p3tale.cs
                        p4tale.Owner = this; //set the owner of p4tale.cs

                        if (num == 3) //3 players
                        {
                            switch (seq)
                            {
                                case 1:
                                    cho.checkBox1.Enabled = false; //prevent the player from choosing themselves
                                    // A counter of 1 means that player holds no talent cards, as
                                    // the reset in 舌戰群儒 shows, so their box is disabled along with
                                    // the drawer's.
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    break;
                                case 2:
                                    cho.checkBox2.Enabled = false; //prevent the player from choosing themselves
                                    // For drawer 2 the rule is the same: their own box is turned
                                    // off, plus the box of any player whose counter is 1.
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    break;
                                case 3:
                                    cho.checkBox3.Enabled = false; //prevent the player from choosing themselves
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    break;
                            }
                        }
                        else //4 players
                        {
                            switch (seq)
                            {
                                case 1:
                                    cho.checkBox1.Enabled = false;
                                    // The four-player version adds box 4 to the same counter test.
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    if (i4 == 1) cho.checkBox4.Enabled = false;
                                    break;
                                case 2:
                                    cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    if (i4 == 1) cho.checkBox4.Enabled = false;
                                    break;
                                case 3:
                                    cho.checkBox3.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i4 == 1) cho.checkBox4.Enabled = false;
                                    break;
                                case 4:
                                    cho.checkBox4.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    break;
                            }
                        }

                        // This runs after the per-player rules, so box 4 stays disabled in a
                        // three-player game whatever those rules did.
                        if (num == 3) //3 players
                        {
                            cho.checkBox4.Enabled = false; //choose 不存在 automatically
                        }

                        cho.ShowDialog(this); //show the pop-up window choice.cs
                        // The 1000 moves as soon as the choice dialog closes, before any card is
                        // taken. The talent window opened below is modeless, so this method
                        // returns before a pick is made, and the pick itself is driven by alter in
                        // that window.
                        seqplsmoney(1000, cho.choose); //give 1000 to the chosen player
                        // The drawer pays the same 1000 the chosen player receives, so the two
                        // calls only move money between them.
                        seqminmoney(1000, seq); //take 1000 from the current player
                        switch (cho.choose) //open the chosen player's window and print the tales
                        {
                            case 1:
                                p1tale.Show(); //open p1tale.cs
                                p1tale.alter = 1; //variable to let the player choose the tales
                                // The loop runs from slot 1 through p1p.p1i1 inclusive. It copies
                                // each card number into p1t at the same index and prints its name
                                // at that index.
                                for (int i = 1; i <= p1p.p1i1; i++)
                                {
                                    p1tale.p1t[i] = p1p.p1num[i];
                                    p1tale.printtalname(i, p1p.p1num[i]);
                                }
                                break;
                            case 2:
                                p2tale.Show();
                                p2tale.alter = 1;
                                // The copy and print follow the same pattern as for player 1,
                                // bounded by p2p.p2i2.
                                for (int i = 1; i <= p2p.p2i2; i++)
                                {
                                    p2tale.p2t[i] = p2p.p2num[i];
                                    p2tale.printtalname(i, p2p.p2num[i]);
                                }
                                break;
                            case 3:
                                p3tale.Show();
                                p3tale.alter = 1;
                                for (int i = 1; i <= p3p.p3i3; i++)
                                {
                                    p3tale.p3t[i] = p3p.p3num[i];
                                    p3tale.printtalname(i, p3p.p3num[i]);
                                }
                                break;
                            case 4:
                                p4tale.Show();
                                p4tale.alter = 1;
                                for (int i = 1; i <= p4p.p4i4; i++)
                                {
                                    p4tale.p4t[i] = p4p.p4num[i];
                                    p4tale.printtalname(i, p4p.p4num[i]);
                                }
                                break;
                        }
                        break;
                    case 24:
                        MessageBox.Show("將自己的位置移動到指定玩家的首都，並且對方必須向你繳交過路費","反客為主");
                        switch (seq) //prevent the current player from choosing themselves
                        {
                            case 1:
                                cho.checkBox1.Enabled = false;
                                break;
                            case 2:
                                cho.checkBox2.Enabled = false;
                                break;
                            case 3:
                                cho.checkBox3.Enabled = false;
                                break;
                            case 4:
                                cho.checkBox4.Enabled = false;
                                break;
                        }
                        if (num == 3) //3 players
                        {
                            cho.checkBox4.Enabled = false; //prevents the player from choosing 不存在
                        }
                        cho.ShowDialog(this); //show the pop-up window choice.cs
                        // The drawer is moved onto the chosen player's capital before the toll is
                        // charged.
                        switch(cho.choose) //move to the first, second, third or fourth place, and take 過路費
                        {
                            case 1:
                                movement(seq, sloc1);
                                // The same moneyoutput(times[n]) value is shown, taken from the
                                // chosen player and paid to the drawer. Each capital uses its own
                                // fixed times slot.
                                MessageBox.Show("Player" + cho.choose +"需支付"+moneyoutput(times[4]));
                                seqminmoney(moneyoutput(times[4]), cho.choose);
                                seqplsmoney(moneyoutput(times[4]), seq);
                                break;
                            case 2:
                                movement(seq, sloc2);
                                MessageBox.Show("Player" + cho.choose + "需支付" + moneyoutput(times[12]));
                                seqminmoney(moneyoutput(times[12]), cho.choose);
                                seqplsmoney(moneyoutput(times[12]), seq);
                                break;
                            case 3:
                                movement(seq, sloc3);
                                MessageBox.Show("Player" + cho.choose + "需支付" + moneyoutput(times[22]));
                                seqminmoney(moneyoutput(times[22]), cho.choose);
                                seqplsmoney(moneyoutput(times[22]), seq);
                                break;
                            case 4:
                                movement(seq, sloc4);
                                MessageBox.Show("Player" + cho.choose + "需支付" + moneyoutput(times[33]));
                                seqminmoney(moneyoutput(times[33]), cho.choose);
                                seqplsmoney(moneyoutput(times[33]), seq);
                                break;
                        }
                        break;
                    case 25:
                        MessageBox.Show("這回合可以從聚賢莊購買人才，但是必須支付雙倍價格", "三顧茅廬");
                        // doublee picks the price rule for button37: 1 for double price, 2 for the
                        // flat 1000.
                        doublee = 1; //open the button that buys the talent
                        // In this method only this card and 百家爭鳴 enable button37. doublee is set
                        // first, so the price rule is already in place when the button becomes
                        // usable.
                        button37.Enabled = true;
                        break;
                    case 26:
                        MessageBox.Show("這回合可以從聚賢莊購買人才，均一價1000兩", "百家爭鳴");
                        doublee = 2; //open the button that buys the talent
                        button37.Enabled = true;
                        break;
                    case 27:
                        MessageBox.Show("獲得一名玩家所有武器", "草船借箭");

                        switch (seq) //prevent the current player from choosing themselves
                        {
                            case 1:
                                cho.checkBox1.Enabled = false;
                                break;
                            case 2:
                                cho.checkBox2.Enabled = false;
                                break;
                            case 3:
                                cho.checkBox3.Enabled = false;
                                break;
                            case 4:
                                cho.checkBox4.Enabled = false;
                                break;
                        }
                        if (num == 3) //3 players
                        {
                            cho.checkBox4.Enabled = false; //prevents the player from choosing 不存在
                        }                        
                        cho.ShowDialog(this); //show the pop-up window choice.cs
                        // The adds must come before the zeroing below. Zeroing first would leave
                        // the drawer with nothing added.
                        swordd[seq] += swordd[cho.choose]; //add the chosen player's number of swords to the current player
                        // fann keeps the same order as swordd, adding to the drawer before the
                        // chosen player's count is zeroed below.
                        fann[seq] += fann[cho.choose]; //add the chosen player's number of fans to the current player
                        swordd[cho.choose] = 0; //chosen player's sword to 0
                        fann[cho.choose] = 0; //chosen player's fan to 0
                        // wea's arrays mirror swordd and fann for display, so they are written
                        // only after the transfer is final.
                        wea.swordnum[cho.choose] = 0; //print out 0 for swords
                        wea.fannum[cho.choose] = 0; //print out 0 for fans
                        // The drawer's display counts are copied from swordd and fann after the
                        // transfer, so they show the combined totals.
                        wea.swordnum[seq] = swordd[seq]; //update the player's weapons
                        wea.fannum[seq] = fann[seq];

                        break;
                    case 28:
                        MessageBox.Show("所有人都須將武器繳回", "緩兵之計");
                        // Only slots 1 to num are cleared, so with three players slot 4 is left as
                        // it is.
                        for (int i = 1; i <= num; i++) //take back all the swords and fans
                        {
                            // The wea display arrays are cleared in the same loop, so they match
                            // the emptied counts.
                            swordd[i] = 0;
                            fann[i] = 0;
                            wea.fannum[i] = 0;
                            wea.swordnum[i] = 0;
                        }
                        break;
                    case 29:
                        MessageBox.Show("可領取2個武器", "如魚得水");

                        // Owner is set before Show, so the weapon window is tied to Form1 when it
                        // opens.
                        wea.Owner = this;
                        // Show is modeless, so the two weapons are taken in the weapon window
                        // after this method has returned.
                        wea.fish = 1; //will give the player 2 weapons
                        wea.Show(); //open weapon2.cs
                        break;
                    case 30:
                        MessageBox.Show("與你最近的玩家損失2000兩，其他玩家獲得1000兩，你個人亦獲得1500兩", "遠交近攻");
                        if (num == 3) //3 players
                        {
                            switch (seq) //set the distance between 3 players, since the distance equals 0 if they're at the same location 
                            {
                                case 1:
                                    // The drawer's own slot is set to 40 so it never wins the
                                    // search below. This, and the start value of 41, only hold
                                    // while every real distance between squares is under 40.
                                    // Distances are plain differences of square numbers, with no
                                    // wrap-around the board.
                                    dis[1] = 40; //set the current player as 40
                                    dis[2] = Math.Abs(seqloc - loc2); //set the distance between player1 and player2
                                    dis[3] = Math.Abs(seqloc - loc3); //set the distance between player1 and player3
                                    break;
                                case 2:
                                    // Each drawer case puts 40 in its own slot and the plain
                                    // distance in every other slot.
                                    dis[2] = 40;
                                    dis[1] = Math.Abs(seqloc - loc1);
                                    dis[3] = Math.Abs(seqloc - loc3);
                                    break;
                                case 3:
                                    dis[3] = 40;
                                    dis[2] = Math.Abs(seqloc - loc2);
                                    dis[1] = Math.Abs(seqloc - loc1);
                                    break;
                            }
                        }
                        else //4 players
                        {
                            switch (seq)
                            {
                                case 1:
                                    // The four-player layout is the same with one more slot, and
                                    // the drawer's slot still holds 40.
                                    dis[1] = 40;
                                    dis[2] = Math.Abs(seqloc - loc2);
                                    dis[3] = Math.Abs(seqloc - loc3);
                                    dis[4] = Math.Abs(seqloc - loc4);
                                    break;
                                case 2:
                                    dis[2] = 40;
                                    dis[1] = Math.Abs(seqloc - loc1);
                                    dis[3] = Math.Abs(seqloc - loc3);
                                    dis[4] = Math.Abs(seqloc - loc4);
                                    break;
                                case 3:
                                    dis[3] = 40;
                                    dis[2] = Math.Abs(seqloc - loc2);
                                    dis[1] = Math.Abs(seqloc - loc1);
                                    dis[4] = Math.Abs(seqloc - loc4);
                                    break;
                                case 4:
                                    dis[4] = 40;
                                    dis[2] = Math.Abs(seqloc - loc2);
                                    dis[3] = Math.Abs(seqloc - loc3);
                                    dis[1] = Math.Abs(seqloc - loc1);
                                    break;
                            }
                        }
                        cfdis = 41; //set the closest distance to be just larger than the maximum distance
                        cfnb = 0; //set the closest player to 0, which has no meaning
                        // The loop stops at num, so with three players dis[4] is never read, and
                        // the three-player branch above never sets it.
                        for (int i = 1; i <= num; i++) //find the closest distance
                        {
                            // Strict greater-than keeps the lower-numbered player on a tie.
                            // Example: with the drawer on square 10 and two others on squares 7
                            // and 13, both are 3 away, and the first of them in player order is
                            // taken. cfnb stays 0 only if no slot is below 41.
                            if (cfdis > dis[i])
                            {
                                cfdis = dis[i]; //change to the shorter distance
                                cfnb = i; //change the closest player's number to the one with the shorter distance
                            }
                        }
                        // Net money for this card: every player, the drawer included, first gets
                        // 1000. The drawer then gets 500 more, 1500 in all, and the closest player
                        // loses 3000 against the 1000 just given, a net loss of 2000. The card
                        // text's 2000, 1000 and 1500 only hold if these amounts change together.
                        if (num == 3) //wait till the closest distance is found, and give other players 1000
                        {
                            MessageBox.Show("Player" + cfnb + "與你的距離最近", "遠交近攻");
                            // Money here goes by player number 1 to 3, not through p1nb to p3nb,
                            // and that range takes in both the drawer and the closest player.
                            seqplsmoney(1000, 1);
                            seqplsmoney(1000, 2);
                            seqplsmoney(1000, 3);
                            seqplsmoney(500, seq);
                            seqminmoney(3000, cfnb);
                        }
                        else
                        {
                            MessageBox.Show("Player" + cfnb + "與你的距離最近", "遠交近攻");
                            seqplsmoney(1000, 1);
                            seqplsmoney(1000, 2);
                            seqplsmoney(1000, 3);
                            seqplsmoney(1000, 4);
                            seqplsmoney(500, seq);
                            seqminmoney(3000, cfnb);
                        }
                        break;
                    case 31:
                        MessageBox.Show("下一次的過路費免付", "空城計");
                        // free is indexed by player number, so the waiver belongs to the drawer
                        // alone.
                        free[seq] = 1; //prevent the current player from paying 過路費 next time
                        break;
                    case 32:
                        MessageBox.Show("奪取指定玩家一名人才卡", "苦肉計");
                        p1tale.Owner = this; //set the owner of p1tale.cs
                        p2tale.Owner = this; //set the owner of p2tale.cs
                        p3tale.Owner = this; //set the owner of p3tale.cs
                        p4tale.Owner = this; //set the owner of p4tale.cs
                        
                        if (num == 3) //3 players
                        {
                            switch(seq)
                            {
                                case 1:
                                    cho.checkBox1.Enabled = false; //prevent the player from choosing themselves
                                    if(i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if(i3 == 1) cho.checkBox3.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                                case 2:
                                    cho.checkBox2.Enabled = false; //prevent the player from choosing themselves
                                    if (i1 == 1) cho.checkBox1.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i3 == 1) cho.checkBox3.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                                case 3:
                                    cho.checkBox3.Enabled = false; //prevent the player from choosing themselves
                                    if (i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i1 == 1) cho.checkBox1.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                            }
                        }
                        else //4 players
                        {
                            switch (seq)
                            {
                                case 1:
                                    cho.checkBox1.Enabled = false; //prevent the player from choosing themselves
                                    if (i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i3 == 1) cho.checkBox3.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i4 == 1) cho.checkBox4.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                                case 2:
                                    cho.checkBox2.Enabled = false; //prevent the player from choosing themselves
                                    if (i1 == 1) cho.checkBox1.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i3 == 1) cho.checkBox3.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i4 == 1) cho.checkBox4.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                                case 3:
                                    cho.checkBox3.Enabled = false; //prevent the player from choosing themselves
                                    if (i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i1 == 1) cho.checkBox1.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i4 == 1) cho.checkBox4.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                                case 4:
                                    cho.checkBox4.Enabled = false; //prevent the player from choosing themselves
                                    if (i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i1 == 1) cho.checkBox1.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    if (i3 == 1) cho.checkBox3.Enabled = false; //prevent the player from chosen who doesn't own any tales
                                    break;
                            }
                        }

                        if (num == 3) //3 players
                        {
                            cho.checkBox4.Enabled = false; //choose 不存在 automatically
                        }
                        cho.ShowDialog(this); //show the pop-up window choice.cs

                        // Unlike 反間計, no money changes hands before the talent window opens.
                        switch (cho.choose) //choose which player's tales to open
                        {
                            case 1:
                                p1tale.Show(); //open p1tale.cs
                                p1tale.alter = 1; //variable to for player's choice
                                for (int i = 1; i <= p1p.p1i1; i++) //loop to print the tale's name
                                {
                                    p1tale.p1t[i] = p1p.p1num[i];
                                    p1tale.printtalname(i, p1p.p1num[i]);
                                }
                                break;
                            case 2:
                                p2tale.Show(); //open p2tale.cs
                                p2tale.alter = 1;
                                for (int i = 1; i <= p2p.p2i2; i++) //loop to print the tale's name
                                {
                                    p2tale.p2t[i] = p2p.p2num[i];
                                    p2tale.printtalname(i, p2p.p2num[i]);
                                }
                                break;
                            case 3:
                                p3tale.Show(); //open p3tale.cs
                                p3tale.alter = 1;
                                for (int i = 1; i <= p3p.p3i3; i++) //loop to print the tale's name
                                {
                                    p3tale.p3t[i] = p3p.p3num[i];
                                    p3tale.printtalname(i, p3p.p3num[i]);
                                }
                                break;
                            case 4:
                                p4tale.Show(); //open p4tale.cs
                                p4tale.alter = 1;
                                for (int i = 1; i <= p4p.p4i4; i++) //loop to print the tale's name
                                {
                                    p4tale.p4t[i] = p4p.p4num[i];
                                    p4tale.printtalname(i, p4p.p4num[i]);
                                }
                                break;
                        }
                        break;
                    case 33:
                        MessageBox.Show("指定一名玩家繳回全部人才卡，並可得到退費", "舌戰群儒");
                        if(num == 3) //3 players
                        {
                            switch(seq) //prevent the player from chosing themselves
                            {
                                case 1:
                                    cho.checkBox1.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosing the players who don't have tales
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    break;
                                case 2:
                                    cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    break;
                                case 3:
                                    cho.checkBox3.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    break;
                            }
                        }
                        else //4 players
                        {
                            switch (seq)
                            {
                                case 1:
                                    cho.checkBox1.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false; //prevent the player from chosing the players who don't have tales
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    if (i4 == 1) cho.checkBox4.Enabled = false;
                                    break;
                                case 2:
                                    cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    if (i4 == 1) cho.checkBox4.Enabled = false;
                                    break;
                                case 3:
                                    cho.checkBox3.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i4 == 1) cho.checkBox4.Enabled = false;
                                    break;
                                case 4:
                                    cho.checkBox4.Enabled = false;
                                    if (i2 == 1) cho.checkBox2.Enabled = false;
                                    if (i1 == 1) cho.checkBox1.Enabled = false;
                                    if (i3 == 1) cho.checkBox3.Enabled = false;
                                    break;
                            }
                        }

                        if (num == 3) //3 players
                        {
                            cho.checkBox4.Enabled = false; //choose 不存在 automatically
                        }
                        cho.ShowDialog(this); //show the pop-up window choice.cs

                        // The reset applies only to the player picked in the dialog, and the
                        // drawer's own cards are untouched.
                        switch(cho.choose)
                        {
                            case 1:
                                // The counter is one past the last card held, so this clears slots
                                // 1 to i1 - 1. Example: i1 = 4 means three cards, and slots 1, 2
                                // and 3 are zeroed.
                                for(int i = 1; i < i1; i++) //taking all tales away from player1
                                {
                                    // num1 in Form1 and p1p.p1num hold the same cards, so they are
                                    // cleared together and both views stay in agreement.
                                    num1[i] = 0;
                                    p1p.p1num[i] = 0;
                                }
                                i1 = 1; //reset the variable to 1, since the form1.cs's buyping tale validate number of tales are smaller than i1, not equal or smaller than, I can't let i1 equal to 0
                                // p1p.p1i1 gets the same reset as i1, so both counters mean that
                                // no cards are held.
                                p1p.p1i1 = 1; //reset to 1 so the picture of tales will disappear in p1.cs
                                break;
                            case 2:
                                // The same one-past-the-last rule applies as for player 1.
                                // Example: i2 = 3 clears slots 1 and 2.
                                for (int i = 1; i < i2; i++) //taking all tales away from player2
                                {
                                    num2[i] = 0;
                                    p2p.p2num[i] = 0;
                                }
                                i2 = 1; //reset the variable to 1, since the form1.cs's buyping tale validate number of tales are smaller than i2, not equal or smaller than, I can't let i2 equal to 0
                                p2p.p2i2 = 1; //reset to 1 so the picture of tales will disappear in p2.cs
                                break;
                            case 3:
                                for (int i = 1; i < i3; i++) //taking all tales away from player3
                                {
                                    num3[i] = 0;
                                    p3p.p3num[i] = 0;
                                }
                                i3 = 1; //reset the variable to 1, since the form1.cs's buyping tale validate number of tales are smaller than i3, not equal or smaller than, I can't let i3 equal to 0
                                p3p.p3i3 = 1; //reset to 1 so the picture of tales will disappear in p3.cs
                                break;
                            case 4:
                                for (int i = 1; i < i4; i++) //taking all tales away from player4
                                {
                                    num4[i] = 0;
                                    p4p.p4num[i] = 0;
                                }
                                i4 = 1; //reset the variable to 1, since the form1.cs's buyping tale validate number of tales are smaller than i4, not equal or smaller than, I can't let i4 equal to 0
                                p4p.p4i4 = 1;  //reset to 1 so the picture of tales will disappear in p4.cs
                                break;
                        }
                        break;
                }

                // This runs after every card effect, including cards that only set a flag.
                if (tallandlord[16] == seq) //player owns 司馬懿
                {
                    MessageBox.Show("每次執行完錦囊卡，你可以獲得1000兩","司馬懿效果");
                    // The fan is offered only when the player holds at least one. Without one, the
                    // plain 1000 is paid.
                    if(fann[seq] > 0) //if the player has fans
                    {
                        if (MessageBox.Show("是否用扇子增加500兩收入", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Base 1000 plus 500 for the fan, paid in one call at the cost of one
                            // fan.
                            seqplsmoney(1500, seq); //add 1500 to the player if yes
                            // The fan is spent only when the answer is Yes.
                            fann[seq]--; //lose 1 fan
                        }
                        else
                        {
                            seqplsmoney(1000, seq); //add 1000 if no
                        }
                    }
                    else
                    {
                        seqplsmoney(1000, seq); //add 1000 if the player has no fans
                    }
                }

                // This check runs after the 司馬懿 check. A player who owns both is therefore paid
                // before the 500 charge lands.
                if (tallandlord[14] == seq) //player owns 項燕
                {
                    // The owner is charged too, since every player number from 1 to num is hit.
                    MessageBox.Show("每次執行完錦囊卡，所有玩家損失500兩","項燕效果");
                    if (num == 3) //check if it's 3 players
                    {
                        // Only the 項燕 owner's swords are checked, so the choice to raise the loss
                        // is theirs alone.
                        if (swordd[seq] > 0) //if the player has swords
                        {
                            if (MessageBox.Show("是否用劍增加500兩損失", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Using a sword doubles the loss to 1000 per player and uses it up.
                                seqminmoney(1000, 1); //take 1000 if yes
                                // Players are charged by number 1 to 3 here, and the owner is
                                // among them.
                                seqminmoney(1000, 2);
                                seqminmoney(1000, 3);
                                swordd[seq]--; //lose 1 sword
                            }
                            else
                            {
                                // Without the sword each of the three players loses 500, 1500 in
                                // total.
                                seqminmoney(500, 1); //take 500 if no
                                seqminmoney(500, 2);
                                seqminmoney(500, 3);
                            }
                        }
                        else
                        {
                            seqminmoney(500, 1); //take 500 if the player has no swords
                            seqminmoney(500, 2);
                            seqminmoney(500, 3);
                        }
                    }
                    else //4 players
                    {
                        if (swordd[seq] > 0) //if the player has swords
                        {
                            if (MessageBox.Show("是否用劍增加500兩損失", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // With four players the sword raises the total charge from 4 × 500
                                // = 2000 to 4 × 1000 = 4000.
                                seqminmoney(1000, 1); //take 1000 if yes
                                seqminmoney(1000, 2);
                                seqminmoney(1000, 3);
                                seqminmoney(1000, 4);
                                swordd[seq]--; //lose 1 sword
                            }
                            else
                            {
                                seqminmoney(500, 1); //take 500 if no
                                seqminmoney(500, 2);
                                seqminmoney(500, 3);
                                seqminmoney(500, 4);
                            }
                        }
                        else
                        {
                            seqminmoney(500, 1); //take 500 if the player has no swords
                            seqminmoney(500, 2);
                            seqminmoney(500, 3);
                            seqminmoney(500, 4);
                        }
                    }
                }
            }

            pressban = 0; //the 陸遜 payout holds for this draw only

            // 錦囊妙計 leaves the button enabled once for one more draw. After the reset, the next
            // draw disables it again unless it also rolls that card.
            if (pressagain == 0) //if it's not option 錦囊妙計
            {
                button39.Enabled = false; //turn off button39
            }
            else
            {
                pressagain = 0; //reset so the next draw turns off button39
            }

        }
        #endregion
    }
}
