using System.Windows.Forms;

namespace LotteryManager.Controls
{
    /// <summary>
    /// A page of a PanelManager; it fills the manager while it is the selected one.
    /// </summary>
    public class ManagedPanel : Panel
    {
        public ManagedPanel()
        {
            Dock = DockStyle.Fill;
            Visible = false;
        }
    }
}
