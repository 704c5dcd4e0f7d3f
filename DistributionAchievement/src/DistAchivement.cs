// The distribution-achievement panel that 057's main window holds hidden and opens from its ribbon
// (buttonItem20): no part of the repo holds it, and nothing in the repo says what it lists. Written from
// its one caller: it takes the session's connection strings and user, and ClearShow brings it up.
using System.Windows.Forms;

namespace DistributionAchievement
{
    public class DistAchivement : UserControl
    {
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
