using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DataAnalysis.Tests
{
    /// <summary>
    /// Answers the modal windows a handler opens while a test drives it, so none is left waiting:
    /// every 50 ms each new modal form goes to the answer function. Message boxes are counted and
    /// closed with MessageBoxAnswer.
    /// </summary>
    public sealed class Answerer : IDisposable
    {
        private readonly Timer timer = new Timer { Interval = 50 };
        private readonly HashSet<Form> answered = new HashSet<Form>();

        public int MessageBoxes { get; private set; }

        public DialogResult MessageBoxAnswer { get; set; } = DialogResult.OK;

        /// <param name="answer">Gets each modal form; returns true once it has answered it.</param>
        public Answerer(Func<Form, bool> answer)
        {
            timer.Tick += (s, e) =>
            {
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !answered.Contains(f)).ToList())
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        answered.Add(form);
                        MessageBoxes++;
                        form.DialogResult = MessageBoxAnswer;
                    }
                    else if (answer(form))
                    {
                        answered.Add(form);
                    }
                }
            };
            timer.Start();
        }

        /// <summary>Clicks a button after the current tick, so a window it opens does not block the timer.</summary>
        public static void Click(Form form, string button)
        {
            form.BeginInvoke(new Action(() => Find<Button>(form, button).PerformClick()));
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
