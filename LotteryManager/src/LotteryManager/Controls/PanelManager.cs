using System.Windows.Forms;

namespace LotteryManager.Controls
{
    /// <summary>
    /// Holds ManagedPanels and shows one of them at a time, the SelectedPanel.
    /// </summary>
    public class PanelManager : Panel
    {
        private ManagedPanel _selected;

        public ManagedPanel SelectedPanel
        {
            get { return _selected; }
            set
            {
                _selected = value;
                foreach (Control c in Controls)
                {
                    c.Visible = (c == value);
                }
            }
        }

        /// <summary>
        /// The place of the SelectedPanel among the manager's panels, -1 for none.
        /// </summary>
        public int SelectedIndex
        {
            get { return (_selected == null) ? -1 : Controls.IndexOf(_selected); }
            set { SelectedPanel = (value >= 0 && value < Controls.Count) ? (ManagedPanel)Controls[value] : null; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            e.Control.Visible = (e.Control == _selected);
        }
    }
}
