using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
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
                    try { using (var boxes = new Boxes()) body(boxes); }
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
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
            {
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
                if (form.Modal && (OnForm == null || !OnForm(form)))
                {
                    form.DialogResult = DialogResult.OK;
                    return;
                }
            }
        }

        /// <summary>Whether a box with this caption was answered.</summary>
        public bool Saw(string caption)
        {
            return Seen.Exists(s => s.StartsWith(caption + "|"));
        }

        public void Dispose()
        {
            timer.Dispose();
            foreach (Form form in new List<Form>(Application.OpenForms.Cast()))
                form.Dispose();
        }
    }

    static class FormsExtensions
    {
        public static IEnumerable<Form> Cast(this FormCollection forms)
        {
            foreach (Form f in forms) yield return f;
        }
    }
}
