/*
 * Builds a small DotNetBar ribbon on a shown Office2007Form: a RibbonControl with one tab, that
 * tab's panel, and one RibbonBar holding three ButtonItems tagged p20 to p22. It then clicks the
 * middle button through the bar's window procedure. ClickAt packs the point into the message's
 * lParam and hands it to the protected Control.WndProc by reflection, so the ribbon's own hit
 * testing decides which item is pressed. The test expects exactly one Click, raised by that button
 * with itself as sender.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Xunit;

namespace Enterprise.Tests.DotNetBar
{
    public class RibbonTests
    {
        // Sends a left button press and release at a point of the control, as a mouse click does.
        static void ClickAt(Control control, Point p)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // lParam holds y in the high 16 bits and x in the low 16. For x=40, y=50 it is (50 <<
            // 16) | 40 = 3276840.
            IntPtr at = (IntPtr)((p.Y << 16) | p.X);
            // 0x201 is WM_LBUTTONDOWN, with wParam 1 marking the left button down. 0x202 is
            // WM_LBUTTONUP, with no buttons held.
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x201, (IntPtr)1, at) });
            wndProc.Invoke(control, new object[] { Message.Create(control.Handle, 0x202, IntPtr.Zero, at) });
        }

        [Fact]
        public void ClickOnARibbonButtonRaisesItsClickWithThatButtonAsSender()
        {
            using (var form = new Office2007Form { Size = new Size(640, 260) })
            {
                // Built as MainERP's frmMain builds a system group: a tab with its panel, a bar per
                // system, and a form button per form whose Tag is "p" + form type ID.
                var rControl = new RibbonControl { Dock = DockStyle.Top, Height = 150 };
                form.Controls.Add(rControl);
                var panel = new RibbonPanel { Dock = DockStyle.Fill, Tag = "1" };
                rControl.Controls.Add(panel);
                var tab = new RibbonTabItem { Name = "ribbonTabItem1", Tag = "1", Text = "Accounting", Panel = panel };
                rControl.Items.Add(tab);
                var bar = new RibbonBar { Name = "rBar7", Tag = "7", Text = "Documents", Location = new Point(0, 0), Size = new Size(80, 100) };
                panel.Controls.Add(bar);

                object sender = null;
                int clicks = 0;
                var buttons = new ButtonItem[3];
                for (int i = 0; i < buttons.Length; i++)
                {
                    buttons[i] = new ButtonItem { Tag = "p" + (20 + i), Text = "Form " + i, ButtonStyle = eButtonStyle.ImageAndText, ImagePosition = eImagePosition.Top, Size = new Size(32, 32) };
                    buttons[i].Click += (s, e) => { sender = s; clicks++; };
                    bar.Items.Add(buttons[i]);
                }
                int width = 0;
                for (int i = 0; i < bar.Items.Count; i++) width += bar.Items[i].Size.Width;
                // The bar is widened to the sum of its item widths plus 10, that is 3×32+10=106,
                // so all three buttons fit side by side.
                bar.Width = width + 10;

                form.Show();
                // Lets the shown form handle its pending messages, and Refresh repaints the bar,
                // before the button's Bounds are read below.
                Application.DoEvents();
                bar.Refresh();

                Assert.True(tab.Checked && panel.Visible && bar.Visible, "the tab's panel is not shown");
                Rectangle area = buttons[1].Bounds;
                Assert.False(area.IsEmpty, "the button was not laid out");
                // The point is the centre of the second button's bounds, in the bar's coordinates.
                ClickAt(bar, new Point(area.X + area.Width / 2, area.Y + area.Height / 2));

                Assert.Equal(1, clicks);
                Assert.Same(buttons[1], sender);
                Assert.Equal("p21", ((BaseItem)sender).Tag);
            }
        }
    }
}
