using System.ComponentModel;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Ribbon;
using ComponentFactory.Krypton.Toolkit;
using Interfaces;
using Controls;
using Nevron.Chart;
using Nevron.Chart.WinForm;
using Meebey.SmartIrc4net;
using Nevron.Presentation;

namespace LotteryManager
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : KryptonForm
	{
		/// <summary>
		/// Holds the designer-created components that are not controls, so that Dispose can release
		/// them together.
		/// </summary>
		private System.ComponentModel.IContainer components;

		private KryptonNavigator Navigator;
		private KryptonPage PicksPage;
		private KryptonPage DrawingsPage;
		private KryptonSplitContainer kryptonSplitContainer1;
		private KryptonManager kryptonManager1;
		private PanelManager Panels;
		private ManagedPanel GamesPanel;
		private ManagedPanel PicksPanel;
		private ManagedPanel DrawingsPanel;
		private KryptonHeaderGroup DrawsHeaderGroup;
		private KryptonHeaderGroup PicksHeaderGroup;
		private KryptonPage GamesPage;
		private System.Windows.Forms.TreeView GamesTree;
		private KryptonHeaderGroup GamesHeaderGroup;
		private System.Windows.Forms.ListView lvwGames;
		private System.Windows.Forms.ListView lvwPicks;
		private System.Windows.Forms.ListView lvwDrawings;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private KryptonPage WinningsPage;
		private KryptonListBox StatsList;
		private ManagedPanel WinningsPanel;
		private KryptonHeaderGroup WinningHeaderGroup;
		private KryptonPage StatsPage;
		private ManagedPanel StatsPanel;
		private System.Windows.Forms.ListView lvwWinnings;
		/// <summary>
		/// Static, so a single counter is shared by every Form1 instance and outlives any one
		/// window. Being public, any class in the assembly can change it; it starts at zero when
		/// the type is loaded.
		/// </summary>
		public static int threadCount = 0;
		private KryptonNavigator StatsHeaderGroup;
		private KryptonPage kryptonPage1;
		private KryptonListBox WinningsList;
		private KryptonPage kryptonPage2;
		private KryptonListBox PicksList;
		private KryptonListBox DrawingsList;
		private KryptonRibbon kryptonRibbon1;
		private KryptonRibbonTab WorkspaceTab;
		private KryptonRibbonGroup kryptonRibbonGroup1;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple1;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton1;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton2;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton3;
		private KryptonRibbonGroup kryptonRibbonGroup2;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple2;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton4;
		private KryptonRibbonGroupButton EditCopy;
		private KryptonRibbonGroupButton EditDelete;
		private KryptonRibbonGroup kryptonRibbonGroup3;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple3;
		private KryptonRibbonGroupButton SettingsButton;
		private KryptonRibbonTab PicksTab;
		private KryptonRibbonTab DrawingsTab;
		private KryptonRibbonGroup kryptonRibbonGroup4;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple4;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton8;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton9;
		private KryptonRibbonGroup kryptonRibbonGroup6;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple6;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton14;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton15;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton11;
		private KryptonRibbonGroup kryptonRibbonGroup5;
		private KryptonRibbonGroup kryptonRibbonGroup7;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple5;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton12;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple7;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton13;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton16;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton17;
		private KryptonRibbonGroup kryptonRibbonGroup8;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple8;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton18;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple9;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton19;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton20;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton21;
		private KryptonRibbonTab GamesTab;
		private KryptonRibbonGroup kryptonRibbonGroup9;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple10;
		private KryptonRibbonGroupButton AddGame;
		private KryptonRibbonGroup kryptonRibbonGroup10;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple11;
		private KryptonRibbonGroupButton PlayGame;
		private KryptonRibbonGroupButton ChangeGame;
		private KryptonRibbonGroupButton ShowGameInfo;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton26;
		private KryptonRibbonGroup kryptonRibbonGroup11;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple12;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton5;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton6;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton7;
		private KryptonRibbonGroup kryptonRibbonGroup12;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple13;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton22;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton10;
		private GameWorkspace Workspace;
		private KryptonPage NewsPage;
		private ManagedPanel NewsPanel;
		private KryptonListBox lstNews;
		private KryptonRibbonGroup kryptonRibbonGroup13;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple14;
		private KryptonRibbonGroupButton FeedAdd;
		private KryptonRibbonGroupButton FeedUpdate;
		private KryptonSplitContainer NewsSplitPanel;
		private KryptonHeaderGroup kryptonHeaderGroup1;
		private KryptonDataGridView kryptonDataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn gridTitle;
		private System.Windows.Forms.DataGridViewTextBoxColumn gridDate;
		private System.Windows.Forms.WebBrowser BrowseNews;
		private KryptonRibbonGroup kryptonRibbonGroup14;
		private KryptonRibbonGroupTriple kryptonRibbonGroupTriple15;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton24;
		private KryptonRibbonGroupButton kryptonRibbonGroupButton27;
		private KryptonContextMenuItem AppMenuNew;
		private ButtonSpecAppMenu AppButtonExit;
		private KryptonContextMenuItem AppMenuOpen;
		private KryptonContextMenuItem AppMenuSave;
		private ButtonSpecAppMenu AppButtonSettings;
		private NChartControl nChartControl1;
		private KryptonPage ChatPage;
		private ManagedPanel ChatPanel;
		private KryptonSplitContainer kryptonSplitContainer2;
		private KryptonHeaderGroup ChatUserListGroup;
		private KryptonNavigator ChatNavigator;
		private KryptonListBox ChatList;
		private KryptonListBox ChatUserList;
		private ButtonSpecAppMenu AppButtonNew;
		private ButtonSpecAppMenu AppButtonOpen;
		private ButtonSpecAppMenu AppButtonSave;
		private ListView lvwStatistics;
		/// <summary>
		/// Chat connection used by the chat page. It is not added to the components container, so
		/// the Dispose shown here does not release it.
		/// </summary>
		private IrcClient chatclient;
        /// <summary> 
        /// Column sorter object for queue list display
        /// </summary>
        private ListViewColumnSorter lvwColumnSorter;

		/// <summary>
		/// Called with disposing true from Dispose() and false from the finalizer. Managed
		/// resources are released only in the first case, because during finalization the objects
		/// they refer to may already have been finalized.
		/// </summary>
		protected override void Dispose(bool disposing )
		{
			// Only an explicit Dispose call reaches this branch; the finalizer path skips straight
			// to the base call.
			if( disposing )
			{
				// The designer creates this container only when the form holds components that
				// need one, so it can be null here.
				if(components != null)
				{
					// Releases the components the designer placed in the container. They are not
					// in the Controls collection, so the base class does not dispose them.
					components.Dispose();
				}
			}
			// Runs on both paths and must come after the form's own cleanup. It destroys the
			// window handle and disposes the child controls, so the form is unusable afterwards.
			base.Dispose( disposing );
		}
	}

}
