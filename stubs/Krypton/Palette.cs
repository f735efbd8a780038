// Stand-in for the Krypton toolkit, navigator and ribbon controls used by this program, written
// from the program's calls. This file: the style enums and the one holder type behind every
// palette, state, override, style and values property; they only keep what is assigned.
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using ComponentFactory.Krypton.Navigator;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>
    /// Gives each style enum only the members that the designer code assigns, so InheritBool here
    /// has no True member, although Krypton's has one. Every palette, state and values object is
    /// one PaletteHolder. Each group property looks up its own name in a dictionary kept per
    /// instance, which it gets through CallerMemberName. Reading x.StateCommon.RibbonTab twice
    /// therefore gives the same holder, and a setting made through one read is seen by the next.
    /// End values are plain auto-properties.
    /// </summary>
    public enum InheritBool { Inherit, False }

    public enum PaletteTextHint { Inherit, SystemDefault, AntiAlias, ClearTypeGridFit, SingleBitPerPixel, SingleBitPerPixelGridFit }

    public enum PaletteModeManager { Office2007Black }

    public enum PaletteBackStyle { ControlClient, PanelClient }

    public enum PaletteBorderStyle { ControlClient }

    public enum PaletteDrawBorders { Bottom }

    public enum LabelStyle { ToolTip, SuperTip }

    public enum HeaderStyle { Primary, Secondary }

    public enum HeaderLocation { PrimaryHeader }

    public enum VisualOrientation { Top, Bottom }

    public enum ButtonStyle { Standalone, Alternate, ButtonSpec, Cluster, NavigatorStack, NavigatorMini, NavigatorOverflow }

    public enum ButtonOrientation { Auto }

    public enum RelativePositionAlign { Near, Center }

    public enum TabStyle { HighProfile, LowProfile }

    public enum TabBorderStyle { RoundedOutsizeMedium, SmoothEqual }

    public enum DataGridViewStyle { Mixed }

    public enum ButtonEnabled { True, False }

    public enum ButtonCheckState { Unchecked }

    /// <summary>
    /// Keeps the settings the designer writes through chains such as
    /// <c>x.StateCommon.RibbonTab.TabDraw.BackColor1</c>. Each group name gives a further holder,
    /// made on first use; each end value is a plain property. Nothing is drawn from them.
    /// </summary>
    public class PaletteHolder
    {
        private readonly Dictionary<string, PaletteHolder> groups = new Dictionary<string, PaletteHolder>();

        private PaletteHolder Group([CallerMemberName] string name = null)
        {
            PaletteHolder group;
            if (!groups.TryGetValue(name, out group))
            {
                group = new PaletteHolder();
                groups.Add(name, group);
            }
            return group;
        }

        public PaletteHolder Border { get { return Group(); } }
        public PaletteHolder CloseButton { get { return Group(); } }
        public PaletteHolder Content { get { return Group(); } }
        public PaletteHolder ContextButton { get { return Group(); } }
        public PaletteHolder DataCell { get { return Group(); } }
        public PaletteHolder HeaderValuesPrimary { get { return Group(); } }
        public PaletteHolder HeaderValuesSecondary { get { return Group(); } }
        public PaletteHolder ImageStates { get { return Group(); } }
        public PaletteHolder Mini { get { return Group(); } }
        public PaletteHolder NextButton { get { return Group(); } }
        public PaletteHolder PreviousButton { get { return Group(); } }
        public PaletteHolder RibbonAppButton { get { return Group(); } }
        public PaletteHolder RibbonAppMenuDocs { get { return Group(); } }
        public PaletteHolder RibbonAppMenuDocsEntry { get { return Group(); } }
        public PaletteHolder RibbonAppMenuDocsTitle { get { return Group(); } }
        public PaletteHolder RibbonAppMenuInner { get { return Group(); } }
        public PaletteHolder RibbonAppMenuOuter { get { return Group(); } }
        public PaletteHolder RibbonGeneral { get { return Group(); } }
        public PaletteHolder RibbonGroupArea { get { return Group(); } }
        public PaletteHolder RibbonGroupButtonText { get { return Group(); } }
        public PaletteHolder RibbonGroupCheckBoxText { get { return Group(); } }
        public PaletteHolder RibbonGroupCollapsedBack { get { return Group(); } }
        public PaletteHolder RibbonGroupCollapsedBorder { get { return Group(); } }
        public PaletteHolder RibbonGroupCollapsedFrameBack { get { return Group(); } }
        public PaletteHolder RibbonGroupCollapsedFrameBorder { get { return Group(); } }
        public PaletteHolder RibbonGroupCollapsedText { get { return Group(); } }
        public PaletteHolder RibbonGroupLabelText { get { return Group(); } }
        public PaletteHolder RibbonGroupNormalBorder { get { return Group(); } }
        public PaletteHolder RibbonGroupNormalTitle { get { return Group(); } }
        public PaletteHolder RibbonGroupRadioButtonText { get { return Group(); } }
        public PaletteHolder RibbonQATFullbar { get { return Group(); } }
        public PaletteHolder RibbonQATMinibarActive { get { return Group(); } }
        public PaletteHolder RibbonQATMinibarInactive { get { return Group(); } }
        public PaletteHolder RibbonQATOverflow { get { return Group(); } }
        public PaletteHolder RibbonTab { get { return Group(); } }
        public PaletteHolder TabDraw { get { return Group(); } }

        /// <summary>
        /// Colors left unset stay Color.Empty and are never filled in from a palette, unlike
        /// Krypton, where an empty color falls back to the inherited palette value.
        /// </summary>
        public Color BackColor1 { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColor3 { get; set; }
        public Color BackColor4 { get; set; }
        public Color BackColor5 { get; set; }
        public Color TextColor { get; set; }
        public Color DisabledDark { get; set; }
        public Color DisabledLight { get; set; }
        public Color GroupDialogDark { get; set; }
        public Color GroupDialogLight { get; set; }
        public Color GroupSeparatorDark { get; set; }
        public Color GroupSeparatorLight { get; set; }
        public Color MinimizeBarDarkColor { get; set; }
        public Color MinimizeBarLightColor { get; set; }
        public Color QATButtonDarkColor { get; set; }
        public Color QATButtonLightColor { get; set; }
        public Color TabSeparatorColor { get; set; }
        public Color TabSeparatorContextColor { get; set; }

        public InheritBool Draw { get; set; }
        public InheritBool DrawFocus { get; set; }
        public InheritBool HeaderSecondaryVisible { get; set; }
        public PaletteTextHint TextHint { get; set; }
        public PaletteDrawBorders DrawBorders { get; set; }
        public PaletteBackStyle BackStyle { get; set; }
        public PaletteBackStyle GroupBackStyle { get; set; }
        public PaletteBackStyle PanelBackStyle { get; set; }
        public PaletteBackStyle StyleBackground { get; set; }
        public PaletteBorderStyle BorderEdgeStyle { get; set; }
        public PaletteBorderStyle GroupBorderStyle { get; set; }
        public DataGridViewStyle Style { get; set; }

        public ButtonStyle CheckButtonStyle { get; set; }
        public ButtonStyle GroupButtonStyle { get; set; }
        public ButtonStyle GroupClusterButtonStyle { get; set; }
        public ButtonStyle GroupCollapsedButtonStyle { get; set; }
        public ButtonStyle GroupDialogButtonStyle { get; set; }
        public ButtonStyle MiniButtonStyle { get; set; }
        public ButtonStyle OverflowButtonStyle { get; set; }
        public ButtonStyle QATButtonStyle { get; set; }
        public ButtonStyle ScrollerStyle { get; set; }
        public ButtonOrientation ItemOrientation { get; set; }
        public RelativePositionAlign ItemAlignment { get; set; }
        public RelativePositionAlign StackAlignment { get; set; }
        public TabStyle TabStyle { get; set; }
        public TabBorderStyle TabBorderStyle { get; set; }
        public VisualOrientation BarOrientation { get; set; }
        public VisualOrientation HeaderPositionBar { get; set; }
        public VisualOrientation HeaderPositionPrimary { get; set; }
        public VisualOrientation HeaderPositionSecondary { get; set; }
        public HeaderStyle HeaderStyleBar { get; set; }
        public HeaderStyle HeaderStylePrimary { get; set; }
        public HeaderStyle HeaderStyleSecondary { get; set; }
        public HeaderLocation HeaderLocation { get; set; }

        /// <summary>
        /// Read by the navigator: a close button shows unless this is Hide.
        /// </summary>
        public ButtonDisplay CloseButtonDisplay { get; set; }
        public ButtonDisplay ContextButtonDisplay { get; set; }
        public ButtonDisplayLogic ButtonDisplayLogic { get; set; }

        public string Text { get; set; }
        public string ExtraText { get; set; }
        public string Heading { get; set; }
        public string Description { get; set; }
        public string UniqueName { get; set; }
        public string RecentDocuments { get; set; }
        public Image Image { get; set; }
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }
}
