using System;
using System.Drawing;
using System.Windows.Forms;

namespace Game
{
    partial class Form1
    {
        private void button029_Click(object sender, EventArgs e)
        {
            
            if (landlord[29] == 0)
            {
                if (MessageBox.Show("是否購買?", "曲沃 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    seqminmoney(2500, seq);
                    landlord[29] = seq;
                    times[29] = 0;
                    land[seq]++;
                    switch (seq)
                    {
                        case 1:
                            button029.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button029.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button029.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button029.ForeColor = rolefour.ForeColor;
                            break;
                    }

                }
            }
            else
            {
                if (landlord[29] == seq)
                {
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[29] = 0;
                            times[29] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                        }


                    }
                    else
                    {
                        if (tear == 0)
                         {
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "曲沃 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    seqminmoney(2500, seq);

                                    times[29] += 1;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[29] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[29] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                }

                            }
                            else
                            {
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[29] += 1;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[29] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[29] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                }
                            }
                         }
                        else 
                        {
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[29] = 0;
                                landlord[29] = 0;
                                tear = 0;
                                land[seq]--;
                                button029.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }
                else
                {

                    if (change == 0)
                    {
                        if (tear == 2)
                        {
                            if(MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                times[29] -= 1;
                                tear = 0;
                            }
                        }
                        else
                        {
                            if (free[seq] == 0)
                            {
                                MessageBox.Show("支付過路費給Player" + landlord[29] + " " + moneyoutput(times[29]) + "兩", "過路費 ");
                                if (tallandlord[13] == seq)
                                {
                                    if (MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        price = 1;
                                    }
                                }
                                else
                                {
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[29] + "座城池，可減少" + times[29] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[29] * 500, seq);
                                    }
                                    if (tallandlord[2] == landlord[29] && tallandlord[28] == landlord[29])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (fann[seq] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[seq] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[29], moneyoutput(times[29]) + 2500);
                                                        fann[landlord[29]]--;
                                                        swordd[landlord[29]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[29], moneyoutput(times[29]) + 2000);
                                                        fann[landlord[29]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[29], moneyoutput(times[29]) + 2000);
                                                    fann[landlord[29]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                if (swordd[seq] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[29], moneyoutput(times[29]) + 2000);
                                                        swordd[landlord[29]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (swordd[seq] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[29], moneyoutput(times[29]) + 2000);
                                                    swordd[landlord[29]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1500);
                                            }
                                        }

                                    }
                                    else if (tallandlord[2] == landlord[29])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[seq] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1500);
                                                fann[landlord[29]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[29])
                                    {
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[seq] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[29], moneyoutput(times[29]) + 1000);
                                                swordd[landlord[29]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[29], moneyoutput(times[29]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[29], moneyoutput(times[29]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[29], moneyoutput(times[29]));
                                    }
                                }
                                if (tallandlord[15] == seq)
                                {
                                    if (land[landlord[29]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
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
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[29]] -= 1;
                            landlord[29] = seq;
                            land[seq] += 1;
                            times[29] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1:
                                    button029.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button029.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button029.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button029.ForeColor = rolefour.ForeColor;
                                    break;
                            }
                        }

                    }

                }
            }

            
        }




        private void button033_Click(object sender, EventArgs e)
        {

            if (landlord[33] == 0)
            {
                if (MessageBox.Show("是否購買?", "安邑 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    seqminmoney(2500, seq);
                    landlord[33] = seq;
                    times[33] = 0;
                    land[seq]++;
                    switch (seq)
                    {
                        case 1:
                            button033.ForeColor = roleone.ForeColor;
                            break;
                        case 2:
                            button033.ForeColor = roletwo.ForeColor;
                            break;
                        case 3:
                            button033.ForeColor = rolethree.ForeColor;
                            break;
                        case 4:
                            button033.ForeColor = rolefour.ForeColor;
                            break;
                    }

                }
            }
            else
            {
                if (landlord[33] == seq)
                {
                    if (mortgage == 1)
                    {
                        if (MessageBox.Show("是否販賣?", "販賣", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            MessageBox.Show("販賣成功~，獲得1500兩");
                            land[seq]--;
                            landlord[33] = 0;
                            times[33] = 0;
                            seqplsmoney(1500, seq);
                            mortgage = 0;
                        }


                    }
                    else
                    {
                        if (tear == 0)
                        {
                            if (build == 0)
                            {
                                if (MessageBox.Show("是否建造城池?", "安邑 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    seqminmoney(2500, seq);

                                    times[33] += 1;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[33] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[33] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                }

                            }
                            else
                            {
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[33] += 1;
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                    if (times[33] == 1)
                                    {
                                        if (tallandlord[20] == seq)
                                        {
                                            if (MessageBox.Show("是否花2500兩再建造一座城池", "郭嘉效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                times[33] += 1;
                                                seqminmoney(2500, seq);
                                            }
                                        }
                                    }
                                    if (tallandlord[21] == seq)
                                    {
                                        MessageBox.Show("建造城池可得500兩", "徐庶效果");
                                        seqplsmoney(500, seq);
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (MessageBox.Show("是否拆除此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                seqplsmoney(3000, seq);
                                times[33] = 0;
                                landlord[33] = 0;
                                tear = 0;
                                land[seq]--;
                                button033.ForeColor = SystemColors.ControlText;
                            }
                        }
                    }
                }
                else
                {

                    if (change == 0)
                    {
                        if (tear == 2)
                        {
                            if (MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                times[33] -= 1;
                                tear = 0;
                            }
                        }
                        else
                        {
                            if (free[seq] == 0)
                            {
                                MessageBox.Show("支付過路費給Player" + landlord[33] + " " + moneyoutput(times[33]) + "兩", "過路費 ");
                                if (tallandlord[13] == seq)
                                {
                                    if (MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        price = 1;
                                    }
                                }
                                else
                                {
                                    if (tallandlord[1] == seq)
                                    {
                                        MessageBox.Show("土地上有" + times[33] + "座城池，可減少" + times[33] * 500 + "兩的過路費", "墨子效果");
                                        seqplsmoney(times[33] * 500, seq);
                                    }
                                    if (tallandlord[2] == landlord[33] && tallandlord[28] == landlord[33])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (fann[seq] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[seq] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[33], moneyoutput(times[33]) + 2500);
                                                        fann[landlord[33]]--;
                                                        swordd[landlord[33]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[33], moneyoutput(times[33]) + 2000);
                                                        fann[landlord[33]] -= 1;
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[33], moneyoutput(times[33]) + 2000);
                                                    fann[landlord[33]] -= 1;
                                                }
                                            }
                                            else
                                            {
                                                if (swordd[seq] > 0)
                                                {
                                                    if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                    {
                                                        seqpunish(seq, landlord[33], moneyoutput(times[33]) + 2000);
                                                        swordd[landlord[33]] -= 1;
                                                    }
                                                    else
                                                    {
                                                        seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1500);
                                                    }
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1500);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            if (swordd[seq] > 0)
                                            {
                                                if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                                {
                                                    seqpunish(seq, landlord[33], moneyoutput(times[33]) + 2000);
                                                    swordd[landlord[33]] -= 1;
                                                }
                                                else
                                                {
                                                    seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1500);
                                                }
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1500);
                                            }
                                        }

                                    }
                                    else if (tallandlord[2] == landlord[33])
                                    {
                                        MessageBox.Show("過路費可以多收1000兩", "蘇秦效果");
                                        if (fann[seq] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1500);
                                                fann[landlord[33]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1000);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1000);
                                        }
                                    }
                                    else if (tallandlord[28] == landlord[33])
                                    {
                                        MessageBox.Show("過路費可以多收500兩", "孫尚香效果");
                                        if (swordd[seq] > 0)
                                        {
                                            if (MessageBox.Show("是否使用劍加收500兩(孫尚香)", "劍的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                seqpunish(seq, landlord[33], moneyoutput(times[33]) + 1000);
                                                swordd[landlord[33]] -= 1;
                                            }
                                            else
                                            {
                                                seqpunish(seq, landlord[33], moneyoutput(times[33]) + 500);
                                            }
                                        }
                                        else
                                        {
                                            seqpunish(seq, landlord[33], moneyoutput(times[33]) + 500);
                                        }
                                    }
                                    else
                                    {
                                        seqpunish(seq, landlord[33], moneyoutput(times[33]));
                                    }
                                }
                                if (tallandlord[15] == seq)
                                {
                                    if (land[landlord[33]] > land[seq])
                                    {
                                        MessageBox.Show("當地主土地數量大於你時，你可在支付過路費後免費建造一座城池", "廉頗效果");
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
                        if (MessageBox.Show("是否轉移此土地?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            land[landlord[33]] -= 1;
                            landlord[33] = seq;
                            land[seq] += 1;
                            times[33] = 0;
                            change = 0;
                            switch (seq)
                            {
                                case 1:
                                    button033.ForeColor = roleone.ForeColor;
                                    break;
                                case 2:
                                    button033.ForeColor = roletwo.ForeColor;
                                    break;
                                case 3:
                                    button033.ForeColor = rolethree.ForeColor;
                                    break;
                                case 4:
                                    button033.ForeColor = rolefour.ForeColor;
                                    break;
                            }
                        }

                    }

                }
            }


        }
    }
}
