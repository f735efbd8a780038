// Stand-in for the Krypton toolkit, navigator and ribbon controls used by this program, written
// from the program's calls. This file: the toolkit controls, each built on its WinForms
// counterpart.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// A list that designer code can fill with AddRange. The optional callback runs after every
    /// change, so an owner control can show the new contents.
    /// </summary>
    public class ItemList<T> : Collection<T>
    {
        private readonly Action changed;

        public ItemList()
        {
        }

        public ItemList(Action changed)
        {
            this.changed = changed;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            OnChanged();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            OnChanged();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            OnChanged();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            OnChanged();
        }

        private void OnChanged()
        {
            if (changed != null)
            {
                changed();
            }
        }
    }

    /// <summary>
    /// Heading, description and image of a header; the owner is told of every change so that it
    /// can show the heading.
    /// </summary>
    public class HeaderValues
    {
        private readonly Action changed;
        private string heading;
        private string description;
        private Image image;

        public HeaderValues(Action changed)
        {
            this.changed = changed;
        }

        public string Heading
        {
            get { return heading; }
            set { heading = value; changed(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; changed(); }
        }

        public Image Image
        {
            get { return image; }
            set { image = value; changed(); }
        }

        internal string Caption()
        {
            string text = heading ?? string.Empty;
            if (!string.IsNullOrEmpty(description))
            {
                text += " - " + description;
            }
            return text;
        }
    }

    public class KryptonForm : Form
    {
        public HeaderStyle HeaderStyle { get; set; }
    }

    /// <summary>
    /// Holds the palette chosen for every window.
    /// </summary>
    public class KryptonManager : Component
    {
        public KryptonManager()
        {
        }

        public KryptonManager(IContainer container)
        {
            container.Add(this);
        }

        public PaletteModeManager GlobalPaletteMode { get; set; }
    }

    public class KryptonButton : Button
    {
        public PaletteHolder Values { get; } = new PaletteHolder();
    }

    public class KryptonCheckBox : CheckBox
    {
        public PaletteHolder Values { get; } = new PaletteHolder();
    }

    public class KryptonLabel : Label
    {
        public PaletteHolder Values { get; } = new PaletteHolder();
    }

    public class KryptonListBox : ListBox
    {
    }

    public class KryptonCheckedListBox : CheckedListBox
    {
    }

    public class KryptonComboBox : ComboBox
    {
    }

    public class KryptonTextBox : TextBox
    {
    }

    public class KryptonRichTextBox : RichTextBox
    {
    }

    public class KryptonDataGridView : DataGridView
    {
        public PaletteHolder GridStyles { get; } = new PaletteHolder();

        public PaletteHolder StateCommon { get; } = new PaletteHolder();

        public bool HideOuterBorders { get; set; }
    }

    /// <summary>
    /// The panel a split container, group or header group holds its controls in.
    /// </summary>
    public class KryptonGroupPanel : Panel, ISupportInitialize
    {
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KryptonSplitterPanel : KryptonGroupPanel
    {
    }

    /// <summary>
    /// A split container whose two sides are KryptonSplitterPanel objects, each filling the
    /// matching side of the WinForms split container, whose BeginInit and EndInit it keeps.
    /// </summary>
    public class KryptonSplitContainer : SplitContainer
    {
        private readonly KryptonSplitterPanel panel1 = new KryptonSplitterPanel();
        private readonly KryptonSplitterPanel panel2 = new KryptonSplitterPanel();

        public KryptonSplitContainer()
        {
            panel1.Dock = DockStyle.Fill;
            panel2.Dock = DockStyle.Fill;
            base.Panel1.Controls.Add(panel1);
            base.Panel2.Controls.Add(panel2);
        }

        public new KryptonSplitterPanel Panel1 { get { return panel1; } }

        public new KryptonSplitterPanel Panel2 { get { return panel2; } }
    }

    /// <summary>
    /// A bordered group whose controls go in Panel.
    /// </summary>
    public class KryptonGroup : Control, ISupportInitialize
    {
        private readonly KryptonGroupPanel panel = new KryptonGroupPanel();

        public KryptonGroup()
        {
            panel.Dock = DockStyle.Fill;
            panel.BorderStyle = BorderStyle.FixedSingle;
            Controls.Add(panel);
        }

        public KryptonGroupPanel Panel { get { return panel; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>
    /// A header line showing Values.Heading.
    /// </summary>
    public class KryptonHeader : Label
    {
        private readonly HeaderValues values;

        public KryptonHeader()
        {
            values = new HeaderValues(ShowValues);
            Font = new Font(Font, FontStyle.Bold);
            TextAlign = ContentAlignment.MiddleLeft;
            BackColor = SystemColors.ActiveCaption;
            ForeColor = SystemColors.ActiveCaptionText;
        }

        public HeaderValues Values { get { return values; } }

        private void ShowValues()
        {
            Text = values.Caption();
        }
    }

    /// <summary>
    /// A group with a primary header on top, a secondary header at the bottom and the controls in
    /// Panel between them.
    /// </summary>
    public class KryptonHeaderGroup : Control, ISupportInitialize
    {
        private readonly KryptonGroupPanel panel = new KryptonGroupPanel();
        private readonly Label primary = new Label();
        private readonly Label secondary = new Label();
        private readonly HeaderValues valuesPrimary;
        private readonly HeaderValues valuesSecondary;

        public KryptonHeaderGroup()
        {
            valuesPrimary = new HeaderValues(ShowValues);
            valuesSecondary = new HeaderValues(ShowValues);
            panel.Dock = DockStyle.Fill;
            primary.Dock = DockStyle.Top;
            primary.Height = 24;
            primary.TextAlign = ContentAlignment.MiddleLeft;
            primary.Font = new Font(Font, FontStyle.Bold);
            primary.BackColor = SystemColors.ActiveCaption;
            primary.ForeColor = SystemColors.ActiveCaptionText;
            secondary.Dock = DockStyle.Bottom;
            secondary.Height = 20;
            secondary.TextAlign = ContentAlignment.MiddleLeft;
            secondary.BackColor = SystemColors.InactiveCaption;
            secondary.ForeColor = SystemColors.InactiveCaptionText;
            // The filling panel is added first so that the headers dock before it.
            Controls.Add(panel);
            Controls.Add(primary);
            Controls.Add(secondary);
        }

        public KryptonGroupPanel Panel { get { return panel; } }

        public HeaderValues ValuesPrimary { get { return valuesPrimary; } }

        public HeaderValues ValuesSecondary { get { return valuesSecondary; } }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void ShowValues()
        {
            primary.Text = valuesPrimary.Caption();
            secondary.Text = valuesSecondary.Caption();
        }
    }

    /// <summary>
    /// A button of a menu such as the ribbon's application menu. PerformClick raises Click.
    /// </summary>
    public class ButtonSpec : Component
    {
        public string Text { get; set; }

        public string ExtraText { get; set; }

        public Image Image { get; set; }

        public string UniqueName { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public class ButtonSpecAny : ButtonSpec
    {
        public ButtonCheckState Checked { get; set; }

        /// <summary>
        /// False greys the entry out in the menu that shows it.
        /// </summary>
        public ButtonEnabled Enabled { get; set; }
    }

    /// <summary>
    /// A menu item; PerformClick raises Click.
    /// </summary>
    public class KryptonContextMenuItem : Component
    {
        public string Text { get; set; }

        public Image Image { get; set; }

        public Color ImageTransparentColor { get; set; }

        public event EventHandler Click;

        public void PerformClick()
        {
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }
}
