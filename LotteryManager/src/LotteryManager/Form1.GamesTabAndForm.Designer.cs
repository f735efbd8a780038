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
