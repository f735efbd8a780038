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

namespace LotteryManager
{
    public partial class Form1 : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
		private void InitializeNavigatorAndPanels()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            StatsPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.Size = new System.Drawing.Size(190, 136);
            StatsPage.StateCommon.RibbonGeneral.TextHint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            StatsPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsPage.Tag = "Statistics";
            StatsPage.Text = "Statistics";
            StatsPage.TextTitle = "Statistics";
            StatsPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            StatsPage.ToolTipTitle = "Page ToolTip";
            StatsPage.UniqueName = "848F7D49090841E0848F7D49090841E0";
            StatsList.Dock = System.Windows.Forms.DockStyle.Fill;
            StatsList.Location = new System.Drawing.Point(0, 0);
            StatsList.Name = "StatsList";
            StatsList.Size = new System.Drawing.Size(190, 136);
            StatsList.TabIndex = 0;
            StatsList.SelectedIndexChanged += new System.EventHandler(this.StatsList_SelectedIndexChanged);
            // 
            // WinningsPage
            // 
            WinningsPage.Controls.Add(this.WinningsList);
            WinningsPage.MinimumSize = new System.Drawing.Size(50, 50);
            WinningsPage.Name = "WinningsPage";
            WinningsPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.Size = new System.Drawing.Size(190, 113);
            WinningsPage.StateCommon.RibbonGeneral.TextHint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            WinningsPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            WinningsPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            WinningsPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            WinningsPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            WinningsPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            WinningsPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            WinningsPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            WinningsPage.Tag = "Winnings";
            WinningsPage.Text = "Winnings";
            WinningsPage.TextTitle = "Winnings";
            WinningsPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            WinningsPage.ToolTipTitle = "Page ToolTip";
            WinningsPage.UniqueName = "7D726AE8F96D48417D726AE8F96D4841";
            // 
            // WinningsList
            // 
            WinningsList.Dock = System.Windows.Forms.DockStyle.Fill;
            WinningsList.Location = new System.Drawing.Point(0, 0);
            WinningsList.Name = "WinningsList";
            WinningsList.Size = new System.Drawing.Size(190, 113);
            WinningsList.TabIndex = 0;
            WinningsList.SelectedIndexChanged += new System.EventHandler(this.WinningsList_SelectedIndexChanged);
            // 
            // NewsPage
            // 
            NewsPage.Controls.Add(this.lstNews);
            NewsPage.MinimumSize = new System.Drawing.Size(50, 50);
            NewsPage.Name = "NewsPage";
            NewsPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.Size = new System.Drawing.Size(190, 113);
            NewsPage.StateCommon.RibbonGeneral.TextHint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            NewsPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            NewsPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            NewsPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            NewsPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            NewsPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            NewsPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            NewsPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            NewsPage.Tag = "News";
            NewsPage.Text = "News";
            NewsPage.TextTitle = "News";
            NewsPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            NewsPage.ToolTipTitle = "Page ToolTip";
            NewsPage.UniqueName = "2109BE27BDCE4CF42109BE27BDCE4CF4";
            // 
            // lstNews
            // 
            lstNews.Dock = System.Windows.Forms.DockStyle.Fill;
            lstNews.Location = new System.Drawing.Point(0, 0);
            lstNews.Name = "lstNews";
            lstNews.Size = new System.Drawing.Size(190, 113);
            lstNews.TabIndex = 0;
            lstNews.SelectedIndexChanged += new System.EventHandler(this.lstNews_SelectedIndexChanged);
            // 
            // ChatPage
            // 
            ChatPage.Controls.Add(this.ChatList);
            ChatPage.MinimumSize = new System.Drawing.Size(50, 50);
            ChatPage.Name = "ChatPage";
            ChatPage.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.Size = new System.Drawing.Size(190, 123);
            ChatPage.StateCommon.RibbonGeneral.TextHint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            ChatPage.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            ChatPage.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            ChatPage.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            ChatPage.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            ChatPage.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            ChatPage.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            ChatPage.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            ChatPage.Tag = "Chat";
            ChatPage.Text = "Chat";
            ChatPage.TextDescription = "";
            ChatPage.TextTitle = "Chat Rooms";
            ChatPage.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            ChatPage.ToolTipTitle = "Page ToolTip";
            ChatPage.UniqueName = "3841ADDEE1634B013841ADDEE1634B01";
            // 
            // ChatList
            // 
            ChatList.Dock = System.Windows.Forms.DockStyle.Fill;
            ChatList.Location = new System.Drawing.Point(0, 0);
            ChatList.Name = "ChatList";
            ChatList.Size = new System.Drawing.Size(190, 123);
            ChatList.TabIndex = 0;
            ChatList.SelectedIndexChanged += new System.EventHandler(this.ChatList_SelectedIndexChanged);
            // 
            // kryptonSplitContainer1
            // 
            kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            kryptonSplitContainer1.IsSplitterFixed = true;
            kryptonSplitContainer1.Location = new System.Drawing.Point(0, 115);
            kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            // 
            // kryptonSplitContainer1.Panel1
            // 
            kryptonSplitContainer1.Panel1.Controls.Add(this.Navigator);
            // 
            // kryptonSplitContainer1.Panel2
            // 
            kryptonSplitContainer1.Panel2.Controls.Add(this.Panels);
            kryptonSplitContainer1.Size = new System.Drawing.Size(720, 343);
            kryptonSplitContainer1.SplitterDistance = 192;
            kryptonSplitContainer1.TabIndex = 1;
            // 
            // Panels
            // 
            Panels.Controls.Add(this.GamesPanel);
            Panels.Controls.Add(this.PicksPanel);
            Panels.Controls.Add(this.DrawingsPanel);
            Panels.Controls.Add(this.StatsPanel);
            Panels.Controls.Add(this.WinningsPanel);
            Panels.Controls.Add(this.NewsPanel);
            Panels.Controls.Add(this.ChatPanel);
            Panels.Dock = System.Windows.Forms.DockStyle.Fill;
            Panels.Location = new System.Drawing.Point(0, 0);
            Panels.Name = "Panels";
            Panels.SelectedIndex = 1;
            Panels.SelectedPanel = PicksPanel;
            Panels.Size = new System.Drawing.Size(523, 343);
            Panels.TabIndex = 0;
            // 
            // GamesPanel
            // 
            GamesPanel.Controls.Add(this.GamesHeaderGroup);
            GamesPanel.Location = new System.Drawing.Point(0, 0);
            GamesPanel.Name = "GamesPanel";
            GamesPanel.Size = new System.Drawing.Size(0, 0);
            GamesPanel.Text = "managedPanel1";
            // 
            // GamesHeaderGroup
            // 
            GamesHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            GamesHeaderGroup.Location = new System.Drawing.Point(0, 0);
            GamesHeaderGroup.Name = "GamesHeaderGroup";
            // 
            // GamesHeaderGroup.Panel
            // 
            GamesHeaderGroup.Panel.Controls.Add(this.lvwGames);
            GamesHeaderGroup.Size = new System.Drawing.Size(0, 0);
            GamesHeaderGroup.TabIndex = 0;
            GamesHeaderGroup.Text = "Games";
            // 
            // GamesHeaderGroup.ValuesPrimary
            // 
            GamesHeaderGroup.ValuesPrimary.Description = "";
            GamesHeaderGroup.ValuesPrimary.Heading = "Games";
            GamesHeaderGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("GamesHeaderGroup.ValuesPrimary.Image")));
            // 
            // GamesHeaderGroup.ValuesSecondary
            // 
            GamesHeaderGroup.ValuesSecondary.Description = "";
            GamesHeaderGroup.ValuesSecondary.Heading = "Description";
            GamesHeaderGroup.ValuesSecondary.Image = null;
            // 
            // lvwGames
            // 
            lvwGames.Dock = System.Windows.Forms.DockStyle.Fill;
            lvwGames.FullRowSelect = true;
            lvwGames.GridLines = true;
            lvwGames.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lvwGames.Location = new System.Drawing.Point(0, 0);
            lvwGames.Name = "lvwGames";
            lvwGames.Size = new System.Drawing.Size(0, 0);
            lvwGames.TabIndex = 0;
            lvwGames.UseCompatibleStateImageBehavior = false;
            lvwGames.View = System.Windows.Forms.View.Details;
            lvwGames.SelectedIndexChanged += new System.EventHandler(this.lvwGames_SelectedIndexChanged);
            // 
            // PicksPanel
            // 
            PicksPanel.Controls.Add(this.PicksHeaderGroup);
            PicksPanel.Location = new System.Drawing.Point(0, 0);
            PicksPanel.Name = "PicksPanel";
            PicksPanel.Size = new System.Drawing.Size(523, 343);
            PicksPanel.Text = "managedPanel2";
            // 
            // PicksHeaderGroup
            // 
            PicksHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            PicksHeaderGroup.Location = new System.Drawing.Point(0, 0);
            PicksHeaderGroup.Name = "PicksHeaderGroup";
            // 
            // PicksHeaderGroup.Panel
            // 
            PicksHeaderGroup.Panel.Controls.Add(this.lvwPicks);
            PicksHeaderGroup.Size = new System.Drawing.Size(523, 343);
            PicksHeaderGroup.TabIndex = 0;
            PicksHeaderGroup.Text = "Picks";
            // 
            // PicksHeaderGroup.ValuesPrimary
            // 
            PicksHeaderGroup.ValuesPrimary.Description = "";
            PicksHeaderGroup.ValuesPrimary.Heading = "Picks";
            PicksHeaderGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("PicksHeaderGroup.ValuesPrimary.Image")));
            // 
            // PicksHeaderGroup.ValuesSecondary
            // 
            PicksHeaderGroup.ValuesSecondary.Description = "";
            PicksHeaderGroup.ValuesSecondary.Heading = "Description";
            PicksHeaderGroup.ValuesSecondary.Image = null;
            // 
            // lvwPicks
            // 
            lvwPicks.Dock = System.Windows.Forms.DockStyle.Fill;
            lvwPicks.FullRowSelect = true;
            lvwPicks.GridLines = true;
            lvwPicks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lvwPicks.Location = new System.Drawing.Point(0, 0);
            lvwPicks.Name = "lvwPicks";
            lvwPicks.Size = new System.Drawing.Size(521, 290);
            lvwPicks.TabIndex = 0;
            lvwPicks.UseCompatibleStateImageBehavior = false;
            lvwPicks.View = System.Windows.Forms.View.Details;
            lvwPicks.SelectedIndexChanged += new System.EventHandler(this.lvwPicks_SelectedIndexChanged);
            // 
            // DrawingsPanel
            // 
            DrawingsPanel.Controls.Add(this.DrawsHeaderGroup);
            DrawingsPanel.Location = new System.Drawing.Point(0, 0);
            DrawingsPanel.Name = "DrawingsPanel";
            DrawingsPanel.Size = new System.Drawing.Size(0, 0);
            DrawingsPanel.Text = "managedPanel3";
            // 
            // DrawsHeaderGroup
            // 
            DrawsHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            DrawsHeaderGroup.Location = new System.Drawing.Point(0, 0);
            DrawsHeaderGroup.Name = "DrawsHeaderGroup";
            // 
            // DrawsHeaderGroup.Panel
            // 
            DrawsHeaderGroup.Panel.Controls.Add(this.lvwDrawings);
            DrawsHeaderGroup.Size = new System.Drawing.Size(0, 0);
            DrawsHeaderGroup.TabIndex = 0;
            DrawsHeaderGroup.Text = "Drawings";
            // 
            // DrawsHeaderGroup.ValuesPrimary
            // 
            DrawsHeaderGroup.ValuesPrimary.Description = "";
            DrawsHeaderGroup.ValuesPrimary.Heading = "Drawings";
            DrawsHeaderGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("DrawsHeaderGroup.ValuesPrimary.Image")));
            // 
            // DrawsHeaderGroup.ValuesSecondary
            // 
            DrawsHeaderGroup.ValuesSecondary.Description = "";
            DrawsHeaderGroup.ValuesSecondary.Heading = "Description";
            DrawsHeaderGroup.ValuesSecondary.Image = null;
            // 
            // lvwDrawings
            // 
            lvwDrawings.Dock = System.Windows.Forms.DockStyle.Fill;
            lvwDrawings.FullRowSelect = true;
            lvwDrawings.GridLines = true;
            lvwDrawings.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            lvwDrawings.Location = new System.Drawing.Point(0, 0);
            lvwDrawings.Name = "lvwDrawings";
            lvwDrawings.Size = new System.Drawing.Size(0, 0);
            lvwDrawings.TabIndex = 0;
            lvwDrawings.UseCompatibleStateImageBehavior = false;
            lvwDrawings.View = System.Windows.Forms.View.Details;
            lvwDrawings.SelectedIndexChanged += new System.EventHandler(this.lvwDrawings_SelectedIndexChanged);
            // 
            // StatsPanel
            // 
            StatsPanel.Controls.Add(this.StatsHeaderGroup);
            StatsPanel.Location = new System.Drawing.Point(0, 0);
            StatsPanel.Name = "StatsPanel";
            StatsPanel.Size = new System.Drawing.Size(0, 0);
            StatsPanel.Text = "Statistics";
            // 
            // StatsHeaderGroup
            // 
            StatsHeaderGroup.Bar.BarOrientation = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            StatsHeaderGroup.Bar.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.Standalone;
            StatsHeaderGroup.Bar.ItemAlignment = ComponentFactory.Krypton.Toolkit.RelativePositionAlign.Near;
            StatsHeaderGroup.Bar.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.Auto;
            StatsHeaderGroup.Bar.TabBorderStyle = ComponentFactory.Krypton.Toolkit.TabBorderStyle.RoundedOutsizeMedium;
            StatsHeaderGroup.Bar.TabStyle = ComponentFactory.Krypton.Toolkit.TabStyle.HighProfile;
            StatsHeaderGroup.Button.CloseButton.ExtraText = "";
            StatsHeaderGroup.Button.CloseButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            StatsHeaderGroup.Button.CloseButton.Image = null;
            StatsHeaderGroup.Button.CloseButton.Text = "";
            StatsHeaderGroup.Button.CloseButton.UniqueName = "A349D2BB36564A6FA349D2BB36564A6F";
            StatsHeaderGroup.Button.CloseButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            StatsHeaderGroup.Button.ContextButton.ExtraText = "";
            StatsHeaderGroup.Button.ContextButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            StatsHeaderGroup.Button.ContextButton.Image = null;
            StatsHeaderGroup.Button.ContextButton.Text = "";
            StatsHeaderGroup.Button.ContextButton.UniqueName = "553100D5FB794502553100D5FB794502";
            StatsHeaderGroup.Button.ContextButtonDisplay = ComponentFactory.Krypton.Navigator.ButtonDisplay.Logic;
            StatsHeaderGroup.Button.NextButton.ExtraText = "";
            StatsHeaderGroup.Button.NextButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            StatsHeaderGroup.Button.NextButton.Image = null;
            StatsHeaderGroup.Button.NextButton.Text = "";
            StatsHeaderGroup.Button.NextButton.UniqueName = "4A29A5B8E0F740E84A29A5B8E0F740E8";
            StatsHeaderGroup.Button.PreviousButton.ExtraText = "";
            StatsHeaderGroup.Button.PreviousButton.HeaderLocation = ComponentFactory.Krypton.Toolkit.HeaderLocation.PrimaryHeader;
            StatsHeaderGroup.Button.PreviousButton.Image = null;
            StatsHeaderGroup.Button.PreviousButton.Text = "";
            StatsHeaderGroup.Button.PreviousButton.UniqueName = "139F4EE2EAC845C9139F4EE2EAC845C9";
            StatsHeaderGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            StatsHeaderGroup.Group.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            StatsHeaderGroup.Group.GroupBorderStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            StatsHeaderGroup.Header.HeaderPositionBar = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            StatsHeaderGroup.Header.HeaderPositionPrimary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Top;
            StatsHeaderGroup.Header.HeaderPositionSecondary = ComponentFactory.Krypton.Toolkit.VisualOrientation.Bottom;
            StatsHeaderGroup.Header.HeaderStyleBar = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            StatsHeaderGroup.Header.HeaderStylePrimary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Primary;
            StatsHeaderGroup.Header.HeaderStyleSecondary = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            StatsHeaderGroup.Header.HeaderValuesPrimary.Description = "";
            StatsHeaderGroup.Header.HeaderValuesPrimary.Heading = "";
            StatsHeaderGroup.Header.HeaderValuesPrimary.Image = null;
            StatsHeaderGroup.Header.HeaderValuesSecondary.Description = "";
            StatsHeaderGroup.Header.HeaderValuesSecondary.Heading = " ";
            StatsHeaderGroup.Header.HeaderValuesSecondary.Image = null;
            StatsHeaderGroup.Location = new System.Drawing.Point(0, 0);
            StatsHeaderGroup.Name = "StatsHeaderGroup";
            StatsHeaderGroup.NavigatorMode = ComponentFactory.Krypton.Navigator.NavigatorMode.HeaderBarCheckButtonHeaderGroup;
            StatsHeaderGroup.Outlook.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            StatsHeaderGroup.Outlook.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorStack;
            StatsHeaderGroup.Outlook.HeaderSecondaryVisible = ComponentFactory.Krypton.Toolkit.InheritBool.False;
            StatsHeaderGroup.Outlook.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.Auto;
            StatsHeaderGroup.Outlook.Mini.MiniButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorMini;
            StatsHeaderGroup.Outlook.OverflowButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorOverflow;
            StatsHeaderGroup.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.OverrideFocus.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.OverrideFocus.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.OverrideFocus.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.OverrideFocus.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.OverrideFocus.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.OverrideFocus.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.OverrideFocus.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.PageBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            StatsHeaderGroup.Pages.AddRange(new ComponentFactory.Krypton.Navigator.KryptonPage[] {
            kryptonPage1,
            kryptonPage2});
            StatsHeaderGroup.Panel.PanelBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelClient;
            StatsHeaderGroup.SelectedIndex = 0;
            StatsHeaderGroup.Size = new System.Drawing.Size(0, 0);
            StatsHeaderGroup.Stack.BorderEdgeStyle = ComponentFactory.Krypton.Toolkit.PaletteBorderStyle.ControlClient;
            StatsHeaderGroup.Stack.CheckButtonStyle = ComponentFactory.Krypton.Toolkit.ButtonStyle.NavigatorStack;
            StatsHeaderGroup.Stack.ItemOrientation = ComponentFactory.Krypton.Toolkit.ButtonOrientation.Auto;
            StatsHeaderGroup.Stack.StackAlignment = ComponentFactory.Krypton.Toolkit.RelativePositionAlign.Center;
            StatsHeaderGroup.StateCommon.RibbonGeneral.TextHint = ComponentFactory.Krypton.Toolkit.PaletteTextHint.Inherit;
            StatsHeaderGroup.StateCommon.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateCommon.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateCommon.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateCommon.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateCommon.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateCommon.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateCommon.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateCommon.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateDisabled.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateDisabled.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateDisabled.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateDisabled.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateDisabled.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateDisabled.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateDisabled.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateDisabled.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateNormal.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateNormal.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateNormal.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateNormal.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateNormal.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateNormal.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateNormal.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateNormal.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.StatePressed.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StatePressed.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StatePressed.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StatePressed.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StatePressed.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StatePressed.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StatePressed.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StatePressed.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateSelected.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateSelected.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateSelected.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateSelected.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateSelected.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateSelected.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateSelected.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateSelected.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateTracking.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateTracking.RibbonTab.Content.DrawFocus = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
            StatsHeaderGroup.StateTracking.RibbonTab.TabDraw.BackColor1 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateTracking.RibbonTab.TabDraw.BackColor2 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateTracking.RibbonTab.TabDraw.BackColor3 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateTracking.RibbonTab.TabDraw.BackColor4 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateTracking.RibbonTab.TabDraw.BackColor5 = System.Drawing.Color.Empty;
            StatsHeaderGroup.StateTracking.RibbonTab.TabDraw.TextColor = System.Drawing.Color.Empty;
            StatsHeaderGroup.TabIndex = 0;
            StatsHeaderGroup.Text = "Statistics";
            StatsHeaderGroup.SelectedPageChanged += new System.EventHandler(this.StatsHeaderGroup_SelectedPageChanged);
            // 
            // kryptonPage1
            // 
            kryptonPage1.Controls.Add(this.lvwStatistics);
            kryptonPage1.MinimumSize = new System.Drawing.Size(50, 50);
            kryptonPage1.Name = "kryptonPage1";
            kryptonPage1.OverrideFocus.RibbonTab.Content.Draw = ComponentFactory.Krypton.Toolkit.InheritBool.Inherit;
        }
    }
}

namespace LotteryManager
{
    public partial class Form1 : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private void InitializeRibbonTabs()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarActive.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarActive.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarActive.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarActive.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarActive.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarInactive.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarInactive.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarInactive.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarInactive.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATMinibarInactive.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATOverflow.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATOverflow.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATOverflow.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATOverflow.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonQATOverflow.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonTab.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonTab.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonTab.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonTab.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonTab.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateCommon.RibbonTab.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedNormal.RibbonGroupArea.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedNormal.RibbonGroupArea.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedNormal.RibbonGroupArea.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedNormal.RibbonGroupArea.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedNormal.RibbonGroupArea.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextCheckedNormal)).RibbonTab.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextCheckedNormal)).RibbonTab.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextCheckedNormal)).RibbonTab.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextCheckedNormal)).RibbonTab.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextCheckedNormal)).RibbonTab.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextCheckedNormal)).RibbonTab.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedTracking.RibbonTab.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedTracking.RibbonTab.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedTracking.RibbonTab.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedTracking.RibbonTab.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedTracking.RibbonTab.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextCheckedTracking.RibbonTab.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBack.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBack.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBack.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBack.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBack.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBack.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedFrameBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupCollapsedText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalTitle.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalTitle.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalTitle.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalTitle.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalTitle.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextNormal.RibbonGroupNormalTitle.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBack.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBack.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBack.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBack.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBack.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBack.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedFrameBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupCollapsedText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalTitle.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalTitle.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalTitle.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalTitle.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalTitle.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateContextTracking.RibbonGroupNormalTitle.TextColor = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextTracking)).RibbonTab.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextTracking)).RibbonTab.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextTracking)).RibbonTab.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextTracking)).RibbonTab.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextTracking)).RibbonTab.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateContextTracking)).RibbonTab.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateDisabled.RibbonGroupButtonText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateDisabled.RibbonGroupCheckBoxText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateDisabled.RibbonGroupLabelText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateDisabled.RibbonGroupRadioButtonText.TextColor = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonAppButton.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonAppButton.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonAppButton.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonAppButton.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonAppButton.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateNormal.RibbonGroupButtonText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateNormal.RibbonGroupCheckBoxText.TextColor = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBack.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBack.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBack.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBack.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBack.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBorder.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBorder.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBorder.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBorder.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedBorder.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBack.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBack.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBack.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBack.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBack.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBorder.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBorder.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBorder.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBorder.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedFrameBorder.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupCollapsedText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateNormal.RibbonGroupLabelText.TextColor = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalBorder.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalBorder.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalBorder.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalBorder.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalBorder.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalTitle.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalTitle.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalTitle.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalTitle.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalTitle.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonAppGroupTab)(this.kryptonRibbon1.StateNormal)).RibbonGroupNormalTitle.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateNormal.RibbonGroupRadioButtonText.TextColor = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateNormal)).RibbonTab.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateNormal)).RibbonTab.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateNormal)).RibbonTab.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateNormal)).RibbonTab.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateNormal)).RibbonTab.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateNormal)).RibbonTab.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StatePressed.RibbonAppButton.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StatePressed.RibbonAppButton.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StatePressed.RibbonAppButton.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StatePressed.RibbonAppButton.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StatePressed.RibbonAppButton.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonAppButton.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonAppButton.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonAppButton.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonAppButton.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonAppButton.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBack.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBack.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBack.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBack.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBack.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBack.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBack.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBack.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBack.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBack.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedFrameBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupCollapsedText.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalBorder.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalBorder.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalBorder.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalBorder.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalBorder.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalTitle.BackColor1 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalTitle.BackColor2 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalTitle.BackColor3 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalTitle.BackColor4 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalTitle.BackColor5 = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.StateTracking.RibbonGroupNormalTitle.TextColor = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateTracking)).RibbonTab.BackColor1 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateTracking)).RibbonTab.BackColor2 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateTracking)).RibbonTab.BackColor3 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateTracking)).RibbonTab.BackColor4 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateTracking)).RibbonTab.BackColor5 = global::System.Drawing.Color.Empty;
            ((ComponentFactory.Krypton.Ribbon.PaletteRibbonJustTab)(this.kryptonRibbon1.StateTracking)).RibbonTab.TextColor = global::System.Drawing.Color.Empty;
            this.kryptonRibbon1.TabIndex = 5;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonNew)).ExtraText = "";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonNew)).Image = global::LotteryManager.Properties.Resources.document;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonNew)).Text = "New";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonNew)).UniqueName = "441270FAF76D41F7441270FAF76D41F7";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonNew)).Click += new System.EventHandler(this.kryptonRibbonGroupButton1_Click);
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonOpen)).ExtraText = "";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonOpen)).Image = global::LotteryManager.Properties.Resources.folder;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonOpen)).Text = "Open";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonOpen)).UniqueName = "0DDDCA31057646190DDDCA3105764619";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonOpen)).Click += new System.EventHandler(this.kryptonRibbonGroupButton2_Click);
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSave)).ExtraText = "";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSave)).Image = global::LotteryManager.Properties.Resources.AppMenuSave;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSave)).Text = "Save";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSave)).UniqueName = "E56F33F192404ADBE56F33F192404ADB";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSave)).Click += new System.EventHandler(this.kryptonRibbonGroupButton3_Click);
            ((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)(this.AppButtonSettings)).Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.False;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSettings)).ExtraText = "";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSettings)).Image = ((global::System.Drawing.Image)(resources.GetObject("AppButtonSettings.Image")));
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSettings)).Text = "Settings";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSettings)).UniqueName = "B46F30184D5A4BDCB46F30184D5A4BDC";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonSettings)).Click += new System.EventHandler(this.kryptonRibbonGroupButton7_Click);
            ((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)(this.AppButtonExit)).Checked = ComponentFactory.Krypton.Toolkit.ButtonCheckState.Unchecked;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpecAny)(this.AppButtonExit)).Enabled = ComponentFactory.Krypton.Toolkit.ButtonEnabled.True;
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonExit)).ExtraText = "";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonExit)).Image = ((global::System.Drawing.Image)(resources.GetObject("AppButtonExit.Image")));
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonExit)).Text = "Exit Lottery Manager";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonExit)).UniqueName = "1BC82017C1B64B481BC82017C1B64B48";
            ((ComponentFactory.Krypton.Toolkit.ButtonSpec)(this.AppButtonExit)).Click += new System.EventHandler(this.AppButtonExit_Click);
            this.WorkspaceTab.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup1,
            this.kryptonRibbonGroup2,
            this.kryptonRibbonGroup3,
            this.kryptonRibbonGroup13});
            this.WorkspaceTab.Tag = null;
            this.WorkspaceTab.Text = "Workspace";
            this.kryptonRibbonGroup1.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup1.Image")));
            this.kryptonRibbonGroup1.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple1});
            this.kryptonRibbonGroup1.Tag = null;
            this.kryptonRibbonGroup1.TextLine1 = "File";
            this.kryptonRibbonGroupTriple1.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton1,
            this.kryptonRibbonGroupButton2,
            this.kryptonRibbonGroupButton3});
            this.kryptonRibbonGroupTriple1.Tag = null;
            this.kryptonRibbonGroupButton1.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton1.ImageLarge")));
            this.kryptonRibbonGroupButton1.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton1.ImageSmall")));
            this.kryptonRibbonGroupButton1.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton1.Tag = null;
            this.kryptonRibbonGroupButton1.TextLine1 = "New";
            this.kryptonRibbonGroupButton1.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton1.Click += new System.EventHandler(this.kryptonRibbonGroupButton1_Click);
            this.kryptonRibbonGroupButton2.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton2.ImageLarge")));
            this.kryptonRibbonGroupButton2.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton2.ImageSmall")));
            this.kryptonRibbonGroupButton2.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton2.Tag = null;
            this.kryptonRibbonGroupButton2.TextLine1 = "Open";
            this.kryptonRibbonGroupButton2.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton2.Click += new System.EventHandler(this.kryptonRibbonGroupButton2_Click);
            this.kryptonRibbonGroupButton3.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton3.ImageLarge")));
            this.kryptonRibbonGroupButton3.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton3.ImageSmall")));
            this.kryptonRibbonGroupButton3.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton3.Tag = null;
            this.kryptonRibbonGroupButton3.TextLine1 = "Save";
            this.kryptonRibbonGroupButton3.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton3.Click += new System.EventHandler(this.kryptonRibbonGroupButton3_Click);
            this.kryptonRibbonGroup2.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup2.Image")));
            this.kryptonRibbonGroup2.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple2});
            this.kryptonRibbonGroup2.Tag = null;
            this.kryptonRibbonGroup2.TextLine1 = "Edit";
            this.kryptonRibbonGroupTriple2.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton4,
            this.EditCopy,
            this.EditDelete});
            this.kryptonRibbonGroupTriple2.Tag = null;
            this.kryptonRibbonGroupButton4.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton4.ImageLarge")));
            this.kryptonRibbonGroupButton4.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton4.ImageSmall")));
            this.kryptonRibbonGroupButton4.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton4.Tag = null;
            this.kryptonRibbonGroupButton4.TextLine1 = "Select";
            this.kryptonRibbonGroupButton4.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton4.Click += new System.EventHandler(this.kryptonRibbonGroupButton4_Click);
            this.EditCopy.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("EditCopy.ImageLarge")));
            this.EditCopy.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("EditCopy.ImageSmall")));
            this.EditCopy.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.EditCopy.Tag = null;
            this.EditCopy.TextLine1 = "Copy";
            this.EditCopy.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.EditCopy.Click += new System.EventHandler(this.kryptonRibbonGroupButton5_Click);
            this.EditDelete.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("EditDelete.ImageLarge")));
            this.EditDelete.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("EditDelete.ImageSmall")));
            this.EditDelete.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.EditDelete.Tag = null;
            this.EditDelete.TextLine1 = "Delete";
            this.EditDelete.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.EditDelete.Click += new System.EventHandler(this.kryptonRibbonGroupButton6_Click);
            this.kryptonRibbonGroup3.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup3.Image")));
            this.kryptonRibbonGroup3.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple3});
            this.kryptonRibbonGroup3.Tag = null;
            this.kryptonRibbonGroup3.TextLine1 = "Tools";
            this.kryptonRibbonGroupTriple3.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.SettingsButton,
            this.kryptonRibbonGroupButton26,
            this.kryptonRibbonGroupButton10});
            this.kryptonRibbonGroupTriple3.Tag = null;
            this.SettingsButton.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("SettingsButton.ImageLarge")));
            this.SettingsButton.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("SettingsButton.ImageSmall")));
            this.SettingsButton.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.SettingsButton.Tag = null;
            this.SettingsButton.TextLine1 = "Settings";
            this.SettingsButton.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.SettingsButton.Click += new System.EventHandler(this.kryptonRibbonGroupButton7_Click);
            this.kryptonRibbonGroupButton26.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton26.ImageLarge")));
            this.kryptonRibbonGroupButton26.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton26.ImageSmall")));
            this.kryptonRibbonGroupButton26.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton26.Tag = null;
            this.kryptonRibbonGroupButton26.TextLine1 = "Documentation";
            this.kryptonRibbonGroupButton26.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton26.Click += new System.EventHandler(this.kryptonRibbonGroupButton26_Click);
            this.kryptonRibbonGroupButton10.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton10.ImageLarge")));
            this.kryptonRibbonGroupButton10.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton10.ImageSmall")));
            this.kryptonRibbonGroupButton10.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton10.Tag = null;
            this.kryptonRibbonGroupButton10.TextLine1 = "About";
            this.kryptonRibbonGroupButton10.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton10.Click += new System.EventHandler(this.kryptonRibbonGroupButton10_Click);
            this.kryptonRibbonGroup13.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup13.Image")));
            this.kryptonRibbonGroup13.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple14});
            this.kryptonRibbonGroup13.Tag = null;
            this.kryptonRibbonGroup13.TextLine1 = "News";
            this.kryptonRibbonGroupTriple14.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.FeedAdd,
            this.FeedUpdate});
            this.kryptonRibbonGroupTriple14.Tag = null;
            this.FeedAdd.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("FeedAdd.ImageLarge")));
            this.FeedAdd.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("FeedAdd.ImageSmall")));
            this.FeedAdd.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.FeedAdd.Tag = null;
            this.FeedAdd.TextLine1 = "Add Feed";
            this.FeedAdd.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.FeedAdd.Click += new System.EventHandler(this.FeedAdd_Click);
            this.FeedUpdate.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("FeedUpdate.ImageLarge")));
            this.FeedUpdate.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("FeedUpdate.ImageSmall")));
            this.FeedUpdate.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.FeedUpdate.Tag = null;
            this.FeedUpdate.TextLine1 = "Update Feed";
            this.FeedUpdate.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.FeedUpdate.Click += new System.EventHandler(this.FeedUpdate_Click);
            this.PicksTab.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup4,
            this.kryptonRibbonGroup6,
            this.kryptonRibbonGroup11});
            this.PicksTab.Tag = null;
            this.PicksTab.Text = "Picks";
            this.kryptonRibbonGroup4.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup4.Image")));
            this.kryptonRibbonGroup4.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple4});
            this.kryptonRibbonGroup4.Tag = null;
            this.kryptonRibbonGroup4.TextLine1 = "Insert";
            this.kryptonRibbonGroupTriple4.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton8,
            this.kryptonRibbonGroupButton9});
            this.kryptonRibbonGroupTriple4.Tag = null;
            this.kryptonRibbonGroupButton8.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton8.ImageLarge")));
            this.kryptonRibbonGroupButton8.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton8.ImageSmall")));
            this.kryptonRibbonGroupButton8.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton8.Tag = null;
            this.kryptonRibbonGroupButton8.TextLine1 = "Favorite Pick";
            this.kryptonRibbonGroupButton8.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton8.Click += new System.EventHandler(this.kryptonRibbonGroupButton8_Click);
            this.kryptonRibbonGroupButton9.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton9.ImageLarge")));
            this.kryptonRibbonGroupButton9.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton9.ImageSmall")));
            this.kryptonRibbonGroupButton9.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton9.Tag = null;
            this.kryptonRibbonGroupButton9.TextLine1 = "Random Pick";
            this.kryptonRibbonGroupButton9.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton9.Click += new System.EventHandler(this.kryptonRibbonGroupButton9_Click);
            this.kryptonRibbonGroup6.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup6.Image")));
            this.kryptonRibbonGroup6.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple6});
            this.kryptonRibbonGroup6.Tag = null;
            this.kryptonRibbonGroup6.TextLine1 = "Tools";
            this.kryptonRibbonGroupTriple6.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton14,
            this.kryptonRibbonGroupButton15,
            this.kryptonRibbonGroupButton11});
            this.kryptonRibbonGroupTriple6.Tag = null;
            this.kryptonRibbonGroupButton14.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton14.ImageLarge")));
            this.kryptonRibbonGroupButton14.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton14.ImageSmall")));
            this.kryptonRibbonGroupButton14.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton14.Tag = null;
            this.kryptonRibbonGroupButton14.TextLine1 = "Search";
            this.kryptonRibbonGroupButton14.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton14.Click += new System.EventHandler(this.kryptonRibbonGroupButton14_Click);
            this.kryptonRibbonGroupButton15.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton15.ImageLarge")));
            this.kryptonRibbonGroupButton15.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton15.ImageSmall")));
            this.kryptonRibbonGroupButton15.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton15.Tag = null;
            this.kryptonRibbonGroupButton15.TextLine1 = "Combinations";
            this.kryptonRibbonGroupButton15.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton15.Click += new System.EventHandler(this.kryptonRibbonGroupButton15_Click);
            this.kryptonRibbonGroupButton11.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton11.ImageLarge")));
            this.kryptonRibbonGroupButton11.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton11.ImageSmall")));
            this.kryptonRibbonGroupButton11.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton11.Tag = null;
            this.kryptonRibbonGroupButton11.TextLine1 = "Odds Calculator";
            this.kryptonRibbonGroupButton11.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton11.Click += new System.EventHandler(this.kryptonRibbonGroupButton11_Click);
            this.kryptonRibbonGroup11.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup11.Image")));
            this.kryptonRibbonGroup11.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple12});
            this.kryptonRibbonGroup11.Tag = null;
            this.kryptonRibbonGroup11.TextLine1 = "Wheels";
            this.kryptonRibbonGroupTriple12.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton5,
            this.kryptonRibbonGroupButton6,
            this.kryptonRibbonGroupButton7});
            this.kryptonRibbonGroupTriple12.Tag = null;
            this.kryptonRibbonGroupButton5.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton5.ImageLarge")));
            this.kryptonRibbonGroupButton5.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton5.ImageSmall")));
            this.kryptonRibbonGroupButton5.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton5.Tag = null;
            this.kryptonRibbonGroupButton5.TextLine1 = "Full Wheel";
            this.kryptonRibbonGroupButton5.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton5.Click += new System.EventHandler(this.kryptonRibbonGroupButton5_Click_1);
            this.kryptonRibbonGroupButton6.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton6.ImageLarge")));
            this.kryptonRibbonGroupButton6.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton6.ImageSmall")));
            this.kryptonRibbonGroupButton6.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton6.Tag = null;
            this.kryptonRibbonGroupButton6.TextLine1 = "Short Wheel";
            this.kryptonRibbonGroupButton6.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton6.Click += new System.EventHandler(this.kryptonRibbonGroupButton6_Click_1);
            this.kryptonRibbonGroupButton7.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton7.ImageLarge")));
            this.kryptonRibbonGroupButton7.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton7.ImageSmall")));
            this.kryptonRibbonGroupButton7.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton7.Tag = null;
            this.kryptonRibbonGroupButton7.TextLine1 = "Key Wheel";
            this.kryptonRibbonGroupButton7.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton7.Click += new System.EventHandler(this.kryptonRibbonGroupButton7_Click_1);
            this.DrawingsTab.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup5,
            this.kryptonRibbonGroup7,
            this.kryptonRibbonGroup12,
            this.kryptonRibbonGroup14});
            this.DrawingsTab.Tag = null;
            this.DrawingsTab.Text = "Drawings";
            this.kryptonRibbonGroup5.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup5.Image")));
            this.kryptonRibbonGroup5.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple5});
            this.kryptonRibbonGroup5.Tag = null;
            this.kryptonRibbonGroup5.TextLine1 = "Insert";
            this.kryptonRibbonGroupTriple5.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton12});
            this.kryptonRibbonGroupTriple5.Tag = null;
            this.kryptonRibbonGroupButton12.ImageLarge = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton12.ImageLarge")));
            this.kryptonRibbonGroupButton12.ImageSmall = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton12.ImageSmall")));
            this.kryptonRibbonGroupButton12.ShortcutKeys = global::System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton12.Tag = null;
            this.kryptonRibbonGroupButton12.TextLine1 = "Add Drawing";
            this.kryptonRibbonGroupButton12.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton12.Click += new System.EventHandler(this.kryptonRibbonGroupButton12_Click);
            this.kryptonRibbonGroup7.Image = ((global::System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup7.Image")));
            this.kryptonRibbonGroup7.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple7});
            this.kryptonRibbonGroup7.Tag = null;
            this.kryptonRibbonGroup7.TextLine1 = "Tools";
        }
    }
}

namespace LotteryManager
{
    partial class Form1
    {
        private void InitializeGamesTabAndForm()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.kryptonRibbonGroupTriple7.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton13,
            this.kryptonRibbonGroupButton16,
            this.kryptonRibbonGroupButton17});
            this.kryptonRibbonGroupTriple7.Tag = null;
            // 
            // kryptonRibbonGroupButton13
            // 
            this.kryptonRibbonGroupButton13.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton13.ImageLarge")));
            this.kryptonRibbonGroupButton13.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton13.ImageSmall")));
            this.kryptonRibbonGroupButton13.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton13.Tag = null;
            this.kryptonRibbonGroupButton13.TextLine1 = "Search Drawings";
            this.kryptonRibbonGroupButton13.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton13.Click += new System.EventHandler(this.kryptonRibbonGroupButton13_Click);
            // 
            // kryptonRibbonGroupButton16
            // 
            this.kryptonRibbonGroupButton16.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton16.ImageLarge")));
            this.kryptonRibbonGroupButton16.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton16.ImageSmall")));
            this.kryptonRibbonGroupButton16.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton16.Tag = null;
            this.kryptonRibbonGroupButton16.TextLine1 = "Update Drawings";
            this.kryptonRibbonGroupButton16.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton16.Click += new System.EventHandler(this.kryptonRibbonGroupButton16_Click);
            // 
            // kryptonRibbonGroupButton17
            // 
            this.kryptonRibbonGroupButton17.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton17.ImageLarge")));
            this.kryptonRibbonGroupButton17.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton17.ImageSmall")));
            this.kryptonRibbonGroupButton17.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton17.Tag = null;
            this.kryptonRibbonGroupButton17.TextLine1 = "Import Wizard";
            this.kryptonRibbonGroupButton17.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton17.Click += new System.EventHandler(this.kryptonRibbonGroupButton17_Click);
            // 
            // kryptonRibbonGroup12
            // 
            this.kryptonRibbonGroup12.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup12.Image")));
            this.kryptonRibbonGroup12.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple13});
            this.kryptonRibbonGroup12.Tag = null;
            this.kryptonRibbonGroup12.TextLine1 = "Winnings";
            // 
            // kryptonRibbonGroupTriple13
            // 
            this.kryptonRibbonGroupTriple13.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton22});
            this.kryptonRibbonGroupTriple13.Tag = null;
            // 
            // kryptonRibbonGroupButton22
            // 
            this.kryptonRibbonGroupButton22.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton22.ImageLarge")));
            this.kryptonRibbonGroupButton22.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton22.ImageSmall")));
            this.kryptonRibbonGroupButton22.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton22.Tag = null;
            this.kryptonRibbonGroupButton22.TextLine1 = "Find Winnings";
            this.kryptonRibbonGroupButton22.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton22.Click += new System.EventHandler(this.kryptonRibbonGroupButton22_Click_1);
            // 
            // kryptonRibbonGroup14
            // 
            this.kryptonRibbonGroup14.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup14.Image")));
            this.kryptonRibbonGroup14.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple15});
            this.kryptonRibbonGroup14.Tag = null;
            this.kryptonRibbonGroup14.TextLine1 = "Statistics";
            // 
            // kryptonRibbonGroupTriple15
            // 
            this.kryptonRibbonGroupTriple15.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.kryptonRibbonGroupButton24,
            this.kryptonRibbonGroupButton27});
            this.kryptonRibbonGroupTriple15.Tag = null;
            // 
            // kryptonRibbonGroupButton24
            // 
            this.kryptonRibbonGroupButton24.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton24.ImageLarge")));
            this.kryptonRibbonGroupButton24.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton24.ImageSmall")));
            this.kryptonRibbonGroupButton24.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton24.Tag = null;
            this.kryptonRibbonGroupButton24.TextLine1 = "Publish";
            this.kryptonRibbonGroupButton24.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton24.Click += new System.EventHandler(this.kryptonRibbonGroupButton24_Click_1);
            // 
            // kryptonRibbonGroupButton27
            // 
            this.kryptonRibbonGroupButton27.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton27.ImageLarge")));
            this.kryptonRibbonGroupButton27.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton27.ImageSmall")));
            this.kryptonRibbonGroupButton27.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton27.Tag = null;
            this.kryptonRibbonGroupButton27.TextLine1 = "Strategy Search";
            this.kryptonRibbonGroupButton27.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.kryptonRibbonGroupButton27.Click += new System.EventHandler(this.kryptonRibbonGroupButton27_Click);
            // 
            // GamesTab
            // 
            this.GamesTab.Groups.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroup[] {
            this.kryptonRibbonGroup9,
            this.kryptonRibbonGroup10});
            this.GamesTab.Tag = null;
            this.GamesTab.Text = "Games";
            // 
            // kryptonRibbonGroup9
            // 
            this.kryptonRibbonGroup9.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup9.Image")));
            this.kryptonRibbonGroup9.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple10});
            this.kryptonRibbonGroup9.Tag = null;
            this.kryptonRibbonGroup9.TextLine1 = "Insert";
            // 
            // kryptonRibbonGroupTriple10
            // 
            this.kryptonRibbonGroupTriple10.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.AddGame});
            this.kryptonRibbonGroupTriple10.Tag = null;
            // 
            // AddGame
            // 
            this.AddGame.ImageLarge = ((System.Drawing.Image)(resources.GetObject("AddGame.ImageLarge")));
            this.AddGame.ImageSmall = ((System.Drawing.Image)(resources.GetObject("AddGame.ImageSmall")));
            this.AddGame.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.AddGame.Tag = null;
            this.AddGame.TextLine1 = "Add Game";
            this.AddGame.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.AddGame.Click += new System.EventHandler(this.kryptonRibbonGroupButton22_Click);
            // 
            // kryptonRibbonGroup10
            // 
            this.kryptonRibbonGroup10.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup10.Image")));
            this.kryptonRibbonGroup10.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupContainer[] {
            this.kryptonRibbonGroupTriple11});
            this.kryptonRibbonGroup10.Tag = null;
            this.kryptonRibbonGroup10.TextLine1 = "Action";
            // 
            // kryptonRibbonGroupTriple11
            // 
            this.kryptonRibbonGroupTriple11.Items.AddRange(new ComponentFactory.Krypton.Ribbon.KryptonRibbonGroupItem[] {
            this.PlayGame,
            this.ChangeGame,
            this.ShowGameInfo});
            this.kryptonRibbonGroupTriple11.Tag = null;
            // 
            // PlayGame
            // 
            this.PlayGame.ImageLarge = ((System.Drawing.Image)(resources.GetObject("PlayGame.ImageLarge")));
            this.PlayGame.ImageSmall = ((System.Drawing.Image)(resources.GetObject("PlayGame.ImageSmall")));
            this.PlayGame.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.PlayGame.Tag = null;
            this.PlayGame.TextLine1 = "Play Game";
            this.PlayGame.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.PlayGame.Click += new System.EventHandler(this.kryptonRibbonGroupButton23_Click);
            // 
            // ChangeGame
            // 
            this.ChangeGame.ImageLarge = ((System.Drawing.Image)(resources.GetObject("ChangeGame.ImageLarge")));
            this.ChangeGame.ImageSmall = ((System.Drawing.Image)(resources.GetObject("ChangeGame.ImageSmall")));
            this.ChangeGame.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ChangeGame.Tag = null;
            this.ChangeGame.TextLine1 = "Change Game";
            this.ChangeGame.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.ChangeGame.Click += new System.EventHandler(this.kryptonRibbonGroupButton24_Click);
            // 
            // ShowGameInfo
            // 
            this.ShowGameInfo.ImageLarge = ((System.Drawing.Image)(resources.GetObject("ShowGameInfo.ImageLarge")));
            this.ShowGameInfo.ImageSmall = ((System.Drawing.Image)(resources.GetObject("ShowGameInfo.ImageSmall")));
            this.ShowGameInfo.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.ShowGameInfo.Tag = null;
            this.ShowGameInfo.TextLine1 = "Show Game Info";
            this.ShowGameInfo.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            this.ShowGameInfo.Click += new System.EventHandler(this.kryptonRibbonGroupButton25_Click);
            // 
            // AppMenuNew
            // 
            this.AppMenuNew.Image = ((System.Drawing.Image)(resources.GetObject("AppMenuNew.Image")));
            this.AppMenuNew.ImageTransparentColor = System.Drawing.Color.Empty;
            this.AppMenuNew.Text = "New Workspace";
            this.AppMenuNew.Click += new System.EventHandler(this.kryptonRibbonGroupButton1_Click);
            // 
            // AppMenuOpen
            // 
            this.AppMenuOpen.Image = ((System.Drawing.Image)(resources.GetObject("AppMenuOpen.Image")));
            this.AppMenuOpen.ImageTransparentColor = System.Drawing.Color.Empty;
            this.AppMenuOpen.Text = "Open Workspace";
            this.AppMenuOpen.Click += new System.EventHandler(this.kryptonRibbonGroupButton2_Click);
            // 
            // AppMenuSave
            // 
            this.AppMenuSave.Image = ((System.Drawing.Image)(resources.GetObject("AppMenuSave.Image")));
            this.AppMenuSave.ImageTransparentColor = System.Drawing.Color.Empty;
            this.AppMenuSave.Text = "Save Workspace";
            this.AppMenuSave.Click += new System.EventHandler(this.kryptonRibbonGroupButton3_Click);
            // 
            // kryptonRibbonGroup8
            // 
            this.kryptonRibbonGroup8.Image = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroup8.Image")));
            this.kryptonRibbonGroup8.Tag = null;
            this.kryptonRibbonGroup8.TextLine1 = "Actions";
            // 
            // kryptonRibbonGroupTriple8
            // 
            this.kryptonRibbonGroupTriple8.Tag = null;
            // 
            // kryptonRibbonGroupButton18
            // 
            this.kryptonRibbonGroupButton18.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton18.ImageLarge")));
            this.kryptonRibbonGroupButton18.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton18.ImageSmall")));
            this.kryptonRibbonGroupButton18.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton18.Tag = null;
            this.kryptonRibbonGroupButton18.TextLine1 = "Add Game";
            this.kryptonRibbonGroupButton18.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            // 
            // kryptonRibbonGroupTriple9
            // 
            this.kryptonRibbonGroupTriple9.Tag = null;
            // 
            // kryptonRibbonGroupButton19
            // 
            this.kryptonRibbonGroupButton19.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton19.ImageLarge")));
            this.kryptonRibbonGroupButton19.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton19.ImageSmall")));
            this.kryptonRibbonGroupButton19.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton19.Tag = null;
            this.kryptonRibbonGroupButton19.TextLine1 = "Play Game";
            this.kryptonRibbonGroupButton19.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            // 
            // kryptonRibbonGroupButton20
            // 
            this.kryptonRibbonGroupButton20.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton20.ImageLarge")));
            this.kryptonRibbonGroupButton20.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton20.ImageSmall")));
            this.kryptonRibbonGroupButton20.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton20.Tag = null;
            this.kryptonRibbonGroupButton20.TextLine1 = "Change Game";
            this.kryptonRibbonGroupButton20.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            // 
            // kryptonRibbonGroupButton21
            // 
            this.kryptonRibbonGroupButton21.ImageLarge = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton21.ImageLarge")));
            this.kryptonRibbonGroupButton21.ImageSmall = ((System.Drawing.Image)(resources.GetObject("kryptonRibbonGroupButton21.ImageSmall")));
            this.kryptonRibbonGroupButton21.ShortcutKeys = System.Windows.Forms.Keys.None;
            this.kryptonRibbonGroupButton21.Tag = null;
            this.kryptonRibbonGroupButton21.TextLine1 = "Game Information";
            this.kryptonRibbonGroupButton21.ToolTipStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ToolTip;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 480);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.kryptonRibbon1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "Lottery Manager 2009";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Navigator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicksPage)).EndInit();
            this.PicksPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrawingsPage)).EndInit();
            this.DrawingsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GamesPage)).EndInit();
            this.GamesPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatsPage)).EndInit();
            this.StatsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WinningsPage)).EndInit();
            this.WinningsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewsPage)).EndInit();
            this.NewsPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChatPage)).EndInit();
            this.ChatPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            this.Panels.ResumeLayout(false);
            this.GamesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GamesHeaderGroup.Panel)).EndInit();
            this.GamesHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GamesHeaderGroup)).EndInit();
            this.GamesHeaderGroup.ResumeLayout(false);
            this.PicksPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicksHeaderGroup.Panel)).EndInit();
            this.PicksHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PicksHeaderGroup)).EndInit();
            this.PicksHeaderGroup.ResumeLayout(false);
            this.DrawingsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrawsHeaderGroup.Panel)).EndInit();
            this.DrawsHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DrawsHeaderGroup)).EndInit();
            this.DrawsHeaderGroup.ResumeLayout(false);
            this.StatsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatsHeaderGroup)).EndInit();
            this.StatsHeaderGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage1)).EndInit();
            this.kryptonPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonPage2)).EndInit();
            this.kryptonPage2.ResumeLayout(false);
            this.WinningsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WinningHeaderGroup.Panel)).EndInit();
            this.WinningHeaderGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.WinningHeaderGroup)).EndInit();
            this.WinningHeaderGroup.ResumeLayout(false);
            this.NewsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewsSplitPanel.Panel1)).EndInit();
            this.NewsSplitPanel.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewsSplitPanel.Panel2)).EndInit();
            this.NewsSplitPanel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NewsSplitPanel)).EndInit();
            this.NewsSplitPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1.Panel)).EndInit();
            this.kryptonHeaderGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonHeaderGroup1)).EndInit();
            this.kryptonHeaderGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonDataGridView1)).EndInit();
            this.ChatPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChatNavigator)).EndInit();
            this.ChatNavigator.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChatUserListGroup.Panel)).EndInit();
            this.ChatUserListGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChatUserListGroup)).EndInit();
            this.ChatUserListGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonRibbon1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
