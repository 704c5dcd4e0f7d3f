// Test helper: drives a modal dialog the way a user does. A timer on the test's thread ticks inside the
// dialog's message loop, finds the open form holding the named control and hands it to the test's steps.
using System;
using System.Linq;
using System.Windows.Forms;

namespace Enterprise.Tests.AtashControls
{
    static class Dialogs
    {
        /// <summary>Runs show (which opens a modal dialog); once a form with control marker is open, user(form) fills and clicks it.</summary>
        public static void Drive(string marker, Action<Form> user, Action show)
        {
            var timer = new Timer { Interval = 100 };
            Exception failure = null;
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Controls.Find(marker, true).Length > 0);
                if (dialog == null) return;
                timer.Stop();
                try { user(dialog); }
                catch (Exception ex) { failure = ex; }
                if (dialog.DialogResult == DialogResult.None)
                {
                    failure = failure ?? new InvalidOperationException("the dialog stayed open");
                    dialog.Close();
                }
            };
            timer.Start();
            show();
            timer.Dispose();
            if (failure != null) throw failure;
        }

        public static T Find<T>(this Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];
    }
}
