// Test helper: answers the modal dialogs that a job opens, one step after another, as a user does. A timer on the
// test's thread ticks inside the dialogs' message loops; each step waits until the topmost modal form is the one it
// knows (by a control it holds, or the message box) and acts on it through a posted call, so that a dialog the step
// opens runs its own loop; a form is not acted on again before the call that acts on it has returned. A dialog left
// open past the deadline is closed and fails the job.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Enterprise.Tests.Workflow
{
    static class Modal
    {
        public class Step
        {
            public Func<Form, bool> Is;
            public Action<Form> Act;
        }

        public static Step On(string control, Action<Form> act) => new Step { Is = f => f.Controls.Find(control, true).Length > 0, Act = act };

        /// <summary>The message box, answered with its button of that text (Yes, No, OK).</summary>
        public static Step Answer(string button) => new Step
        {
            Is = f => f.GetType().Name == "MessageBoxForm",
            Act = f => f.Controls.OfType<Button>().First(b => b.Text == button).PerformClick()
        };

        public static T Find<T>(this Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static void Run(Action job, params Step[] steps)
        {
            int next = 0;
            Exception failure = null;
            var acting = new HashSet<Form>();
            DateTime deadline = DateTime.Now.AddSeconds(30);
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
                if (top == null || acting.Contains(top))
                    return;
                if (failure == null && next < steps.Length && steps[next].Is(top))
                {
                    Step step = steps[next++];
                    acting.Add(top);
                    top.BeginInvoke((Action)(() =>
                    {
                        try { step.Act(top); }
                        catch (Exception ex) { failure = failure ?? ex; }
                        finally { acting.Remove(top); }
                    }));
                }
                else if (failure != null || DateTime.Now > deadline)
                {
                    failure = failure ?? new TimeoutException("still open: " + top.Text + " " + string.Join(" ", top.Controls.Cast<Control>().Select(c => c.Text)));
                    top.Close();
                }
            };
            timer.Start();
            try { job(); }
            finally { timer.Dispose(); }
            if (failure != null)
                throw failure;
            Assert(next == steps.Length, "the job never opened the dialog of step " + (next + 1));
        }

        static void Assert(bool condition, string message)
        {
            if (!condition) throw new InvalidOperationException(message);
        }
    }
}
