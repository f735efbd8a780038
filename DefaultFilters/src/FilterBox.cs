/*
 * Shows a dialog that lists each filter from the collection given to the constructor as a
 * checkable item, and lets the user edit a From value, a To value and an Inverted flag for each
 * one. On load, each filter is added to the list, and its three values are read from
 * UserSettings.Default into three NameValueCollections keyed by the item's position as text; the
 * settings group is chosen by matching the filter's Name. Selecting an item copies that filter's
 * stored values into the two NumericUpDown boxes and the check box, and edits flow back into the
 * collections for the selected position. Checking or unchecking an item sets the filter's Enabled
 * at once. Save writes the check states and edited values back into UserSettings.Default by the
 * same name matching, saves the settings and closes the form.
 */
using LotteryManager;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace DefaultFilters
{
    public partial class FilterBox : ComponentFactory.Krypton.Toolkit.KryptonForm
    {
        private Interfaces.GameWorkspace Workspace;
        /// <summary>
        /// The filters shown in FilterList. The handlers turn a list position straight into
        /// Filters[position], so list item i must be the filter at index i here. FilterBox_Load
        /// keeps that true by adding items in enumeration order, and no code in this form removes
        /// or reorders items.
        /// </summary>
        private Interfaces.FilterCollection Filters;
        /// <summary>
        /// Per-filter From value held as text, keyed by the item's position as a string ("0", "1",
        /// ...). Entries are added in position order, so the int indexer used by
        /// FilterList_SelectedIndexChanged and btnSave_Click reaches the same entry as the key
        /// i.ToString(). For example, the third item is added under key "2" and sits at position 2.
        /// </summary>
        private NameValueCollection FromValueList;
        /// <summary>
        /// Per-filter To value as text, kept in the same key and position scheme as FromValueList
        /// and parsed with int.Parse when it is shown or saved.
        /// </summary>
        private NameValueCollection ToValueList;
        /// <summary>
        /// Per-filter Inverted flag as text such as "True" or "False", in the same key scheme.
        /// bool.Parse reads it back and ignores letter case, so text produced by Boolean.ToString
        /// always round-trips.
        /// </summary>
        private NameValueCollection InvertedValueList;

        /// <summary>
        /// Stores both arguments in fields for the handlers to use. The three value collections
        /// start empty; FilterBox_Load fills them once the filter list is known, so nothing here
        /// depends on how many filters there are.
        /// </summary>
        public FilterBox(ref Interfaces.GameWorkspace workspace, ref Interfaces.FilterCollection filters)
        {
            // Creates FilterList, the editors and the Save button and wires their handlers,
            // including FilterBox_Load. It must run before any handler can touch those controls.
            this.InitializeComponent();
            this.Workspace = workspace;
            this.Filters = filters;
            // Each collection gets one entry per filter in FilterBox_Load. Until then, any lookup
            // by position would fail.
            this.ToValueList = new NameValueCollection();
            this.FromValueList = new NameValueCollection();
            this.InvertedValueList = new NameValueCollection();
        }

        /// <summary>
        /// Runs when the form first loads. For each filter it adds a list item and mirrors Enabled
        /// into the item's check box. It then seeds all three value lists with empty strings under
        /// the item's position and overwrites them from the settings group that matches the
        /// filter's Name. After the loop it selects the first item so the detail panel shows real
        /// values at once.
        /// </summary>
        private void FilterBox_Load(object sender, EventArgs e)
        {
            // Enumeration order decides list positions: the first filter enumerated becomes item
            // 0, the next item 1, and so on. The Filters[index] lookups in
            // FilterList_SelectedIndexChanged, FilterList_ItemCheck and btnSave_Click depend on
            // this.
            foreach (Interfaces.Filter filter in this.Filters)
            {
                // Add returns the new item's position, and that position becomes the key for all
                // three value lists below.
                int index = this.FilterList.Items.Add(filter);
                // Sets the check mark from Enabled. If the list raises ItemCheck for this call,
                // FilterList_ItemCheck writes the same value back to Filters[index], so the
                // filter's state does not change.
                this.FilterList.SetItemChecked(index, filter.Enabled);
                // Empty placeholders give every position an entry in all three lists, even when
                // the name matches no case below. The switch then assigns through the string
                // indexer, which replaces the value under that key rather than adding a second
                // value to it.
                this.FromValueList.Add(index.ToString(), string.Empty);
                this.ToValueList.Add(index.ToString(), string.Empty);
                this.InvertedValueList.Add(index.ToString(), string.Empty);
                string name = filter.Name;
                // A filter whose Name is null, or matches no case, keeps its empty placeholders.
                // Selecting it makes int.Parse throw on the empty text, and the catch in
                // FilterList_SelectedIndexChanged shows the message. btnSave_Click has no case for
                // such a name, so it never parses those placeholders and writes nothing for that
                // filter.
                if (name != null)
                {
                    // Names are compared exactly, including case and punctuation. Each case reads
                    // one settings group's _from, _to and _invert members and stores them as text.
                    // btnSave_Click switches on the same set of names, so a new filter needs a
                    // case in both switches that read and write the same group.
                    switch (name)
                    {
                        // Example: a "Divisors Sum Check" filter added at position 3 gets
                        // FromValueList["3"] set to divisor_from as text, such as "5" for 5.
                        // ToValueList["3"] gets divisor_to the same way, and
                        // InvertedValueList["3"] gets "True" or "False" from divisor_invert.
                        case "Divisors Sum Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.divisor_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.divisor_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.divisor_invert.ToString();
                            break;
                        case "Last Digit Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.lastdigit_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.lastdigit_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.lastdigit_invert.ToString();
                            break;
                        case "Prior Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.prior_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.prior_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.prior_invert.ToString();
                            break;
                        case "Prime Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.prime_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.prime_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.prime_invert.ToString();
                            break;
                        case "Odd Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.odd_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.odd_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.odd_invert.ToString();
                            break;
                        case "Even Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.even_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.even_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.even_invert.ToString();
                            break;
                        case "Sum Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.sum_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.sum_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.sum_invert.ToString();
                            break;
                        // "Last Digit Sum Check" reads the lastdigitsum group, which is separate
                        // from the lastdigit group used by "Last Digit Check" above.
                        case "Last Digit Sum Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.lastdigitsum_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.lastdigitsum_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.lastdigitsum_invert.ToString();
                            break;
                        // The group name differs from the filter name here: "012 Type Check" reads
                        // the dividethree members, and btnSave_Click writes that same group for
                        // this name.
                        case "012 Type Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.dividethree_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.dividethree_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.dividethree_invert.ToString();
                            break;
                        case "First Digit Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.firstdigit_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.firstdigit_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.firstdigit_invert.ToString();
                            break;
                        case "Same Digit Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.samedigit_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.samedigit_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.samedigit_invert.ToString();
                            break;
                        case "Multiple Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.multiple_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.multiple_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.multiple_invert.ToString();
                            break;
                        // The slash is part of the matched name. This case reads the minmax group.
                        case "Min/Max Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.minmax_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.minmax_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.minmax_invert.ToString();
                            break;
                        case "Consecutive Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.consecutive_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.consecutive_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.consecutive_invert.ToString();
                            break;
                        // "Odd Consecutive Check" reads the oddsuccessive group, not a group named
                        // after the filter; the save case uses the same group.
                        case "Odd Consecutive Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.oddsuccessive_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.oddsuccessive_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.oddsuccessive_invert.ToString();
                            break;
                        // "Even Consecutive Check" reads the evensuccessive group, matching its
                        // save case.
                        case "Even Consecutive Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.evensuccessive_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.evensuccessive_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.evensuccessive_invert.ToString();
                            break;
                        case "Hot Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.hotnumber_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.hotnumber_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.hotnumber_invert.ToString();
                            break;
                        case "Cold Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.coldnumber_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.coldnumber_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.coldnumber_invert.ToString();
                            break;
                        case "Drawn Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.drawn_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.drawn_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.drawn_invert.ToString();
                            break;
                        case "Distance Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.distance_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.distance_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.distance_invert.ToString();
                            break;
                        // "Prior Distance Check" reads the priordistance group; "Distance Check"
                        // just above uses the separate distance group.
                        case "Prior Distance Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.priordistance_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.priordistance_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.priordistance_invert.ToString();
                            break;
                        case "AC Value Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.acvalue_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.acvalue_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.acvalue_invert.ToString();
                            break;
                        // "Ranges Check" reads the range group, without the trailing s.
                        case "Ranges Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.range_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.range_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.range_invert.ToString();
                            break;
                        // "Positional Check" reads the position group. The two cases after it read
                        // samepos and sumpos, so all three need their own matching groups on save.
                        case "Positional Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.position_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.position_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.position_invert.ToString();
                            break;
                        case "Same Position Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.samepos_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.samepos_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.samepos_invert.ToString();
                            break;
                        case "Position Sum Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.sumpos_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.sumpos_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.sumpos_invert.ToString();
                            break;
                        // The four digital-root filters read four separate groups: root, rootsum,
                        // rootprior and rootsame.
                        case "Digital Root Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.root_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.root_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.root_invert.ToString();
                            break;
                        case "Digital Root Sum Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.rootsum_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.rootsum_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.rootsum_invert.ToString();
                            break;
                        case "Prior Digital Root Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.rootprior_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.rootprior_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.rootprior_invert.ToString();
                            break;
                        case "Same Digital Root Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.rootsame_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.rootsame_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.rootsame_invert.ToString();
                            break;
                        case "Lucky Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.luckynumber_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.luckynumber_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.luckynumber_invert.ToString();
                            break;
                        case "Low Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.low_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.low_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.low_invert.ToString();
                            break;
                        case "High Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.high_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.high_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.high_invert.ToString();
                            break;
                        case "Small Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.small_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.small_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.small_invert.ToString();
                            break;
                        case "Middle Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.middle_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.middle_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.middle_invert.ToString();
                            break;
                        case "Large Number Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.large_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.large_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.large_invert.ToString();
                            break;
                        case "Past Sum Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.pastsum_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.pastsum_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.pastsum_invert.ToString();
                            break;
                        // "Past Divisors Check" reads pastdivisor, "Prior Divisors Check" reads
                        // priordivisor and "Same Divisors Check" reads samedivisor; none of them
                        // shares the divisor group of "Divisors Sum Check".
                        case "Past Divisors Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.pastdivisor_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.pastdivisor_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.pastdivisor_invert.ToString();
                            break;
                        case "Prior Divisors Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.priordivisor_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.priordivisor_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.priordivisor_invert.ToString();
                            break;
                        case "Same Divisors Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.samedivisor_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.samedivisor_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.samedivisor_invert.ToString();
                            break;
                        case "Past Distance Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.pastdistance_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.pastdistance_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.pastdistance_invert.ToString();
                            break;
                        case "Same Distance Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.samedistance_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.samedistance_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.samedistance_invert.ToString();
                            break;
                        // "Before After Check" reads the digit group, a name unrelated to the
                        // filter's. btnSave_Click writes the same group for this name.
                        case "Before After Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.digit_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.digit_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.digit_invert.ToString();
                            break;
                        case "Reverse Digit Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.reverse_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.reverse_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.reverse_invert.ToString();
                            break;
                        case "Double Digit Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.double_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.double_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.double_invert.ToString();
                            break;
                        // "In Between Check" reads the between group.
                        case "In Between Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.between_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.between_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.between_invert.ToString();
                            break;
                        // "Addition Check" reads the add group. It is the last case, and
                        // btnSave_Click has a matching case.
                        case "Addition Check":
                            this.FromValueList[index.ToString()] = UserSettings.Default.add_from.ToString();
                            this.ToValueList[index.ToString()] = UserSettings.Default.add_to.ToString();
                            this.InvertedValueList[index.ToString()] = UserSettings.Default.add_invert.ToString();
                            break;
                    }
                }
            }
            // Selecting item 0 raises SelectedIndexChanged, which fills both headers and all three
            // editors for the first filter. With no filters nothing is selected, and the header
            // group keeps the "Heading" and "Description" text set in InitializeComponent.
            if (this.FilterList.Items.Count > 0)
                this.FilterList.SelectedIndex = 0;
        }

        /// <summary>
        /// Shows the selected filter's Name and Description in the two StatGroup headers and loads
        /// its stored From, To and Inverted values into the editors. Any exception from the body is
        /// caught, and its message is shown in a MessageBox instead of leaving the event handler.
        /// </summary>
        private void FilterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // With no selection both headers are blanked, but the editors keep whatever values
                // they last showed. Edits made then are dropped because the ValueChanged and
                // CheckedChanged handlers return when SelectedIndex is -1.
                if (this.FilterList.SelectedItems.Count == 0)
                {
                    this.StatGroup.ValuesPrimary.Heading = string.Empty;
                    this.StatGroup.ValuesSecondary.Heading = string.Empty;
                }
                else
                {
                    // Filters is indexed by list position, which works only while list item i is
                    // Filters[i].
                    this.StatGroup.ValuesPrimary.Heading = this.Filters[this.FilterList.SelectedIndex].Name;
                    this.StatGroup.ValuesSecondary.Heading = this.Filters[this.FilterList.SelectedIndex].Description;
                    // The int indexer on NameValueCollection is positional and matches key
                    // SelectedIndex.ToString() because entries were added in order. Setting Value
                    // raises nudFrom_ValueChanged when the value differs, and that handler writes
                    // the same text back under the same key. int.Parse throws on an empty
                    // placeholder, and the Value setter throws for a number outside 0 to 300, the
                    // box's default minimum and designer maximum. In either case the lines after
                    // this one are skipped and the catch shows the message.
                    this.nudFrom.Value = int.Parse(this.FromValueList[this.FilterList.SelectedIndex].ToString());
                    // Same path as the From box. For example, a stored "40" sets nudTo to 40, and
                    // the ValueChanged round trip stores "40" again under the selected key.
                    this.nudTo.Value = int.Parse(this.ToValueList[this.FilterList.SelectedIndex].ToString());
                    // bool.Parse reads the "True" or "False" written by Load or by
                    // cbxInverted_CheckedChanged. Setting Checked raises
                    // cbxInverted_CheckedChanged when the state differs, which stores the same
                    // text back.
                    this.cbxInverted.Checked = bool.Parse(this.InvertedValueList[this.FilterList.SelectedIndex].ToString());
                }
            }
            catch (Exception ex)
            {
                // Only the exception text is shown. The list stays on the newly selected item even
                // when some of its values failed to load.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Applies a check change directly to the filter at the same position, without waiting for
        /// Save, so the filter's Enabled changes whether or not Save is pressed later. ItemCheck
        /// supplies the pending state in e.NewValue. Only CheckState.Checked counts as enabled;
        /// Unchecked and Indeterminate both give false.
        /// </summary>
        private void FilterList_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (e.NewValue == CheckState.Checked)
                this.Filters[e.Index].Enabled = true;
            else
                this.Filters[e.Index].Enabled = false;
        }

        /// <summary>
        /// Walks every list item and matches Filters[index].Name. For each match it writes the
        /// item's check state and its parsed From, To and Inverted text into the matching
        /// UserSettings.Default group, then saves the settings and closes the form. Enabled comes
        /// from the list's check marks rather than from Filters, although FilterList_ItemCheck
        /// keeps the two in step. Names that match no case write nothing, so their empty
        /// placeholders are never parsed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The bound comes from the list, but the body also indexes Filters and the three value
            // lists by the same position. FilterBox_Load gave all of them one entry per item.
            for (int index = 0; index < this.FilterList.Items.Count; ++index)
            {
                // Same set of names as the switch in FilterBox_Load, listed in a different order.
                // Order has no effect in a switch, but each case must write the group that Load
                // read for that name, or saved values would land in a different filter's settings.
                switch (this.Filters[index].Name)
                {
                    // Example: item 0 named "Divisors Sum Check", checked, with From "2", To "9"
                    // and Inverted "False", sets divisor_enabled to true, divisor_from to 2,
                    // divisor_to to 9 and divisor_invert to false.
                    case "Divisors Sum Check":
                        UserSettings.Default.divisor_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.divisor_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.divisor_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.divisor_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Last Digit Check":
                        UserSettings.Default.lastdigit_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.lastdigit_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.lastdigit_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.lastdigit_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Prior Number Check":
                        UserSettings.Default.prior_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.prior_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.prior_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.prior_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Prime Number Check":
                        UserSettings.Default.prime_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.prime_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.prime_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.prime_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Odd Check":
                        UserSettings.Default.odd_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.odd_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.odd_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.odd_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Even Check":
                        UserSettings.Default.even_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.even_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.even_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.even_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // "Sum Check" writes the sum group. "Past Sum Check", "Last Digit Sum Check"
                    // and "Position Sum Check" each have their own case and group further down.
                    case "Sum Check":
                        UserSettings.Default.sum_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.sum_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.sum_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.sum_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "First Digit Check":
                        UserSettings.Default.firstdigit_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.firstdigit_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.firstdigit_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.firstdigit_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Same Digit Check":
                        UserSettings.Default.samedigit_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.samedigit_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.samedigit_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.samedigit_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Multiple Check":
                        UserSettings.Default.multiple_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.multiple_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.multiple_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.multiple_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Min/Max Number Check":
                        UserSettings.Default.minmax_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.minmax_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.minmax_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.minmax_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Consecutive Check":
                        UserSettings.Default.consecutive_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.consecutive_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.consecutive_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.consecutive_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the oddsuccessive group, the one Load reads for "Odd Consecutive
                    // Check"; the next case does the same with evensuccessive.
                    case "Odd Consecutive Check":
                        UserSettings.Default.oddsuccessive_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.oddsuccessive_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.oddsuccessive_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.oddsuccessive_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Even Consecutive Check":
                        UserSettings.Default.evensuccessive_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.evensuccessive_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.evensuccessive_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.evensuccessive_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Hot Number Check":
                        UserSettings.Default.hotnumber_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.hotnumber_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.hotnumber_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.hotnumber_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Cold Number Check":
                        UserSettings.Default.coldnumber_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.coldnumber_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.coldnumber_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.coldnumber_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Drawn Check":
                        UserSettings.Default.drawn_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.drawn_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.drawn_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.drawn_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Distance Check":
                        UserSettings.Default.distance_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.distance_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.distance_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.distance_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "AC Value Check":
                        UserSettings.Default.acvalue_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.acvalue_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.acvalue_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.acvalue_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the singular range group, matching the read in Load.
                    case "Ranges Check":
                        UserSettings.Default.range_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.range_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.range_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.range_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Positional Check":
                        UserSettings.Default.position_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.position_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.position_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.position_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Same Position Check":
                        UserSettings.Default.samepos_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.samepos_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.samepos_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.samepos_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Position Sum Check":
                        UserSettings.Default.sumpos_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.sumpos_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.sumpos_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.sumpos_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // The four digital-root cases that start here write root, rootsum, rootprior
                    // and rootsame, mirroring the four reads in Load.
                    case "Digital Root Check":
                        UserSettings.Default.root_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.root_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.root_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.root_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Digital Root Sum Check":
                        UserSettings.Default.rootsum_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.rootsum_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.rootsum_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.rootsum_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Prior Digital Root Check":
                        UserSettings.Default.rootprior_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.rootprior_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.rootprior_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.rootprior_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Same Digital Root Check":
                        UserSettings.Default.rootsame_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.rootsame_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.rootsame_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.rootsame_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Lucky Number Check":
                        UserSettings.Default.luckynumber_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.luckynumber_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.luckynumber_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.luckynumber_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Low Number Check":
                        UserSettings.Default.low_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.low_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.low_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.low_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "High Number Check":
                        UserSettings.Default.high_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.high_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.high_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.high_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Small Number Check":
                        UserSettings.Default.small_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.small_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.small_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.small_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Middle Number Check":
                        UserSettings.Default.middle_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.middle_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.middle_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.middle_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Large Number Check":
                        UserSettings.Default.large_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.large_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.large_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.large_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Past Sum Check":
                        UserSettings.Default.pastsum_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.pastsum_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.pastsum_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.pastsum_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the lastdigitsum group. In Load this case sits next to "Sum Check";
                    // here it sits later, but the name and group still match.
                    case "Last Digit Sum Check":
                        UserSettings.Default.lastdigitsum_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.lastdigitsum_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.lastdigitsum_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.lastdigitsum_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the dividethree group for "012 Type Check", the same group Load read,
                    // even though the names differ.
                    case "012 Type Check":
                        UserSettings.Default.dividethree_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.dividethree_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.dividethree_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.dividethree_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Past Divisors Check":
                        UserSettings.Default.pastdivisor_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.pastdivisor_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.pastdivisor_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.pastdivisor_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Prior Divisors Check":
                        UserSettings.Default.priordivisor_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.priordivisor_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.priordivisor_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.priordivisor_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Same Divisors Check":
                        UserSettings.Default.samedivisor_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.samedivisor_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.samedivisor_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.samedivisor_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Past Distance Check":
                        UserSettings.Default.pastdistance_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.pastdistance_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.pastdistance_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.pastdistance_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the priordistance group. It is listed here among the past and same
                    // distance cases, while Load lists it right after "Distance Check".
                    case "Prior Distance Check":
                        UserSettings.Default.priordistance_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.priordistance_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.priordistance_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.priordistance_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Same Distance Check":
                        UserSettings.Default.samedistance_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.samedistance_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.samedistance_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.samedistance_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the digit group for "Before After Check", matching the read in Load.
                    case "Before After Check":
                        UserSettings.Default.digit_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.digit_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.digit_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.digit_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    // Writes the add group. Reverse, double and between follow; Load lists them
                    // before "Addition Check", with the same groups.
                    case "Addition Check":
                        UserSettings.Default.add_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.add_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.add_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.add_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Reverse Digit Check":
                        UserSettings.Default.reverse_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.reverse_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.reverse_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.reverse_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "Double Digit Check":
                        UserSettings.Default.double_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.double_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.double_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.double_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                    case "In Between Check":
                        UserSettings.Default.between_enabled = this.FilterList.GetItemChecked(index);
                        UserSettings.Default.between_from = int.Parse(this.FromValueList[index].ToString());
                        UserSettings.Default.between_to = int.Parse(this.ToValueList[index].ToString());
                        UserSettings.Default.between_invert = bool.Parse(this.InvertedValueList[index].ToString());
                        break;
                }
            }
            // Runs once, after every item has been assigned. Closing the dialog any other way
            // never reaches this call or the assignments above.
            UserSettings.Default.Save();
            // Close runs only after every parse and the settings save succeed. An exception from
            // any of them leaves before this line, so the form stays open.
            this.Close();
        }

        /// <summary>
        /// Stores the edited From value as text under the selected item's key. The -1 guard drops
        /// changes made while nothing is selected, because no entry owns them. Setting
        /// nudFrom.Value inside FilterList_SelectedIndexChanged also triggers this handler, which
        /// rewrites the loaded value unchanged.
        /// </summary>
        private void nudFrom_ValueChanged(object sender, EventArgs e)
        {
            if (this.FilterList.SelectedIndex == -1)
                return;
            // The string-key indexer replaces the existing value. For example, selecting item 2
            // and entering 25 sets FromValueList["2"] to "25", which btnSave_Click later parses
            // back to 25.
            this.FromValueList[this.FilterList.SelectedIndex.ToString()] = this.nudFrom.Value.ToString();
        }

        /// <summary>
        /// Same as nudFrom_ValueChanged, for the To value. It ignores changes while nothing is
        /// selected and otherwise overwrites the selected item's entry.
        /// </summary>
        private void nudTo_ValueChanged(object sender, EventArgs e)
        {
            if (this.FilterList.SelectedIndex == -1)
                return;
            // For example, with item 0 selected, stepping nudTo up from 7 to 8 sets
            // ToValueList["0"] to "8".
            this.ToValueList[this.FilterList.SelectedIndex.ToString()] = this.nudTo.Value.ToString();
        }

        /// <summary>
        /// Stores the Inverted check state for the selected item, with the same -1 guard as the two
        /// value boxes. Loading a filter in FilterList_SelectedIndexChanged also lands here and
        /// writes back the value that was just shown.
        /// </summary>
        private void cbxInverted_CheckedChanged(object sender, EventArgs e)
        {
            if (this.FilterList.SelectedIndex == -1)
                return;
            // Boolean.ToString gives "True" or "False", the form that bool.Parse reads back when
            // an item is selected or saved.
            this.InvertedValueList[this.FilterList.SelectedIndex.ToString()] = this.cbxInverted.Checked.ToString();
        }
    }
}
