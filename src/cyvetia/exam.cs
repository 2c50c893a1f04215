/*
 * Runs a timed typing test. A five-second countdown ends in starttest, which fetches passages
 * through General.readcontent, picks one at random and shows it read-only. What the user types
 * into rtb_passage is scored against it on every text change, up to the caret position that
 * SelectionChanged tracks. timer1 shows the remaining time and speed and ends the test at the
 * deadline. examend sends the result through General.AddRecord and can reset every field for
 * another round.
 */
using cyvetia.Properties;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace cyvetia
{
    public partial class exam : Form
    {
        /// <summary>
        /// Copied from Global.DefaultType on load and on each new round. "2" scores in blocks of
        /// five characters; any other value scores per character.
        /// </summary>
        private string type = "2";
        private int speed = 1;

        public exam()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only starts the countdown; the passage is fetched once t_starter has ticked five times.
        /// </summary>
        private void exam_Load(object sender, EventArgs e)
        {
            rtb_passage.Focus();
            type = Global.DefaultType;
            t_starter.Start();
        }

        public void starttest()
        {
            rtb_passage.Focus();

            // dtNext is the deadline timer1 counts down to; dt marks when the passage appeared and
            // gives examend the elapsed time.
            dtNext = DateTime.Now.AddMinutes(Global.DefaultTime);
            dt = DateTime.Now;
            General g = new General();
            List<General.ContentValue> l = g.readcontent(Global.UserName,Global.Password, type);
            // Without the service there is no passage to show; readcontent has told the user why.
            if (l == null)
            {
                return;
            }

            Random r = new Random();
            // The upper bound of Next is exclusive, so any index from 0 to Count-1 can be chosen.
            int i = r.Next(0, l.Count);
            Global.PassageID = l[i].id;
            passage = l[i].contents;
            // RichTextBox.Text holds each line break as a single \n, so this keeps the passage
            // indices in line with the typed text.
            passage = passage.Replace("\r\n", "\n");

            // One string per UTF-16 char, so scoring compares char by char.
            passagechar = passage.Select(c => c.ToString()).ToArray();
            txb_passage.Text = passage;
            timer1.Start();
            t_speed.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            TimeSpan diffTime = dtNext.Subtract(DateTime.Now);
            // With under one second left the test ends, though the display below is still updated
            // on this tick.
            if (diffTime.TotalSeconds < 1)
            {
                examend();
            }
            string strMinutes;
            string strSeconds;
            // Example: 4 minutes 30.2 seconds left gives 04 and 30, shown as 04:30.
            strMinutes = ((int)diffTime.TotalMinutes).ToString("00");
            strSeconds = diffTime.Seconds.ToString("00");
            // Elapsed seconds, rounded to a whole number by the "00" format on the next line, and
            // at least 1, so the first ticks do not divide by zero.
            double elapsed = Global.DefaultTime * 60 - diffTime.TotalSeconds;
            int sec = Math.Max(int.Parse(elapsed.ToString("00")), 1);
            // Units counted correct per minute. Example: DefaultTime 5 with 240.4 s left gives
            // 59.6 elapsed, formatted to 60, so 30 correct units show 30.
            txb_speed.Text = ((tmpcorrect * 60d) / sec).ToString("0");
            txb_timer.Text = strMinutes + ":" + strSeconds;
        }

        /// <summary>
        /// Rescores the whole typed prefix on every change, so corrections made with backspace
        /// change the counts too.
        /// </summary>
        private void rtb_passage_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string[] currchar = rtb_passage.Text.Select(c => c.ToString()).ToArray();

                // Before starttest sets passagechar it is null, so this check throws into the
                // empty catch below and nothing is scored. An index past the typed text is
                // absorbed the same way.
                if (last_caretPOS <= passagechar.Length && last_caretPOS > 0)
                {
                    // Colours the character just before the caret blue on a match and red
                    // otherwise.
                    if (passagechar[last_caretPOS - 1].Equals(currchar[last_caretPOS - 1]))
                    {
                        rtb_passage.Select(last_caretPOS - 1, 1);
                        rtb_passage.SelectionColor = Color.Blue;
                        // The Select above raises SelectionChanged, which moves last_caretPOS back
                        // by one, so +1 here returns the caret to where typing left it. The
                        // reference box scrolls to the same index.
                        rtb_passage.Select(last_caretPOS + 1, 0);
                        txb_passage.Select(last_caretPOS + 1, 0);
                        txb_passage.ScrollToCaret();
                    }
                    else
                    {
                        rtb_passage.Select(last_caretPOS - 1, 1);
                        rtb_passage.SelectionColor = Color.Red;
                        rtb_passage.Select(last_caretPOS + 1, 0);
                        txb_passage.Select(last_caretPOS + 1, 0);
                        txb_passage.ScrollToCaret();
                    }

                    // A full block of five counts once as correct if all five match, or once as
                    // wrong if not. A final block of fewer than five is not counted. Example: 12
                    // characters with a mismatch at index 7 give 1 correct and 1 wrong.
                    if (type.Equals("2"))
                    {
                        tmpcorrect = 0;
                        tmpwrong = 0;

                        int subtotalcorrect = 0;
                        int subtotalwrong = 0;
                        for (int i = 0; i < last_caretPOS; i++)
                        {
                            if (passagechar[i].Equals(currchar[i]))
                            {
                                subtotalcorrect++;
                            }
                            else
                            {
                                subtotalwrong++;
                            }
                            // Both subtotals reset after each full block, so a mismatch affects
                            // only its own block.
                            if ((subtotalcorrect + subtotalwrong) % 5 == 0)
                            {
                                if (subtotalwrong == 0)
                                {
                                    tmpcorrect++;
                                }
                                else
                                {
                                    tmpwrong++;
                                }
                                subtotalcorrect = 0;
                                subtotalwrong = 0;
                            }
                        }
                    }
                    else
                    {
                        // Other types count each typed character on its own.
                        tmpcorrect = 0;
                        tmpwrong = 0;

                        for (int i = 0; i < last_caretPOS; i++)
                        {
                            if (passagechar[i].Equals(currchar[i]))
                            {
                                tmpcorrect++;
                            }
                            else
                            {
                                tmpwrong++;
                            }
                        }
                    }

                    txb_correct.Text = tmpcorrect.ToString();
                    txb_wrong.Text = tmpwrong.ToString();

                    // Typing up to the end of the passage ends the test before the deadline.
                    if (last_caretPOS == passagechar.Length)
                    {
                        examend();
                    }
                }
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// Stops both running timers and makes the input read-only before sending, so neither
        /// typing nor ticks change the counts sent.
        /// </summary>
        private void examend()
        {
            rtb_passage.ReadOnly = true;
            timer1.Stop();
            t_speed.Stop();
            // dt holds the time the passage appeared. The span is sent in hundredths of a second.
            TimeSpan diff = DateTime.Now - dt;
            General g = new General();
            // The span goes in hundredths: 2 minutes 5.5 seconds is 125500 ms, sent as 12550. The
            // counts are taken from the text boxes as shown.
            g.AddRecord(Global.UserName, Global.Password, Global.UserId.ToString(), Global.PassageID.ToString(), passage.Length.ToString(), txb_correct.Text, txb_wrong.Text
                , (diff.TotalMilliseconds / 10).ToString("00"), txb_change.Text, txb_speed.Text);

            // Yes resets every field and box and restarts the countdown; No leaves the finished
            // test on screen, read-only.
            if (MessageBox.Show(txb_speed.Text + " words/Mins. Start a new Test?", "Start a new Test?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                lbl_startlabel.Text = "考試將於5秒後開始";
                lbl_startlabel.Visible = true;
                rtb_passage.ReadOnly = false;
                passage = string.Empty;
                passagechar = null;
                last_caretPOS = 0;
                backspace = 0;
                type = "2";
                tmpcorrect = 0;
                tmpwrong = 0;
                speed = 1;
                starttimer = 0;

                txb_change.Text = "0";
                txb_correct.Text = "0";
                txb_passage.Text = "";
                txb_speed.Text = "0";
                txb_timer.Text = "0:00";
                txb_wrong.Text = "0";
                rtb_passage.Text = "";

                rtb_passage.Focus();
                // Re-read from Global, so each new round uses the choice made at login.
                type = Global.DefaultType;
                t_starter.Start();
            }
        }

        /// <summary>
        /// Gives TextChanged the index to score up to; code calls to Select also change it.
        /// </summary>
        private void rtb_passage_SelectionChanged(object sender, EventArgs e)
        {
            last_caretPOS = rtb_passage.SelectionStart;
        }

        /// <summary>
        /// Each backspace counts as a change, except with the caret at the very start, where
        /// nothing can be deleted.
        /// </summary>
        private void rtb_passage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back && last_caretPOS > 0)
            {
                backspace++;
                txb_change.Text = backspace.ToString();
            }
        }

        private void t_speed_Tick(object sender, EventArgs e)
        {
            speed++;
        }

        /// <summary>
        /// Runs once a second and shows 4, 3, 2 and 1 seconds left. On the fifth tick it hides the
        /// label and starts the test.
        /// </summary>
        private void t_starter_Tick(object sender, EventArgs e)
        {
            starttimer++;
            int counter = 5 - starttimer;
            lbl_startlabel.Text = "考試將於" + counter + "秒後開始";
            if (starttimer == 5)
            {
                lbl_startlabel.Visible = false;
                starttest();
                t_starter.Stop();
            }
        }
    }
}
