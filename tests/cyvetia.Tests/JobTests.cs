/*
 * These UI tests drive the program's Login and exam forms in-process against a local HTTP service
 * that the fixture starts and routes every WebRequest through. The service writes each record it
 * receives to a file, one JSON object per line, and the tests read it back. Static Global fields
 * carry the user and test settings between forms and tests, so the constructor resets them and
 * each test sets DefaultType itself. Helpers stand in for the keyboard and the message loop: they
 * put characters at the caret, pump queued events and answer modal boxes from a timer.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using Xunit;

namespace cyvetia.Tests
{
    /// <summary>
    /// Starts the service stand-in (stubs/service.py) on a free loopback port and points the
    /// program's requests at it as http_proxy does.
    /// </summary>
    public class ServiceFixture : IDisposable
    {
        /// <summary>
        /// Temporary file passed to the script; records() reads it back, one JSON object per line.
        /// </summary>
        public readonly string Records = Path.GetTempFileName();
        private readonly Process service;

        public ServiceFixture()
        {
            // Binding to port 0 makes the OS choose a free port; the listener is stopped so the
            // Python process can bind that same port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "service.py");
            service = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + port + " \"" + Records + "\"") { UseShellExecute = false, RedirectStandardError = true });
            // WebRequest.DefaultWebProxy is process-wide, so every request the program makes
            // without its own proxy goes to the script as a proxy request, whatever host it names.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
            // Polls up to 50 times, 100 ms apart (about 5 seconds), until the port accepts a
            // connection; if it never does, the constructor still returns and the tests fail
            // later.
            for (int i = 0; i < 50; i++)
            {
                try
                {
                    new TcpClient("127.0.0.1", port).Close();
                    return;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void Dispose()
        {
            service.Kill();
        }
    }

    public class JobTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture service;

        public JobTests(ServiceFixture service)
        {
            this.service = service;
            // xUnit builds a new instance for each test, so these values are reset before every
            // test, undoing changes such as DefaultTime = 0 or UserId = -1.
            Global.UserId = 7;
            Global.UserName = "amy";
            Global.Password = "amy123";
            Global.DefaultTime = 5;
        }

        private static Control find(Form form, string name)
        {
            // Searches nested controls too; [0] throws if no control has that name.
            return form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Types each character at the caret of the exam's answer box, as the keyboard does.
        /// </summary>
        private static void type(exam frm, string text)
        {
            // Each assignment replaces the empty selection at the caret, so the box changes once
            // per character, as it would for keystrokes.
            foreach (char c in text)
            {
                ((RichTextBox)find(frm, "rtb_passage")).SelectedText = c.ToString();
            }
        }

        /// <summary>
        /// Backspace: the key press, then the deletion of the character before the caret.
        /// </summary>
        private static void backspace(exam frm)
        {
            RichTextBox rtb = (RichTextBox)find(frm, "rtb_passage");
            // Setting text raises no KeyPress, so the private handler is called by reflection with
            // character 8 (backspace) before the deletion, the order a real key follows.
            typeof(exam).GetMethod("rtb_passage_KeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { rtb, new KeyPressEventArgs((char)8) });
            // At caret 0 nothing is deleted, but the handler has still seen the key.
            if (rtb.SelectionStart > 0)
            {
                rtb.Select(rtb.SelectionStart - 1, 1);
                rtb.SelectedText = "";
            }
        }

        private static string counts(exam frm)
        {
            // For example "1/1/0" means one correct, one wrong and no changes.
            return find(frm, "txb_correct").Text + "/" + find(frm, "txb_wrong").Text + "/" + find(frm, "txb_change").Text;
        }

        private static void pump(Func<bool> done, double seconds)
        {
            // No Application.Run is active on the test thread, so DoEvents is what lets the forms'
            // timers tick; the loop ends when done() is true or the deadline passes.
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Answers the next "Start a new Test?" question, or the next box with the given caption,
        /// from inside its modal loop.
        /// </summary>
        private static void answer(DialogResult result, string caption = "Start a new Test?")
        {
            // A Windows Forms timer ticks from whatever message loop runs, including the one a
            // modal box runs, so it fires while the call that opened the box is still blocked. It
            // disposes itself on the first match, so it answers only one box.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption);
                if (box != null)
                {
                    t.Dispose();
                    box.DialogResult = result;
                }
            };
            t.Start();
        }

        private List<Dictionary<string, string>> records()
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return File.ReadAllLines(service.Records).Select(l => serializer.Deserialize<Dictionary<string, string>>(l)).ToList();
        }

        private static Form signin(string user, string password, string minutes, bool english)
        {
            // Login is shown as an MDI child; the container is returned so tests can inspect which
            // form sign-in leaves in MdiChildren.
            Form main = new Form { IsMdiContainer = true };
            Login login = new Login { MdiParent = main };
            main.Show();
            login.Show();
            find(login, "txb_user").Text = user;
            find(login, "txb_password").Text = password;
            find(login, "txb_defaulttime").Text = minutes;
            ((RadioButton)find(login, english ? "rb_eng" : "rb_chi")).Checked = true;
            ((Button)find(login, "btn_login")).PerformClick();
            return main;
        }

        [Fact]
        public void Start_opens_the_container_with_Login_in_it()
        {
            Form[] children = null;
            EventHandler check = null;
            // Idle first fires once the entry point's message loop is running; the handler
            // unsubscribes itself so it runs once, and closing the container ends that loop so
            // Invoke returns.
            check = (s, e) =>
            {
                Application.Idle -= check;
                Form main = Application.OpenForms.Cast<Form>().Single(f => f.IsMdiContainer);
                children = main.MdiChildren.Where(f => f.Visible).ToArray();
                main.Close();
            };
            Application.Idle += check;
            typeof(Login).Assembly.EntryPoint.Invoke(null, null);
            Assert.IsType<Login>(Assert.Single(children));
        }

        [Fact]
        public void Sign_in_opens_the_exam_and_keeps_the_time_when_minutes_is_not_a_number()
        {
            // Starting from -1 proves that sign-in itself sets the id to 8.
            Global.UserId = -1;
            using (Form main = signin("ben", "ben456", "2", true))
            {
                Assert.IsType<exam>(Assert.Single(main.MdiChildren));
                // English sets DefaultType "2", and the minutes text "2" becomes DefaultTime 2.
                Assert.Equal(new object[] { 8, "ben", "ben456", "2", 2 }, new object[] { Global.UserId, Global.UserName, Global.Password, Global.DefaultType, Global.DefaultTime });
            }
            using (Form main = signin("amy", "amy123", "two", false))
            {
                Assert.IsType<exam>(Assert.Single(main.MdiChildren));
                // "two" does not parse, so DefaultTime keeps the 2 from the previous sign-in;
                // Chinese sets DefaultType "1".
                Assert.Equal(new object[] { 7, "1", 2 }, new object[] { Global.UserId, Global.DefaultType, Global.DefaultTime });
            }
            Assert.Equal(-1, new General().checklogin("amy", "wrong"));
        }

        [Fact]
        public void Reset_clears_user_and_password()
        {
            using (Login login = new Login())
            {
                login.Show();
                find(login, "txb_user").Text = "amy";
                find(login, "txb_password").Text = "amy123";
                ((Button)find(login, "btn_reset")).PerformClick();
                Assert.Equal("", find(login, "txb_user").Text + find(login, "txb_password").Text);
            }
        }

        [Fact]
        public void Countdown_ends_in_a_passage_of_the_chosen_language()
        {
            Global.DefaultType = "1";
            // 61 minutes is 3660 seconds; "60:59" is one second less, shown as minutes:seconds.
            Global.DefaultTime = 61;
            using (exam frm = new exam())
            {
                frm.Show();
                Control label = find(frm, "lbl_startlabel");
                List<string> seen = new List<string>();
                // Collects each distinct text the label shows while visible, stopping when it
                // hides or after 8 seconds.
                pump(() =>
                {
                    if (label.Visible && !seen.Contains(label.Text))
                    {
                        seen.Add(label.Text);
                    }
                    return !label.Visible;
                }, 8);
                Assert.Equal(new[] { 5, 4, 3, 2, 1 }.Select(n => "考試將於" + n + "秒後開始"), seen);
                Assert.Contains(Global.PassageID, new[] { 3, 4 });
                Assert.Contains(find(frm, "txb_passage").Text, new[] { "春眠不覺曉，\n處處聞啼鳥。", "學而時習之，\n不亦說乎。" });
                pump(() => false, 0.3);
                Assert.Equal("60:59", find(frm, "txb_timer").Text);
            }
            IWebProxy proxy = WebRequest.DefaultWebProxy;
            // Nothing listens on loopback port 1, so requests fail; the box with an empty caption
            // is answered and the passage stays empty.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            try
            {
                using (exam frm = new exam())
                {
                    frm.Show();
                    answer(DialogResult.OK, "");
                    frm.starttest();
                    Assert.Equal("", find(frm, "txb_passage").Text);
                }
            }
            finally
            {
                // Restored because the proxy is shared by every later test.
                WebRequest.DefaultWebProxy = proxy;
            }
        }

        [Fact]
        public void Typing_is_scored_in_five_character_words_in_English_and_per_character_in_Chinese()
        {
            Global.DefaultType = "2";
            using (exam frm = new exam())
            {
                frm.Show();
                frm.starttest();
                DateTime started = DateTime.Now;
                Assert.Contains(Global.PassageID, new[] { 1, 2 });
                string passage = find(frm, "txb_passage").Text;
                // Types 12 characters with '#' at index 7. In English, characters 0–4 form a
                // correct word, 5–9 a wrong one, and 10–11 are an unfinished word that is not
                // scored: "1/1/0".
                type(frm, passage.Substring(0, 7) + "#" + passage.Substring(8, 4));
                Assert.Equal("1/1/0", counts(frm));
                // Five backspaces remove indices 11 down to 7, and retyping 7–9 makes ten correct
                // characters: two words, no wrong ones, one change per backspace, "2/0/5".
                for (int i = 0; i < 5; i++)
                {
                    backspace(frm);
                }
                type(frm, passage.Substring(7, 3));
                Assert.Equal("2/0/5", counts(frm));
                ((RichTextBox)find(frm, "rtb_passage")).SelectionStart = 0;
                backspace(frm);
                Assert.Equal("2/0/5", counts(frm));
                // After a little over one second the speed reads 120, the same as 2 words × 60.
                pump(() => DateTime.Now > started.AddSeconds(1.3), 2);
                Assert.Equal("120", find(frm, "txb_speed").Text);
            }
            Global.DefaultType = "1";
            using (exam frm = new exam())
            {
                frm.Show();
                frm.starttest();
                string passage = find(frm, "txb_passage").Text;
                // Chinese scores each character: characters 0 and 2 are right and '#' is wrong,
                // giving "2/1/0".
                type(frm, passage.Substring(0, 1) + "#" + passage.Substring(2, 1));
                Assert.Equal("2/1/0", counts(frm));
            }
        }

        [Fact]
        public void End_of_test_sends_the_record_and_yes_starts_a_new_test()
        {
            Global.DefaultType = "1";
            using (exam frm = new exam())
            {
                frm.Show();
                frm.starttest();
                // The pause puts time on the clock before the test ends, and TimeSpend is later
                // checked against a range.
                Thread.Sleep(1000);
                string passage = find(frm, "txb_passage").Text;
                // Queued before typing because the last character ends the test and the question
                // then blocks inside type().
                answer(DialogResult.Yes);
                type(frm, passage);
                // The newest line is the record just sent; every character was typed correctly, so
                // Total equals Correct.
                Dictionary<string, string> record = records().Last();
                Assert.Equal(new[] { "7", Global.PassageID.ToString(), passage.Length.ToString(), passage.Length.ToString(), "0", "0" },
                    new[] { record["Uid"], record["Cid"], record["Total"], record["Correct"], record["Wrong"], record["Change"] });
                Assert.InRange(int.Parse(record["TimeSpend"]), 100, 300);
                Assert.Equal("0/0/0", counts(frm));
                // Reset to -1 so the following check proves a new Chinese passage (3 or 4) was
                // loaded after Yes.
                Global.PassageID = -1;
                pump(() => find(frm, "txb_passage").Text != "", 8);
                Assert.Contains(Global.PassageID, new[] { 3, 4 });
            }
            // With no time set, the test ends without any typing; answering No leaves the answer
            // box read-only, and exactly one record is sent.
            Global.DefaultTime = 0;
            int sent = records().Count;
            using (exam frm = new exam())
            {
                frm.Show();
                frm.starttest();
                answer(DialogResult.No);
                pump(() => records().Count > sent, 3);
                Assert.True(((RichTextBox)find(frm, "rtb_passage")).ReadOnly);
            }
            Assert.Equal(sent + 1, records().Count);
        }
    }
}
