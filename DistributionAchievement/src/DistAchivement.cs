// A plain stand-in for the distribution-achievement panel that 057's main window holds hidden and opens from its
// ribbon (buttonItem20): no part of the repo holds that component, and nothing in the repo says what it lists, so it
// stays empty. Written from its one caller: it takes the session's connection strings and user, ClearShow brings it
// up in front of the document tabs, and its «بستن» button at the top hides it again, which gives the tabs back.
using System.Drawing;
using System.Windows.Forms;

namespace DistributionAchievement
{
    public class DistAchivement : UserControl
    {
        public DistAchivement()
        {
            Button close = new Button { Name = "btnClose", Text = "بستن", Location = new Point(4, 4) };
            close.Click += (s, e) => Visible = false;
            Controls.Add(close);
        }

        public string OLEConnectionString { get; set; }
        public string ConnectionString { get; set; }
        public int UserID { get; set; }

        /// <summary>Shows the panel in front of its container's other controls.</summary>
        public void ClearShow()
        {
            Visible = true;
            BringToFront();
        }
    }
}
