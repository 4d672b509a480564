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
                            button029.ForeColor = SystemColors.ControlText;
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
                                }

                            }
                            else
                            {
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[29] += 1;
                                    build = 0;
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
                        if (tear == 2 && times[29] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[29] -= 1;
                            tear = 0;
                        }
                        else
                        {
                            if (free[seq] == 0)
                            {
                                MessageBox.Show("支付過路費給Player" + landlord[29] + " " + moneyoutput(times[29]) + "兩", "過路費 ");
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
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
                                        if (fann[landlord[29]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[29]] > 0)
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
                                                if (swordd[landlord[29]] > 0)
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
                                            if (swordd[landlord[29]] > 0)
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
                                        if (fann[landlord[29]] > 0)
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
                                        if (swordd[landlord[29]] > 0)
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
                            button033.ForeColor = SystemColors.ControlText;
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
                                }

                            }
                            else
                            {
                                if (MessageBox.Show("是否建造城池?", "大富翁 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    times[33] += 1;
                                    build = 0;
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
                        if (tear == 2 && times[33] > 0 && MessageBox.Show("是否拆除土地上的城池?", "連環計 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            times[33] -= 1;
                            tear = 0;
                        }
                        else
                        {
                            if (free[seq] == 0)
                            {
                                MessageBox.Show("支付過路費給Player" + landlord[33] + " " + moneyoutput(times[33]) + "兩", "過路費 ");
                                if (tallandlord[13] == seq && MessageBox.Show("是否使用荊軻免支付過路費，但下一個你的回合需支付1000兩", "荊軻效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    price = 1;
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
                                        if (fann[landlord[33]] > 0)
                                        {
                                            if (MessageBox.Show("是否使用扇子加收500兩(蘇秦)", "扇子的效果", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                            {
                                                if (swordd[landlord[33]] > 0)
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
                                                if (swordd[landlord[33]] > 0)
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
                                            if (swordd[landlord[33]] > 0)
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
                                        if (fann[landlord[33]] > 0)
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
                                        if (swordd[landlord[33]] > 0)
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

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.button01 = new System.Windows.Forms.Button();
            this.button02 = new System.Windows.Forms.Button();
            this.button03 = new System.Windows.Forms.Button();
            this.button04 = new System.Windows.Forms.Button();
            this.button05 = new System.Windows.Forms.Button();
            this.button06 = new System.Windows.Forms.Button();
            this.button07 = new System.Windows.Forms.Button();
            this.button08 = new System.Windows.Forms.Button();
            this.button09 = new System.Windows.Forms.Button();
            this.button010 = new System.Windows.Forms.Button();
            this.button011 = new System.Windows.Forms.Button();
            this.button012 = new System.Windows.Forms.Button();
            this.button013 = new System.Windows.Forms.Button();
            this.button014 = new System.Windows.Forms.Button();
            this.button015 = new System.Windows.Forms.Button();
            this.button016 = new System.Windows.Forms.Button();
            this.button017 = new System.Windows.Forms.Button();
            this.button018 = new System.Windows.Forms.Button();
            this.button019 = new System.Windows.Forms.Button();
            this.button020 = new System.Windows.Forms.Button();
            this.button021 = new System.Windows.Forms.Button();
            this.button022 = new System.Windows.Forms.Button();
            this.button023 = new System.Windows.Forms.Button();
            this.button024 = new System.Windows.Forms.Button();
            this.button025 = new System.Windows.Forms.Button();
            this.button026 = new System.Windows.Forms.Button();
            this.button027 = new System.Windows.Forms.Button();
            this.button028 = new System.Windows.Forms.Button();
            this.button029 = new System.Windows.Forms.Button();
            this.button030 = new System.Windows.Forms.Button();
            this.button031 = new System.Windows.Forms.Button();
            this.button032 = new System.Windows.Forms.Button();
            this.button033 = new System.Windows.Forms.Button();
            this.button034 = new System.Windows.Forms.Button();
            this.button035 = new System.Windows.Forms.Button();
            this.button036 = new System.Windows.Forms.Button();
            this.roleone = new System.Windows.Forms.Label();
            this.player1 = new System.Windows.Forms.Label();
            this.money1 = new System.Windows.Forms.Label();
            this.button34 = new System.Windows.Forms.Button();
            this.roletwo = new System.Windows.Forms.Label();
            this.player2 = new System.Windows.Forms.Label();
            this.money2 = new System.Windows.Forms.Label();
            this.button43 = new System.Windows.Forms.Button();
            this.rolethree = new System.Windows.Forms.Label();
            this.player3 = new System.Windows.Forms.Label();
            this.money3 = new System.Windows.Forms.Label();
            this.button44 = new System.Windows.Forms.Button();
            this.rolefour = new System.Windows.Forms.Label();
            this.player4 = new System.Windows.Forms.Label();
            this.money4 = new System.Windows.Forms.Label();
            this.button45 = new System.Windows.Forms.Button();
            this.button47 = new System.Windows.Forms.Button();
            this.button40 = new System.Windows.Forms.Button();
            this.button46 = new System.Windows.Forms.Button();
            this.button41 = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.button37 = new System.Windows.Forms.Button();
            this.button38 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Red;
            this.pictureBox1.Location = new System.Drawing.Point(70, 25);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(20, 20);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.Blue;
            this.pictureBox2.Location = new System.Drawing.Point(115, 25);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.TabIndex = 1;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackColor = System.Drawing.Color.Green;
            this.pictureBox3.Location = new System.Drawing.Point(70, 70);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(20, 20);
            this.pictureBox3.TabIndex = 2;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackColor = System.Drawing.Color.DarkViolet;
            this.pictureBox4.Location = new System.Drawing.Point(115, 70);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(20, 20);
            this.pictureBox4.TabIndex = 3;
            this.pictureBox4.TabStop = false;
            // 
            // button01
            // 
            this.button01.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button01.Location = new System.Drawing.Point(70, 25);
            this.button01.Name = "button01";
            this.button01.Size = new System.Drawing.Size(65, 65);
            this.button01.TabIndex = 4;
            this.button01.Text = "皇宮";
            this.button01.UseVisualStyleBackColor = true;
            this.button01.Click += new System.EventHandler(this.button01_Click);
            // 
            // button02
            // 
            this.button02.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button02.Location = new System.Drawing.Point(135, 25);
            this.button02.Name = "button02";
            this.button02.Size = new System.Drawing.Size(65, 65);
            this.button02.TabIndex = 5;
            this.button02.Text = "長沙";
            this.button02.UseVisualStyleBackColor = true;
            this.button02.Click += new System.EventHandler(this.button02_Click);
            // 
            // button03
            // 
            this.button03.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button03.Location = new System.Drawing.Point(200, 25);
            this.button03.Name = "button03";
            this.button03.Size = new System.Drawing.Size(65, 65);
            this.button03.TabIndex = 6;
            this.button03.Text = "聚賢莊";
            this.button03.UseVisualStyleBackColor = true;
            // 
            // button04
            // 
            this.button04.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button04.Location = new System.Drawing.Point(265, 25);
            this.button04.Name = "button04";
            this.button04.Size = new System.Drawing.Size(65, 65);
            this.button04.TabIndex = 7;
            this.button04.Text = "建業";
            this.button04.UseVisualStyleBackColor = true;
            this.button04.Click += new System.EventHandler(this.button04_Click);
            // 
            // button05
            // 
            this.button05.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button05.Location = new System.Drawing.Point(330, 25);
            this.button05.Name = "button05";
            this.button05.Size = new System.Drawing.Size(65, 65);
            this.button05.TabIndex = 8;
            this.button05.Text = "錦囊";
            this.button05.UseVisualStyleBackColor = true;
            // 
            // button06
            // 
            this.button06.BackColor = System.Drawing.Color.SaddleBrown;
            this.button06.ForeColor = System.Drawing.Color.White;
            this.button06.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button06.Location = new System.Drawing.Point(395, 25);
            this.button06.Name = "button06";
            this.button06.Size = new System.Drawing.Size(65, 65);
            this.button06.TabIndex = 9;
            this.button06.Text = "潼關";
            this.button06.UseVisualStyleBackColor = true;
            this.button06.Click += new System.EventHandler(this.button06_Click);
            // 
            // button07
            // 
            this.button07.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button07.Location = new System.Drawing.Point(460, 25);
            this.button07.Name = "button07";
            this.button07.Size = new System.Drawing.Size(65, 65);
            this.button07.TabIndex = 10;
            this.button07.Text = "武陵";
            this.button07.UseVisualStyleBackColor = true;
            this.button07.Click += new System.EventHandler(this.button07_Click);
            // 
            // button08
            // 
            this.button08.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button08.Location = new System.Drawing.Point(525, 25);
            this.button08.Name = "button08";
            this.button08.Size = new System.Drawing.Size(65, 65);
            this.button08.TabIndex = 11;
            this.button08.Text = "功勳";
            this.button08.UseVisualStyleBackColor = true;
            // 
            // button09
            // 
            this.button09.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button09.Location = new System.Drawing.Point(590, 25);
            this.button09.Name = "button09";
            this.button09.Size = new System.Drawing.Size(65, 65);
            this.button09.TabIndex = 12;
            this.button09.Text = "豫章";
            this.button09.UseVisualStyleBackColor = true;
            this.button09.Click += new System.EventHandler(this.button09_Click);
            // 
            // button010
            // 
            this.button010.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button010.Location = new System.Drawing.Point(655, 25);
            this.button010.Name = "button010";
            this.button010.Size = new System.Drawing.Size(65, 65);
            this.button010.TabIndex = 13;
            this.button010.Text = "天災";
            this.button010.UseVisualStyleBackColor = true;
            this.button010.Click += new System.EventHandler(this.button010_Click);
            // 
            // button011
            // 
            this.button011.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button011.Location = new System.Drawing.Point(655, 90);
            this.button011.Name = "button011";
            this.button011.Size = new System.Drawing.Size(65, 65);
            this.button011.TabIndex = 14;
            this.button011.Text = "聚賢莊";
            this.button011.UseVisualStyleBackColor = true;
            // 
            // button012
            // 
            this.button012.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button012.Location = new System.Drawing.Point(655, 155);
            this.button012.Name = "button012";
            this.button012.Size = new System.Drawing.Size(65, 65);
            this.button012.TabIndex = 15;
            this.button012.Text = "成都";
            this.button012.UseVisualStyleBackColor = true;
            this.button012.Click += new System.EventHandler(this.button012_Click);
            // 
            // button013
            // 
            this.button013.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button013.Location = new System.Drawing.Point(655, 220);
            this.button013.Name = "button013";
            this.button013.Size = new System.Drawing.Size(65, 65);
            this.button013.TabIndex = 16;
            this.button013.Text = "避風港";
            this.button013.UseVisualStyleBackColor = true;
            this.button013.Click += new System.EventHandler(this.button013_Click);
            // 
            // button014
            // 
            this.button014.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button014.Location = new System.Drawing.Point(655, 285);
            this.button014.Name = "button014";
            this.button014.Size = new System.Drawing.Size(65, 65);
            this.button014.TabIndex = 17;
            this.button014.Text = "益州";
            this.button014.UseVisualStyleBackColor = true;
            this.button014.Click += new System.EventHandler(this.button014_Click);
            // 
            // button015
            // 
            this.button015.BackColor = System.Drawing.Color.SaddleBrown;
            this.button015.ForeColor = System.Drawing.Color.White;
            this.button015.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button015.Location = new System.Drawing.Point(655, 350);
            this.button015.Name = "button015";
            this.button015.Size = new System.Drawing.Size(65, 65);
            this.button015.TabIndex = 18;
            this.button015.Text = "武關";
            this.button015.UseVisualStyleBackColor = true;
            this.button015.Click += new System.EventHandler(this.button015_Click);
            // 
            // button016
            // 
            this.button016.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button016.Location = new System.Drawing.Point(655, 415);
            this.button016.Name = "button016";
            this.button016.Size = new System.Drawing.Size(65, 65);
            this.button016.TabIndex = 19;
            this.button016.Text = "梓潼";
            this.button016.UseVisualStyleBackColor = true;
            this.button016.Click += new System.EventHandler(this.button016_Click);
            // 
            // button017
            // 
            this.button017.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button017.Location = new System.Drawing.Point(655, 480);
            this.button017.Name = "button017";
            this.button017.Size = new System.Drawing.Size(65, 65);
            this.button017.TabIndex = 20;
            this.button017.Text = "錦囊";
            this.button017.UseVisualStyleBackColor = true;
            // 
            // button018
            // 
            this.button018.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button018.Location = new System.Drawing.Point(655, 545);
            this.button018.Name = "button018";
            this.button018.Size = new System.Drawing.Size(65, 65);
            this.button018.TabIndex = 21;
            this.button018.Text = "漢中";
            this.button018.UseVisualStyleBackColor = true;
            this.button018.Click += new System.EventHandler(this.button018_Click);
            // 
            // button019
            // 
            this.button019.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button019.Location = new System.Drawing.Point(655, 610);
            this.button019.Name = "button019";
            this.button019.Size = new System.Drawing.Size(65, 65);
            this.button019.TabIndex = 22;
            this.button019.Text = "祈福";
            this.button019.UseVisualStyleBackColor = true;
            this.button019.Click += new System.EventHandler(this.button019_Click);
            // 
            // button020
            // 
            this.button020.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button020.Location = new System.Drawing.Point(590, 610);
            this.button020.Name = "button020";
            this.button020.Size = new System.Drawing.Size(65, 65);
            this.button020.TabIndex = 23;
            this.button020.UseVisualStyleBackColor = true;
            // 
            // button021
            // 
            this.button021.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button021.Location = new System.Drawing.Point(525, 610);
            this.button021.Name = "button021";
            this.button021.Size = new System.Drawing.Size(65, 65);
            this.button021.TabIndex = 24;
            this.button021.Text = "聚賢莊";
            this.button021.UseVisualStyleBackColor = true;
            // 
            // button022
            // 
            this.button022.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button022.Location = new System.Drawing.Point(460, 610);
            this.button022.Name = "button022";
            this.button022.Size = new System.Drawing.Size(65, 65);
            this.button022.TabIndex = 25;
            this.button022.UseVisualStyleBackColor = true;
            // 
            // button023
            // 
            this.button023.BackColor = System.Drawing.Color.SaddleBrown;
            this.button023.ForeColor = System.Drawing.Color.White;
            this.button023.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button023.Location = new System.Drawing.Point(395, 610);
            this.button023.Name = "button023";
            this.button023.Size = new System.Drawing.Size(65, 65);
            this.button023.TabIndex = 26;
            this.button023.Text = "散關";
            this.button023.UseVisualStyleBackColor = true;
            this.button023.Click += new System.EventHandler(this.button023_Click);
            // 
            // button024
            // 
            this.button024.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button024.Location = new System.Drawing.Point(330, 610);
            this.button024.Name = "button024";
            this.button024.Size = new System.Drawing.Size(65, 65);
            this.button024.TabIndex = 27;
            this.button024.Text = "錦囊";
            this.button024.UseVisualStyleBackColor = true;
            // 
            // button025
            // 
            this.button025.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button025.Location = new System.Drawing.Point(265, 610);
            this.button025.Name = "button025";
            this.button025.Size = new System.Drawing.Size(65, 65);
            this.button025.TabIndex = 28;
            this.button025.Text = "歷下";
            this.button025.UseVisualStyleBackColor = true;
            this.button025.Click += new System.EventHandler(this.button025_Click);
            // 
            // button026
            // 
            this.button026.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button026.Location = new System.Drawing.Point(200, 610);
            this.button026.Name = "button026";
            this.button026.Size = new System.Drawing.Size(65, 65);
            this.button026.TabIndex = 29;
            this.button026.Text = "淳于";
            this.button026.UseVisualStyleBackColor = true;
            this.button026.Click += new System.EventHandler(this.button026_Click);
            // 
            // button027
            // 
            this.button027.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button027.Location = new System.Drawing.Point(135, 610);
            this.button027.Name = "button027";
            this.button027.Size = new System.Drawing.Size(65, 65);
            this.button027.TabIndex = 30;
            this.button027.Text = "功勳";
            this.button027.UseVisualStyleBackColor = true;
            // 
            // button028
            // 
            this.button028.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button028.Location = new System.Drawing.Point(70, 610);
            this.button028.Name = "button028";
            this.button028.Size = new System.Drawing.Size(65, 65);
            this.button028.TabIndex = 31;
            this.button028.UseVisualStyleBackColor = true;
            // 
            // button029
            // 
            this.button029.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button029.Location = new System.Drawing.Point(70, 545);
            this.button029.Name = "button029";
            this.button029.Size = new System.Drawing.Size(65, 65);
            this.button029.TabIndex = 32;
            this.button029.Text = "曲沃";
            this.button029.UseVisualStyleBackColor = true;
            this.button029.Click += new System.EventHandler(this.button029_Click);
            // 
            // button030
            // 
            this.button030.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button030.Location = new System.Drawing.Point(70, 480);
            this.button030.Name = "button030";
            this.button030.Size = new System.Drawing.Size(65, 65);
            this.button030.TabIndex = 33;
            this.button030.Text = "聚賢莊";
            this.button030.UseVisualStyleBackColor = true;
            // 
            // button031
            // 
            this.button031.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button031.Location = new System.Drawing.Point(70, 415);
            this.button031.Name = "button031";
            this.button031.Size = new System.Drawing.Size(65, 65);
            this.button031.TabIndex = 34;
            this.button031.Text = "賭場";
            this.button031.UseVisualStyleBackColor = true;
            this.button031.Click += new System.EventHandler(this.button031_Click);
            // 
            // button032
            // 
            this.button032.BackColor = System.Drawing.Color.SaddleBrown;
            this.button032.ForeColor = System.Drawing.Color.White;
            this.button032.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button032.Location = new System.Drawing.Point(70, 350);
            this.button032.Name = "button032";
            this.button032.Size = new System.Drawing.Size(65, 65);
            this.button032.TabIndex = 35;
            this.button032.Text = "蕭關";
            this.button032.UseVisualStyleBackColor = true;
            this.button032.Click += new System.EventHandler(this.button032_Click);
            // 
            // button033
            // 
            this.button033.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button033.Location = new System.Drawing.Point(70, 285);
            this.button033.Name = "button033";
            this.button033.Size = new System.Drawing.Size(65, 65);
            this.button033.TabIndex = 36;
            this.button033.Text = "安邑";
            this.button033.UseVisualStyleBackColor = true;
            this.button033.Click += new System.EventHandler(this.button033_Click);
            // 
            // button034
            // 
            this.button034.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button034.Location = new System.Drawing.Point(70, 220);
            this.button034.Name = "button034";
            this.button034.Size = new System.Drawing.Size(65, 65);
            this.button034.TabIndex = 37;
            this.button034.Text = "錦囊";
            this.button034.UseVisualStyleBackColor = true;
            // 
            // button035
            // 
            this.button035.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button035.Location = new System.Drawing.Point(70, 155);
            this.button035.Name = "button035";
            this.button035.Size = new System.Drawing.Size(65, 65);
            this.button035.TabIndex = 38;
            this.button035.UseVisualStyleBackColor = true;
            // 
            // button036
            // 
            this.button036.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button036.Location = new System.Drawing.Point(70, 90);
            this.button036.Name = "button036";
            this.button036.Size = new System.Drawing.Size(65, 65);
            this.button036.TabIndex = 39;
            this.button036.UseVisualStyleBackColor = true;
            // 
            // roleone
            // 
            this.roleone.ForeColor = System.Drawing.Color.Red;
            this.roleone.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.roleone.AutoSize = false;
            this.roleone.Location = new System.Drawing.Point(160, 115);
            this.roleone.Name = "roleone";
            this.roleone.Size = new System.Drawing.Size(30, 30);
            this.roleone.TabIndex = 40;
            this.roleone.Text = "●";
            // 
            // player1
            // 
            this.player1.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.player1.AutoSize = false;
            this.player1.Location = new System.Drawing.Point(195, 115);
            this.player1.Name = "player1";
            this.player1.Size = new System.Drawing.Size(110, 30);
            this.player1.TabIndex = 41;
            this.player1.Text = "Player1";
            // 
            // money1
            // 
            this.money1.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.money1.AutoSize = false;
            this.money1.Location = new System.Drawing.Point(310, 115);
            this.money1.Name = "money1";
            this.money1.Size = new System.Drawing.Size(100, 30);
            this.money1.TabIndex = 42;
            this.money1.Text = "25000";
            // 
            // button34
            // 
            this.button34.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button34.Location = new System.Drawing.Point(440, 113);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(120, 34);
            this.button34.TabIndex = 43;
            this.button34.Text = "Player1";
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // 
            // roletwo
            // 
            this.roletwo.ForeColor = System.Drawing.Color.Blue;
            this.roletwo.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.roletwo.AutoSize = false;
            this.roletwo.Location = new System.Drawing.Point(160, 160);
            this.roletwo.Name = "roletwo";
            this.roletwo.Size = new System.Drawing.Size(30, 30);
            this.roletwo.TabIndex = 44;
            this.roletwo.Text = "●";
            // 
            // player2
            // 
            this.player2.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.player2.AutoSize = false;
            this.player2.Location = new System.Drawing.Point(195, 160);
            this.player2.Name = "player2";
            this.player2.Size = new System.Drawing.Size(110, 30);
            this.player2.TabIndex = 45;
            this.player2.Text = "Player2";
            // 
            // money2
            // 
            this.money2.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.money2.AutoSize = false;
            this.money2.Location = new System.Drawing.Point(310, 160);
            this.money2.Name = "money2";
            this.money2.Size = new System.Drawing.Size(100, 30);
            this.money2.TabIndex = 46;
            this.money2.Text = "25000";
            // 
            // button43
            // 
            this.button43.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button43.Location = new System.Drawing.Point(440, 158);
            this.button43.Name = "button43";
            this.button43.Size = new System.Drawing.Size(120, 34);
            this.button43.TabIndex = 47;
            this.button43.Text = "Player2";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // rolethree
            // 
            this.rolethree.ForeColor = System.Drawing.Color.Green;
            this.rolethree.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rolethree.AutoSize = false;
            this.rolethree.Location = new System.Drawing.Point(160, 205);
            this.rolethree.Name = "rolethree";
            this.rolethree.Size = new System.Drawing.Size(30, 30);
            this.rolethree.TabIndex = 48;
            this.rolethree.Text = "●";
            // 
            // player3
            // 
            this.player3.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.player3.AutoSize = false;
            this.player3.Location = new System.Drawing.Point(195, 205);
            this.player3.Name = "player3";
            this.player3.Size = new System.Drawing.Size(110, 30);
            this.player3.TabIndex = 49;
            this.player3.Text = "Player3";
            // 
            // money3
            // 
            this.money3.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.money3.AutoSize = false;
            this.money3.Location = new System.Drawing.Point(310, 205);
            this.money3.Name = "money3";
            this.money3.Size = new System.Drawing.Size(100, 30);
            this.money3.TabIndex = 50;
            this.money3.Text = "25000";
            // 
            // button44
            // 
            this.button44.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button44.Location = new System.Drawing.Point(440, 203);
            this.button44.Name = "button44";
            this.button44.Size = new System.Drawing.Size(120, 34);
            this.button44.TabIndex = 51;
            this.button44.Text = "Player3";
            this.button44.UseVisualStyleBackColor = true;
            this.button44.Click += new System.EventHandler(this.button44_Click);
            // 
            // rolefour
            // 
            this.rolefour.ForeColor = System.Drawing.Color.DarkViolet;
            this.rolefour.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.rolefour.AutoSize = false;
            this.rolefour.Location = new System.Drawing.Point(160, 250);
            this.rolefour.Name = "rolefour";
            this.rolefour.Size = new System.Drawing.Size(30, 30);
            this.rolefour.TabIndex = 52;
            this.rolefour.Text = "●";
            // 
            // player4
            // 
            this.player4.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.player4.AutoSize = false;
            this.player4.Location = new System.Drawing.Point(195, 250);
            this.player4.Name = "player4";
            this.player4.Size = new System.Drawing.Size(110, 30);
            this.player4.TabIndex = 53;
            this.player4.Text = "Player4";
            // 
            // money4
            // 
            this.money4.Font = new System.Drawing.Font("微軟正黑體", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.money4.AutoSize = false;
            this.money4.Location = new System.Drawing.Point(310, 250);
            this.money4.Name = "money4";
            this.money4.Size = new System.Drawing.Size(100, 30);
            this.money4.TabIndex = 54;
            this.money4.Text = "25000";
            // 
            // button45
            // 
            this.button45.Font = new System.Drawing.Font("微軟正黑體", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button45.Location = new System.Drawing.Point(440, 248);
            this.button45.Name = "button45";
            this.button45.Size = new System.Drawing.Size(120, 34);
            this.button45.TabIndex = 55;
            this.button45.Text = "Player4";
            this.button45.UseVisualStyleBackColor = true;
            this.button45.Click += new System.EventHandler(this.button45_Click);
            // 
            // button47
            // 
            this.button47.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button47.Location = new System.Drawing.Point(160, 320);
            this.button47.Name = "button47";
            this.button47.Size = new System.Drawing.Size(105, 40);
            this.button47.TabIndex = 56;
            this.button47.Text = "開始";
            this.button47.UseVisualStyleBackColor = true;
            this.button47.Click += new System.EventHandler(this.button47_Click);
            // 
            // button40
            // 
            this.button40.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button40.Enabled = false;
            this.button40.Location = new System.Drawing.Point(280, 320);
            this.button40.Name = "button40";
            this.button40.Size = new System.Drawing.Size(105, 40);
            this.button40.TabIndex = 57;
            this.button40.Text = "擲骰子";
            this.button40.UseVisualStyleBackColor = true;
            this.button40.Click += new System.EventHandler(this.button40_Click);
            // 
            // button46
            // 
            this.button46.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button46.Enabled = false;
            this.button46.Location = new System.Drawing.Point(400, 320);
            this.button46.Name = "button46";
            this.button46.Size = new System.Drawing.Size(105, 40);
            this.button46.TabIndex = 58;
            this.button46.Text = "結束回合";
            this.button46.UseVisualStyleBackColor = true;
            this.button46.Click += new System.EventHandler(this.button46_Click);
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button41.Location = new System.Drawing.Point(520, 320);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(105, 40);
            this.button41.TabIndex = 59;
            this.button41.Text = "離開";
            this.button41.UseVisualStyleBackColor = true;
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // button39
            // 
            this.button39.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button39.Enabled = false;
            this.button39.Location = new System.Drawing.Point(160, 375);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(105, 40);
            this.button39.TabIndex = 60;
            this.button39.Text = "錦囊卡";
            this.button39.UseVisualStyleBackColor = true;
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button37
            // 
            this.button37.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button37.Enabled = false;
            this.button37.Location = new System.Drawing.Point(280, 375);
            this.button37.Name = "button37";
            this.button37.Size = new System.Drawing.Size(105, 40);
            this.button37.TabIndex = 61;
            this.button37.Text = "聚賢莊";
            this.button37.UseVisualStyleBackColor = true;
            this.button37.Click += new System.EventHandler(this.button37_Click);
            // 
            // button38
            // 
            this.button38.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button38.Enabled = false;
            this.button38.Location = new System.Drawing.Point(400, 375);
            this.button38.Name = "button38";
            this.button38.Size = new System.Drawing.Size(105, 40);
            this.button38.TabIndex = 62;
            this.button38.Text = "功勳";
            this.button38.UseVisualStyleBackColor = true;
            this.button38.Click += new System.EventHandler(this.button38_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("微軟正黑體", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(520, 375);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 40);
            this.button1.TabIndex = 63;
            this.button1.Text = "販賣";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // pictureBox5
            // 
            this.pictureBox5.Location = new System.Drawing.Point(160, 440);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(465, 150);
            this.pictureBox5.TabIndex = 64;
            this.pictureBox5.TabStop = false;
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(790, 700);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.button01);
            this.Controls.Add(this.button02);
            this.Controls.Add(this.button03);
            this.Controls.Add(this.button04);
            this.Controls.Add(this.button05);
            this.Controls.Add(this.button06);
            this.Controls.Add(this.button07);
            this.Controls.Add(this.button08);
            this.Controls.Add(this.button09);
            this.Controls.Add(this.button010);
            this.Controls.Add(this.button011);
            this.Controls.Add(this.button012);
            this.Controls.Add(this.button013);
            this.Controls.Add(this.button014);
            this.Controls.Add(this.button015);
            this.Controls.Add(this.button016);
            this.Controls.Add(this.button017);
            this.Controls.Add(this.button018);
            this.Controls.Add(this.button019);
            this.Controls.Add(this.button020);
            this.Controls.Add(this.button021);
            this.Controls.Add(this.button022);
            this.Controls.Add(this.button023);
            this.Controls.Add(this.button024);
            this.Controls.Add(this.button025);
            this.Controls.Add(this.button026);
            this.Controls.Add(this.button027);
            this.Controls.Add(this.button028);
            this.Controls.Add(this.button029);
            this.Controls.Add(this.button030);
            this.Controls.Add(this.button031);
            this.Controls.Add(this.button032);
            this.Controls.Add(this.button033);
            this.Controls.Add(this.button034);
            this.Controls.Add(this.button035);
            this.Controls.Add(this.button036);
            this.Controls.Add(this.roleone);
            this.Controls.Add(this.player1);
            this.Controls.Add(this.money1);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.roletwo);
            this.Controls.Add(this.player2);
            this.Controls.Add(this.money2);
            this.Controls.Add(this.button43);
            this.Controls.Add(this.rolethree);
            this.Controls.Add(this.player3);
            this.Controls.Add(this.money3);
            this.Controls.Add(this.button44);
            this.Controls.Add(this.rolefour);
            this.Controls.Add(this.player4);
            this.Controls.Add(this.money4);
            this.Controls.Add(this.button45);
            this.Controls.Add(this.button47);
            this.Controls.Add(this.button40);
            this.Controls.Add(this.button46);
            this.Controls.Add(this.button41);
            this.Controls.Add(this.button39);
            this.Controls.Add(this.button37);
            this.Controls.Add(this.button38);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.pictureBox5);
            this.Name = "Form1";
            this.Text = "大富翁";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
