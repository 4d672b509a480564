/*
 * Lets the user inspect and buy one of three offered talents, each identified by a number from 1
 * to 30 held in ret1, ret2 and ret3. Clicking a label shows that talent's rule text through
 * talentinfoshow. Clicking the button below a label runs one of three price tables, chosen by the
 * owner form's doublee flag: purchaseshow for normal prices, purchaseshow2 for doubled prices and
 * purchaseshow3 for a flat 1000. A confirmed purchase leaves the price in talmoney, the talent
 * number in talnumber and 1 in talbuttonclick, and it stores the owner's seq in tallandlord at the
 * talent's index. Every purchase path casts Owner to Form1, so the form must be owned by one.
 */
using System;
using System.Windows.Forms;

namespace Game
{
    public partial class talent : Form
    {
        /// <summary>
        /// Builds the controls and nothing more. ret1 to ret3 stay 0 until other code assigns them,
        /// and with 0 in a slot both its label and its button do nothing, because no case in any
        /// switch matches 0.
        /// </summary>
        public talent()
        {
            // Creates the labels and buttons and attaches every Click handler and the Load
            // handler. Without this call the handlers below would never run.
            InitializeComponent();
        }
        /// <summary>
        /// Normal-price table. For talent a it asks a Yes/No question with the price in the text
        /// and the talent's name as the caption, and only Yes changes any state. Prices are 2500
        /// for most talents, 3000 for talents 2, 5, 10, 11 and 12, 2000 for 16 and 22, 3500 for 25
        /// and 30, 1500 for 26 and 0 for 13. Any a outside 1 to 30 matches no case, so the method
        /// returns with no dialog and no change.
        /// </summary>
        public void purchaseshow(int a)
        {
            
            // An Owner of another type throws InvalidCastException here, before the switch runs,
            // even for an out-of-range a. A null Owner casts to null and would fail only at the
            // tallandlord write after Yes, but the button handlers read f1.doublee first and fail
            // there.
            Form1 f1 = (Form1)Owner;
            // When called from the buttons, a is ret1, ret2 or ret3. The case numbers match those
            // in talentinfoshow, so the rule the user reads under a label belongs to the talent
            // this buys.
            switch (a)
            {
                // Talent 1 costs 2500 here, 5000 in purchaseshow2 and 1000 in purchaseshow3.
                case 1:
                    // MessageBox.Show blocks until the user answers, so the fields are written
                    // only after the choice. Answering No leaves talmoney, talnumber,
                    // talbuttonclick and tallandlord as they were.
                    if (MessageBox.Show("是否支付2500兩購買?", "墨子 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Success is reported before the fields are set. Nothing in this method
                        // compares the price with any balance, so once the user picks Yes the
                        // purchase is recorded.
                        MessageBox.Show("購買成功");
                        // talmoney holds only the price of the latest confirmed purchase, not a
                        // running total. This form deducts nothing itself and leaves the amount
                        // for whatever code reads talmoney.
                        talmoney = 2500;
                        // talnumber tells the reader which talent was bought. A later confirmed
                        // purchase on the same instance overwrites both this and talmoney: buying
                        // talent 1 and then talent 2 leaves talmoney at 3000 and talnumber at 2.
                        talnumber = 1;
                        // talbuttonclick is set to 1 on every confirmed purchase and is never
                        // reset anywhere in this class. It therefore stays 1 on later showings of
                        // the same instance unless other code clears it.
                        talbuttonclick = 1;
                        
                        // Stores the owner's current seq in slot 1. tallandlord is indexed
                        // directly by talent number, so it needs at least 31 elements or case 30
                        // throws IndexOutOfRangeException. Slot 0 is never written by any table.
                        f1.tallandlord[1] = f1.seq;
                    }
                    // The break ends the case whether or not Yes was chosen, so each call offers
                    // at most one talent.
                    break;
                // Talent 2 is in the 3000 group here; doubled it costs 6000 and flat it costs
                // 1000.
                case 2:
                    if (MessageBox.Show("是否支付3000兩購買?", "蘇秦 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3000;
                        talnumber = 2;
                        talbuttonclick = 1;
                        f1.tallandlord[2] = f1.seq;
                    }
                    break;
                // Talent 3 costs 2500 here, 5000 doubled and 1000 flat, and on Yes it writes slot
                // 3.
                case 3:
                    if (MessageBox.Show("是否支付2500兩購買?", "張儀 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 3;
                        talbuttonclick = 1;
                        f1.tallandlord[3] = f1.seq;
                    }
                    break;
                // Talent 4 follows the common 2500 / 5000 / 1000 pattern across the three tables.
                case 4:
                    if (MessageBox.Show("是否支付2500兩購買?", "孫臏 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 4;
                        talbuttonclick = 1;
                        f1.tallandlord[4] = f1.seq;
                    }
                    break;
                // Talent 5 is priced at 3000, like talents 2, 10, 11 and 12.
                case 5:
                    if (MessageBox.Show("是否支付3000兩購買?", "韓非 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3000;
                        talnumber = 5;
                        talbuttonclick = 1;
                        f1.tallandlord[5] = f1.seq;
                    }
                    break;
                // Talent 6 costs 2500 here. Its rule text in talentinfoshow mentions a separate
                // 1500 payment, but that amount plays no part in this price.
                case 6:
                    if (MessageBox.Show("是否支付2500兩購買?", "毛遂 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 6;
                        talbuttonclick = 1;
                        f1.tallandlord[6] = f1.seq;
                    }
                    break;
                case 7:
                    if (MessageBox.Show("是否支付2500兩購買?", "屈原 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 7;
                        talbuttonclick = 1;
                        f1.tallandlord[7] = f1.seq;
                    }
                    break;
                // Talent 8 costs 2500. The 700 in its rule text is not charged by this form.
                case 8:
                    if (MessageBox.Show("是否支付2500兩購買?", "鬼谷子 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 8;
                        talbuttonclick = 1;
                        f1.tallandlord[8] = f1.seq;
                    }
                    break;
                case 9:
                    if (MessageBox.Show("是否支付2500兩購買?", "吳起 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 9;
                        talbuttonclick = 1;
                        f1.tallandlord[9] = f1.seq;
                    }
                    break;
                // Talents 10, 11 and 12 are consecutive 3000 cases, which double to 6000 in
                // purchaseshow2.
                case 10:
                    if (MessageBox.Show("是否支付3000兩購買?", "樂毅 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3000;
                        talnumber = 10;
                        talbuttonclick = 1;
                        f1.tallandlord[10] = f1.seq;
                    }
                    break;
                case 11:
                    if (MessageBox.Show("是否支付3000兩購買?", "田單 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3000;
                        talnumber = 11;
                        talbuttonclick = 1;
                        f1.tallandlord[11] = f1.seq;
                    }
                    break;
                case 12:
                    if (MessageBox.Show("是否支付3000兩購買?", "李牧 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3000;
                        talnumber = 12;
                        talbuttonclick = 1;
                        f1.tallandlord[12] = f1.seq;
                    }
                    break;
                // Talent 13 is free in all three tables: 0 here, 0 when doubled and 0 in the flat
                // table. Its prompt still asks for confirmation.
                case 13:
                    if (MessageBox.Show("是否支付0兩購買?", "荊軻 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        // A talmoney of 0 cannot tell this purchase apart from no purchase at all.
                        // talbuttonclick set to 1 and talnumber set to 13 still record that it
                        // happened.
                        talmoney = 0;
                        talnumber = 13;
                        talbuttonclick = 1;
                        // Even a free purchase overwrites the existing tallandlord[13] with the
                        // current seq.
                        f1.tallandlord[13] = f1.seq;
                    }
                    break;
                case 14:
                    if (MessageBox.Show("是否支付2500兩購買?", "項燕 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 14;
                        talbuttonclick = 1;
                        f1.tallandlord[14] = f1.seq;
                    }
                    break;
                case 15:
                    if (MessageBox.Show("是否支付2500兩購買?", "廉頗 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 15;
                        talbuttonclick = 1;
                        f1.tallandlord[15] = f1.seq;
                    }
                    break;
                // Talent 16 is one of only two 2000 talents here, the other being 22. Doubled it
                // costs 4000.
                case 16:
                    if (MessageBox.Show("是否支付2000兩購買?", "司馬懿 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2000;
                        talnumber = 16;
                        talbuttonclick = 1;
                        f1.tallandlord[16] = f1.seq;
                    }
                    break;
                case 17:
                    if (MessageBox.Show("是否支付2500兩購買?", "諸葛亮 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 17;
                        talbuttonclick = 1;
                        f1.tallandlord[17] = f1.seq;
                    }
                    break;
                // Talents 17 to 21 are a run of 2500 cases, each doubling to 5000.
                case 18:
                    if (MessageBox.Show("是否支付2500兩購買?", "陸遜 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 18;
                        talbuttonclick = 1;
                        f1.tallandlord[18] = f1.seq;
                    }
                    break;
                case 19:
                    if (MessageBox.Show("是否支付2500兩購買?", "龐統 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 19;
                        talbuttonclick = 1;
                        f1.tallandlord[19] = f1.seq;
                    }
                    break;
                case 20:
                    if (MessageBox.Show("是否支付2500兩購買?", "郭嘉 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 20;
                        talbuttonclick = 1;
                        f1.tallandlord[20] = f1.seq;
                    }
                    break;
                case 21:
                    if (MessageBox.Show("是否支付2500兩購買?", "徐庶 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 21;
                        talbuttonclick = 1;
                        f1.tallandlord[21] = f1.seq;
                    }
                    break;
                // Talent 22 matches talent 16 at 2000 normal and 4000 doubled.
                case 22:
                    if (MessageBox.Show("是否支付2000兩購買?", "華陀 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2000;
                        talnumber = 22;
                        talbuttonclick = 1;
                        f1.tallandlord[22] = f1.seq;
                    }
                    break;
                case 23:
                    if (MessageBox.Show("是否支付2500兩購買?", "趙雲 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 23;
                        talbuttonclick = 1;
                        f1.tallandlord[23] = f1.seq;
                    }
                    break;
                case 24:
                    if (MessageBox.Show("是否支付2500兩購買?", "馬超 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 24;
                        talbuttonclick = 1;
                        f1.tallandlord[24] = f1.seq;
                    }
                    break;
                // Talent 25 ties with 30 as the most expensive at 3500, which becomes 7000
                // doubled.
                case 25:
                    if (MessageBox.Show("是否支付3500兩購買?", "張角 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        // For this talent the flat table in purchaseshow3 saves the most: 1000
                        // instead of 3500, a difference of 2500.
                        talmoney = 3500;
                        talnumber = 25;
                        talbuttonclick = 1;
                        f1.tallandlord[25] = f1.seq;
                    }
                    break;
                // Talent 26 is the cheapest paid talent at 1500. It doubles to 3000, the same as a
                // normal-priced 3000 talent.
                case 26:
                    if (MessageBox.Show("是否支付1500兩購買?", "張遼 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1500;
                        talnumber = 26;
                        talbuttonclick = 1;
                        f1.tallandlord[26] = f1.seq;
                    }
                    break;
                case 27:
                    if (MessageBox.Show("是否支付2500兩購買?", "周瑜 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 27;
                        talbuttonclick = 1;
                        f1.tallandlord[27] = f1.seq;
                    }
                    break;
                case 28:
                    if (MessageBox.Show("是否支付2500兩購買?", "孫尚香 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 28;
                        talbuttonclick = 1;
                        f1.tallandlord[28] = f1.seq;
                    }
                    break;
                case 29:
                    if (MessageBox.Show("是否支付2500兩購買?", "孟獲 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 2500;
                        talnumber = 29;
                        talbuttonclick = 1;
                        f1.tallandlord[29] = f1.seq;
                    }
                    break;
                // Case 30 is the last one. Any a above 30 falls through the switch and the method
                // returns silently.
                case 30:
                    if (MessageBox.Show("是否支付3500兩購買?", "黃忠 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3500;
                        talnumber = 30;
                        talbuttonclick = 1;
                        // This is the highest index written into tallandlord by any of the three
                        // tables.
                        f1.tallandlord[30] = f1.seq;
                    }
                    break;

            }

        }
        /// <summary>
        /// Doubled-price table, used when the owner's doublee is 1. Each of the 30 prices is
        /// exactly twice the purchaseshow price: 2500 becomes 5000, 3000 becomes 6000, 2000 becomes
        /// 4000, 3500 becomes 7000, 1500 becomes 3000, and 0 stays 0. The flow on Yes, the fields
        /// written and the out-of-range behaviour are the same as in purchaseshow. After this
        /// method returns, the button handler resets doublee to 0 whether or not the user bought
        /// anything.
        /// </summary>
        public void purchaseshow2(int a)
        {
            // The same cast as in purchaseshow. An owner that is not a Form1 throws before any
            // dialog appears.
            Form1 f1 = (Form1)Owner;
            switch (a)
            {
                case 1:
                    // Each case states its price twice, once in the prompt text and once in
                    // talmoney, and nothing ties the two together. A price change has to edit
                    // both, in all three tables if needed.
                    if (MessageBox.Show("是否支付5000兩購買?", "墨子 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        // The doubled price ends up in the same talmoney field as a normal one.
                        // The reader sees the amount but not which table produced it.
                        talmoney = 5000;
                        talnumber = 1;
                        talbuttonclick = 1;
                        // tallandlord and talnumber are written exactly as in the normal table. A
                        // doubled purchase differs from a normal one only in talmoney.
                        f1.tallandlord[1] = f1.seq;
                    }
                    break;
                // Talent 2 costs 6000 here, the doubled 3000.
                case 2:
                    if (MessageBox.Show("是否支付6000兩購買?", "蘇秦 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 6000;
                        talnumber = 2;
                        talbuttonclick = 1;
                        f1.tallandlord[2] = f1.seq;
                    }
                    break;
                case 3:
                    if (MessageBox.Show("是否支付5000兩購買?", "張儀 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 3;
                        talbuttonclick = 1;
                        f1.tallandlord[3] = f1.seq;
                    }
                    break;
                case 4:
                    if (MessageBox.Show("是否支付5000兩購買?", "孫臏 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 4;
                        talbuttonclick = 1;
                        f1.tallandlord[4] = f1.seq;
                    }
                    break;
                case 5:
                    if (MessageBox.Show("是否支付6000兩購買?", "韓非 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 6000;
                        talnumber = 5;
                        talbuttonclick = 1;
                        f1.tallandlord[5] = f1.seq;
                    }
                    break;
                case 6:
                    if (MessageBox.Show("是否支付5000兩購買?", "毛遂 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 6;
                        talbuttonclick = 1;
                        f1.tallandlord[6] = f1.seq;
                    }
                    break;
                case 7:
                    if (MessageBox.Show("是否支付5000兩購買?", "屈原 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 7;
                        talbuttonclick = 1;
                        f1.tallandlord[7] = f1.seq;
                    }
                    break;
                case 8:
                    if (MessageBox.Show("是否支付5000兩購買?", "鬼谷子 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 8;
                        talbuttonclick = 1;
                        f1.tallandlord[8] = f1.seq;
                    }
                    break;
                case 9:
                    if (MessageBox.Show("是否支付5000兩購買?", "吳起 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 9;
                        talbuttonclick = 1;
                        f1.tallandlord[9] = f1.seq;
                    }
                    break;
                case 10:
                    if (MessageBox.Show("是否支付6000兩購買?", "樂毅 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 6000;
                        talnumber = 10;
                        talbuttonclick = 1;
                        f1.tallandlord[10] = f1.seq;
                    }
                    break;
                case 11:
                    if (MessageBox.Show("是否支付6000兩購買?", "田單 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 6000;
                        talnumber = 11;
                        talbuttonclick = 1;
                        f1.tallandlord[11] = f1.seq;
                    }
                    break;
                case 12:
                    if (MessageBox.Show("是否支付6000兩購買?", "李牧 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 6000;
                        talnumber = 12;
                        talbuttonclick = 1;
                        f1.tallandlord[12] = f1.seq;
                    }
                    break;
                // Talent 13 stays at 0 because doubling 0 gives 0, so a doubled round still hands
                // it out free.
                case 13:
                    if (MessageBox.Show("是否支付0兩購買?", "荊軻 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 0;
                        talnumber = 13;
                        talbuttonclick = 1;
                        f1.tallandlord[13] = f1.seq;
                    }
                    break;
                case 14:
                    if (MessageBox.Show("是否支付5000兩購買?", "項燕 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 14;
                        talbuttonclick = 1;
                        f1.tallandlord[14] = f1.seq;
                    }
                    break;
                case 15:
                    if (MessageBox.Show("是否支付5000兩購買?", "廉頗 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 15;
                        talbuttonclick = 1;
                        f1.tallandlord[15] = f1.seq;
                    }
                    break;
                // Talent 16 costs 4000 here, one of two 4000 cases together with talent 22.
                case 16:
                    if (MessageBox.Show("是否支付4000兩購買?", "司馬懿 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 4000;
                        talnumber = 16;
                        talbuttonclick = 1;
                        f1.tallandlord[16] = f1.seq;
                    }
                    break;
                case 17:
                    if (MessageBox.Show("是否支付5000兩購買?", "諸葛亮 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 17;
                        talbuttonclick = 1;
                        f1.tallandlord[17] = f1.seq;
                    }
                    break;
                case 18:
                    if (MessageBox.Show("是否支付5000兩購買?", "陸遜 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 18;
                        talbuttonclick = 1;
                        f1.tallandlord[18] = f1.seq;
                    }
                    break;
                case 19:
                    if (MessageBox.Show("是否支付5000兩購買?", "龐統 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 19;
                        talbuttonclick = 1;
                        f1.tallandlord[19] = f1.seq;
                    }
                    break;
                case 20:
                    if (MessageBox.Show("是否支付5000兩購買?", "郭嘉 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 20;
                        talbuttonclick = 1;
                        f1.tallandlord[20] = f1.seq;
                    }
                    break;
                case 21:
                    if (MessageBox.Show("是否支付5000兩購買?", "徐庶 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 21;
                        talbuttonclick = 1;
                        f1.tallandlord[21] = f1.seq;
                    }
                    break;
                case 22:
                    if (MessageBox.Show("是否支付4000兩購買?", "華陀 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 4000;
                        talnumber = 22;
                        talbuttonclick = 1;
                        f1.tallandlord[22] = f1.seq;
                    }
                    break;
                case 23:
                    if (MessageBox.Show("是否支付5000兩購買?", "趙雲 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 23;
                        talbuttonclick = 1;
                        f1.tallandlord[23] = f1.seq;
                    }
                    break;
                case 24:
                    if (MessageBox.Show("是否支付5000兩購買?", "馬超 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 24;
                        talbuttonclick = 1;
                        f1.tallandlord[24] = f1.seq;
                    }
                    break;
                // Talent 25 costs 7000, the largest price in any table, tied with talent 30.
                case 25:
                    if (MessageBox.Show("是否支付7000兩購買?", "張角 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 7000;
                        talnumber = 25;
                        talbuttonclick = 1;
                        f1.tallandlord[25] = f1.seq;
                    }
                    break;
                // Talent 26 costs 3000, half the price of the other 6000 talents in this table.
                case 26:
                    if (MessageBox.Show("是否支付3000兩購買?", "張遼 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 3000;
                        talnumber = 26;
                        talbuttonclick = 1;
                        f1.tallandlord[26] = f1.seq;
                    }
                    break;
                case 27:
                    if (MessageBox.Show("是否支付5000兩購買?", "周瑜 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 27;
                        talbuttonclick = 1;
                        f1.tallandlord[27] = f1.seq;
                    }
                    break;
                case 28:
                    if (MessageBox.Show("是否支付5000兩購買?", "孫尚香 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 28;
                        talbuttonclick = 1;
                        f1.tallandlord[28] = f1.seq;
                    }
                    break;
                case 29:
                    if (MessageBox.Show("是否支付5000兩購買?", "孟獲 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 5000;
                        talnumber = 29;
                        talbuttonclick = 1;
                        f1.tallandlord[29] = f1.seq;
                    }
                    break;
                // The final doubled case. Its 7000 prompt and its talmoney must stay in step.
                case 30:
                    if (MessageBox.Show("是否支付7000兩購買?", "黃忠 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 7000;
                        talnumber = 30;
                        talbuttonclick = 1;
                        f1.tallandlord[30] = f1.seq;
                    }
                    break;

            }

        }
        /// <summary>
        /// Flat-price table, used when the owner's doublee is 2. Every talent costs 1000 except
        /// talent 13, which stays at 0, so the normal price differences disappear: talent 26 drops
        /// from 1500 and talent 25 from 3500 to the same 1000. Apart from the amounts, the flow on
        /// Yes, the fields written and the silent return for an unknown a match the other two
        /// tables.
        /// </summary>
        public void purchaseshow3(int a)
        {
            // The same Form1 cast as the other tables. It runs before the switch, so even an
            // unknown talent number needs a valid owner.
            Form1 f1 = (Form1)Owner;
            switch (a)
            {
                case 1:
                    // Only the prompt number and talmoney differ from purchaseshow. Collapsing the
                    // tables would have to keep talent 13 at 0 and the rest at 1000.
                    if (MessageBox.Show("是否支付1000兩購買?", "墨子 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 1;
                        talbuttonclick = 1;
                        // Slot 1 gets the current seq, as in the other tables, so a flat-price
                        // purchase is recorded in tallandlord like any other.
                        f1.tallandlord[1] = f1.seq;
                    }
                    break;
                case 2:
                    if (MessageBox.Show("是否支付1000兩購買?", "蘇秦 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 2;
                        talbuttonclick = 1;
                        f1.tallandlord[2] = f1.seq;
                    }
                    break;
                case 3:
                    if (MessageBox.Show("是否支付1000兩購買?", "張儀 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 3;
                        talbuttonclick = 1;
                        f1.tallandlord[3] = f1.seq;
                    }
                    break;
                case 4:
                    if (MessageBox.Show("是否支付1000兩購買?", "孫臏 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 4;
                        talbuttonclick = 1;
                        f1.tallandlord[4] = f1.seq;
                    }
                    break;
                case 5:
                    if (MessageBox.Show("是否支付1000兩購買?", "韓非 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 5;
                        talbuttonclick = 1;
                        f1.tallandlord[5] = f1.seq;
                    }
                    break;
                case 6:
                    if (MessageBox.Show("是否支付1000兩購買?", "毛遂 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 6;
                        talbuttonclick = 1;
                        f1.tallandlord[6] = f1.seq;
                    }
                    break;
                case 7:
                    if (MessageBox.Show("是否支付1000兩購買?", "屈原 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 7;
                        talbuttonclick = 1;
                        f1.tallandlord[7] = f1.seq;
                    }
                    break;
                case 8:
                    if (MessageBox.Show("是否支付1000兩購買?", "鬼谷子 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 8;
                        talbuttonclick = 1;
                        f1.tallandlord[8] = f1.seq;
                    }
                    break;
                case 9:
                    if (MessageBox.Show("是否支付1000兩購買?", "吳起 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 9;
                        talbuttonclick = 1;
                        f1.tallandlord[9] = f1.seq;
                    }
                    break;
                case 10:
                    if (MessageBox.Show("是否支付1000兩購買?", "樂毅 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 10;
                        talbuttonclick = 1;
                        f1.tallandlord[10] = f1.seq;
                    }
                    break;
                case 11:
                    if (MessageBox.Show("是否支付1000兩購買?", "田單 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 11;
                        talbuttonclick = 1;
                        f1.tallandlord[11] = f1.seq;
                    }
                    break;
                case 12:
                    if (MessageBox.Show("是否支付1000兩購買?", "李牧 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 12;
                        talbuttonclick = 1;
                        f1.tallandlord[12] = f1.seq;
                    }
                    break;
                // Talent 13 remains free here, the only case in this table below 1000.
                case 13:
                    if (MessageBox.Show("是否支付0兩購買?", "荊軻 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        // talmoney 0 again means a recorded but free purchase. talbuttonclick is
                        // still set to 1 just below.
                        talmoney = 0;
                        talnumber = 13;
                        talbuttonclick = 1;
                        f1.tallandlord[13] = f1.seq;
                    }
                    break;
                case 14:
                    if (MessageBox.Show("是否支付1000兩購買?", "項燕 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 14;
                        talbuttonclick = 1;
                        f1.tallandlord[14] = f1.seq;
                    }
                    break;
                case 15:
                    if (MessageBox.Show("是否支付1000兩購買?", "廉頗 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 15;
                        talbuttonclick = 1;
                        f1.tallandlord[15] = f1.seq;
                    }
                    break;
                case 16:
                    if (MessageBox.Show("是否支付1000兩購買?", "司馬懿 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 16;
                        talbuttonclick = 1;
                        f1.tallandlord[16] = f1.seq;
                    }
                    break;
                case 17:
                    if (MessageBox.Show("是否支付1000兩購買?", "諸葛亮 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 17;
                        talbuttonclick = 1;
                        f1.tallandlord[17] = f1.seq;
                    }
                    break;
                case 18:
                    if (MessageBox.Show("是否支付1000兩購買?", "陸遜 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 18;
                        talbuttonclick = 1;
                        f1.tallandlord[18] = f1.seq;
                    }
                    break;
                case 19:
                    if (MessageBox.Show("是否支付1000兩購買?", "龐統 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 19;
                        talbuttonclick = 1;
                        f1.tallandlord[19] = f1.seq;
                    }
                    break;
                case 20:
                    if (MessageBox.Show("是否支付1000兩購買?", "郭嘉 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 20;
                        talbuttonclick = 1;
                        f1.tallandlord[20] = f1.seq;
                    }
                    break;
                case 21:
                    if (MessageBox.Show("是否支付1000兩購買?", "徐庶 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 21;
                        talbuttonclick = 1;
                        f1.tallandlord[21] = f1.seq;
                    }
                    break;
                case 22:
                    if (MessageBox.Show("是否支付1000兩購買?", "華陀 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 22;
                        talbuttonclick = 1;
                        f1.tallandlord[22] = f1.seq;
                    }
                    break;
                case 23:
                    if (MessageBox.Show("是否支付1000兩購買?", "趙雲 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 23;
                        talbuttonclick = 1;
                        f1.tallandlord[23] = f1.seq;
                    }
                    break;
                case 24:
                    if (MessageBox.Show("是否支付1000兩購買?", "馬超 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 24;
                        talbuttonclick = 1;
                        f1.tallandlord[24] = f1.seq;
                    }
                    break;
                case 25:
                    if (MessageBox.Show("是否支付1000兩購買?", "張角 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 25;
                        talbuttonclick = 1;
                        f1.tallandlord[25] = f1.seq;
                    }
                    break;
                // Talent 26 costs 1000 here instead of 1500, the smallest saving among the paid
                // talents.
                case 26:
                    if (MessageBox.Show("是否支付1000兩購買?", "張遼 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 26;
                        talbuttonclick = 1;
                        f1.tallandlord[26] = f1.seq;
                    }
                    break;
                case 27:
                    if (MessageBox.Show("是否支付1000兩購買?", "周瑜 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 27;
                        talbuttonclick = 1;
                        f1.tallandlord[27] = f1.seq;
                    }
                    break;
                case 28:
                    if (MessageBox.Show("是否支付1000兩購買?", "孫尚香 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 28;
                        talbuttonclick = 1;
                        f1.tallandlord[28] = f1.seq;
                    }
                    break;
                case 29:
                    if (MessageBox.Show("是否支付1000兩購買?", "孟獲 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 29;
                        talbuttonclick = 1;
                        f1.tallandlord[29] = f1.seq;
                    }
                    break;
                // The last flat case. Talent 30 costs 1000 instead of its normal 3500.
                case 30:
                    if (MessageBox.Show("是否支付1000兩購買?", "黃忠 ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        MessageBox.Show("購買成功");
                        talmoney = 1000;
                        talnumber = 30;
                        talbuttonclick = 1;
                        f1.tallandlord[30] = f1.seq;
                    }
                    break;

            }

        }
        /// <summary>
        /// Shows the rule text for talent a in a message box, with the talent's name as the
        /// caption. It changes no field and never reads Owner, so the labels work even when the
        /// owner is not a Form1. An a outside 1 to 30 shows nothing, so a label whose ret field is
        /// still 0 gives no feedback when clicked.
        /// </summary>
        public void talentinfoshow(int a)
        {
            // These case numbers must stay in line with the three purchase tables. Renumbering a
            // talent means changing all four switches together, or a label would describe one
            // talent while its button sells another.
            switch (a)
            {
                // Talent 1's rule text is shown with the name from purchaseshow's case 1 as the
                // caption, which keeps the two views consistent.
                case 1:
                    MessageBox.Show("土地上每有一座城池，過路費減少500兩", "墨子");
                    break;
                case 2:
                    MessageBox.Show("過路費增加1000兩 扇子+500兩", "蘇秦");
                    break;
                case 3:
                    MessageBox.Show("支付1500兩可免除天災處罰", "張儀");
                    break;
                case 4:
                    MessageBox.Show("經過他人時其必須支付500兩(同一格不算)", "孫臏");
                    break;
                case 5:
                    MessageBox.Show("當骰子點數為10時，得到2500兩", "韓非");
                    break;
                case 6:
                    MessageBox.Show("支付1500倆可免除人禍處罰", "毛遂");
                    break;
                case 7:
                    MessageBox.Show("經過或停留皇宮可得1000兩 扇子+500兩", "屈原");
                    break;
                case 8:
                    MessageBox.Show("支付700兩可重擲一次骰子", "鬼谷子");
                    break;
                case 9:
                    MessageBox.Show("當你骰子點數小於8步，可以支付500兩，再多走4步", "吳起");
                    break;
                case 10:
                    MessageBox.Show("當你骰子點數>=11步，所有玩家支付你500兩", "樂毅");
                    break;
                case 11:
                    MessageBox.Show("有人骰子點數少於7步，必須支付500兩給國庫", "田單");
                    break;
                case 12:
                    MessageBox.Show("當玩家土地數量超過4塊，每個自己的回合都可獲得1000兩", "李牧");
                    break;
                // This is the rule for talent 13, the one priced at 0 in every purchase table.
                case 13:
                    MessageBox.Show("免付一次過路費，但是下一個你的回合需支付1000兩", "荊軻");
                    break;
                case 14:
                    MessageBox.Show("每次執行完錦囊卡，所有人損失500兩 劍+500兩", "項燕");
                    break;
                case 15:
                    MessageBox.Show("當你的土地比地主少時，可在支付完過路費後免費蓋一座城池", "廉頗");
                    break;
                case 16:
                    MessageBox.Show("使用錦囊卡完可得到1000兩 扇子+500兩", "司馬懿");
                    break;
                case 17:
                    MessageBox.Show("當骰子點數為奇數時，可支付1500兩多走一步 扇子-1000兩", "諸葛亮");
                    break;
                case 18:
                    MessageBox.Show("可選擇不抽錦囊卡並得到1500兩", "陸遜");
                    break;
                case 19:
                    MessageBox.Show("當骰子點數為偶數時，可支付1500兩少走一步 扇子-1000兩", "龐統");
                    break;
                case 20:
                    MessageBox.Show("建城池可支付3000兩再建造一座 扇子-1500兩", "郭嘉");
                    break;
                case 21:
                    MessageBox.Show("建造城池可得到500兩", "徐庶");
                    break;
                case 22:
                    MessageBox.Show("每次經過避風港，可以選擇停留此地(骰子點數不變)", "華陀");
                    break;
                case 23:
                    MessageBox.Show("每次有人得到2000兩以上，你可以從國庫領取1000兩", "趙雲");
                    break;
                case 24:
                    MessageBox.Show("支付1000兩骰子點數+3 劍-500兩", "馬超");
                    break;
                case 25:
                    MessageBox.Show("支付500兩，這回合可以選擇走1步、2步或3步", "張角");
                    break;
                case 26:
                    MessageBox.Show("當你擁有兩個以上的關，每一個自己的回合可得1000兩", "張遼");
                    break;
                case 27:
                    MessageBox.Show("骰子點數小於5點，可領500兩", "周瑜");
                    break;
                case 28:
                    MessageBox.Show("收取的過路費+500兩 劍+500兩", "孫尚香");
                    break;
                case 29:
                    MessageBox.Show("停留在關口可抽一張錦囊卡", "孟獲");
                    break;
                // The last case. Numbers above 30 fall through and no message appears.
                case 30:
                    MessageBox.Show("停在聚賢莊可得到2000兩 劍+500兩", "黃忠");
                    break;

            }
        }

        /// <summary>
        /// Closing a form shown with ShowDialog keeps this instance alive, so ret1 to ret3,
        /// talmoney, talnumber and talbuttonclick keep their values when the form is shown again.
        /// Hide would end the dialog too, but under Mono it leaves Form1 disabled.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            // Back leaves the owner's doublee untouched. If no purchase button was clicked, a
            // pending doubled or flat price stays set on the owner for the next showing.
            this.Close();
            
        }

        /// <summary>
        /// Shows the rule for ret1, the same talent that button1 sells.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            talentinfoshow(ret1);
        }

        /// <summary>
        /// Chooses the price table from the owner's doublee: 1 selects doubled prices, 2 the flat
        /// 1000, and any other value the normal prices. For example, with doublee at 1 and ret1 at
        /// 2, the prompt asks for 6000. Answering No still resets doublee to 0, so a second click
        /// on button1 asks for the normal 3000.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The owner is read again on every click, so a change to doublee between clicks is
            // picked up. A null Owner throws NullReferenceException on the next line.
            Form1 f1 = (Form1)Owner;
            if (f1.doublee == 1)
            {
                purchaseshow2(ret1);
                // doublee is reset only after the table returns, so the special price applies to
                // exactly one button click, whether that click ends in Yes or No.
                f1.doublee = 0;
            }
            else if (f1.doublee == 2)
            {
                purchaseshow3(ret1);
                // The flat-price mode is also used up after one click. Like the doubled mode, it
                // cannot cover a second talent offered in the same showing.
                f1.doublee = 0;
            }
            else
            {
                // The normal branch leaves doublee unchanged, so a value other than 1 or 2 stays
                // on the owner.
                purchaseshow(ret1);
            }
        }

        /// <summary>
        /// The same selection logic as button1_Click, applied to ret2. The three button handlers
        /// are copies of each other and must be changed together.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            Form1 f1 = (Form1)Owner;
            if (f1.doublee == 1)
            {
                purchaseshow2(ret2);
                // Resetting here also cancels the doubled mode for button1 and button3, because
                // all three buttons share the owner's single doublee field.
                f1.doublee = 0;
            }
            else if (f1.doublee == 2)
            {
                purchaseshow3(ret2);
                f1.doublee = 0;
            }
            else
            {
                purchaseshow(ret2);
            }
        }

        private void talent_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The same table selection as the other two buttons, for the third slot, ret3.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Form1 f1 = (Form1)Owner;
            if (f1.doublee == 1)
            {
                purchaseshow2(ret3);
                // Buying from the third slot in doubled mode still writes tallandlord at the
                // talent number, not at a slot position.
                f1.doublee = 0;
            }
            else if (f1.doublee == 2)
            {
                purchaseshow3(ret3);
                f1.doublee = 0;
            }
            else 
            {
                purchaseshow(ret3);
            }
        }

        /// <summary>
        /// Shows ret2's rule, the talent that button2 sells.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            talentinfoshow(ret2);
        }

        /// <summary>
        /// Shows ret3's rule text. Like the other labels, it stays silent when ret3 is 0 or above
        /// 30.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {
            talentinfoshow(ret3);
        }
    }
}
