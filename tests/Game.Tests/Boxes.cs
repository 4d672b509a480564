using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Game.Tests
{
    /// <summary>
    /// Runs the game on one UI thread and answers its MessageBoxes while they are open: each
    /// Yes/No box takes the next answer of the script (Default once it is empty), any other box
    /// is answered OK. Other modal windows are handed to OnForm, or closed with OK.
    /// </summary>
    public sealed class Boxes : IDisposable
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly Type boxType = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);

        static Boxes()
        {
            var thread = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs a test body on the UI thread and rethrows what it threw.</summary>
        public static void Run(Action<Boxes> body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        using (var boxes = new Boxes())
                        {
                            body(boxes);
                            if (boxes.Failure != null) throw boxes.Failure;
                        }
                    }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("the UI thread hung");
            }
            if (error != null) throw new Exception(error.Message, error);
        }

        public readonly Queue<DialogResult> Script = new Queue<DialogResult>();
        public DialogResult Default = DialogResult.No;
        /// <summary>Every box answered, as "caption|text".</summary>
        public readonly List<string> Seen = new List<string>();
        /// <summary>Handles an open modal window other than a MessageBox; returns false to leave it.</summary>
        public Func<Form, bool> OnForm;
        public readonly Form1 Game;
        /// <summary>The first exception thrown by OnForm, rethrown when the test ends.</summary>
        public Exception Failure;
        bool handling;
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 15 };

        Boxes()
        {
            Game = new Form1();
            Game.Show();
            timer.Tick += Tick;
            timer.Start();
        }

        public void Answer(params DialogResult[] answers)
        {
            foreach (var a in answers) Script.Enqueue(a);
        }

        void Tick(object sender, EventArgs e)
        {
            // The newest window is on top: a box opened by a window's button is answered first.
            var forms = Application.OpenForms.Cast<Form>().ToList();
            for (int i = forms.Count - 1; i >= 0; i--)
            {
                var form = forms[i];
                if (!form.Visible || form == Game) continue;
                if (form.GetType() == boxType)
                {
                    var text = (string)boxType.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    var buttons = (MessageBoxButtons)boxType.GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Seen.Add(form.Text + "|" + text);
                    form.DialogResult = buttons == MessageBoxButtons.YesNo
                        ? (Script.Count > 0 ? Script.Dequeue() : Default)
                        : DialogResult.OK;
                    return;
                }
                if (form.Modal)
                {
                    // The timer does not tick inside its own Tick, so a window's handler runs
                    // later from the modal loop, where the boxes it opens still get answered.
                    if (handling) return;
                    handling = true;
                    form.BeginInvoke((Action)(() =>
                    {
                        try
                        {
                            if (OnForm == null || !OnForm(form)) form.DialogResult = DialogResult.OK;
                        }
                        catch (Exception error)
                        {
                            Failure = Failure ?? error;
                            form.DialogResult = DialogResult.Cancel;
                        }
                        finally
                        {
                            handling = false;
                        }
                    }));
                    return;
                }
            }
        }

        /// <summary>Starts a game of three or four players with the start button.</summary>
        public void Start(bool three = false)
        {
            Answer(three ? DialogResult.Yes : DialogResult.No);
            Game.button47.PerformClick();
        }

        /// <summary>The current player rolls and ends the turn.</summary>
        public void Turn()
        {
            Game.button40.PerformClick();
            Game.button46.PerformClick();
        }

        /// <summary>
        /// Draws cards until one shows the caption card, calling before ahead of each draw. A card
        /// that asks for a target player is handed to pick, or closed with no pick.
        /// </summary>
        public void Draw(string card, Action before = null, Action<choice> pick = null)
        {
            OnForm = form =>
            {
                var cho = form as choice;
                if (cho == null) return false;
                if (pick != null && Seen.Last().StartsWith(card + "|")) pick(cho);
                else cho.DialogResult = DialogResult.Cancel;
                return true;
            };
            for (int n = 0; n < 1000; n++)
            {
                before?.Invoke();
                int from = Seen.Count;
                Game.button39.Enabled = true;
                Game.button39.PerformClick();
                if (Failure != null || Seen.Skip(from).Any(s => s.StartsWith(card + "|"))) return;
            }
            throw new Exception("card " + card + " never came");
        }

        /// <summary>The current player buys the first talent offered at 聚賢莊; returns its id.</summary>
        public int BuyTalent()
        {
            int id = 0;
            OnForm = form =>
            {
                var tal = form as talent;
                if (tal == null) return false;
                id = tal.ret1;
                Answer(DialogResult.Yes);
                tal.button1.PerformClick();
                tal.button4.PerformClick();
                return true;
            };
            Game.button37.Enabled = true;
            Game.button37.PerformClick();
            return id;
        }

        /// <summary>Clicks a control that has no PerformClick, through its Click event.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>Whether a box with this caption was answered.</summary>
        public bool Saw(string caption)
        {
            return Seen.Exists(s => s.StartsWith(caption + "|"));
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }
    }
}
