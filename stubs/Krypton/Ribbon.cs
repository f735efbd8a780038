// Stand-in for the Krypton toolkit, navigator and ribbon controls used by this program, written
// from the program's calls. This file: the ribbon, a row with the application menu button and
// one button per tab, over the groups of the selected tab shown as boxes of plain buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Ribbon
{
    /// <summary>
    /// Builds the ribbon from ordinary Windows Forms buttons, panels and group boxes. The tab list
    /// is given Rebuild as its callback, the application button settings call it when their image
    /// changes, and the SelectedTab setter calls it too. Rebuild disposes the buttons and group
    /// boxes and makes them again, except between BeginInit and EndInit; OnLayout then sizes them
    /// by their measured text. Clicks on the shown buttons are passed on through PerformClick.
    /// QATLocation has only Hidden, while Krypton's also has Above and Below.
    /// </summary>
    public enum QATLocation { Hidden }

    /// <summary>
    /// The holder type of the ribbon's state properties, which the designer casts them to.
    /// </summary>
    public class PaletteRibbonJustTab : PaletteHolder
    {
    }

    public class PaletteRibbonAppGroupTab : PaletteRibbonJustTab
    {
    }

    /// <summary>
    /// An entry of the application menu.
    /// </summary>
    public class ButtonSpecAppMenu : ButtonSpecAny
    {
    }

    /// <summary>
    /// The application button: its image and the entries of its menu.
    /// </summary>
    public class RibbonAppButtonSettings
    {
        private readonly ItemList<ButtonSpecAppMenu> appButtonSpecs = new ItemList<ButtonSpecAppMenu>();
        private readonly Action changed;
        private Image appButtonImage;

        internal RibbonAppButtonSettings(Action changed)
        {
            this.changed = changed;
        }

        public Image AppButtonImage
        {
            get { return appButtonImage; }
            set { appButtonImage = value; changed(); }
        }

        /// <summary>
        /// Stored only: the application menu lists the AppButtonSpecs entries and never shows
        /// recent documents, which Krypton's application menu does.
        /// </summary>
        public bool AppButtonShowRecentDocs { get; set; }

        public LabelStyle AppButtonToolTipStyle { get; set; }

        public ItemList<ButtonSpecAppMenu> AppButtonSpecs { get { return appButtonSpecs; } }
    }

    public class KryptonRibbonTab : Component
    {
        private readonly ItemList<KryptonRibbonGroup> groups = new ItemList<KryptonRibbonGroup>();

        public string Text { get; set; }

        public object Tag { get; set; }

        public ItemList<KryptonRibbonGroup> Groups { get { return groups; } }
    }

    public class KryptonRibbonGroup : Component
    {
        private readonly ItemList<KryptonRibbonGroupContainer> items = new ItemList<KryptonRibbonGroupContainer>();

        public string TextLine1 { get; set; }

        public Image Image { get; set; }

        public object Tag { get; set; }

        public ItemList<KryptonRibbonGroupContainer> Items { get { return items; } }
    }

    public abstract class KryptonRibbonGroupItem : Component
    {
        public object Tag { get; set; }
    }

    public abstract class KryptonRibbonGroupContainer : KryptonRibbonGroupItem
    {
    }

    /// <summary>
    /// Up to three items side by side.
    /// </summary>
    public class KryptonRibbonGroupTriple : KryptonRibbonGroupContainer
    {
        private readonly ItemList<KryptonRibbonGroupItem> items = new ItemList<KryptonRibbonGroupItem>();

        public ItemList<KryptonRibbonGroupItem> Items { get { return items; } }
    }

    /// <summary>
    /// A ribbon button. The ribbon shows it as a plain button whose click raises Click; later
    /// changes of its texts, images and Enabled show on that button.
    /// </summary>
    public class KryptonRibbonGroupButton : KryptonRibbonGroupItem
    {
        private string textLine1;
        private string textLine2;
        private Image imageSmall;
        private Image imageLarge;
        private bool enabled = true;
        private Button view;

        public event EventHandler Click;

        public string TextLine1
        {
            get { return textLine1; }
            set { textLine1 = value; UpdateView(); }
        }

        public string TextLine2
        {
            get { return textLine2; }
            set { textLine2 = value; UpdateView(); }
        }

        public Image ImageSmall
        {
            get { return imageSmall; }
            set { imageSmall = value; UpdateView(); }
        }

        public Image ImageLarge
        {
            get { return imageLarge; }
            set { imageLarge = value; UpdateView(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; UpdateView(); }
        }

        public Keys ShortcutKeys { get; set; }

        public LabelStyle ToolTipStyle { get; set; }

        public void PerformClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }

        internal Button CreateView()
        {
            view = new Button();
            view.TextImageRelation = TextImageRelation.ImageAboveText;
            view.Click += delegate { PerformClick(); };
            UpdateView();
            return view;
        }

        private void UpdateView()
        {
            if (view == null)
            {
                return;
            }
            string text = textLine1 ?? string.Empty;
            if (!string.IsNullOrEmpty(textLine2))
            {
                text += Environment.NewLine + textLine2;
            }
            view.Text = text;
            view.Image = imageLarge ?? imageSmall;
            view.Enabled = enabled;
            Control ribbon = view.Parent;
            while (ribbon != null && !(ribbon is KryptonRibbon))
            {
                ribbon = ribbon.Parent;
            }
            if (ribbon != null)
            {
                ribbon.PerformLayout();
            }
        }
    }

    /// <summary>
    /// The ribbon, docked at the top of its form. Its parts are placed by its own layout, so
    /// that they keep their sizes whatever the form's scaling.
    /// </summary>
    public class KryptonRibbon : Control, ISupportInitialize
    {
        private const int TabRowHeight = 26;

        private readonly System.Windows.Forms.Panel tabRow = new System.Windows.Forms.Panel();
        private readonly System.Windows.Forms.Panel groupArea = new System.Windows.Forms.Panel();
        private readonly Button appButton = new Button();
        private readonly ContextMenuStrip appMenu = new ContextMenuStrip();
        private readonly ItemList<KryptonRibbonTab> ribbonTabs;
        private readonly RibbonAppButtonSettings ribbonAppButton;
        private KryptonRibbonTab selectedTab;
        private bool initializing;

        public KryptonRibbon()
        {
            ribbonTabs = new ItemList<KryptonRibbonTab>(Rebuild);
            ribbonAppButton = new RibbonAppButtonSettings(Rebuild);
            Dock = DockStyle.Top;
            Height = 115;
            groupArea.AutoScroll = true;
            appButton.BackgroundImageLayout = ImageLayout.Zoom;
            appButton.Click += AppButtonClick;
            Controls.Add(tabRow);
            Controls.Add(groupArea);
            Rebuild();
        }

        /// <summary>
        /// AllowFormIntegrate, QATLocation and SelectedContext are only stored. Nothing here merges
        /// the ribbon into a form caption, shows a quick access toolbar or picks context tabs, as
        /// Krypton's ribbon does.
        /// </summary>
        public bool AllowFormIntegrate { get; set; }

        public QATLocation QATLocation { get; set; }

        public string SelectedContext { get; set; }

        public RibbonAppButtonSettings RibbonAppButton { get { return ribbonAppButton; } }

        public ItemList<KryptonRibbonTab> RibbonTabs { get { return ribbonTabs; } }

        /// <summary>
        /// Rebuild and LayoutParts never read these holders, nor the state holders below, so colors
        /// and styles set through them never change the shown buttons, while Krypton's ribbon
        /// paints from them.
        /// </summary>
        public PaletteHolder RibbonStrings { get; } = new PaletteHolder();

        public PaletteHolder RibbonStyles { get; } = new PaletteHolder();

        public PaletteRibbonAppGroupTab OverrideFocus { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateCheckedNormal { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateCheckedTracking { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateCommon { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateContextCheckedNormal { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateContextCheckedTracking { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateContextNormal { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateContextTracking { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateDisabled { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateNormal { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StatePressed { get; } = new PaletteRibbonAppGroupTab();

        public PaletteRibbonAppGroupTab StateTracking { get; } = new PaletteRibbonAppGroupTab();

        /// <summary>
        /// The tab whose groups show; null shows the first tab.
        /// </summary>
        public KryptonRibbonTab SelectedTab
        {
            get { return selectedTab; }
            set { selectedTab = value; Rebuild(); }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                appMenu.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutParts();
        }

        private void TabButtonClick(object sender, EventArgs e)
        {
            SelectedTab = (KryptonRibbonTab)((Control)sender).Tag;
        }

        /// <summary>
        /// Lists the application menu's entries under the application button.
        /// </summary>
        private void AppButtonClick(object sender, EventArgs e)
        {
            while (appMenu.Items.Count > 0)
            {
                appMenu.Items[0].Dispose();
            }
            foreach (ButtonSpecAppMenu spec in ribbonAppButton.AppButtonSpecs)
            {
                ButtonSpecAppMenu entry = spec;
                ToolStripMenuItem item = new ToolStripMenuItem(entry.Text, entry.Image);
                item.Enabled = entry.Enabled != ButtonEnabled.False;
                item.Click += delegate { entry.PerformClick(); };
                appMenu.Items.Add(item);
            }
            appMenu.Show(appButton, new Point(0, appButton.Height));
        }

        /// <summary>
        /// Remakes the tab buttons and the selected tab's groups from the tabs, groups and items.
        /// </summary>
        private void Rebuild()
        {
            if (initializing)
            {
                return;
            }
            KryptonRibbonTab shown = selectedTab != null && ribbonTabs.Contains(selectedTab)
                ? selectedTab
                : (ribbonTabs.Count > 0 ? ribbonTabs[0] : null);

            tabRow.Controls.Remove(appButton);
            while (tabRow.Controls.Count > 0)
            {
                tabRow.Controls[0].Dispose();
            }
            appButton.BackgroundImage = ribbonAppButton.AppButtonImage;
            appButton.Text = ribbonAppButton.AppButtonImage == null ? "File" : string.Empty;
            tabRow.Controls.Add(appButton);
            foreach (KryptonRibbonTab tab in ribbonTabs)
            {
                Button button = new Button();
                button.Text = tab.Text;
                button.Tag = tab;
                button.FlatStyle = FlatStyle.Flat;
                button.UseVisualStyleBackColor = false;
                if (tab == shown)
                {
                    button.Font = new Font(Font, FontStyle.Bold);
                    button.BackColor = SystemColors.Window;
                }
                button.Click += TabButtonClick;
                tabRow.Controls.Add(button);
            }

            while (groupArea.Controls.Count > 0)
            {
                groupArea.Controls[0].Dispose();
            }
            if (shown != null)
            {
                foreach (KryptonRibbonGroup group in shown.Groups)
                {
                    GroupBox box = new GroupBox();
                    box.Text = group.TextLine1;
                    foreach (KryptonRibbonGroupContainer container in group.Items)
                    {
                        KryptonRibbonGroupTriple triple = container as KryptonRibbonGroupTriple;
                        if (triple == null)
                        {
                            continue;
                        }
                        foreach (KryptonRibbonGroupItem item in triple.Items)
                        {
                            KryptonRibbonGroupButton groupButton = item as KryptonRibbonGroupButton;
                            if (groupButton != null)
                            {
                                box.Controls.Add(groupButton.CreateView());
                            }
                        }
                    }
                    groupArea.Controls.Add(box);
                }
            }
            PerformLayout();
        }

        /// <summary>
        /// Places the tab row on top and the groups side by side under it. Groups wider than the
        /// ribbon scroll, and are made shorter by the scroll bar's height.
        /// </summary>
        private void LayoutParts()
        {
            tabRow.SetBounds(0, 0, Width, TabRowHeight);
            groupArea.SetBounds(0, TabRowHeight, Width, Math.Max(0, Height - TabRowHeight));
            int x = 0;
            foreach (Control button in tabRow.Controls)
            {
                int width = button == appButton ? 44 : TextRenderer.MeasureText(button.Text, button.Font).Width + 20;
                button.SetBounds(x, 0, button == appButton ? 40 : width, TabRowHeight);
                x += width;
            }

            x = 2;
            foreach (Control box in groupArea.Controls)
            {
                int left = 6;
                foreach (Control button in box.Controls)
                {
                    button.Width = Math.Max(48, TextRenderer.MeasureText(button.Text, button.Font).Width + 10);
                    button.Left = left;
                    left += button.Width + 2;
                }
                box.Width = Math.Max(left + 4, TextRenderer.MeasureText(box.Text, box.Font).Width + 16);
                x += box.Width + 4;
            }
            int boxHeight = groupArea.Height - 6;
            if (x > Width)
            {
                boxHeight -= SystemInformation.HorizontalScrollBarHeight;
            }
            boxHeight = Math.Max(boxHeight, 40);
            x = groupArea.AutoScrollPosition.X + 2;
            foreach (Control box in groupArea.Controls)
            {
                box.SetBounds(x, groupArea.AutoScrollPosition.Y + 2, box.Width, boxHeight);
                x += box.Width + 4;
                foreach (Control button in box.Controls)
                {
                    button.SetBounds(button.Left, 16, button.Width, boxHeight - 20);
                }
            }
        }
    }
}
