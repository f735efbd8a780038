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
