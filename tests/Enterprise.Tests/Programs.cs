// Test helper: runs one of the programs as a user does, from its splash through the login dialog to its main window,
// and clicks its items and controls with posted mouse messages.
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Enterprise.Tests.SqlServer;
using Xunit;

namespace Enterprise.Tests
{
    static class Programs
    {
        class Stop : Exception { }

        /// <summary>
        /// Shows the program's splash (start), types user and password into the login dialog and confirms it; once the main
        /// window is up, runs the steps one after another (each until it returns true; what it opens runs in a call it posts).
        /// After the last step, once no dialog is open, an exception from the timer unwinds the splash's ShowDialog of the main
        /// window before the splash ends the process (Process.Kill); the open windows are then closed.
        /// </summary>
        public static void Run<TMain>(Func<Form> start, string user, params Func<TMain, bool>[] steps) where TMain : Form
        {
            SqlServerStandIn.Ensure();
            int next = 0;
            bool loggedIn = false;
            Exception failure = null;
            DateTime deadline = DateTime.Now.AddSeconds(60);
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                Form login = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.Find("txtUserName", true).Length > 0);
                if (login != null && !loggedIn)
                {
                    loggedIn = true;
                    login.Controls.Find("txtUserName", true)[0].Text = user;
                    login.Controls.Find("txtPassword", true)[0].Text = user;
                    ((Button)login.Controls.Find("btnOK", true)[0]).PerformClick();
                    return;
                }
                var main = Application.OpenForms.OfType<TMain>().FirstOrDefault(f => f.Visible);
                try
                {
                    if (DateTime.Now > deadline) throw new TimeoutException("step " + next + " did not end");
                    if (main == null) return;
                    if (next < steps.Length && steps[next](main)) next++;
                }
                catch (Exception ex) { failure = ex; }
                if (failure != null || next == steps.Length)
                {
                    // Ended only from the main window's own loop: a dialog's loop runs in a handler of the program,
                    // which would catch the exception (a failed step closes the dialog).
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && f != main);
                    if (dialog != null && failure != null) dialog.Close();
                    if (dialog != null || ModalLoops() > 1) return;
                    timer.Stop();
                    throw new Stop();
                }
            };
            var splash = start();
            timer.Start();
            try
            {
                splash.Show();
                while (true)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
            catch (Stop)
            {
                // The main window's modal loop was left by the exception: what the end of that loop does (Mono's
                // Application.RunLoop) is done here, so that the next window's loop runs.
                const BindingFlags any = BindingFlags.Static | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                Assembly forms = typeof(Form).Assembly;
                object thread = forms.GetType("System.Windows.Forms.Application+MWFThread").GetProperty("Current", any).GetValue(null);
                thread.GetType().GetProperty("MessageLoop", any).SetValue(thread, false);
                thread.GetType().GetProperty("Context", any).SetValue(thread, null);
                Type xplatUI = forms.GetType("System.Windows.Forms.XplatUI");
                xplatUI.GetMethod("EndLoop", any).Invoke(null, new object[] { System.Threading.Thread.CurrentThread });
                foreach (var main in Application.OpenForms.OfType<TMain>())
                    xplatUI.GetMethod("SetModal", any).Invoke(null, new object[] { main.Handle, false });
            }
            finally
            {
                timer.Dispose();
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList()) f.Dispose();
            }
            if (failure != null) throw failure;
        }

        /// <summary>The modal loops the current call runs in (the main window's is the splash's one).</summary>
        static int ModalLoops() => new System.Diagnostics.StackTrace().GetFrames().Count(f =>
            f.GetMethod()?.Name == "ShowDialog" && f.GetMethod().DeclaringType == typeof(Form) && f.GetMethod().GetParameters().Length == 1);

        /// <summary>
        /// A left-button press and release (twice: a double click) on the item, in the control that shows it, posted as a user's
        /// click; an item that doesn't fit there is picked from the drop-down of the overflow button at the row's right end.
        /// </summary>
        public static void Click(ItemControl host, BaseItem item, bool twice = false)
        {
            host.Refresh();
            Rectangle area = item.Bounds;
            if (!area.IsEmpty)
            {
                Assert.True(host.ClientRectangle.Contains(area), item.Text + " lies past its control's edge");
                Click(host, new Point(area.X + area.Width / 2, area.Y + area.Height / 2), twice);
                return;
            }
            Click(host, new Point(host.Width - 6, 8));
            host.BeginInvoke((Action)(() =>
            {
                var menus = (System.Collections.Generic.List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                ContextMenuStrip menu = menus.Select(r => r.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item.Text).PerformClick();
                menu.Close();
            }));
        }

        /// <summary>A left-button press and release (twice: a double click) at the point of the control, posted as a user's click.</summary>
        public static void Click(Control host, Point point, bool twice = false)
        {
            IntPtr at = (IntPtr)((point.Y << 16) | point.X);
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            host.BeginInvoke((Action)(() =>
            {
                wndProc.Invoke(host, new object[] { Message.Create(host.Handle, 0x201, (IntPtr)1, at) });
                wndProc.Invoke(host, new object[] { Message.Create(host.Handle, 0x202, IntPtr.Zero, at) });
                if (!twice) return;
                wndProc.Invoke(host, new object[] { Message.Create(host.Handle, 0x203, (IntPtr)1, at) });
                wndProc.Invoke(host, new object[] { Message.Create(host.Handle, 0x202, IntPtr.Zero, at) });
            }));
        }

        /// <summary>The data rows of a report control's grid (ObvoVex1's flxMain), each as the texts of two of its columns.</summary>
        public static string[] ReportRows(Control report, int column, int other)
        {
            var grid = (AxMSHierarchicalFlexGridLib.AxMSHFlexGrid)report.Controls.Find("flxMain", true)[0];
            return Enumerable.Range(1, grid.Rows - 1).Select(r => grid.get_TextMatrix(r, column) + " " + grid.get_TextMatrix(r, other)).ToArray();
        }
    }
}
