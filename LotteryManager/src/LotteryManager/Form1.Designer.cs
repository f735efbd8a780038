namespace LotteryManager
{
    partial class Form1
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Navigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.PicksPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.PicksList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.DrawingsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.DrawingsList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.GamesPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.GamesTree = new System.Windows.Forms.TreeView();
            this.StatsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.StatsList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.WinningsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.WinningsList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.NewsPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.lstNews = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.ChatPage = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.ChatList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.Panels = new LotteryManager.Controls.PanelManager();
            this.GamesPanel = new LotteryManager.Controls.ManagedPanel();
            this.GamesHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.lvwGames = new System.Windows.Forms.ListView();
            this.PicksPanel = new LotteryManager.Controls.ManagedPanel();
            this.PicksHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.lvwPicks = new System.Windows.Forms.ListView();
            this.DrawingsPanel = new LotteryManager.Controls.ManagedPanel();
            this.DrawsHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.lvwDrawings = new System.Windows.Forms.ListView();
            this.StatsPanel = new LotteryManager.Controls.ManagedPanel();
            this.StatsHeaderGroup = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.kryptonPage1 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.lvwStatistics = new System.Windows.Forms.ListView();
            this.kryptonPage2 = new ComponentFactory.Krypton.Navigator.KryptonPage();
            this.nChartControl1 = new Nevron.Chart.WinForm.NChartControl();
            this.WinningsPanel = new LotteryManager.Controls.ManagedPanel();
            this.WinningHeaderGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.lvwWinnings = new System.Windows.Forms.ListView();
            this.NewsPanel = new LotteryManager.Controls.ManagedPanel();
            this.NewsSplitPanel = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonHeaderGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.kryptonDataGridView1 = new ComponentFactory.Krypton.Toolkit.KryptonDataGridView();
            this.gridTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gridDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrowseNews = new System.Windows.Forms.WebBrowser();
            this.ChatPanel = new LotteryManager.Controls.ManagedPanel();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.ChatNavigator = new ComponentFactory.Krypton.Navigator.KryptonNavigator();
            this.ChatUserListGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.ChatUserList = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.kryptonRibbon1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbon();
            this.AppButtonNew = new ComponentFactory.Krypton.Ribbon.ButtonSpecAppMenu();
            this.AppButtonOpen = new ComponentFactory.Krypton.Ribbon.ButtonSpecAppMenu();
            this.AppButtonSave = new ComponentFactory.Krypton.Ribbon.ButtonSpecAppMenu();
            this.AppButtonSettings = new ComponentFactory.Krypton.Ribbon.ButtonSpecAppMenu();
            this.AppButtonExit = new ComponentFactory.Krypton.Ribbon.ButtonSpecAppMenu();
            this.WorkspaceTab = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton1 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple2 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.EditCopy = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.EditDelete = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple3 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.SettingsButton = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton26 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.FeedAdd = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.FeedUpdate = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.PicksTab = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple4 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton15 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton6 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.DrawingsTab = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple5 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple7 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton16 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton17 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup12 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple13 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton22 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup14 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple15 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton24 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton27 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.GamesTab = new ComponentFactory.Krypton.Ribbon.KryptonRibbonTab();
            this.kryptonRibbonGroup9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.AddGame = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroup10 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple11 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.PlayGame = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.ChangeGame = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.ShowGameInfo = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.AppMenuNew = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.AppMenuOpen = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.AppMenuSave = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem();
            this.kryptonRibbonGroup8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup();
            this.kryptonRibbonGroupTriple8 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton18 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupTriple9 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupTriple();
            this.kryptonRibbonGroupButton19 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton20 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            this.kryptonRibbonGroupButton21 = new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupButton();
            ((System.ComponentModel.ISupportInitialize)(this.Navigator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicksPage)).BeginInit();
            this.PicksPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawingsPage)).BeginInit();
            this.DrawingsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GamesPage)).BeginInit();
            this.GamesPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatsPage)).BeginInit();
            this.StatsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WinningsPage)).BeginInit();
            this.WinningsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsPage)).BeginInit();
            this.NewsPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChatPage)).BeginInit();
            this.ChatPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            this.Panels.SuspendLayout();
            this.GamesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GamesHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GamesHeaderGroup.Panel)).BeginInit();
            this.GamesHeaderGroup.Panel.SuspendLayout();
            this.GamesHeaderGroup.SuspendLayout();
            this.PicksPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicksHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicksHeaderGroup.Panel)).BeginInit();
            this.PicksHeaderGroup.Panel.SuspendLayout();
            this.PicksHeaderGroup.SuspendLayout();
            this.DrawingsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DrawsHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawsHeaderGroup.Panel)).BeginInit();
            this.DrawsHeaderGroup.Panel.SuspendLayout();
            this.DrawsHeaderGroup.SuspendLayout();
            this.StatsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatsHeaderGroup)).BeginInit();
            this.StatsHeaderGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).BeginInit();
            this.kryptonPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).BeginInit();
            this.kryptonPage2.SuspendLayout();
            this.WinningsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WinningHeaderGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WinningHeaderGroup.Panel)).BeginInit();
            this.WinningHeaderGroup.Panel.SuspendLayout();
            this.WinningHeaderGroup.SuspendLayout();
            this.NewsPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsSplitPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewsSplitPanel.Panel1)).BeginInit();
            this.NewsSplitPanel.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NewsSplitPanel.Panel2)).BeginInit();
            this.NewsSplitPanel.Panel2.SuspendLayout();
            this.NewsSplitPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).BeginInit();
            this.kryptonHeaderGroup1.Panel.SuspendLayout();
            this.kryptonHeaderGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).BeginInit();
            this.ChatPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChatNavigator)).BeginInit();
            this.ChatNavigator.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChatUserListGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChatUserListGroup.Panel)).BeginInit();
            this.ChatUserListGroup.Panel.SuspendLayout();
            this.ChatUserListGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonRibbon1)).BeginInit();
            this.SuspendLayout();
            // 
            // Navigator
            // 
            this.Navigator.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.Navigator.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            this.Navigator.Bar.ItemAlignment = ComponentFactory.Krypton.Toolkit.RelativePositionAlign.Near;
            this.Navigator.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.Auto;
            this.Navigator.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedOutsizeMedium;
            this.Navigator.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.HighProfile;
            // 
            // 
            // 
            this.Navigator.Button.CloseButton.ExtraText = "";
            this.Navigator.Button.CloseButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            this.Navigator.Button.CloseButton.Image = null;
            this.Navigator.Button.CloseButton.Text = "";
            this.Navigator.Button.CloseButton.UniqueName = "56FEB4A7749843E756FEB4A7749843E7";
            this.Navigator.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Hide;
            // 
            // 
            // 
            this.Navigator.Button.ContextButton.ExtraText = "";
            this.Navigator.Button.ContextButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            this.Navigator.Button.ContextButton.Image = null;
            this.Navigator.Button.ContextButton.Text = "";
            this.Navigator.Button.ContextButton.UniqueName = "2E4284A153E6495D2E4284A153E6495D";
            // 
            // 
            // 
            this.Navigator.Button.NextButton.ExtraText = "";
            this.Navigator.Button.NextButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            this.Navigator.Button.NextButton.Image = null;
            this.Navigator.Button.NextButton.Text = "";
            this.Navigator.Button.NextButton.UniqueName = "26D7B142701F4BD026D7B142701F4BD0";
            // 
            // 
            // 
            this.Navigator.Button.PreviousButton.ExtraText = "";
            this.Navigator.Button.PreviousButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            this.Navigator.Button.PreviousButton.Image = null;
            this.Navigator.Button.PreviousButton.Text = "";
            this.Navigator.Button.PreviousButton.UniqueName = "A9ED1F42A02E4BCEA9ED1F42A02E4BCE";
            this.Navigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Navigator.Group.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.Navigator.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.Navigator.Header.HeaderPositionBar = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.Navigator.Header.HeaderPositionPrimary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            this.Navigator.Header.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Bottom;
            this.Navigator.Header.HeaderStyleBar = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.Navigator.Header.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            this.Navigator.Header.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            // 
            // 
            // 
            this.Navigator.Header.HeaderValuesPrimary.Description = "";
            this.Navigator.Header.HeaderValuesPrimary.Heading = "(Empty)";
            this.Navigator.Header.HeaderValuesPrimary.Image = null;
            // 
            // 
            // 
            this.Navigator.Header.HeaderValuesSecondary.Description = "";
            this.Navigator.Header.HeaderValuesSecondary.Heading = " ";
            this.Navigator.Header.HeaderValuesSecondary.Image = null;
            this.Navigator.Location = new System.Drawing.Point(0, 0);
            this.Navigator.Name = "Navigator";
            this.Navigator.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.OutlookFull;
            this.Navigator.Outlook.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.Navigator.Outlook.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorStack;
            this.Navigator.Outlook.HeaderSecondaryVisible = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            this.Navigator.Outlook.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.Auto;
            this.Navigator.Outlook.Mini.MiniButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            this.Navigator.Outlook.OverflowButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorOverflow;
            // 
            // 
            // 
            this.Navigator.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.Navigator.PageBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.Navigator.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            this.PicksPage,
            this.DrawingsPage,
            this.GamesPage,
            this.StatsPage,
            this.WinningsPage,
            this.NewsPage,
            this.ChatPage});
            this.Navigator.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            this.Navigator.SelectedIndex = 0;
            this.Navigator.Size = new System.Drawing.Size(192, 343);
            this.Navigator.Stack.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            this.Navigator.Stack.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorStack;
            this.Navigator.Stack.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.Auto;
            this.Navigator.Stack.StackAlignment = ComponentFactory.Krypton.Toolkit.RelativePositionAlign.Center;
            // 
            // 
            // 
            this.Navigator.StateCommon.RibbonGeneral.TextHint = ((ComponentFactory.Krypton.Toolkit.PaletteTextHint)((((((ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias | ComponentFactory.Krypton.Toolkit.PaletteTextHint.ClearTypeGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixelGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixel)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault)));
            // 
            // 
            // 
            this.Navigator.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.Navigator.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.Navigator.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.Navigator.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.Navigator.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.Navigator.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.Navigator.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.Navigator.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.Navigator.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.Navigator.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.Navigator.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.Navigator.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.Navigator.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.Navigator.TabIndex = 0;
            this.Navigator.Text = "kryptonNavigator1";
            this.Navigator.SelectedPageChanged += new System.EventHandler(this.kryptonNavigator1_SelectedPageChanged);
            // 
            // PicksPage
            // 
            this.PicksPage.Controls.Add(this.PicksList);
            this.PicksPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.PicksPage.Name = "PicksPage";
            // 
            // 
            // 
            this.PicksPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.PicksPage.Size = new System.Drawing.Size(190, 123);
            // 
            // 
            // 
            this.PicksPage.StateCommon.RibbonGeneral.TextHint = ((ComponentFactory.Krypton.Toolkit.PaletteTextHint)((((((ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias | ComponentFactory.Krypton.Toolkit.PaletteTextHint.ClearTypeGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixelGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixel)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault)));
            // 
            // 
            // 
            this.PicksPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.PicksPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.PicksPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.PicksPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.PicksPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.PicksPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.PicksPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.PicksPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.PicksPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.PicksPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.PicksPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.PicksPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.PicksPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.PicksPage.Tag = "Picks";
            this.PicksPage.Text = "Picks";
            this.PicksPage.TextTitle = "Picks";
            this.PicksPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.PicksPage.ToolTipTitle = "Page ToolTip";
            this.PicksPage.UniqueName = "4D3765581E7F44784D3765581E7F4478";
            // 
            // PicksList
            // 
            this.PicksList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicksList.Location = new System.Drawing.Point(0, 0);
            this.PicksList.Name = "PicksList";
            this.PicksList.Size = new System.Drawing.Size(190, 123);
            this.PicksList.TabIndex = 0;
            this.PicksList.SelectedIndexChanged += new System.EventHandler(this.PicksList_SelectedIndexChanged);
            // 
            // DrawingsPage
            // 
            this.DrawingsPage.Controls.Add(this.DrawingsList);
            this.DrawingsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.DrawingsPage.Name = "DrawingsPage";
            // 
            // 
            // 
            this.DrawingsPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.DrawingsPage.Size = new System.Drawing.Size(163, 188);
            // 
            // 
            // 
            this.DrawingsPage.StateCommon.RibbonGeneral.TextHint = ((ComponentFactory.Krypton.Toolkit.PaletteTextHint)((((((ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias | ComponentFactory.Krypton.Toolkit.PaletteTextHint.ClearTypeGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixelGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixel)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault)));
            // 
            // 
            // 
            this.DrawingsPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.DrawingsPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.DrawingsPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.DrawingsPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.DrawingsPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.DrawingsPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.DrawingsPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.DrawingsPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.DrawingsPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.DrawingsPage.Tag = "Drawings";
            this.DrawingsPage.Text = "Drawings";
            this.DrawingsPage.TextTitle = "Drawings";
            this.DrawingsPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.DrawingsPage.ToolTipTitle = "Page ToolTip";
            this.DrawingsPage.UniqueName = "0E381BF2881F4D4B0E381BF2881F4D4B";
            // 
            // DrawingsList
            // 
            this.DrawingsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrawingsList.Location = new System.Drawing.Point(0, 0);
            this.DrawingsList.Name = "DrawingsList";
            this.DrawingsList.Size = new System.Drawing.Size(163, 188);
            this.DrawingsList.TabIndex = 0;
            this.DrawingsList.SelectedIndexChanged += new System.EventHandler(this.DrawingsList_SelectedIndexChanged);
            // 
            // GamesPage
            // 
            this.GamesPage.Controls.Add(this.GamesTree);
            this.GamesPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.GamesPage.Name = "GamesPage";
            // 
            // 
            // 
            this.GamesPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.GamesPage.Size = new System.Drawing.Size(163, 211);
            // 
            // 
            // 
            this.GamesPage.StateCommon.RibbonGeneral.TextHint = ((ComponentFactory.Krypton.Toolkit.PaletteTextHint)((((((ComponentFactory.Krypton.Toolkit.PaletteTextHint.AntiAlias | ComponentFactory.Krypton.Toolkit.PaletteTextHint.ClearTypeGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixelGridFit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SingleBitPerPixel)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit)
                        | ComponentFactory.Krypton.Toolkit.PaletteTextHint.SystemDefault)));
            // 
            // 
            // 
            this.GamesPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.GamesPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.GamesPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.GamesPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.GamesPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            // 
            // 
            // 
            this.GamesPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.GamesPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.GamesPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.GamesPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            this.GamesPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            this.GamesPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            this.GamesPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            this.GamesPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            this.GamesPage.Tag = "Games";
            this.GamesPage.Text = "Games";
            this.GamesPage.TextTitle = "Games";
            this.GamesPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.GamesPage.ToolTipTitle = "Page ToolTip";
            this.GamesPage.UniqueName = "345576E468414202345576E468414202";
            // 
            // GamesTree
            // 
            this.GamesTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GamesTree.Location = new System.Drawing.Point(0, 0);
            this.GamesTree.Name = "GamesTree";
            this.GamesTree.Size = new System.Drawing.Size(163, 211);
            this.GamesTree.TabIndex = 0;
            this.GamesTree.MouseClick += new System.Windows.Forms.MouseEventHandler(this.GamesTree_MouseClick);
            this.GamesTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.GamesTree_NodeMouseClick);
            // 
            // StatsPage
            // 
            this.StatsPage.Controls.Add(this.StatsList);
            this.StatsPage.MinimumSize = new System.Drawing.Size(50, 50);
            this.StatsPage.Name = "StatsPage";
            // 
            // 
            // 
            this.StatsPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            this.StatsPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            // 
            // 
            // 
            this.StatsPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            this.InitializeNavigatorAndPanels();
            this.InitializeStatisticsNewsAndChatPanels();
            this.InitializeRibbonTabs();
            this.InitializeGamesTabAndForm();
        }

        #endregion
    }
}
