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
