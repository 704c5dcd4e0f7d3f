// Test helper: acts on the program's modal dialogs in turn, as a user does. A timer on the test's thread ticks inside
// each dialog's message loop; the next step waits for an open form of its type, and a step that opens a further
// dialog has the following step act on that one while it waits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enterprise.Tests.SqlServer;
using PrileNix.Common.Model;

namespace Enterprise.Tests.PrileNixForms
{
    static class Ui
    {
        public static void Run(Action show, params (string form, Action<Form> act)[] steps)
        {
            var queue = new Queue<(string form, Action<Form> act)>(steps);
            var handled = new HashSet<Form>();
            var timers = new List<Timer>();
            Exception failure = null;
            // Mono does not tick a timer again while its own tick runs, so each step arms a fresh timer for the next
            // before it acts: a dialog the step opens is then served by that one.
            Action arm = null;
            arm = () =>
            {
                var timer = new Timer { Interval = 100 };
                timers.Add(timer);
                timer.Tick += (s, e) =>
                {
                    if (queue.Count == 0) { timer.Stop(); return; }
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.GetType().Name == queue.Peek().form && !handled.Contains(x));
                    if (f == null) return;
                    timer.Stop();
                    handled.Add(f);
                    var step = queue.Dequeue();
                    arm();
                    try { step.act(f); }
                    catch (Exception ex) { failure = failure ?? ex; }
                    if (f.Visible && f.Modal && f.DialogResult == DialogResult.None) f.Close();
                };
                timer.Start();
            };
            arm();
            try { show(); }
            finally { timers.ForEach(t => t.Dispose()); }
            if (failure != null) throw failure;
            if (queue.Count > 0) throw new InvalidOperationException(queue.Peek().form + " was never shown");
        }

        public static T Find<T>(this Control c, string name) where T : Control => (T)c.Controls.Find(name, true)[0];

        public static T Field<T>(this object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);

        public static void Call(this object o, string method, params object[] args) =>
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>
        /// The session as the host sets it up after login: the user (the administrator by default), the program's folder
        /// as start-up path, the database stand-in running.
        /// </summary>
        public static void Login(int userID = 1)
        {
            SqlServerStandIn.Ensure();
            GlobalInfo.UserID = userID;
            GlobalInfo.StartupPath = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
        }

        /// <summary>
        /// Runs the steps with the program's folder as working folder, as a program started from its folder has it: the
        /// module naming (HelperFCommon) looks for PrileNix.FxCommon.dll there.
        /// </summary>
        public static void InProgramFolder(Action steps)
        {
            string was = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(GlobalInfo.StartupPath);
            try { steps(); }
            finally { Directory.SetCurrentDirectory(was); }
        }
    }
}
