/*
 * Runs the main board of a turn-based money game for three or four seats. It moves player tokens
 * round a 36-square loop, keeps each seat's balance and its on-screen total, rotates the turn, and
 * counts turns a seat must skip. It also tracks which seat owns each of 30 numbered talents. Money
 * changes go through seqminmoney and seqplsmoney, which rewrite the balance label, and seqplsmoney
 * also pays the talent-23 bonus, so a gain routed through it, including a toll paid in seqpunish,
 * can trigger that payout. Talents sit in per-seat arrays num1 to num4, filled from index 1, with
 * i1 to i4 as the next free slot and tallandlord mapping each talent back to its owner;
 * button37_Click appends to these arrays and taketalpeo moves a talent between seats, and both
 * keep the matching profile form in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Game
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The dialogs and profile forms are created once with the board and reused for the whole
        /// game. Values left in them, such as tal.talnumber or tal.talmoney, carry over between
        /// openings unless reset, which is why button37_Click zeroes them after reading.
        /// </summary>
        public choice cho = new choice();
        public dicegame dg = new dicegame();
        public talent tal = new talent();
        Dice dice = new Dice();
        /// <summary>
        /// Shared generator used by the casino square; button37_Click declares its own local Random
        /// instead of using this one.
        /// </summary>
        System.Random rnd = new System.Random();
        public weapon wea = new weapon();
        public p1talent p1tale = new p1talent();
        public p2talent p2tale = new p2talent();
        public p3talent p3tale = new p3talent();
        public p4talent p4tale = new p4talent();
        public p1profile p1p = new p1profile();
        public p2profile p2p = new p2profile();
        public p3profile p3p = new p3profile();
        public p4profile p4p = new p4profile();
        public dicechoice dc = new dicechoice();
        /// <summary>
        /// num is the seat count: seqchg wraps the turn at it, and taketalpeo picks its three-seat
        /// table when it is 3. loc1 to loc4 hold each token's current square, 1 to 36, as written
        /// by movement.
        /// </summary>
        public int num, tool, loc1, loc2, loc3, loc4, tear = 0, change = 0, build = 0, sloc1, sloc2, sloc3, sloc4;
        public int[] land = new int[5];
        /// <summary>
        /// The seat whose turn it is, from 1 to num. It indexes the player labels in seqchg, and
        /// every square handler charges or pays this seat.
        /// </summary>
        public int seq = 1;
        /// <summary>
        /// The five-element arrays here are indexed by seat number 1 to 4 and leave index 0 unused,
        /// as in swordd[2] and fann[2] for the second seat.
        /// </summary>
        public int[] cf = new int[5];
        public int[] swordd = new int[5];
        public int[] fann = new int[5];
        /// <summary>
        /// Each seat's balance. Every change in the shown code goes through seqminmoney or
        /// seqplsmoney, so the matching money label always shows the value after the change.
        /// </summary>
        public int p1nb, p1money, p2nb, p2money, p3nb, p3money, p4nb, p4money;
        public int[] pass = new int[5];
        /// <summary>
        /// i1 to i4 are the next free index into num1 to num4 and start at 1, so a seat holding k
        /// talents has a counter of k + 1. p1stop to p4stop count turns still to be skipped: stop
        /// adds one and moveornot uses one up.
        /// </summary>
        public int i1 = 1, i2 = 1, i3 = 1, i4 = 1, p1stop, p2stop, p3stop, p4stop;
        /// <summary>
        /// Talent numbers held by each seat, filled from slot 1 upward and kept packed by
        /// taketalpeo, with a 0 marking an empty slot. Eight elements give room for slots 1 to 7.
        /// </summary>
        public int[] num1 = new int[8], num2 = new int[8], num3 = new int[8], num4 = new int[8];
        public int[] landlord = new int[50], times = new int[50];
        public int[] dis = new int[5];
        public int[] free = new int[5];
        /// <summary>
        /// The owner seat of each talent 1 to 30, or 0 while no seat holds it. button37_Click
        /// offers only numbers whose entry is 0, and the square handlers read entries 3, 23 and 30
        /// to apply those talents' effects.
        /// </summary>
        public int[] tallandlord = new int[31];
        /// <summary>
        /// When doublee is nonzero, button37_Click leaves talent 13 out of its offer. mortgage is
        /// set to 1 by button1_Click.
        /// </summary>
        public int doublee, dicee, seqloc, cfsp, cfnb, cfdis, restrain, mortgage, price, morcancel;
        public int[] floc = new int[5];
        public int[] tag = new int[5];
        public int[] nowloc = new int[5];
        public int[] pressagain2 = new int[5];
        public int pressagain, pressban;

        /// <summary>
        /// The text color of these labels becomes the background color of each seat's token in
        /// movement.
        /// </summary>
        public Label roleone;
        public Label roletwo;
        public Label rolethree;
        public Label rolefour;
        public Label player4;
        public Label money4;
        public Button button45;
        /// <summary>
        /// Name labels for seats 1 to 3, with player4 declared above. seqchg highlights the one
        /// whose turn it is and resets the others.
        /// </summary>
        public Label player1;
        public Label player2;
        public Label player3;
        public PictureBox pictureBox5;
        public Button button01;
        public Button button02;
        public Button button03;
        public Button button04;
        public Button button05;
        public Button button06;
        public Button button07;
        public Button button08;
        public Button button09;
        public Button button010;
        public Button button036;
        public Button button031;
        public Button button028;
        public Button button012;
        public Button button013;
        public Button button014;
        public Button button018;
        public Button button019;
        public Button button020;
        public Button button38;
        public Button button39;
        public Button button40;
        public Button button41;
        public Button button37;
        public Button button011;
        public Button button021;
        public Button button030;
        public Button button016;
        public Button button017;
        public Button button024;
        public Button button027;
        public Button button025;
        public Button button026;
        public Button button022;
        public Button button034;
        public Button button035;
        public Button button033;
        public Button button029;
        /// <summary>
        /// Balance labels for seats 1 to 3, with money4 declared above. They are rewritten on every
        /// balance change.
        /// </summary>
        public Label money1;
        public Label money2;
        public Label money3;
        public Button button34;
        public Button button43;
        public Button button44;
        public Button button46;
        public Button button47;
        public Button button015;
        public Button button032;
        public Button button023;
        public Button button1;
        /// <summary>
        /// Tokens of seats 1 to 4, positioned by movement.
        /// </summary>
        public PictureBox pictureBox1;
        public PictureBox pictureBox2;
        public PictureBox pictureBox3;
        public PictureBox pictureBox4;
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moves talent talnum from seat player to seat sequ. The receiver gets it at its next free
        /// slot and its counter rises. The giver's list is kept packed: its last entry, at index i
        /// - 1, is copied into labelnum, the slot that held the talent, then the last slot is
        /// cleared and the counter falls. tallandlord then names sequ as the owner. The board
        /// arrays and the profile forms' copies are changed together.
        /// </summary>
        public void taketalpeo(int sequ,int player,int talnum,int labelnum)
        {
            // In a three-seat game only seats 1 to 3 have cases. Any pair that has no case,
            // including a seat giving to itself, leaves everything unchanged.
            if (num == 3)
            {
                // Example: seat 2 holds 5, 9 and 14 in slots 1 to 3 (i2 = 4) and gives 9 from
                // labelnum 2. Slot 2 becomes 14, slot 3 is zeroed, i2 ends at 3, and p2p.p2i2
                // stays at 4.
                switch (sequ)
                {
                    // Seat 1 receives; in this table only seat 2 or seat 3 can give.
                    case 1:
                        switch (player)
                        {
                            case 2:
                                // The profile's counter is set to the slot just filled, the last
                                // filled one, before i1 rises past it.
                                num1[i1] = talnum;
                                p1p.p1i1 = i1;
                                p1p.p1num[i1] = talnum;
                                i1++;
                                // A giver whose counter is 2 holds one talent, in slot 1, so that
                                // slot is zeroed directly and the counter returns to 1.
                                if (i2==2)
                                {
                                    num2[1] = 0;
                                    p2p.p2num[1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                else
                                {
                                    // The last filled entry, at index i2 - 1, is copied into slot
                                    // labelnum and then cleared, and i2 steps back by one. The
                                    // profile keeps the value i2 had before the step.
                                    num2[labelnum] = num2[i2 - 1];
                                    p2p.p2num[labelnum] = num2[i2 - 1];
                                    num2[i2 - 1] = 0;
                                    p2p.p2num[i2 - 1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                // Precondition: labelnum must be the giver's slot that holds
                                // talnum. The code moves whatever sits in the last slot into
                                // labelnum without reading labelnum first.
                                tallandlord[talnum] = sequ;
                                break;
                            case 3:
                                num1[i1] = talnum;
                                p1p.p1i1 = i1;
                                p1p.p1num[i1] = talnum;
                                i1++;
                                if (i3 == 2)
                                {
                                    num3[1] = 0;
                                    p3p.p3num[1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                else
                                {
                                    num3[labelnum] = num3[i3 - 1];
                                    p3p.p3num[labelnum] = num3[i3 - 1];
                                    num3[i3 - 1] = 0;
                                    p3p.p3num[i3 - 1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                    // Seat 2 receives, from seat 1 or seat 3.
                    case 2:
                        switch (player)
                        {
                            case 1:
                                num2[i2] = talnum;
                                p2p.p2i2 = i2;
                                p2p.p2num[i2] = talnum;
                                i2++;
                                if (i1 == 2)
                                {
                                    num1[1] = 0;
                                    p1p.p1num[1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                else
                                {
                                    // Example: seat 1 with i1 = 3 gives the talent in slot 1. Slot
                                    // 1 takes slot 2's value, slot 2 is zeroed, i1 ends at 2, and
                                    // p1p.p1i1 is left at 3.
                                    num1[labelnum] = num1[i1 - 1];
                                    p1p.p1num[labelnum] = num1[i1 - 1];
                                    num1[i1 - 1] = 0;
                                    p1p.p1num[i1 - 1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 3:
                                num2[i2] = talnum;
                                p2p.p2i2 = i2;
                                p2p.p2num[i2] = talnum;
                                i2++;
                                if (i3 == 2)
                                {
                                    num3[1] = 0;
                                    p3p.p3num[1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                else
                                {
                                    num3[labelnum] = num3[i3 - 1];
                                    p3p.p3num[labelnum] = num3[i3 - 1];
                                    num3[i3 - 1] = 0;
                                    p3p.p3num[i3 - 1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                    // Seat 3 receives, from seat 1 or seat 2.
                    case 3:
                        switch (player)
                        {
                            case 1:
                                num3[i3] = talnum;
                                p3p.p3i3 = i3;
                                p3p.p3num[i3] = talnum;
                                i3++;
                                if (i1 == 2)
                                {
                                    num1[1] = 0;
                                    p1p.p1num[1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                else
                                {
                                    num1[labelnum] = num1[i1 - 1];
                                    p1p.p1num[labelnum] = num1[i1 - 1];
                                    num1[i1 - 1] = 0;
                                    p1p.p1num[i1 - 1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 2:
                                num3[i3] = talnum;
                                p3p.p3i3 = i3;
                                p3p.p3num[i3] = talnum;
                                i3++;
                                if (i2 == 2)
                                {
                                    num2[1] = 0;
                                    p2p.p2num[1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                else
                                {
                                    num2[labelnum] = num2[i2 - 1];
                                    p2p.p2num[labelnum] = num2[i2 - 1];
                                    num2[i2 - 1] = 0;
                                    p2p.p2num[i2 - 1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                }
            }
            else
            {
                
                // With four seats, every ordered pair of different seats has a case. Each case
                // repeats the append, pack and owner update of the three-seat table, and the pairs
                // involving seat 4 use num4, i4 and p4p.
                switch (sequ)
                {
                    // Seat 1 receives, from seat 2, 3 or 4.
                    case 1:
                        switch (player)
                        {
                            case 2:
                                num1[i1] = talnum;
                                p1p.p1i1 = i1;
                                p1p.p1num[i1] = talnum;
                                i1++;
                                if (i2 == 2)
                                {
                                    num2[1] = 0;
                                    p2p.p2num[1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                else
                                {
                                    num2[labelnum] = num2[i2 - 1];
                                    p2p.p2num[labelnum] = num2[i2 - 1];
                                    num2[i2 - 1] = 0;
                                    p2p.p2num[i2 - 1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 3:
                                num1[i1] = talnum;
                                p1p.p1i1 = i1;
                                p1p.p1num[i1] = talnum;
                                i1++;
                                if (i3 == 2)
                                {
                                    num3[1] = 0;
                                    p3p.p3num[1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                else
                                {
                                    num3[labelnum] = num3[i3 - 1];
                                    p3p.p3num[labelnum] = num3[i3 - 1];
                                    num3[i3 - 1] = 0;
                                    p3p.p3num[i3 - 1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            // Seat 4 gives here; its list is packed the same way through num4 and
                            // the fourth profile.
                            case 4:
                                num1[i1] = talnum;
                                p1p.p1i1 = i1;
                                p1p.p1num[i1] = talnum;
                                i1++;
                                if (i4 == 2)
                                {
                                    num4[1] = 0;
                                    p4p.p4num[1] = 0;
                                    p4p.p4i4 = i4;
                                    i4--;
                                }
                                else
                                {
                                    num4[labelnum] = num4[i4 - 1];
                                    p4p.p4num[labelnum] = num4[i4 - 1];
                                    num4[i4 - 1] = 0;
                                    p4p.p4num[i4 - 1] = 0;
                                    p4p.p4i4 = i4;
                                    i4--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                    // Seat 2 receives, from seat 1, 3 or 4.
                    case 2:
                        switch (player)
                        {
                            case 1:
                                num2[i2] = talnum;
                                p2p.p2i2 = i2;
                                p2p.p2num[i2] = talnum;
                                i2++;
                                if (i1 == 2)
                                {
                                    num1[1] = 0;
                                    p1p.p1num[1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                else
                                {
                                    num1[labelnum] = num1[i1 - 1];
                                    p1p.p1num[labelnum] = num1[i1 - 1];
                                    num1[i1 - 1] = 0;
                                    p1p.p1num[i1 - 1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 3:
                                num2[i2] = talnum;
                                p2p.p2i2 = i2;
                                p2p.p2num[i2] = talnum;
                                i2++;
                                if (i3 == 2)
                                {
                                    num3[1] = 0;
                                    p3p.p3num[1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                else
                                {
                                    num3[labelnum] = num3[i3 - 1];
                                    p3p.p3num[labelnum] = num3[i3 - 1];
                                    num3[i3 - 1] = 0;
                                    p3p.p3num[i3 - 1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 4:
                                num2[i2] = talnum;
                                p2p.p2i2 = i2;
                                p2p.p2num[i2] = talnum;
                                i2++;
                                if (i4 == 2)
                                {
                                    num4[1] = 0;
                                    p4p.p4num[1] = 0;
                                    p4p.p4i4 = i4;
                                    i4--;
                                }
                                else
                                {
                                    num4[labelnum] = num4[i4 - 1];
                                    p4p.p4num[labelnum] = num4[i4 - 1];
                                    num4[i4 - 1] = 0;
                                    p4p.p4num[i4 - 1] = 0;
                                    p4p.p4i4 = i4;
                                    i4--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                    // Seat 3 receives, from seat 1, 2 or 4.
                    case 3:
                        switch (player)
                        {
                            case 1:
                                num3[i3] = talnum;
                                p3p.p3i3 = i3;
                                p3p.p3num[i3] = talnum;
                                i3++;
                                if (i1 == 2)
                                {
                                    num1[1] = 0;
                                    p1p.p1num[1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                else
                                {
                                    num1[labelnum] = num1[i1 - 1];
                                    p1p.p1num[labelnum] = num1[i1 - 1];
                                    num1[i1 - 1] = 0;
                                    p1p.p1num[i1 - 1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 2:
                                num3[i3] = talnum;
                                p3p.p3i3 = i3;
                                p3p.p3num[i3] = talnum;
                                i3++;
                                if (i2 == 2)
                                {
                                    num2[1] = 0;
                                    p2p.p2num[1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                else
                                {
                                    num2[labelnum] = num2[i2 - 1];
                                    p2p.p2num[labelnum] = num2[i2 - 1];
                                    num2[i2 - 1] = 0;
                                    p2p.p2num[i2 - 1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 4:
                                num3[i3] = talnum;
                                p3p.p3i3 = i3;
                                p3p.p3num[i3] = talnum;
                                i3++;
                                if (i4 == 2)
                                {
                                    num4[1] = 0;
                                    p4p.p4num[1] = 0;
                                    p4p.p4i4 = i4;
                                    i4--;
                                }
                                else
                                {
                                    num4[labelnum] = num4[i4 - 1];
                                    p4p.p4num[labelnum] = num4[i4 - 1];
                                    num4[i4 - 1] = 0;
                                    p4p.p4num[i4 - 1] = 0;
                                    p4p.p4i4 = i4;
                                    i4--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                    // Seat 4 receives, from seat 1, 2 or 3. Its own counter i4 rises and p4p
                    // records the slot it filled.
                    case 4:
                        switch (player)
                        {
                            case 1:
                                num4[i4] = talnum;
                                p4p.p4i4 = i4;
                                p4p.p4num[i4] = talnum;
                                i4++;
                                if (i1 == 2)
                                {
                                    num1[1] = 0;
                                    p1p.p1num[1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                else
                                {
                                    num1[labelnum] = num1[i1 - 1];
                                    p1p.p1num[labelnum] = num1[i1 - 1];
                                    num1[i1 - 1] = 0;
                                    p1p.p1num[i1 - 1] = 0;
                                    p1p.p1i1 = i1;
                                    i1--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 2:
                                num4[i4] = talnum;
                                p4p.p4i4 = i4;
                                p4p.p4num[i4] = talnum;
                                i4++;
                                if (i2 == 2)
                                {
                                    num2[1] = 0;
                                    p2p.p2num[1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                else
                                {
                                    num2[labelnum] = num2[i2 - 1];
                                    p2p.p2num[labelnum] = num2[i2 - 1];
                                    num2[i2 - 1] = 0;
                                    p2p.p2num[i2 - 1] = 0;
                                    p2p.p2i2 = i2;
                                    i2--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                            case 3:
                                num4[i4] = talnum;
                                p4p.p4i4 = i4;
                                p4p.p4num[i4] = talnum;
                                i4++;
                                if (i3 == 2)
                                {
                                    num3[1] = 0;
                                    p3p.p3num[1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                else
                                {
                                    num3[labelnum] = num3[i3 - 1];
                                    p3p.p3num[labelnum] = num3[i3 - 1];
                                    num3[i3 - 1] = 0;
                                    p3p.p3num[i3 - 1] = 0;
                                    p3p.p3i3 = i3;
                                    i3--;
                                }
                                tallandlord[talnum] = sequ;
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Writes the name-and-price text of talent b into label a of the talent dialog. a runs
        /// from 1 to 3 and b from 1 to 30; any value outside those ranges leaves the labels as they
        /// were. The amount is display text only: the charge that button37_Click takes comes from
        /// tal.talmoney, not from this string.
        /// </summary>
        public void talentnameshow(int a,int b)
        {
            // Each of the three label blocks uses the same 30-entry table, and entry 13 shows a
            // price of 0.
            switch (a)
            {
                case 1:
                    switch (b)
                    {
                        case 1:
                            tal.label1.Text = "墨子 2500兩";break;
                        case 2:
                            tal.label1.Text = "蘇秦 3000兩"; break;
                        case 3:
                            tal.label1.Text = "張儀 2500兩"; break;
                        case 4:
                            tal.label1.Text = "孫臏 2500兩"; break;
                        case 5:
                            tal.label1.Text = "韓非 3000兩"; break;
                        case 6:
                            tal.label1.Text = "毛遂 2500兩"; break;
                        case 7:
                            tal.label1.Text = "屈原 2500兩"; break;
                        case 8:
                            tal.label1.Text = "鬼谷子 2500兩"; break;
                        case 9:
                            tal.label1.Text = "吳起 2500兩"; break;
                        case 10:
                            tal.label1.Text = "樂毅 3000兩"; break;
                        case 11:
                            tal.label1.Text = "田單 3000兩"; break;
                        case 12:
                            tal.label1.Text = "李牧 3000兩"; break;
                        case 13:
                            tal.label1.Text = "荊軻 0兩"; break;
                        case 14:
                            tal.label1.Text = "項燕 2500兩"; break;
                        case 15:
                            tal.label1.Text = "廉頗 2500兩"; break;
                        case 16:
                            tal.label1.Text = "司馬懿 2000兩"; break;
                        case 17:
                            tal.label1.Text = "諸葛亮 2500兩"; break;
                        case 18:
                            tal.label1.Text = "陸遜 2500兩"; break;
                        case 19:
                            tal.label1.Text = "龐統 2500兩"; break;
                        case 20:
                            tal.label1.Text = "郭嘉 2500兩"; break;
                        case 21:
                            tal.label1.Text = "徐庶 2500兩"; break;
                        case 22:
                            tal.label1.Text = "華陀 2000兩"; break;
                        case 23:
                            tal.label1.Text = "趙雲 2500兩"; break;
                        case 24:
                            tal.label1.Text = "馬超 2500兩"; break;
                        case 25:
                            tal.label1.Text = "張角 3500兩"; break;
                        case 26:
                            tal.label1.Text = "張遼 1500兩"; break;
                        case 27:
                            tal.label1.Text = "周瑜 2500兩"; break;
                        case 28:
                            tal.label1.Text = "孫尚香 2500兩"; break;
                        case 29:
                            tal.label1.Text = "孟獲 2500兩"; break;
                        case 30:
                            tal.label1.Text = "黃忠 3500兩"; break;
                    }
                    break;
                case 2:
                    switch (b)
                    {
                        case 1:
                            tal.label2.Text = "墨子 2500兩"; break;
                        case 2:
                            tal.label2.Text = "蘇秦 3000兩"; break;
                        case 3:
                            tal.label2.Text = "張儀 2500兩"; break;
                        case 4:
                            tal.label2.Text = "孫臏 2500兩"; break;
                        case 5:
                            tal.label2.Text = "韓非 3000兩"; break;
                        case 6:
                            tal.label2.Text = "毛遂 2500兩"; break;
                        case 7:
                            tal.label2.Text = "屈原 2500兩"; break;
                        case 8:
                            tal.label2.Text = "鬼谷子 2500兩"; break;
                        case 9:
                            tal.label2.Text = "吳起 2500兩"; break;
                        case 10:
                            tal.label2.Text = "樂毅 3000兩"; break;
                        case 11:
                            tal.label2.Text = "田單 3000兩"; break;
                        case 12:
                            tal.label2.Text = "李牧 3000兩"; break;
                        case 13:
                            tal.label2.Text = "荊軻 0兩"; break;
                        case 14:
                            tal.label2.Text = "項燕 2500兩"; break;
                        case 15:
                            tal.label2.Text = "廉頗 2500兩"; break;
                        case 16:
                            tal.label2.Text = "司馬懿 2000兩"; break;
                        case 17:
                            tal.label2.Text = "諸葛亮 2500兩"; break;
                        case 18:
                            tal.label2.Text = "陸遜 2500兩"; break;
                        case 19:
                            tal.label2.Text = "龐統 2500兩"; break;
                        case 20:
                            tal.label2.Text = "郭嘉 2500兩"; break;
                        case 21:
                            tal.label2.Text = "徐庶 2500兩"; break;
                        case 22:
                            tal.label2.Text = "華陀 2000兩"; break;
                        case 23:
                            tal.label2.Text = "趙雲 2500兩"; break;
                        case 24:
                            tal.label2.Text = "馬超 2500兩"; break;
                        case 25:
                            tal.label2.Text = "張角 3500兩"; break;
                        case 26:
                            tal.label2.Text = "張遼 1500兩"; break;
                        case 27:
                            tal.label2.Text = "周瑜 2500兩"; break;
                        case 28:
                            tal.label2.Text = "孫尚香 2500兩"; break;
                        case 29:
                            tal.label2.Text = "孟獲 2500兩"; break;
                        case 30:
                            tal.label2.Text = "黃忠 3500兩"; break;
                    }
                    break;
                case 3:
                    switch (b)
                    {
                        case 1:
                            tal.label3.Text = "墨子 2500兩"; break;
                        case 2:
                            tal.label3.Text = "蘇秦 3000兩"; break;
                        case 3:
                            tal.label3.Text = "張儀 2500兩"; break;
                        case 4:
                            tal.label3.Text = "孫臏 2500兩"; break;
                        case 5:
                            tal.label3.Text = "韓非 3000兩"; break;
                        case 6:
                            tal.label3.Text = "毛遂 2500兩"; break;
                        case 7:
                            tal.label3.Text = "屈原 2500兩"; break;
                        case 8:
                            tal.label3.Text = "鬼谷子 2500兩"; break;
                        case 9:
                            tal.label3.Text = "吳起 2500兩"; break;
                        case 10:
                            tal.label3.Text = "樂毅 3000兩"; break;
                        case 11:
                            tal.label3.Text = "田單 3000兩"; break;
                        case 12:
                            tal.label3.Text = "李牧 3000兩"; break;
                        case 13:
                            tal.label3.Text = "荊軻 0兩"; break;
                        case 14:
                            tal.label3.Text = "項燕 2500兩"; break;
                        case 15:
                            tal.label3.Text = "廉頗 2500兩"; break;
                        case 16:
                            tal.label3.Text = "司馬懿 2000兩"; break;
                        case 17:
                            tal.label3.Text = "諸葛亮 2500兩"; break;
                        case 18:
                            tal.label3.Text = "陸遜 2500兩"; break;
                        case 19:
                            tal.label3.Text = "龐統 2500兩"; break;
                        case 20:
                            tal.label3.Text = "郭嘉 2500兩"; break;
                        case 21:
                            tal.label3.Text = "徐庶 2500兩"; break;
                        case 22:
                            tal.label3.Text = "華陀 2000兩"; break;
                        case 23:
                            tal.label3.Text = "趙雲 2500兩"; break;
                        case 24:
                            tal.label3.Text = "馬超 2500兩"; break;
                        case 25:
                            tal.label3.Text = "張角 3500兩"; break;
                        case 26:
                            tal.label3.Text = "張遼 1500兩"; break;
                        case 27:
                            tal.label3.Text = "周瑜 2500兩"; break;
                        case 28:
                            tal.label3.Text = "孫尚香 2500兩"; break;
                        case 29:
                            tal.label3.Text = "孟獲 2500兩"; break;
                        case 30:
                            tal.label3.Text = "黃忠 3500兩"; break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Only records a in seqloc.
        /// </summary>
        public void transferloc(int a)
        {
            seqloc = a;
        }

        /// <summary>
        /// Stores talent number b in tal.ret1, ret2 or ret3 for dialog slot a, 1 to 3.
        /// button37_Click calls it with the same slot and number as talentnameshow, so the text and
        /// the stored number agree; any other a changes nothing.
        /// </summary>
        public void transfertalent(int a,int b)
        {
            switch (a)
            {
                case 1:
                    tal.ret1 = b;
                    break;
                case 2:
                    tal.ret2 = b;
                    break;
                case 3:
                    tal.ret3 = b;
                    break;
            }
        }

        /// <summary>
        /// Places seat a's token on square des of a 36-square loop, records the square in loc1 to
        /// loc4, and tints the token in the seat's role color. Squares run clockwise: 1 to 10 along
        /// the top from left to right, 11 to 19 down the right side, 20 to 28 along the bottom from
        /// right to left, and 29 to 36 up the left side, each 65 pixels from the last.
        /// </summary>
        public void movement(int a, int des)
        {
            // Values past 36 wrap by remainder, for example 40 becomes 4. 36 itself is kept,
            // because the test is strictly greater.
            if (des > 36)
            {
                des %= 36;
            }
            switch (a)
            { 
                case 1:
                    loc1 = des;
                    // Example for seat 1 on square 7: x = 70 + 65 * 6 = 460, y = 25. Square 10
                    // reaches x = 655, the column that squares 11 to 19 use.
                    if (des < 11)
                    {
                        pictureBox1.Location = new System.Drawing.Point(70 + 65 * (des - 1), 25);
                        pictureBox1.BackColor = roleone.ForeColor;
                    }
                    else
                    {
                        if (des < 20)
                        {
                            // Square 11 sits at y = 90, one step below square 10. Square 15 is at
                            // y = 90 + 65 * 4 = 350, and square 19 reaches y = 610.
                            pictureBox1.Location = new System.Drawing.Point(655, 90 + 65 * (des - 11));
                            pictureBox1.BackColor = roleone.ForeColor;
                        }
                        else
                        {
                            if (des < 29)
                            {
                                // Square 20 is at x = 590 on the y = 610 row that square 19 ends
                                // on. Square 28 reaches x = 590 - 65 * 8 = 70.
                                pictureBox1.Location = new System.Drawing.Point(590 - 65 * (des - 20), 610);
                                pictureBox1.BackColor = roleone.ForeColor;
                            }
                            else
                            {
                                // Square 29 is at y = 545, one step above square 28. Square 36 is
                                // at y = 545 - 65 * 7 = 90, one step below square 1's row at y =
                                // 25, which closes the loop.
                                pictureBox1.Location = new System.Drawing.Point(70, 545 - 65 * (des - 29));
                                pictureBox1.BackColor = roleone.ForeColor;
                            }
                        }
                    }
                    break;
                // Seat 2 uses the same layout shifted 45 pixels right, seat 3 shifts 45 pixels
                // down, and seat 4 shifts both ways. The four tokens therefore sit in a two-by-two
                // pattern on the same square.
                case 2:
                    loc2 = des;
                    if (des < 11)
                    {
                        pictureBox2.Location = new System.Drawing.Point(115 + 65 * (des - 1), 25);
                        pictureBox2.BackColor = roletwo.ForeColor;
                    }
                    else
                    {
                        if (des < 20)
                        {
                            pictureBox2.Location = new System.Drawing.Point(700, 90 + 65 * (des - 11));
                            pictureBox2.BackColor = roletwo.ForeColor;
                        }
                        else
                        {
                            if (des < 29)
                            {
                                pictureBox2.Location = new System.Drawing.Point(635 - 65 * (des - 20), 610);
                                pictureBox2.BackColor = roletwo.ForeColor;
                            }
                            else
                            {
                                pictureBox2.Location = new System.Drawing.Point(115, 545 - 65 * (des - 29));
                                pictureBox2.BackColor = roletwo.ForeColor;
                            }
                        }
                    }
                    break;
                case 3:
                    loc3 = des;
                    if (des < 11)
                    {
                        pictureBox3.Location = new System.Drawing.Point(70 + 65 * (des - 1), 70);
                        pictureBox3.BackColor = rolethree.ForeColor;
                    }
                    else
                    {
                        if (des < 20)
                        {
                            pictureBox3.Location = new System.Drawing.Point(655, 135 + 65 * (des - 11));
                            pictureBox3.BackColor = rolethree.ForeColor;
                        }
                        else
                        {
                            if (des < 29)
                            {
                                pictureBox3.Location = new System.Drawing.Point(590 - 65 * (des - 20), 655);
                                pictureBox3.BackColor = rolethree.ForeColor;
                            }
                            else
                            {
                                pictureBox3.Location = new System.Drawing.Point(70, 590 - 65 * (des - 29));
                                pictureBox3.BackColor = rolethree.ForeColor;
                            }
                        }
                    }
                    break;
                case 4:
                    loc4 = des;
                    if (des < 11)
                    {
                        pictureBox4.Location = new System.Drawing.Point(115 + 65 * (des - 1), 70);
                        pictureBox4.BackColor = rolefour.ForeColor;
                    }
                    else
                    {
                        if (des < 20)
                        {
                            pictureBox4.Location = new System.Drawing.Point(700, 135 + 65 * (des - 11));
                            pictureBox4.BackColor = rolefour.ForeColor;
                        }
                        else
                        {
                            if (des < 29)
                            {
                                pictureBox4.Location = new System.Drawing.Point(635 - 65 * (des - 20), 655);
                                pictureBox4.BackColor = rolefour.ForeColor;
                            }
                            else
                            {
                                pictureBox4.Location = new System.Drawing.Point(115, 590 - 65 * (des - 29));
                                pictureBox4.BackColor = rolefour.ForeColor;
                            }
                        }
                    }
                    break;
            }
            // Processes pending window messages so the moved token is repainted before this method
            // returns, rather than only after the calling handler finishes.
            Application.DoEvents();
        }

        /// <summary>
        /// Reports whether seat a moves this turn. A return of 2 means the seat sits out, and one
        /// pending skip is used up; 1 means it moves; 0 is returned for a seat outside 1 to 4.
        /// Example: after two stop(3) calls, p3stop is 2, so the next two calls for seat 3 return 2
        /// and the third returns 1.
        /// </summary>
        public int moveornot(int a)
        {
            switch (a)
            {
                case 1:
                    if (p1stop != 0)
                    {
                        p1stop--;
                        return 2;
                    }
                    else
                        return 1;
                case 2:
                    if (p2stop != 0)
                    {
                        p2stop--;
                        return 2;
                    }
                    else
                        return 1;
                case 3:
                    if (p3stop != 0)
                    {
                        p3stop--;
                        return 2;
                    }
                    else
                        return 1;
                case 4:
                    if (p4stop != 0)
                    {
                        p4stop--;
                        return 2;
                    }
                    else
                        return 1;
            }
            return 0;
        }

        /// <summary>
        /// Takes amount a from player b and shows the new balance. Any other b changes nothing.
        /// </summary>
        public void seqminmoney(int a, int b)
        {
            // No lower bound is applied, so a balance can go below zero, and the label shows the
            // value as it is.
            switch (b)
            {
                case 1:
                    p1money -= a;
                    money1.Text = p1money.ToString();
                    break;
                case 2:
                    p2money -= a;
                    money2.Text = p2money.ToString();
                    break;
                case 3:
                    p3money -= a;
                    money3.Text = p3money.ToString();
                    break;
                case 4:
                    p4money -= a;
                    money4.Text = p4money.ToString();
                    break;
            }
        }

        /// <summary>
        /// Gives amount a to player b and shows the new balance. Any other b changes nothing.
        /// </summary>
        public void seqplsmoney(int a, int b)
        {
            switch (b)
            {
                case 1:
                    p1money += a;
                    money1.Text = p1money.ToString();
                    break;
                case 2:
                    p2money += a;
                    money2.Text = p2money.ToString();
                    break;
                case 3:
                    p3money += a;
                    money3.Text = p3money.ToString();
                    break;
                case 4:
                    p4money += a;
                    money4.Text = p4money.ToString();
                    break;
                // Returning here also skips the talent-23 check, so a seat number outside 1 to 4
                // triggers no bonus.
                default:
                    return;
            }
            if (a >= 2000 && tallandlord[23] != 0)//趙雲:每次有人得到2000兩以上，你可以從國庫領取1000兩
            {
                // The bonus is paid through this same method with 1000, which is below the 2000
                // threshold, so it cannot trigger itself again. Every qualifying gain counts,
                // including the owner's own: if seat 2 receives 2500 while seat 3 owns talent 23,
                // seat 2 gets 2500 and seat 3 gets 1000.
                MessageBox.Show("有人得到2000兩以上，可從國庫領取1000兩", "Player" + tallandlord[23] + "趙雲效果");
                seqplsmoney(1000, tallandlord[23]);
            }
        }

        /// <summary>
        /// Player a pays the toll c to the owner b.
        /// </summary>
        public void seqpunish(int a, int b, int c)
        {
            // The payer is charged first, then the owner is paid through seqplsmoney, so a toll of
            // 2000 or more also pays the talent-23 bonus.
            seqminmoney(c, a);
            seqplsmoney(c, b);
        }

        /// <summary>
        /// The base toll of a city with a castles: 1000, and 1000 more per castle.
        /// </summary>
        public int moneyoutput(int a)
        {
            // Example: two castles give 1000 + 1000 * 2 = 3000, and no castles give 1000.
            return 1000 + 1000 * a;
        }

        /// <summary>
        /// The base toll of a pass whose owner holds a passes: 1000 a pass.
        /// </summary>
        public int moneyoutput2(int a)
        {
            // Example: 3 passes give 3000, and 0 passes give 0.
            return 1000 * a;
        }

        /// <summary>
        /// Hands the turn to the next seat, 1 to num and back to 1, and moves the highlight on the
        /// player labels with it.
        /// </summary>
        public void seqchg()
        {
            // The labels are indexed by seq - 1, so seq must already be between 1 and num, and num
            // must be at most 4.
            Label[] players = { player1, player2, player3, player4 };
            // The outgoing seat's colors are reset to their defaults before seq moves on.
            players[seq - 1].ResetForeColor();
            players[seq - 1].ResetBackColor();
            // Wraps after the last seat: with num = 3, seq 3 gives 3 % 3 + 1 = 1, and seq 2 gives
            // 3.
            seq = seq % num + 1;
            // The incoming seat's label is drawn light on dark.
            players[seq - 1].ForeColor = SystemColors.ControlLightLight;
            players[seq - 1].BackColor = SystemColors.ControlDarkDark;
        }

        /// <summary>
        /// Player a sits out one more turn.
        /// </summary>
        public void stop(int a)
        {
            // Skips accumulate without a cap, and each one is consumed by a single moveornot call
            // for that seat. A seat number outside 1 to 4 changes nothing.
            switch (a)
            {
                case 1:
                    p1stop++;
                    break;
                case 2:
                    p2stop++;
                    break;
                case 3:
                    p3stop++;
                    break;
                case 4:
                    p4stop++;
                    break;
            }
        }

        /// <summary>
        /// Handles the talent square. It pays the talent-30 bonus, draws three different unowned
        /// talent numbers, and shows them in the talent dialog. After the dialog closes, it charges
        /// the price and records the chosen talent that the dialog reports, then disables this
        /// square's button.
        /// </summary>
        private void button37_Click(object sender, EventArgs e)
        {
            // The talent-30 owner collects 2000 here only when it is also the seat whose turn it
            // is.
            if (tallandlord[30] == seq)
            {
                MessageBox.Show("停在聚賢莊可獲得2000兩", "黃忠效果"); seqplsmoney(2000, seq);
            }
            // Making the board the dialog's owner keeps the dialog above the board while it is
            // open.
            tal.Owner = this;
            int a, b, c;
            // When doublee is set, talent 13 is excluded from the three draws; otherwise it can be
            // drawn like any other number.
            if (doublee != 0)
            {
                // This local Random hides the field rnd for this branch. Each draw repeats until
                // it lands on a number that is unowned and differs from the earlier draws, so at
                // least three eligible numbers must remain or the loop never ends.
                System.Random rnd = new System.Random();
                // Next(1, 31) yields 1 to 30, the full talent range.
                a = rnd.Next(1, 31);
                while (a == 13 || tallandlord[a] != 0)
                {
                    a = rnd.Next(1, 31);
                }
                b = rnd.Next(1, 31);
                // Retries while b equals a, b is 13, or b is already owned.
                while (!(b != a && b != 13) || tallandlord[b] != 0)
                {
                    b = rnd.Next(1, 31);
                }
                c = rnd.Next(1, 31);
                // Retries while c equals a or b, c is 13, or c is owned.
                while (!(c != a && c != b && c != 13) || tallandlord[c] != 0)
                {
                    c = rnd.Next(1, 31);
                }
            }
            else
            {
                System.Random rnd = new System.Random();
                // Same drawing without the exclusion of 13: a is any unowned number, b is an
                // unowned number other than a, and c is unowned and different from both.
                a = rnd.Next(1, 31);
                b = rnd.Next(1, 31);
                while (tallandlord[a] != 0)
                {
                    a = rnd.Next(1, 31);
                }
                while (b == a || tallandlord[b] != 0)
                {
                    b = rnd.Next(1, 31);
                }
                c = rnd.Next(1, 31);
                while (!(c != a && c != b) || tallandlord[c] != 0)
                {
                    c = rnd.Next(1, 31);
                }
            }
            // Dialog slot i receives both its label text and its stored number, for a, b and c in
            // that order.
            for (int i = 1; i < 4; i++)
            {
                switch (i)
                {
                    case 1:
                        talentnameshow(1, a);
                        transfertalent(1, a);
                        break;
                    case 2:
                        talentnameshow(2, b);
                        transfertalent(2, b);
                        break;
                    case 3:
                        talentnameshow(3, c);
                        transfertalent(3, c);
                        break;
                }
            }
            // Modal call: the code below runs only after the dialog closes, and it reads whatever
            // values the dialog left in its fields.
            tal.ShowDialog(this);
            // A talbuttonclick of 1 means a price is due from the current seat. Both fields are
            // zeroed afterwards so the next opening does not charge again.
            if (tal.talbuttonclick == 1)
            {
                seqminmoney(tal.talmoney, seq);
                tal.talmoney = 0;
                tal.talbuttonclick = 0;
            }
            // A nonzero talnumber is appended at the current seat's next free slot and mirrored in
            // that seat's profile. It is then reset to 0, so the same value is not appended again
            // after a later opening.
            if (tal.talnumber!=0)
            {
                switch (seq)
                {
                    case 1:
                        num1[i1] = tal.talnumber;
                        p1p.p1i1 = i1;
                        p1p.p1num[i1] = num1[i1];
                        i1++;
                        tal.talnumber = 0;
                        break;
                    case 2:
                        num2[i2] = tal.talnumber;
                        p2p.p2i2 = i2;
                        p2p.p2num[i2] = num2[i2];
                        i2++;
                        tal.talnumber = 0;
                        break;
                    case 3:
                        num3[i3] = tal.talnumber;
                        p3p.p3i3 = i3;
                        p3p.p3num[i3] = num3[i3];
                        i3++;
                        tal.talnumber = 0;
                        break;
                    case 4:
                        num4[i4] = tal.talnumber;
                        p4p.p4i4 = i4;
                        p4p.p4num[i4] = num4[i4];
                        i4++;
                        tal.talnumber = 0;
                        break;
                }
            }
            // Turned off after one use within this handler.
            button37.Enabled = false;
        }

        /// <summary>
        /// The seat to move loses 2500, or 1500 if it owns talent 3.
        /// </summary>
        private void button010_Click(object sender, EventArgs e)
        {
            MessageBox.Show("損失2500兩", "天災");
            if (tallandlord[3]==seq)
            {
                MessageBox.Show("只需支付1500兩", "張儀效果");
                seqminmoney(1500, seq);
            }
            else
                seqminmoney(2500, seq); 
        }

        private void button019_Click(object sender, EventArgs e)
        {
            // The seat to move gains 2500. Since that is at least 2000, it also pays the talent-23
            // bonus to that talent's owner, if any seat holds it.
            MessageBox.Show("獲得2500兩", "祈福"); 
            seqplsmoney(2500, seq);
        }

        private void button38_Click(object sender, EventArgs e)
        {
            // Opens the weapon dialog modally over the board, then disables this square's button
            // once the dialog closes.
            wea.Owner = this;
            wea.ShowDialog(this);
            button38.Enabled = false;
        }

        private void button43_Click(object sender, EventArgs e)
        {
            // Shows seat 2's profile without blocking, then passes it seat 2's entries from swordd
            // and fann.
            p2p.Show();
            p2p.sword = swordd[2];
            p2p.fan = fann[2];
        }

        private void button44_Click(object sender, EventArgs e)
        {
            // Same as the seat-2 button, for seat 3, with index 3 of swordd and fann.
            p3p.Show();
            p3p.sword = swordd[3];
            p3p.fan = fann[3];
        }

        private void button45_Click(object sender, EventArgs e)
        {
            // Same as the seat-2 button, for seat 4, with index 4 of swordd and fann.
            p4p.Show();
            p4p.sword = swordd[4];
            p4p.fan = fann[4];
        }

        /// <summary>
        /// 販賣: the next click on one of the player's own squares offers its sale.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            mortgage = 1;
        }

        private void button01_Click(object sender, EventArgs e)
        {

        }

        private void button013_Click(object sender, EventArgs e)
        {

        }

        private void button031_Click(object sender, EventArgs e)
        {
            MessageBox.Show("你有1/8的機率得到1500兩，7/8繳交1500兩給國庫 Good Luck","賭場");
            // Next(1, 9) yields 1 to 8 with equal odds, and only a 4 wins, which gives the 1/8
            // chance the message states. A win pays 1500 through seqplsmoney; any other roll takes
            // 1500 through seqminmoney.
            if (rnd.Next(1, 9) == 4)
            {
                MessageBox.Show("恭喜得到1500兩", "幸運兒");
                seqplsmoney(1500, seq);
            }
            else
            {
                MessageBox.Show("損失1500兩", "下次加油");
                seqminmoney(1500, seq);
            }
        }
    }
}
