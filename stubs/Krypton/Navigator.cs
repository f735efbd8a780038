// Stand-in for the Krypton toolkit, navigator and ribbon controls used by this program, written
// from the program's calls. This file: the navigator, a strip of page buttons over (or, in the
// Outlook mode, under) an area that shows the selected page.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;

namespace ComponentFactory.Krypton.Navigator
{
    /// <summary>
    /// Imitates the Krypton navigator with plain WinForms parts. The page collection's insert and
    /// remove hooks call PageAdded and PageRemoved, which keep the selection and rebuild the button
    /// strip. Setting SelectedPage moves that page, alone, into the content panel, and each
    /// OnLayout wraps the strip's buttons into rows. The first page added becomes selected.
    /// Removing the selected page selects the page that took its index, or the new last page.
    /// </summary>
    public enum NavigatorMode { BarCheckButtonGroupOutside, HeaderBarCheckButtonHeaderGroup, OutlookFull }

    /// <summary>
    /// Logic, the default, shows the button; Hide hides it.
    /// </summary>
    public enum ButtonDisplay { Logic, Hide }

    public enum ButtonDisplayLogic { Context }

    public class CloseActionEventArgs : EventArgs
    {
        private readonly KryptonPage item;

        public CloseActionEventArgs(KryptonPage item)
        {
            this.item = item;
        }

        /// <summary>
        /// The page being closed.
        /// </summary>
        public KryptonPage Item { get { return item; } }
    }

    /// <summary>
    /// A page of a navigator: a panel with a Text that names its button.
    /// </summary>
    public class KryptonPage : Panel, ISupportInitialize
    {
        public string TextTitle { get; set; }

        public string TextDescription { get; set; }

        public string ToolTipTitle { get; set; }

        public LabelStyle ToolTipStyle { get; set; }

        public string UniqueName { get; set; }

        public PaletteHolder OverrideFocus { get; } = new PaletteHolder();

        public PaletteHolder StateCommon { get; } = new PaletteHolder();

        public PaletteHolder StateDisabled { get; } = new PaletteHolder();

        public PaletteHolder StateNormal { get; } = new PaletteHolder();

        public PaletteHolder StatePressed { get; } = new PaletteHolder();

        public PaletteHolder StateSelected { get; } = new PaletteHolder();

        public PaletteHolder StateTracking { get; } = new PaletteHolder();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// The pages of a navigator, in button order. <c>Pages[name]</c> finds a page by its Name and
    /// gives null when none has it.
    /// </summary>
    public class KryptonPageCollection : Collection<KryptonPage>
    {
        private readonly KryptonNavigator owner;

        internal KryptonPageCollection(KryptonNavigator owner)
        {
            this.owner = owner;
        }

        public KryptonPage this[string name]
        {
            get
            {
                foreach (KryptonPage page in this)
                {
                    if (page.Name == name)
                    {
                        return page;
                    }
                }
                return null;
            }
        }

        public void AddRange(KryptonPage[] pages)
        {
            foreach (KryptonPage page in pages)
            {
                Add(page);
            }
        }

        protected override void InsertItem(int index, KryptonPage item)
        {
            base.InsertItem(index, item);
            owner.PageAdded(item);
        }

        protected override void RemoveItem(int index)
        {
            KryptonPage page = this[index];
            base.RemoveItem(index);
            owner.PageRemoved(page, index);
        }

        protected override void SetItem(int index, KryptonPage item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void ClearItems()
        {
            while (Count > 0)
            {
                RemoveItem(Count - 1);
            }
        }
    }

    public class KryptonNavigator : Control, ISupportInitialize
    {
        private const int RowHeight = 24;

        private readonly System.Windows.Forms.Panel bar = new System.Windows.Forms.Panel();
        private readonly System.Windows.Forms.Panel content = new System.Windows.Forms.Panel();
        private readonly KryptonPageCollection pages;
        private readonly PaletteHolder buttonValues = new PaletteHolder();
        private NavigatorMode navigatorMode;
        private KryptonPage selectedPage;

        public KryptonNavigator()
        {
            pages = new KryptonPageCollection(this);
            Controls.Add(bar);
            Controls.Add(content);
        }

        public event EventHandler SelectedPageChanged;

        /// <summary>
        /// Raised by PerformCloseAction before the page is removed.
        /// </summary>
        public event EventHandler<CloseActionEventArgs> CloseAction;

        public KryptonPageCollection Pages { get { return pages; } }

        public NavigatorMode NavigatorMode
        {
            get { return navigatorMode; }
            set { navigatorMode = value; BuildBar(); }
        }

        public PaletteBackStyle PageBackStyle { get; set; }

        public PaletteHolder Bar { get; } = new PaletteHolder();

        /// <summary>
        /// Button.CloseButtonDisplay set to Hide removes the strip's close button.
        /// </summary>
        public PaletteHolder Button { get { return buttonValues; } }

        public PaletteHolder Group { get; } = new PaletteHolder();

        public PaletteHolder Header { get; } = new PaletteHolder();

        public PaletteHolder Outlook { get; } = new PaletteHolder();

        public PaletteHolder Panel { get; } = new PaletteHolder();

        public PaletteHolder Stack { get; } = new PaletteHolder();

        public PaletteHolder OverrideFocus { get; } = new PaletteHolder();

        public PaletteHolder StateCommon { get; } = new PaletteHolder();

        public PaletteHolder StateDisabled { get; } = new PaletteHolder();

        public PaletteHolder StateNormal { get; } = new PaletteHolder();

        public PaletteHolder StatePressed { get; } = new PaletteHolder();

        public PaletteHolder StateSelected { get; } = new PaletteHolder();

        public PaletteHolder StateTracking { get; } = new PaletteHolder();

        public KryptonPage SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (value == selectedPage || (value != null && !pages.Contains(value)))
                {
                    return;
                }
                selectedPage = value;
                content.Controls.Clear();
                if (value != null)
                {
                    value.Dock = DockStyle.Fill;
                    content.Controls.Add(value);
                    value.Visible = true;
                }
                BuildBar();
                OnSelectedPageChanged(EventArgs.Empty);
            }
        }

        public int SelectedIndex
        {
            get { return selectedPage == null ? -1 : pages.IndexOf(selectedPage); }
            set { SelectedPage = value >= 0 && value < pages.Count ? pages[value] : null; }
        }

        /// <summary>
        /// Raises CloseAction for the page, then removes it. A null page, or one that is not in
        /// Pages, is ignored.
        /// </summary>
        public void PerformCloseAction(KryptonPage page)
        {
            if (page == null || !pages.Contains(page))
            {
                return;
            }
            // In this stub the page is removed whatever the handler does, unlike Krypton, whose
            // CloseActionEventArgs also carries an Action that a handler can change to keep the
            // page.
            OnCloseAction(new CloseActionEventArgs(page));
            pages.Remove(page);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            BuildBar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Pages that are not showing are not among the controls the base disposes.
                foreach (KryptonPage page in pages)
                {
                    page.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected virtual void OnSelectedPageChanged(EventArgs e)
        {
            if (SelectedPageChanged != null)
            {
                SelectedPageChanged(this, e);
            }
        }

        protected virtual void OnCloseAction(CloseActionEventArgs e)
        {
            if (CloseAction != null)
            {
                CloseAction(this, e);
            }
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            LayoutParts();
        }

        internal void PageAdded(KryptonPage page)
        {
            page.TextChanged += PageTextChanged;
            if (selectedPage == null)
            {
                SelectedPage = page;
            }
            else
            {
                BuildBar();
            }
        }

        internal void PageRemoved(KryptonPage page, int index)
        {
            page.TextChanged -= PageTextChanged;
            if (page == selectedPage)
            {
                selectedPage = null;
                content.Controls.Remove(page);
                if (pages.Count > 0)
                {
                    SelectedPage = pages[Math.Min(index, pages.Count - 1)];
                    return;
                }
                OnSelectedPageChanged(EventArgs.Empty);
            }
            BuildBar();
        }

        private void PageTextChanged(object sender, EventArgs e)
        {
            BuildBar();
        }

        private void PageButtonClick(object sender, EventArgs e)
        {
            SelectedPage = (KryptonPage)((Control)sender).Tag;
        }

        private void CloseButtonClick(object sender, EventArgs e)
        {
            PerformCloseAction(selectedPage);
        }

        /// <summary>
        /// Makes one button per page, the selected one in bold, and a close button when shown.
        /// </summary>
        private void BuildBar()
        {
            // This stub draws the strip with plain WinForms buttons and reads only
            // Button.CloseButtonDisplay. PageBackStyle and the palette values held on the
            // navigator and its pages are never passed to the buttons, whereas Krypton draws with
            // its palette states.
            bar.SuspendLayout();
            while (bar.Controls.Count > 0)
            {
                bar.Controls[0].Dispose();
            }
            foreach (KryptonPage page in pages)
            {
                System.Windows.Forms.Button button = new System.Windows.Forms.Button();
                button.Text = page.Text;
                button.Tag = page;
                button.FlatStyle = FlatStyle.Flat;
                button.UseVisualStyleBackColor = false;
                if (page == selectedPage)
                {
                    button.Font = new Font(Font, FontStyle.Bold);
                    button.BackColor = SystemColors.Window;
                }
                button.Click += PageButtonClick;
                bar.Controls.Add(button);
            }
            if (selectedPage != null && buttonValues.CloseButtonDisplay != ButtonDisplay.Hide)
            {
                System.Windows.Forms.Button close = new System.Windows.Forms.Button();
                close.Text = "x";
                close.FlatStyle = FlatStyle.Flat;
                close.Click += CloseButtonClick;
                bar.Controls.Add(close);
            }
            bar.ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Places the strip's buttons in rows that wrap at the control's width, in the Outlook
        /// mode one page button a row, and the strip on top (in the Outlook mode at the bottom)
        /// of the selected page.
        /// </summary>
        private void LayoutParts()
        {
            int width = Math.Max(ClientSize.Width, 1);
            int x = 0;
            int y = 0;
            foreach (Control button in bar.Controls)
            {
                int w;
                if (button.Tag == null)
                {
                    w = RowHeight;
                }
                else if (navigatorMode == NavigatorMode.OutlookFull)
                {
                    w = width;
                }
                else
                {
                    w = Math.Min(width, TextRenderer.MeasureText(button.Text, button.Font).Width + 16);
                }
                if (x > 0 && x + w > width)
                {
                    x = 0;
                    y += RowHeight;
                }
                button.SetBounds(x, y, w, RowHeight);
                x += w;
            }
            int barHeight = bar.Controls.Count == 0 ? 0 : y + RowHeight;
            int contentHeight = Math.Max(0, ClientSize.Height - barHeight);
            if (navigatorMode == NavigatorMode.OutlookFull)
            {
                content.SetBounds(0, 0, width, contentHeight);
                bar.SetBounds(0, contentHeight, width, barHeight);
            }
            else
            {
                bar.SetBounds(0, 0, width, barHeight);
                content.SetBounds(0, barHeight, width, contentHeight);
            }
        }
    }
}
