/*
 * Supplies a set of lottery statistic tables to the host through the IStatisticPlugin interface.
 * SetWorkspace must be called before Initialize, because Initialize runs Load, which reads the
 * selected game to size the columns and then adds each LotteryStatisticGroup to Statistics with a
 * read callback. The host calls a group's callback repeatedly. Each true return means the group's
 * Items hold one new row, and a false return ends the table after the group's Position and cached
 * data are reset. Most tables share the DrawCutoff cache of drawings, which is filled on first
 * need and cleared when a table ends, so one table's reads are expected to finish before another's
 * begin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Combinatorial;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using LotteryManager.Interfaces;
using Interfaces;

namespace DefaultStatistics
{
    /// <summary>
    /// The attribute marks this class as a plug-in of type Statistic for the host application.
    /// </summary>
    [Plugin(PluginType.Statistic)]
    public class DefaultStatistics : IStatisticPlugin
    {
        /// <summary>
        /// Host workspace passed in by SetWorkspace. Load and every reader use it for the selected
        /// game, the cutoff sizes, the drawings and the filters, so it must be set before
        /// Initialize runs.
        /// </summary>
        GameWorkspace Workspace;
        /// <summary>
        /// Backing store of the Statistics property. The constructor creates it empty so that Load
        /// has a collection to add the groups to.
        /// </summary>
        LotteryStatistics _statistics;
        /// <summary>
        /// Row counter within the current Group Summary section. It runs from 0 up to the game's
        /// Drawn count and is also the number of balls that have the property in that row.
        /// </summary>
        private int groupcounter = 0;
        /// <summary>
        /// Keeps Group Summary producing rows. It is cleared once all eleven sections are done and
        /// set back to true when the table ends.
        /// </summary>
        bool readgroups = true;
        /// <summary>
        /// Each group is one table. Its Items are the columns, refilled on every read, and its
        /// Position is the row cursor, which is a drawing index for some tables and a ball number
        /// for others.
        /// </summary>
        LotteryStatisticGroup NumberFrequency;
        LotteryStatisticGroup ColdNumbers;
        LotteryStatisticGroup HotNumbers;
        LotteryStatisticGroup HitSequence;
        LotteryStatisticGroup RepeatingDoubles;
        LotteryStatisticGroup RepeatingTriples;
        LotteryStatisticGroup Miscellaneous;
        LotteryStatisticGroup Ranges;
        LotteryStatisticGroup PairAnalysis;
        LotteryStatisticGroup PositionalFrequency;
        LotteryStatisticGroup PositionalAnalysis;
        LotteryStatisticGroup SkipHit;
        LotteryStatisticGroup DigitalRoot;
        LotteryStatisticGroup RomanNumeral;
        LotteryStatisticGroup Spacing;
        LotteryStatisticGroup DrawingSummary;
        LotteryStatisticGroup GroupSummary;
        LotteryStatisticGroup MiscSummary;
        LotteryStatisticGroup HalvesThirds;
        LotteryStatisticGroup NormalDistribution;
        LotteryStatisticGroup Successive;
        LotteryStatisticGroup Divisors;
        LotteryStatisticGroup FilterAnalysis;

        DateTime EarliestOccurrence = DateTime.Now;
        /// <summary>
        /// Maps the text of a pair to the number of window drawings that hold both balls, stored as
        /// text. It is filled on the first Repeating Doubles read and dropped when that table ends.
        /// </summary>
        NameValueCollection Pairs;
        /// <summary>
        /// Same keys as Pairs, each mapped to the date of the last matching drawing met in window
        /// order.
        /// </summary>
        NameValueCollection PairsLastDrawn;
        /// <summary>
        /// Maps the text of a triple to its count as text, built in the same way as Pairs but for
        /// three balls.
        /// </summary>
        NameValueCollection Triples;
        /// <summary>
        /// Same keys as Triples, each mapped to the last matching date.
        /// </summary>
        NameValueCollection TriplesLastDrawn;
        /// <summary>
        /// Maps each possible ball sum of a full draw to how many combinations give it. It is built
        /// on the first Normal Distribution read and kept afterwards, since nothing in this class
        /// sets it back to null.
        /// </summary>
        NameValueCollection BellSums;
        /// <summary>
        /// Maps each drawing's place in the window to how many enabled filters counted it. The
        /// closing summary row of Filter Analysis reads it.
        /// </summary>
        ListDictionary FilterCheck;

        /// <summary>
        /// Cached set of lucky numbers for the game. LuckyStat_Value builds it, and it is cleared
        /// when the Drawing Summary table ends.
        /// </summary>
        BallCollection LuckyBalls;
        /// <summary>
        /// Drawings in the current analysis window. Whichever table reads first fetches it, and it
        /// is set back to null when a table ends. Hot Numbers fills it with the HotCutoff window
        /// instead of the DrawingCutoff one.
        /// </summary>
        Pick[] DrawCutoff;

        /// <summary>
        /// Only creates the empty statistics collection. Initialize adds the groups later, once a
        /// workspace is available.
        /// </summary>
        public DefaultStatistics()
        {
            this._statistics = new LotteryStatistics();
        }

        /// <summary>
        /// Builds the tables in the order they are added to Statistics. It reads
        /// Workspace.SelectedGame and its first machine for titles, column counts and ranges, so a
        /// workspace and a selected game must already be set. The readers address columns by index,
        /// so adding or moving a column here means updating the matching reader.
        /// </summary>
        private void Load()
        {
            // Sixteen columns, Items[0] to Items[15], which DrawingSummary_OnReadItems fills by
            // those same indexes.
            DrawingSummary = new LotteryStatisticGroup("Drawing Summary");
            DrawingSummary.GraphButton = false;
            DrawingSummary.Items.Add(new LotteryStatisticItem("Date", "Displays the date of the drawing."));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Prime", "Counts the total number of Prime Numbers"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Even", "Counts the total number of even numbers"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Odd", "Counts the total number of odd numbers"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Hot", "Counts the total number of Hot Numbers"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Cold", "Counts the total number of Cold Numbers"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("First Digit", ""));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Last Digit", ""));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Same Digit", ""));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Calendar", "Checks if a ball is the same as day of drawing."));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Sum", "Calculates sum of all balls."));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Last Digit Sum", "Calculates sum of last digit"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Average", "Calculates the average"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Prior", "Counts the total number of prior numbers"));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Lucky", ""));
            DrawingSummary.Items.Add(new LotteryStatisticItem("Multiple", "Counts the total number of multiples"));
            DrawingSummary.OnReadItems += new LotteryStatisticGroup.BeginReadItems(DrawingSummary_OnReadItems);
            // The order of these Add calls is the order of the groups in Statistics.
            Statistics.Add(DrawingSummary);

            // One row per ball number. Position starts at 1 and is the number itself, not a
            // drawing index.
            NumberFrequency = new LotteryStatisticGroup("Number Frequency");
            NumberFrequency.Items.Add(new LotteryStatisticItem("Number", ""));
            NumberFrequency.Items.Add(new LotteryStatisticItem("Ranking", ""));
            NumberFrequency.Items.Add(new LotteryStatisticItem("Date Last Drawn", ""));
            // Rows are sorted by column 1, the hit count, highest first.
            NumberFrequency.Order = SortOrder.Descending;
            NumberFrequency.SortColumn = 1;
            NumberFrequency.Position = 1;
            NumberFrequency.GraphButton = true;
            // The graph title uses the state name looked up by the game's State value.
            NumberFrequency.GraphTitle = Workspace.States[Workspace.SelectedGame.State] + " " + Workspace.SelectedGame.Name + " Number Frequency Graph";
            NumberFrequency.ShowLegend = true;
            // The x axis spans 0 to the highest ball value, so every number's bar fits.
            NumberFrequency.XAxisRange = new LotteryGraphRange(0, Workspace.SelectedGame.Machines[0].MaxBallValue);
            NumberFrequency.OnReadItems += new LotteryStatisticGroup.BeginReadItems(NumberFrequency_OnReadItems);
            Statistics.Add(NumberFrequency);

            // One row per enabled filter, then one summary row for the drawings that every filter
            // counted.
            FilterAnalysis = new LotteryStatisticGroup("Filter Analysis");
            FilterAnalysis.Items.Add(new LotteryStatisticItem("Filter Name", ""));
            FilterAnalysis.Items.Add(new LotteryStatisticItem("From", ""));
            FilterAnalysis.Items.Add(new LotteryStatisticItem("To", ""));
            FilterAnalysis.Items.Add(new LotteryStatisticItem("Number of Draws", ""));
            FilterAnalysis.Items.Add(new LotteryStatisticItem("Percentage", ""));
            FilterAnalysis.Items.Add(new LotteryStatisticItem("Last Occurrence", ""));
            FilterAnalysis.GraphButton = false;
            FilterAnalysis.SortColumn = 0;
            FilterAnalysis.Order = SortOrder.Ascending;
            FilterAnalysis.OnReadItems += new LotteryStatisticGroup.BeginReadItems(FilterAnalysis_OnReadItems);
            Statistics.Add(FilterAnalysis);

            // After Date comes one numbered column per two-ball subset of a drawing, then a Sum
            // column.
            PairAnalysis = new LotteryStatisticGroup("Pair Analysis");
            PairAnalysis.Items.Add(new LotteryStatisticItem("Date", ""));
            PairAnalysis.GraphButton = false;
            // The column count is C(Drawn, 2), passed through text to get an int. For 6 balls
            // drawn this is 15, so the table has 17 columns.
            int total = int.Parse(Combination.Choose(Workspace.SelectedGame.Machines[0].Drawn, 2).ToString());
            // The columns are plain numbers 1 to C(Drawn, 2). The reader fills them in the order
            // Combinations yields the pairs.
            for (int i = 1; i <= total; i++)
            {
                PairAnalysis.Items.Add(new LotteryStatisticItem(i.ToString(), ""));
            }
            PairAnalysis.Items.Add(new LotteryStatisticItem("Sum", ""));
            PairAnalysis.OnReadItems += new LotteryStatisticGroup.BeginReadItems(PairAnalysis_OnReadItems);
            Statistics.Add(PairAnalysis);

            // Same layout and row cursor as Number Frequency, but the reader counts only the
            // drawings in the HotCutoff window.
            HotNumbers = new LotteryStatisticGroup("Hot Numbers");
            HotNumbers.Items.Add(new LotteryStatisticItem("Number", ""));
            HotNumbers.Items.Add(new LotteryStatisticItem("Ranking", ""));
            HotNumbers.Items.Add(new LotteryStatisticItem("Date Last Drawn", ""));
            HotNumbers.Order = SortOrder.Descending;
            HotNumbers.SortColumn = 1;
            HotNumbers.Position = 1;
            HotNumbers.GraphButton = false;
            HotNumbers.OnReadItems += new LotteryStatisticGroup.BeginReadItems(HotNumbers_OnReadItems);
            Statistics.Add(HotNumbers);

            // Same layout and row cursor as Number Frequency. Here the Ranking column holds the
            // reader's miss count instead of a hit count.
            ColdNumbers = new LotteryStatisticGroup("Cold Numbers");
            ColdNumbers.Items.Add(new LotteryStatisticItem("Number", ""));
            ColdNumbers.Items.Add(new LotteryStatisticItem("Ranking", ""));
            ColdNumbers.Items.Add(new LotteryStatisticItem("Date Last Drawn", ""));
            ColdNumbers.Order = SortOrder.Descending;
            ColdNumbers.SortColumn = 1;
            ColdNumbers.Position = 1;
            ColdNumbers.GraphButton = false;
            ColdNumbers.OnReadItems += new LotteryStatisticGroup.BeginReadItems(ColdNumbers_OnReadItems);
            Statistics.Add(ColdNumbers);

            // Only pairs drawn more than once get a row, sorted by the Occurrences column, highest
            // first.
            RepeatingDoubles = new LotteryStatisticGroup("Repeating Doubles");
            RepeatingDoubles.Items.Add(new LotteryStatisticItem("Pair", ""));
            RepeatingDoubles.Items.Add(new LotteryStatisticItem("Occurrences", ""));
            RepeatingDoubles.Items.Add(new LotteryStatisticItem("Date Last Drawn", ""));
            RepeatingDoubles.Order = SortOrder.Descending;
            RepeatingDoubles.SortColumn = 1;
            RepeatingDoubles.GraphButton = false;
            RepeatingDoubles.OnReadItems += new LotteryStatisticGroup.BeginReadItems(RepeatingDoubles_OnReadItems);
            Statistics.Add(RepeatingDoubles);

            // Same as Repeating Doubles, for sets of three balls.
            RepeatingTriples = new LotteryStatisticGroup("Repeating Triples");
            RepeatingTriples.Items.Add(new LotteryStatisticItem("Triple", ""));
            RepeatingTriples.Items.Add(new LotteryStatisticItem("Occurrences", ""));
            RepeatingTriples.Items.Add(new LotteryStatisticItem("Date Last Drawn", ""));
            RepeatingTriples.Order = SortOrder.Descending;
            RepeatingTriples.SortColumn = 1;
            RepeatingTriples.GraphButton = false;
            RepeatingTriples.OnReadItems += new LotteryStatisticGroup.BeginReadItems(RepeatingTriples_OnReadItems);
            Statistics.Add(RepeatingTriples);

            // Rows are ball numbers. The reader starts Position at MinBallValue because it is
            // still 0 at this point.
            HitSequence = new LotteryStatisticGroup("Hit Sequence");
            HitSequence.GraphButton = false;
            HitSequence.Order = SortOrder.Ascending;
            HitSequence.SortColumn = 0;
            HitSequence.Items.Add(new LotteryStatisticItem("#", ""));
            // Columns are labelled 25 down to 1, matching the keys the reader reads back, which
            // run the same way.
            for (int i = 25; i >= 1; i--)
            {
                HitSequence.Items.Add(new LotteryStatisticItem(i.ToString(), ""));
            }
            HitSequence.OnReadItems += new LotteryStatisticGroup.BeginReadItems(HitSequence_OnReadItems);
            Statistics.Add(HitSequence);

            // One column per sorted position, labelled with the machine's Prefix and the position
            // number.
            PositionalFrequency = new LotteryStatisticGroup("Positional Frequency");
            PositionalFrequency.GraphButton = false;
            PositionalFrequency.Items.Add(new LotteryStatisticItem("Number", ""));
            // Drawn is read from the game, so a game with a different ball count gets a different
            // set of columns.
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                PositionalFrequency.Items.Add(new LotteryStatisticItem(Workspace.SelectedGame.Machines[0].Prefix + " " + i.ToString(), ""));
            }
            PositionalFrequency.OnReadItems += new LotteryStatisticGroup.BeginReadItems(PositionalFrequency_OnReadItems);
            Statistics.Add(PositionalFrequency);

            // The four summary columns after the position columns are written by the reader at
            // Drawn+1 to Drawn+4.
            PositionalAnalysis = new LotteryStatisticGroup("Positional Analysis");
            PositionalAnalysis.GraphButton = false;
            PositionalAnalysis.Items.Add(new LotteryStatisticItem("Date", ""));
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                PositionalAnalysis.Items.Add(new LotteryStatisticItem(Workspace.SelectedGame.Machines[0].Prefix + " " + i.ToString(), ""));
            }
            PositionalAnalysis.Items.Add(new LotteryStatisticItem("Frequency Sum", ""));
            PositionalAnalysis.Items.Add(new LotteryStatisticItem("Same Frequency", ""));
            PositionalAnalysis.Items.Add(new LotteryStatisticItem("Max Frequency", ""));
            PositionalAnalysis.Items.Add(new LotteryStatisticItem("Average Frequency", ""));
            PositionalAnalysis.OnReadItems += new LotteryStatisticGroup.BeginReadItems(PositionalAnalysis_OnReadItems);
            Statistics.Add(PositionalAnalysis);

            Ranges = new LotteryStatisticGroup("Ranges");
            Ranges.GraphButton = false;
            Ranges.Items.Add(new LotteryStatisticItem("Date", ""));
            // Starting count at 9 makes the first ball open a range at once, and each range label
            // spans ten numbers. For a highest ball of 45 the labels are 1-10, 11-20, 21-30, 31-40
            // and 41-50, so the last label can go past the highest ball.
            int count = 9;
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].MaxBallValue; i++)
            {                    
                if (count >= 9)
                {
                    // next is i + 9, the inclusive top of this range, because count is 9 whenever
                    // this branch runs.
                    int next = i + count;
                    string range = i.ToString() + "-" + next.ToString();
                    // The reader parses this "low-high" text back into bounds, so the label format
                    // must not change.
                    Ranges.Items.Add(new LotteryStatisticItem(range, ""));
                    count = 0;
                }
                else
                {
                    count++;
                }
            }
            Ranges.OnReadItems += new LotteryStatisticGroup.BeginReadItems(Ranges_OnReadItems);
            Statistics.Add(Ranges);

            // Columns 00 to 24 are skip lengths, and each row is one ball number.
            SkipHit = new LotteryStatisticGroup("Skip and Hit");
            SkipHit.GraphButton = false;
            SkipHit.Items.Add(new LotteryStatisticItem("#", ""));
            // 25 skip columns, matching buckets 0 to 24 in SkipHit_OnReadItems.
            for (int i = 0; i <= 24; i++)
            {
                SkipHit.Items.Add(new LotteryStatisticItem(string.Format("{0:D2}", i), ""));
            }
            SkipHit.OnReadItems += new LotteryStatisticGroup.BeginReadItems(SkipHit_OnReadItems);
            Statistics.Add(SkipHit);

            // Per-position digital roots, then their sum, how many distinct roots there are, and
            // how many match the prior drawing.
            DigitalRoot = new LotteryStatisticGroup("Digital Root");
            DigitalRoot.GraphButton = false;
            DigitalRoot.Items.Add(new LotteryStatisticItem("Date", ""));
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                DigitalRoot.Items.Add(new LotteryStatisticItem(Workspace.SelectedGame.Machines[0].Prefix + " " + i.ToString(), ""));
            }
            // These three columns are written at Drawn+1 to Drawn+3 by DigitalRoot_OnReadItems.
            DigitalRoot.Items.Add(new LotteryStatisticItem("Digital Root Sum", ""));
            DigitalRoot.Items.Add(new LotteryStatisticItem("Same Digital Root ", ""));
            DigitalRoot.Items.Add(new LotteryStatisticItem("Prior Digital Root", ""));            
            DigitalRoot.OnReadItems += new LotteryStatisticGroup.BeginReadItems(DigitalRoot_OnReadItems);
            Statistics.Add(DigitalRoot);

            // Per-position sums of proper divisors, then their total, the distinct count and the
            // matches with the prior drawing.
            Divisors = new LotteryStatisticGroup("Divisors");
            Divisors.GraphButton = false;
            Divisors.Items.Add(new LotteryStatisticItem("Date", ""));
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                Divisors.Items.Add(new LotteryStatisticItem(Workspace.SelectedGame.Machines[0].Prefix + " " + i.ToString(), ""));
            }
            // These three columns are written at Drawn+1 to Drawn+3 by Divisors_OnReadItems.
            Divisors.Items.Add(new LotteryStatisticItem("Total Sum", "Sum of Divisors"));
            Divisors.Items.Add(new LotteryStatisticItem("Same Divisors", ""));
            Divisors.Items.Add(new LotteryStatisticItem("Prior Divisors", ""));
            Divisors.OnReadItems += new LotteryStatisticGroup.BeginReadItems(Divisors_OnReadItems);
            Statistics.Add(Divisors);

            // Each position as a Roman numeral, then the drawing's sum in the same form.
            RomanNumeral = new LotteryStatisticGroup("Roman Numerals");
            RomanNumeral.GraphButton = false;
            RomanNumeral.Items.Add(new LotteryStatisticItem("Date", ""));
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                RomanNumeral.Items.Add(new LotteryStatisticItem(Workspace.SelectedGame.Machines[0].Prefix + " " + i.ToString(), ""));
            }
            RomanNumeral.Items.Add(new LotteryStatisticItem("Sum", ""));
            RomanNumeral.OnReadItems += new LotteryStatisticGroup.BeginReadItems(RomanNumeral_OnReadItems);
            Statistics.Add(RomanNumeral);

            Spacing = new LotteryStatisticGroup("Spacing");
            Spacing.GraphButton = false;
            Spacing.Items.Add(new LotteryStatisticItem("Date", ""));
            // A drawing of n balls has n-1 gaps, so the gap columns stop one short. For 6 balls
            // they run from 1st to 2nd up to 5th to 6th.
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn - 1; i++)
            {
                string first = GetOrdinal(i);
                string last = GetOrdinal(i + 1);
                Spacing.Items.Add(new LotteryStatisticItem(first + " to " + last, ""));
            }
            // Spacing_OnReadItems writes these six summary columns right after the last gap
            // column.
            Spacing.Items.Add(new LotteryStatisticItem("Total Distance", ""));
            Spacing.Items.Add(new LotteryStatisticItem("Average Distance", ""));
            Spacing.Items.Add(new LotteryStatisticItem("Max Distance", ""));
            Spacing.Items.Add(new LotteryStatisticItem("Same Distance", ""));
            Spacing.Items.Add(new LotteryStatisticItem("Prior Distance", ""));
            Spacing.Items.Add(new LotteryStatisticItem("AC Value", ""));
            Spacing.OnReadItems += new LotteryStatisticGroup.BeginReadItems(Spacing_OnReadItems);
            Statistics.Add(Spacing);

            Successive = new LotteryStatisticGroup("Consecutive");
            Successive.GraphButton = false;
            Successive.Items.Add(new LotteryStatisticItem("Date", ""));
            // Successive_OnReadItems fills items 1, 2 and 3 in this order.
            Successive.Items.Add(new LotteryStatisticItem("Even Consecutive", ""));
            Successive.Items.Add(new LotteryStatisticItem("Odd Consecutive", ""));
            Successive.Items.Add(new LotteryStatisticItem("Consecutive", "Counts the total number of consecutive numbers"));
            Successive.OnReadItems += new LotteryStatisticGroup.BeginReadItems(Successive_OnReadItems);
            Statistics.Add(Successive);

            // Position starts at 1 because the reader's switch numbers its eleven sections from 1,
            // and each section sets its own Subtitle.
            GroupSummary = new LotteryStatisticGroup("Group Summary");
            GroupSummary.GraphButton = false;
            // ShowSubtitles lets each section's Subtitle appear above its rows.
            GroupSummary.ShowSubtitles = true;
            GroupSummary.Position = 1;
            GroupSummary.Items.Add(new LotteryStatisticItem("Group", ""));
            GroupSummary.Items.Add(new LotteryStatisticItem("Expected Draws", ""));
            GroupSummary.Items.Add(new LotteryStatisticItem("Actual Draws", ""));
            GroupSummary.Items.Add(new LotteryStatisticItem("Actual Percentage", ""));
            GroupSummary.OnReadItems += new LotteryStatisticGroup.BeginReadItems(GroupSummary_OnReadItems);
            Statistics.Add(GroupSummary);

            // Each position column shows its ball's remainder on division by 3.
            MiscSummary = new LotteryStatisticGroup("012 Type");
            MiscSummary.GraphButton = false;
            MiscSummary.Items.Add(new LotteryStatisticItem("Date", ""));
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                MiscSummary.Items.Add(new LotteryStatisticItem(Workspace.SelectedGame.Machines[0].Prefix + " " + i.ToString(), ""));
            }
            MiscSummary.OnReadItems += new LotteryStatisticGroup.BeginReadItems(MiscSummary_OnReadItems);
            Statistics.Add(MiscSummary);

            // Low Half and High Half split at half the highest ball, and the three thirds use a
            // third of it.
            HalvesThirds = new LotteryStatisticGroup("Halves/Thirds");
            HalvesThirds.GraphButton = false;
            HalvesThirds.Items.Add(new LotteryStatisticItem("Date", ""));
            HalvesThirds.Items.Add(new LotteryStatisticItem("Low Half",""));
            HalvesThirds.Items.Add(new LotteryStatisticItem("High Half",""));
            HalvesThirds.Items.Add(new LotteryStatisticItem("Small Third",""));
            HalvesThirds.Items.Add(new LotteryStatisticItem("Middle Third",""));
            HalvesThirds.Items.Add(new LotteryStatisticItem("Large Third", ""));
            HalvesThirds.OnReadItems += new LotteryStatisticGroup.BeginReadItems(HalvesThirds_OnReadItems);
            Statistics.Add(HalvesThirds);

            // Rows are the possible sums of a full draw, each with how many combinations give it.
            // This table does not depend on the drawing history.
            NormalDistribution = new LotteryStatisticGroup("Normal Distribution");
            NormalDistribution.GraphButton = false;
            // Item, Sum and Picks hold the row number, the ball sum and how many combinations give
            // that sum.
            NormalDistribution.Items.Add(new LotteryStatisticItem("Item", ""));
            NormalDistribution.Items.Add(new LotteryStatisticItem("Sum", ""));
            NormalDistribution.Items.Add(new LotteryStatisticItem("Picks", ""));
            NormalDistribution.OnReadItems += new LotteryStatisticGroup.BeginReadItems(NormalDistribution_OnReadItems);
            Statistics.Add(NormalDistribution);

            // Before/After and In Between compare each drawing with the one before it. Double
            // Digits, Reverse Digits and Addition look only within the drawing.
            Miscellaneous = new LotteryStatisticGroup("Miscellaneous");
            Miscellaneous.GraphButton = false;
            Miscellaneous.Items.Add(new LotteryStatisticItem("Date", ""));
            Miscellaneous.Items.Add(new LotteryStatisticItem("Before/After", ""));
            Miscellaneous.Items.Add(new LotteryStatisticItem("In Between", ""));
            Miscellaneous.Items.Add(new LotteryStatisticItem("Double Digits", ""));
            Miscellaneous.Items.Add(new LotteryStatisticItem("Reverse Digits", ""));
            Miscellaneous.Items.Add(new LotteryStatisticItem("Addition", ""));
            Miscellaneous.OnReadItems += new LotteryStatisticGroup.BeginReadItems(Miscellaneous_OnReadItems);
            Statistics.Add(Miscellaneous);
        }

        /// <summary>
        /// Reads one Miscellaneous row per call for the drawing at Position in the cached window.
        /// At the end it sets Position back to 0 and clears the shared cache before returning
        /// false, so the next pass starts fresh. The other readers indexed by drawing work the same
        /// way.
        /// </summary>
        bool Miscellaneous_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (Miscellaneous.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[Miscellaneous.Position];
                // The date column uses ShortDateString's fixed month/day/year form.
                Miscellaneous.Items[0].Value = this.ShortDateString(pick.Date);
                Miscellaneous.Items[1].Value = this.DigitSequential_Value(pick);
                Miscellaneous.Items[2].Value = this.InBetween_Value(pick);
                Miscellaneous.Items[3].Value = this.DoubleDigits_Value(pick);
                Miscellaneous.Items[4].Value = this.ReverseDigits_Value(pick);
                Miscellaneous.Items[5].Value = this.Addition_Value(pick);

                Miscellaneous.Position += 1;
                return true;
            }
            else
            {
                Miscellaneous.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Counts balls that sit exactly between two neighbouring balls of the drawing at Index-1.
        /// Neighbours in stored order that are two apart mark their middle value, so a prior
        /// drawing with 3 next to 5 marks 4, and a 4 in this drawing adds one. Any exception is
        /// logged and gives an empty cell.
        /// </summary>
        private string InBetween_Value(Pick pick)
        {
            try
            {
                Pick previous = Workspace.FetchPick(pick.Index - 1);
                ListDictionary between = new ListDictionary();
                for (int i = 0; i < previous.Machines[0].Balls.Count - 1; i++)
                {
                    // GetDistance returns 0 when the second ball is lower, so only rising
                    // neighbours can be two apart here.
                    int distance = GetDistance(previous.Machines[0].Balls[i].Value,
                                               previous.Machines[0].Balls[i + 1].Value);
                    if (distance == 2)
                    {
                        between.Add(previous.Machines[0].Balls[i].Value + 1, 0);
                    }
                }

                int counter = 0;
                // Each ball of this drawing that equals a marked middle value adds one.
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    if (between.Contains(ball.Value))
                        counter++;
                }
                return counter.ToString();
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Counts pairs of balls whose sum is also a ball of the same drawing. For example, 3, 5
        /// and 8 count once because 3 + 5 = 8. Each unordered pair is tried once, since x always
        /// starts after i.
        /// </summary>
        private string Addition_Value(Pick pick)
        {
            try
            {
                int counter = 0;
                for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
                {
                    for (int x = i + 1; x < pick.Machines[0].Balls.Count; x++)
                    {
                        int sum = pick.Machines[0].Balls[i].Value + pick.Machines[0].Balls[x].Value;
                        if (pick.Machines[0].Balls.Contains(sum))
                        {
                            counter++;
                        }
                    }
                }
                return counter.ToString();
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Counts pairs where one ball's two-digit text, reversed, equals a later ball's text, such
        /// as 12 and 21. Balls that read the same reversed, such as 22, are skipped. A single digit
        /// is padded first, so 5 becomes 05 and pairs with 50.
        /// </summary>
        private string ReverseDigits_Value(Pick pick)
        {
            try
            {
                int counter = 0;
                for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
                {
                    string value = string.Format("{0:D2}", pick.Machines[0].Balls[i].Value);
                    // A char plus a string concatenates, which gives the swapped two-character
                    // text.
                    value = value[1] + value[0].ToString();

                    // Comparing the number parsed from the reversed text with the original skips
                    // balls whose digits are equal.
                    if (int.Parse(value) != pick.Machines[0].Balls[i].Value)
                    {
                        for (int x = i + 1; x < pick.Machines[0].Balls.Count; x++)
                        {
                            string cmp = string.Format("{0:D2}", pick.Machines[0].Balls[x].Value);
                            if (value == cmp)
                                counter++;
                        }
                    }
                }
                return counter.ToString();
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Counts balls whose two-digit text has matching digits, such as 11 or 33. Because of the
        /// padding, 5 (05) does not count.
        /// </summary>
        private string DoubleDigits_Value(Pick pick)
        {
            try
            {
                int counter = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    string value = string.Format("{0:D2}", ball.Value);
                    if (value[0] == value[1])
                        counter++;
                }
                return counter.ToString();
            }
            catch (Exception ex)
            {
                Workspace.LogErrorMessage(ex.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Counts balls lying one above or one below some ball of the drawing at Index-1. For
        /// example, a prior 10 marks 9 and 11.
        /// </summary>
        string DigitSequential_Value(Pick pick)
        {
            Pick previous = Workspace.FetchPick(pick.Index - 1);
            ListDictionary seq = new ListDictionary();
            // The first drawing has no previous one, so none of its balls count.
            if (previous != null)
            foreach (Ball ball in previous.Machines[0].Balls)
            {
                int subtract = ball.Value - 1;
                int add = ball.Value + 1;
                // These checks stop a second Add of the same key, which ListDictionary refuses.
                // That happens, for example, when prior balls 10 and 12 both mark 11.
                if (!seq.Contains(subtract))
                    seq.Add(subtract, 0);
                if (!seq.Contains(add))
                    seq.Add(add, 0);
            }

            int counter = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if(seq.Contains(ball.Value))
                    counter++;
            }
            return counter.ToString();
        }

        /// <summary>
        /// Produces one row per enabled filter, then a Passed All Checks row, then returns false.
        /// Each filter row scans the whole DrawingCutoff window, and the percentages divide by
        /// DrawingCutoff, so it must not be 0. With no enabled filters only the summary row
        /// appears, and it counts every window drawing.
        /// </summary>
        bool FilterAnalysis_OnReadItems()
        {
            // FilterCheck holds one tally per window place, keyed 0 to DrawingCutoff-1. It lasts
            // across the filter rows until the summary row has read it.
            if (FilterCheck == null)
            {
                FilterCheck = new ListDictionary();
                for (int i = 0; i < Workspace.DrawingCutoff; i++)
                {
                    FilterCheck.Add(i, 0);
                    
                }

            }
            if (FilterAnalysis.Position < Workspace.Filters.Enabled.Count)
            {
                
                // A filter row shows the filter's name and its From and To bounds.
                FilterAnalysis.Items[0].Value = Workspace.Filters.Enabled[FilterAnalysis.Position].Name;
                FilterAnalysis.Items[1].Value = Workspace.Filters.Enabled[FilterAnalysis.Position].From.ToString();
                FilterAnalysis.Items[2].Value = Workspace.Filters.Enabled[FilterAnalysis.Position].To.ToString();

                int count = 0;
                int pos = 0;
                string last = string.Empty;
                foreach (Pick pick in Workspace.PickCutoff(Workspace.DrawingCutoff))
                {
                    // The filter is given each drawing before PassedCheck is read. A drawing
                    // counts as a match when it passes a normal filter or fails an inverted one.
                    Workspace.Filters.Enabled[FilterAnalysis.Position].Pick = pick;
                    if (Workspace.Filters.Enabled[FilterAnalysis.Position].PassedCheck)
                    {
                        if (!Workspace.Filters.Enabled[FilterAnalysis.Position].Inverted)
                        {
                            count++;
                            // pos is the drawing's place in the window, so the same drawing adds
                            // to the same tally for every filter.
                            FilterCheck[pos] = (int)FilterCheck[pos] + 1;
                            // last ends as the date of the final match in window order.
                            last = pick.Date.ToShortDateString();
                        }
                    }
                    else
                    {
                        if (Workspace.Filters.Enabled[FilterAnalysis.Position].Inverted)
                        {
                            count++;
                            FilterCheck[pos] = (int)FilterCheck[pos] + 1;
                            last = pick.Date.ToShortDateString();
                        }
                    }
                    pos++;
                }
            
                // For example, 12 matches in a window of 50 gives 0.24, shown as 24%.
                decimal percent = decimal.Divide(count, Workspace.DrawingCutoff);
                FilterAnalysis.Items[3].Value = count.ToString();
                FilterAnalysis.Items[4].Value = percent.ToString("P0");

                // A filter that never matched shows N/A and leaves EarliestOccurrence unchanged.
                if (last != string.Empty)
                {
                    // EarliestOccurrence moves back to the earliest "last occurrence" among all
                    // filters and is shown on the summary row. It starts at the construction time
                    // and is not reset when the table ends, so it carries into later reads.
                    if (EarliestOccurrence.Date > DateTime.Parse(last).Date)
                        EarliestOccurrence = DateTime.Parse(last);

                    FilterAnalysis.Items[5].Value = last;
                }
                else
                {
                    FilterAnalysis.Items[5].Value = "N/A";
                }
                FilterAnalysis.Position += 1;
                return true;
            }
            else if (FilterAnalysis.Position == Workspace.Filters.Enabled.Count)
            {
                FilterAnalysis.Items[0].Value = "Passed All Checks";                
                FilterAnalysis.Items[1].Value = "N/A";
                FilterAnalysis.Items[2].Value = "N/A";

                int counter = 0;
                foreach (DictionaryEntry filter in FilterCheck)
                {
                    int check = (int)filter.Value;
                    if (check == Workspace.Filters.Enabled.Count)
                        counter++;
                }
                // Uses the same denominator as the filter rows, so the percentages can be
                // compared.
                decimal percent = decimal.Divide(counter, Workspace.DrawingCutoff);
                FilterAnalysis.Items[3].Value = counter.ToString();
                FilterAnalysis.Items[4].Value = percent.ToString("P0");
                FilterAnalysis.Items[5].Value = EarliestOccurrence.ToShortDateString();

                FilterAnalysis.Position += 1;
                return true;
            }
            else
            {
                // Third state: reset the cursor and drop the tallies so the next pass rebuilds
                // them.
                FilterAnalysis.Position = 0;
                FilterCheck = null;
                return false;
            }
        }

        /// <summary>
        /// For the drawing at Position, takes every pair of its balls and counts the drawings that
        /// hold both balls, within the window PickCutoff returns for that drawing's Index. The i-th
        /// pair from Combinations fills column i, and the last column holds the total of all pair
        /// counts.
        /// </summary>
        bool PairAnalysis_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (PairAnalysis.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[PairAnalysis.Position];
                PairAnalysis.Items[0].Value = this.ShortDateString(pick.Date);
                int num_of_balls = pick.Machines[0].Drawn;
                int numberofpairs = 0;
                // The array is sized by the drawing's Drawn count, which must match the number of
                // balls in its first machine.
                Array inputList = Array.CreateInstance(typeof(int), num_of_balls);
                int i = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    inputList.SetValue(ball.Value, i);
                    i++;
                }

                // Yields each unordered pair once, C(Drawn, 2) in all, which is the number of pair
                // columns made in Load.
                Combinations combinations = new Combinations(inputList, 2);
                int index = 1;
                foreach (Int32[] combination in combinations)
                {
                    BallCollection pair = new BallCollection();
                    for (int x = 0; x < combination.Length; x++)
                    {
                        int value = (int)combination.GetValue(x);
                        pair.Add(value);
                    }

                    int correct = 0;

                    // This window is fetched again for every pair, so each row costs C(Drawn, 2)
                    // window scans.
                    foreach (Pick workpick in Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index))
                    {
                        int counter = 0;
                        foreach (Ball workball in workpick.Machines[0].Balls)
                        {
                            // counter reaches 2 only when both balls of the pair are in the
                            // drawing, and break then keeps that drawing from adding twice.
                            if (pair.Contains(workball.Value))
                                counter++;

                            if (counter >= 2)
                            {
                                correct++;
                                break;
                            }
                        }
                    }

                    numberofpairs = numberofpairs + correct;                    
                    PairAnalysis.Items[index].Value = correct.ToString();
                    index++;
                }
                // index has moved one past the last pair column, which is the Sum column.
                PairAnalysis.Items[index].Value = numberofpairs.ToString();
                PairAnalysis.Position += 1;
                return true;
            }
            else
            {
                PairAnalysis.Position = 0;
                DrawCutoff = null;
                return false;
            }
            
        }

        /// <summary>
        /// For the drawing at Position, counts for each of its ball values how many window drawings
        /// had that same value at the same place once sorted. Place i of this drawing, in the order
        /// its balls are held, is compared with place i of each sorted window drawing.
        /// </summary>
        bool PositionalAnalysis_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (PositionalAnalysis.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[PositionalAnalysis.Position];
                PositionalAnalysis.Items[0].Value = this.ShortDateString(pick.Date);
                ListDictionary master = new ListDictionary();
                foreach (Pick workpick in Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index))
                { 
                    // Only the window drawings are sorted here, so their places run from lowest
                    // ball to highest.
                    workpick.Machines[0].Balls.Sort();
                    int pos = 0;
                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        if (!master.Contains(ball.Value))
                            master.Add(ball.Value, 0);

                        if (ball.Value == workpick.Machines[0].Balls[pos].Value)
                            master[ball.Value] = (int)master[ball.Value] + 1;

                        pos++;
                    }
                }

                int sum = 0;
                int index = 1;
                int max = 0;
                // diff is used only as a set of distinct counts, for the Same Frequency column.
                ListDictionary diff = new ListDictionary();
                for (int i = 0; i < Workspace.SelectedGame.Machines[0].Drawn; i++)
                {
                    // master has an entry for every ball of this drawing, added in the loop above,
                    // so this lookup finds a key only if that loop ran at least once; with an
                    // empty window master is empty and the value counts as 0.
                    int value = Convert.ToInt32(master[pick.Machines[0].Balls[i].Value]);                               
                    sum += value;
                    
                    // Column i + 1 belongs to place i of the drawing.
                    PositionalAnalysis.Items[i + 1].Value = value.ToString();
                    if (!diff.Contains(value))
                        diff.Add(value, 0);
                    if (max < value)
                        max = value;
                    
                    index++;
                }
                // For example, counts 2, 0, 1, 3, 0, 1 give a sum of 7, four distinct values, a
                // max of 3, and 7 / 6 = 1.17, which rounds to 1.
                decimal average = decimal.Divide(sum, Workspace.SelectedGame.Machines[0].Drawn);
                average = decimal.Round(average);

                // index now equals Drawn + 1, the first column after the positions.
                PositionalAnalysis.Items[index].Value = sum.ToString();
                PositionalAnalysis.Items[index + 1].Value = diff.Count.ToString();
                PositionalAnalysis.Items[index + 2].Value = max.ToString();
                PositionalAnalysis.Items[index + 3].Value = average.ToString();
                
                PositionalAnalysis.Position += 1;
                return true;
            }
            else
            {
                PositionalAnalysis.Position = 0;
                DrawCutoff = null;
                return false;
            }

        }

        /// <summary>
        /// For the drawing at Position, shows each ball's sum of proper divisors as two digits,
        /// then their total, how many distinct sums there were, and how many match the prior
        /// drawing.
        /// </summary>
        bool Divisors_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (Divisors.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[Divisors.Position];
                // diff serves as a set, and only its Count is read.
                ListDictionary diff = new ListDictionary();
                Divisors.Items[0].Value = this.ShortDateString(pick.Date);
                int i = 1;
                int sum = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    // For example, 12 shows 16 and a prime such as 7 shows 01.
                    int result = this.SumofDivisors(ball.Value);
                    sum += result;
                    if (!diff.Contains(result))
                        diff.Add(result, 1);

                    Divisors.Items[i].Value = string.Format("{0:D2}", result);
                    i++;
                }

                Divisors.Items[i].Value = string.Format("{0:D2}", sum);
                Divisors.Items[i + 1].Value = diff.Count.ToString();                
                Divisors.Items[i + 2].Value = this.PriorDivisors_Value(pick);
                
                Divisors.Position += 1;
                return true;
            }
            else
            {
                Divisors.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Compares this drawing's divisor sums with the distinct ones from the drawing whose Index
        /// is one lower, and returns how many match. It returns an empty string when no drawings
        /// are loaded or that prior drawing is not found. On each match, the value's text is passed
        /// to Remove.
        /// </summary>
        private string PriorDivisors_Value(Pick pick)
        {
            if (Workspace.DrawingsLoaded())
            {
                int priorindex = pick.Index - 1;
                Pick prior = Workspace.FetchPick(priorindex.ToString());
                if (prior != null)
                {
                    // Only distinct sums are kept, so two prior balls with the same sum give a
                    // single entry.
                    BallCollection divisors = new BallCollection();
                    foreach (Ball ball in prior.Machines[0].Balls)
                    {
                        int divisor = this.SumofDivisors(ball.Value);
                        if(!divisors.Contains(divisor))
                            divisors.Add(divisor);
                    }

                    int match = 0;
                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        int divisor = this.SumofDivisors(ball.Value);
                        if (divisors.Contains(divisor))
                        {
                            divisors.Remove(divisor.ToString());
                            match++;
                        }
                    }

                    return match.ToString();
                }
            }



            return string.Empty;
        }

        /// <summary>
        /// Sorts the drawing's balls first, because both helpers look at neighbours in stored
        /// order. It then writes the longest even run, the longest odd run and the count of
        /// consecutive pairs.
        /// </summary>
        bool Successive_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (Successive.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[Successive.Position];
                pick.Machines[0].Balls.Sort();
                Successive.Items[0].Value = this.ShortDateString(pick.Date);
                Successive.Items[1].Value = this.SuccessiveStat_Value(pick, ParityType.Even);
                Successive.Items[2].Value = this.SuccessiveStat_Value(pick, ParityType.Odd);
                Successive.Items[3].Value = this.ConsecutiveStat_Value(pick);
                Successive.Position += 1;
                return true;
            }
            else
            {
                Successive.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Longest run of neighbouring balls in stored order that share the given parity. The
        /// neighbours need not be consecutive numbers, so 2, 4, 9 has an even run of 2 and an odd
        /// run of 0.
        /// </summary>
        private string SuccessiveStat_Value(Pick pick, ParityType parity)
        {
            BallCollection balls = pick.Machines[0].Balls;
            int count = 0;
            int largest = 0;
            bool inrun = false;

            foreach (Ball ball in balls)
            {
                if (Ball.OddEven(ball.Value) == parity)
                {
                    // inrun marks that the previous ball had the same parity. On the second ball of
                    // a run, count jumps from 0 to 2. For example, 2 4 6 9 gives an even run of 3; a
                    // lone ball of that parity gives 0.
                    if (inrun)
                    {
                        if (count == 0)
                        {
                            count++;
                        }
                        count++;
                        if (largest < count)
                            largest = count;
                    }
                    inrun = true;
                }
                else
                {
                    count = 0;
                    inrun = false;
                }
            }

            return largest.ToString();
        }

        /// <summary>
        /// Builds BellSums once by enumerating every combination of Drawn numbers from the ball
        /// range, then returns one row per distinct sum. The build runs C(range, Drawn) times,
        /// 13,983,816 for 6 of 49. It is paid only on the first read, because BellSums is kept when
        /// the table ends.
        /// </summary>
        bool NormalDistribution_OnReadItems()
        {
            if (BellSums == null)
            {
                BellSums = new NameValueCollection();
                int maxball = Workspace.SelectedGame.Machines[0].MaxBallValue;
                int number_drawn = Workspace.SelectedGame.Machines[0].Drawn;
                int minball = Workspace.SelectedGame.Machines[0].MinBallValue;
                
                // The array has MaxBallValue slots filled upward from MinBallValue, so with a
                // minimum of 1 it holds 1 to MaxBallValue.
                Array inputList = Array.CreateInstance(typeof(int), maxball);

                for (int i = 0; i < inputList.Length; i++)
                {
                    inputList.SetValue(minball, i);
                    minball++;
                }

                Combinations combinations = new Combinations(inputList, number_drawn);
                decimal counter = 1;
                
                foreach (Int32[] combination in combinations)
                {
                    BallCollection collection = new BallCollection();

                    for (int x = 0; x < combination.Length; x++)
                    {
                        int value = (int)combination.GetValue(x);
                        Ball ball = new Ball(value);
                        collection.Add(ball);
                    }

                    // For 6 of 49, the sums run from 21 (1 to 6) to 279 (44 to 49), which gives
                    // 259 rows.
                    int sum = collection.Sum();
                    // Sums are keyed as text, so rows come out in the order each sum was first
                    // met.
                    if (BellSums.AllKeys.Contains(sum.ToString()))
                    {
                        counter = int.Parse(BellSums.Get(sum.ToString())) + 1;
                        BellSums.Set(sum.ToString(), counter.ToString());
                    }
                    else
                    {
                        counter = 1;
                        BellSums.Add(sum.ToString(), counter.ToString());
                    }
                }
            }

            if (NormalDistribution.Position < BellSums.Count)
            {
                // The Item column shows the 1-based row number.
                int i = NormalDistribution.Position + 1;
                NormalDistribution.Items[0].Value = i.ToString();
                NormalDistribution.Items[1].Value = BellSums.GetKey(NormalDistribution.Position).ToString();
                NormalDistribution.Items[2].Value = string.Format("{0:N}", BellSums[NormalDistribution.Position]);
                NormalDistribution.Position += 1;
                return true;
            }
            else
            {
                NormalDistribution.Position = 0;
                return false;
            }
        }


        /// <summary>
        /// Counts the drawing's balls in each third and each half of the ball range. With a highest
        /// ball of 49, the third is 16, so 1-16 is small, 17-32 is middle and 33-49 is large. The
        /// halves split at 24 through LowStat_Value and HighStat_Value.
        /// </summary>
        bool HalvesThirds_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (HalvesThirds.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[HalvesThirds.Position];
                // Integer division drops any remainder, so the large third takes the leftover
                // numbers.
                int third = Workspace.SelectedGame.Machines[0].MaxBallValue / 3;

                int low = 0;
                int middle = 0;
                int high = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    if (ball.Value <= third)
                        low++;
                    else if (ball.Value > third && ball.Value <= third * 2)
                        middle++;
                    else
                        high++;
                }

                HalvesThirds.Items[0].Value = this.ShortDateString(pick.Date);
                HalvesThirds.Items[1].Value = this.LowStat_Value(pick);
                HalvesThirds.Items[2].Value = this.HighStat_Value(pick);
                HalvesThirds.Items[3].Value = low.ToString();
                HalvesThirds.Items[4].Value = middle.ToString();
                HalvesThirds.Items[5].Value = high.ToString();
                HalvesThirds.Position += 1;
                return true;
            }
            else
            {
                HalvesThirds.Position = 0;
                DrawCutoff = null;
                return false;
            }

        }

        /// <summary>
        /// Works like PriorDivisors_Value but with digital roots: it collects the prior drawing's
        /// distinct roots, then counts how many of this drawing's roots match them.
        /// </summary>
        private string PriorDigitalRoot_Value(Pick pick)
        {
            if (Workspace.DrawingsLoaded())
            {
                int priorindex = pick.Index - 1;
                Pick prior = Workspace.FetchPick(priorindex.ToString());
                if (prior != null)
                {
                    BallCollection roots = new BallCollection();
                    foreach (Ball ball in prior.Machines[0].Balls)
                    {
                        int root = this.SumofDigits(ball.Value);
                        if (!roots.Contains(root))
                            roots.Add(root);
                    }

                    int match = 0;
                    foreach (Ball ball in pick.Machines[0].Balls)
                    {
                        int root = this.SumofDigits(ball.Value);
                        if (roots.Contains(root))
                        {
                            roots.Remove(root.ToString());
                            match++;
                        }
                    }

                    return match.ToString();
                }
            }


            return string.Empty;
        }

        /// <summary>
        /// Writes each ball's remainder after division by 3 in its position column; for example, 14
        /// shows 2. The date column comes first.
        /// </summary>
        bool MiscSummary_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (MiscSummary.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[MiscSummary.Position];
                MiscSummary.Items[0].Value = this.ShortDateString(pick.Date);
                int index = 1;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    int remainder = ball.Value % 3;
                    MiscSummary.Items[index].Value = remainder.ToString();
                    index++;
                }

                MiscSummary.Position += 1;
                return true;
            }
            else
            {
                MiscSummary.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Returns eleven sections: Prior, Prime, Lucky, Consecutive, Calendar, First Digit, Last
        /// Digit, Multiples, Odd - Even, Hot - Cold and Low - High, each with Drawn + 1 rows.
        /// Position picks the section and groupcounter picks the row. A row labelled k - (Drawn -
        /// k) counts the window drawings in which k balls have the property. Each row rescans the
        /// whole window and recomputes the statistic for every drawing.
        /// </summary>
        bool GroupSummary_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (readgroups)
            {
                
                switch (GroupSummary.Position)
                {
                    case 1:
                        // Keys k - (Drawn - k) for k from 0 to Drawn are seeded with 0, so the
                        // row's own key always exists.
                        ListDictionary priorgroup = new ListDictionary();                        
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            priorgroup.Add(range, 0);
                            
                        }
                        int count = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        // The label reads as balls with the property, then balls without it; for
                        // Drawn 6 and groupcounter 2 it is "2 - 4".
                        string value = groupcounter.ToString() + " - " + count.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            int total = int.Parse(this.PriorStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            // v matches value only when the drawing's statistic equals
                            // groupcounter. So priorgroup[value] grows exactly on those drawings,
                            // and t below is their count. Other drawings write to keys that are
                            // never read.
                            priorgroup[v] = (int)priorgroup[value] + 1;
                        }

                        decimal exp1 = 0;
                        decimal ratio1 = 0;
                        int t = (int)priorgroup[value];
                        if (t != 0)
                        {
                            // Expected Draws is the window length divided by the hit count, and
                            // Actual Percentage is its inverse: 25 hits in 100 drawings give 4.00
                            // and 25%. With no hits, both stay 0.
                            exp1 = decimal.Divide(Workspace.DrawingCutoff, t);
                            ratio1 = decimal.Divide(t, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Prior Numbers";
                        GroupSummary.Items[0].Value = value;
                        GroupSummary.Items[1].Value = exp1.ToString("N2");
                        GroupSummary.Items[2].Value = t.ToString();
                        GroupSummary.Items[3].Value = ratio1.ToString("P0");                        
                        break;
                    // Cases 2 to 11 repeat the steps of case 1 with a different statistic and
                    // subtitle.
                    case 2:
                        ListDictionary prime = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            prime.Add(range, 0);

                        }
                        int count1 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value1 = groupcounter.ToString() + " - " + count1.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            // The Prime section counts primes with PrimeStat_Value.
                            int total = int.Parse(this.PrimeStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            prime[v] = (int)prime[value1] + 1;
                        }

                        decimal exp = 0;
                        decimal ratio = 0;
                        int t1 = (int)prime[value1];
                        if (t1 != 0)
                        {
                            exp = decimal.Divide(Workspace.DrawingCutoff, t1);
                            ratio = decimal.Divide(t1, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Prime Numbers";
                        GroupSummary.Items[0].Value = value1;
                        GroupSummary.Items[1].Value = exp.ToString("N2");
                        GroupSummary.Items[2].Value = t1.ToString();
                        GroupSummary.Items[3].Value = ratio.ToString("P0");                        
                        break;
                    case 3:
                        ListDictionary lucky = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            lucky.Add(range, 0);

                        }
                        int count2 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value2 = groupcounter.ToString() + " - " + count2.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            // The Lucky section uses LuckyStat_Value, which builds LuckyBalls on
                            // first use and leaves it for the Drawing Summary table to clear.
                            int total = int.Parse(this.LuckyStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            lucky[v] = (int)lucky[value2] + 1;
                        }

                        decimal exp2 = 0;
                        decimal ratio2 = 0;
                        int t2 = (int)lucky[value2];
                        if (t2 != 0)
                        {
                            exp2 = decimal.Divide(Workspace.DrawingCutoff, t2);
                            ratio2 = decimal.Divide(t2, Workspace.DrawingCutoff);                           
                        }

                        GroupSummary.Subtitle = "Lucky Numbers";
                        GroupSummary.Items[0].Value = value2;
                        GroupSummary.Items[1].Value = exp2.ToString("N2");
                        GroupSummary.Items[2].Value = t2.ToString();
                        GroupSummary.Items[3].Value = ratio2.ToString("P0");
                        break;
                    case 4:
                        ListDictionary consecutive = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            consecutive.Add(range, 0);
                        }

                        int count3 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value3 = groupcounter.ToString() + " - " + count3.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            int total = int.Parse(this.ConsecutiveStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            consecutive[v] = (int)consecutive[value3] + 1;
                        }

                        decimal exp3 = 0;
                        decimal ratio3 = 0;
                        int t3 = (int)consecutive[value3];
                        if (t3 != 0)
                        {
                            exp3 = decimal.Divide(Workspace.DrawingCutoff, t3);
                            ratio3 = decimal.Divide(t3, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Consecutive";
                        GroupSummary.Items[0].Value = value3;
                        GroupSummary.Items[1].Value = exp3.ToString("N2");
                        GroupSummary.Items[2].Value = t3.ToString();
                        GroupSummary.Items[3].Value = ratio3.ToString("P0");
                        break;
                    case 5:
                        ListDictionary calendar = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            calendar.Add(range, 0);

                        }
                        int count4 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value4 = groupcounter.ToString() + " - " + count4.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            // The Calendar section counts balls that equal the drawing's day of
                            // the month.
                            int total = int.Parse(this.CalendarStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            calendar[v] = (int)calendar[value4] + 1;
                        }

                        decimal exp4 = 0;
                        decimal ratio4 = 0;
                        int t4 = (int)calendar[value4];
                        if (t4 != 0)
                        {
                            exp4 = decimal.Divide(Workspace.DrawingCutoff, t4);
                            ratio4 = decimal.Divide(t4, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Calendar";
                        GroupSummary.Items[0].Value = value4;
                        GroupSummary.Items[1].Value = exp4.ToString("N2");
                        GroupSummary.Items[2].Value = t4.ToString();
                        GroupSummary.Items[3].Value = ratio4.ToString("P0");
                        break;
                    case 6:
                        ListDictionary first = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            first.Add(range, 0);
                        }

                        int count5 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value5 = groupcounter.ToString() + " - " + count5.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            int total = int.Parse(this.FirstDigitStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            first[v] = (int)first[value5] + 1;
                        }

                        decimal exp5 = 0;
                        decimal ratio5 = 0;
                        int t5 = (int)first[value5];
                        if (t5 != 0)
                        {
                            exp5 = decimal.Divide(Workspace.DrawingCutoff, t5);
                            ratio5 = decimal.Divide(t5, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "First Digit";
                        GroupSummary.Items[0].Value = value5;
                        GroupSummary.Items[1].Value = exp5.ToString("N2");
                        GroupSummary.Items[2].Value = t5.ToString();
                        GroupSummary.Items[3].Value = ratio5.ToString("P0");
                        break;
                    case 7:
                        ListDictionary last = new ListDictionary();

                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            last.Add(range, 0);                           
                        }

                        int count6 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value6 = groupcounter.ToString() + " - " + count6.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            int total = int.Parse(this.LastDigitStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            last[v] = (int)last[value6] + 1;
                        }

                        decimal exp6 = 0;
                        decimal ratio6 = 0;
                        int t6 = (int)last[value6];
                        if (t6 != 0)
                        {
                            exp6 = decimal.Divide(Workspace.DrawingCutoff, t6);
                            ratio6 = decimal.Divide(t6, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Last Digit";
                        GroupSummary.Items[0].Value = value6;
                        GroupSummary.Items[1].Value = exp6.ToString("N2");
                        GroupSummary.Items[2].Value = t6.ToString();
                        GroupSummary.Items[3].Value = ratio6.ToString("P0");
                        break;
                    case 8:
                        ListDictionary multiples = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            multiples.Add(range, 0);
                        }

                        int count7 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value7 = groupcounter.ToString() + " - " + count7.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            // The Multiples section uses MultipleStat_Value, which counts pairs
                            // within the drawing rather than single balls.
                            int total = int.Parse(this.MultipleStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            multiples[v] = (int)multiples[value7] + 1;
                        }

                        decimal exp7 = 0;
                        decimal ratio7 = 0;
                        int t7 = (int)multiples[value7];
                        if (t7 != 0)
                        {
                            exp7 = decimal.Divide(Workspace.DrawingCutoff, t7);
                            ratio7 = decimal.Divide(t7, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Multiples";
                        GroupSummary.Items[0].Value = value7;
                        GroupSummary.Items[1].Value = exp7.ToString("N2");
                        GroupSummary.Items[2].Value = t7.ToString();
                        GroupSummary.Items[3].Value = ratio7.ToString("P0");
                        break;
                    case 9:
                        ListDictionary oddeven = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            oddeven.Add(range, 0);
                        }

                        int count8 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value8 = groupcounter.ToString() + " - " + count8.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            int total = int.Parse(this.OddStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            oddeven[v] = (int)oddeven[value8] + 1;
                        }

                        decimal exp8 = 0;
                        decimal ratio8 = 0;
                        int t8 = (int)oddeven[value8];
                        if (t8 != 0)
                        {
                            exp8 = decimal.Divide(Workspace.DrawingCutoff, t8);
                            ratio8 = decimal.Divide(t8, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Odd - Even";
                        GroupSummary.Items[0].Value = value8;
                        GroupSummary.Items[1].Value = exp8.ToString("N2");
                        GroupSummary.Items[2].Value = t8.ToString();
                        GroupSummary.Items[3].Value = ratio8.ToString("P0");
                        break;
                    case 10:
                        ListDictionary hotcold = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            hotcold.Add(range, 0);
                        }

                        int count9 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value9 = groupcounter.ToString() + " - " + count9.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            // The Hot - Cold section counts the hot balls from HotStat_Value.
                            int total = int.Parse(this.HotStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            hotcold[v] = (int)hotcold[value9] + 1;
                        }

                        decimal exp9 = 0;
                        decimal ratio9 = 0;
                        int t9 = (int)hotcold[value9];
                        if (t9 != 0)
                        {
                            exp9 = decimal.Divide(Workspace.DrawingCutoff, t9);
                            ratio9 = decimal.Divide(t9, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Hot - Cold";
                        GroupSummary.Items[0].Value = value9;
                        GroupSummary.Items[1].Value = exp9.ToString("N2");
                        GroupSummary.Items[2].Value = t9.ToString();
                        GroupSummary.Items[3].Value = ratio9.ToString("P0");
                        break;
                    case 11:
                        ListDictionary lowhigh = new ListDictionary();
                        for (int i = 0; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                        {
                            int next = Workspace.SelectedGame.Machines[0].Drawn - i;
                            string range = i.ToString() + " - " + next.ToString();
                            lowhigh.Add(range, 0);
                        }

                        int count10 = Workspace.SelectedGame.Machines[0].Drawn - groupcounter;
                        string value10 = groupcounter.ToString() + " - " + count10.ToString();
                        foreach (Pick pick in DrawCutoff)
                        {
                            // The Low - High section counts balls in the lower half from
                            // LowStat_Value.
                            int total = int.Parse(this.LowStat_Value(pick));
                            int cnt = Workspace.SelectedGame.Machines[0].Drawn - total;
                            string v = groupcounter.ToString() + " - " + cnt.ToString();
                            lowhigh[v] = (int)lowhigh[value10] + 1;
                        }

                        decimal exp10 = 0;
                        decimal ratio10 = 0;
                        int t10 = (int)lowhigh[value10];
                        if (t10 != 0)
                        {
                            exp10 = decimal.Divide(Workspace.DrawingCutoff, t10);
                            ratio10 = decimal.Divide(t10, Workspace.DrawingCutoff);                            
                        }

                        GroupSummary.Subtitle = "Low - High";
                        GroupSummary.Items[0].Value = value10;
                        GroupSummary.Items[1].Value = exp10.ToString("N2");
                        GroupSummary.Items[2].Value = t10.ToString();
                        GroupSummary.Items[3].Value = ratio10.ToString("P0");
                        break;

                }

                // After the row for groupcounter equal to Drawn, the section ends: Position moves
                // to the next section and groupcounter restarts at 0. For Drawn 6, each section
                // gives rows 0 - 6 to 6 - 0.
                if (groupcounter == Workspace.SelectedGame.Machines[0].Drawn)
                {
                    GroupSummary.Position += 1;
                    groupcounter = 0;
                }
                else
                {
                    groupcounter++;
                }

                // Position 12 is past the last section, so the next call takes the else branch and
                // ends the table.
                if (GroupSummary.Position == 12)
                    readgroups = false;


                return true;

            }
            else
            {
                // Restores the starting state, section 1 and row 0, so the table can be read
                // again.
                groupcounter = 0;
                GroupSummary.Position = 1;
                readgroups = true;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Adds an English ordinal suffix: 1st, 2nd, 3rd, 4th, 21st, 112th. The tens test sends 11,
        /// 12 and 13, and likewise 111 to 113, to th.
        /// </summary>
        private string GetOrdinal(int iNumber)
        {
            string sOrdinal = "th";

            if ((iNumber % 100 / 10) != 1)
            {
                switch (iNumber % 10)
                {
                    case 1:
                        sOrdinal = "st";
                        break;
                    case 2:
                        sOrdinal = "nd";
                        break;
                    case 3:
                        sOrdinal = "rd";
                        break;
                }
            }

            return iNumber.ToString() + sOrdinal;
        }

        /// <summary>
        /// Counts gaps between neighbouring balls of this drawing that also appear among the
        /// distinct gaps of the drawing FetchPreviousPick returns. It returns an empty string when
        /// no drawings are loaded or there is no prior drawing. On each match, the gap's text is
        /// passed to Remove.
        /// </summary>
        private string PriorDistance_Value(Pick pick)
        {
            if (Workspace.DrawingsLoaded())
            {
                Pick prior = Workspace.FetchPreviousPick(pick);
                if (prior != null)
                {
                    BallCollection distances = new BallCollection();
                    // Only distinct gaps are kept, so a gap repeated in the prior drawing gives a
                    // single entry.
                    for (int i = 0; i < prior.Machines[0].Balls.Count - 1; i++)
                    {
                        int first = prior.Machines[0].Balls[i].Value;
                        int last = prior.Machines[0].Balls[i + 1].Value;
                        int distance = this.GetDistance(first, last);
                        if (!distances.Contains(distance))
                            distances.Add(distance);
                    }

                    int match = 0;
                    for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
                    {
                        int first = pick.Machines[0].Balls[i].Value;
                        int last = pick.Machines[0].Balls[i + 1].Value;
                        int distance = this.GetDistance(first, last);
                        if (distances.Contains(distance))
                        {
                            distances.Remove(distance.ToString());
                            match++;
                        }
                    }

                    return match.ToString();
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// For the drawing at Position, sorts its balls and writes each gap between neighbours. It
        /// then writes the total, average, largest gap, number of distinct gaps, matches with the
        /// prior drawing, and the AC value.
        /// </summary>
        bool Spacing_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (Spacing.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[Spacing.Position];
                // Sorting makes each gap last minus first. Unsorted, GetDistance would return 0
                // for falling neighbours.
                pick.Machines[0].Balls.Sort();
                Spacing.Items[0].Value = this.ShortDateString(pick.Date);
                ListDictionary diff = new ListDictionary();
                int i = 1;
                int sum = 0;
                int largest = 0;
                for (int x = 0; x < pick.Machines[0].Balls.Count - 1; x++)
                {
                    int first = pick.Machines[0].Balls[x].Value;
                    int last = pick.Machines[0].Balls[x + 1].Value;
                                        
                    int counter = 0;
                    // Counting from first up to last gives last - first. For example, 3, 7, 12, 20
                    // gives gaps 4, 5 and 8: total 15 (20 - 3), largest 8, three distinct.
                    for (int y = first; y < last; y++)
                        counter++;

                    sum = sum + counter;

                    if(!diff.Contains(counter))
                        diff.Add(counter, 1);

                    if (largest < counter)
                        largest = counter;

                    Spacing.Items[i].Value = counter.ToString();
                    i++;
                }

                

                // i is now the ball count, the first column after the gaps. The average divides by
                // i - 1, so a drawing needs at least two balls.
                Spacing.Items[i].Value = sum.ToString();
                // The average is the total gap over the number of gaps, rounded with banker's
                // rounding. For example, a total of 30 over 4 gaps gives 7.5, which rounds to 8.
                decimal avg = decimal.Divide(sum, i - 1);
                avg = decimal.Round(avg);                
                Spacing.Items[i + 1].Value = avg.ToString();
                Spacing.Items[i + 2].Value = largest.ToString();
                Spacing.Items[i + 3].Value = diff.Count.ToString();
                Spacing.Items[i + 4].Value = this.PriorDistance_Value(pick);
                Spacing.Items[i + 5].Value = this.ACStat_Value(pick);

                Spacing.Position += 1;
                return true;
            }
            else
            {
                Spacing.Position = 0;
                DrawCutoff = null;
                return false;
            }

        }

        /// <summary>
        /// Writes each ball and the drawing's sum as Roman numerals; for example, 49 gives XLIX.
        /// </summary>
        bool RomanNumeral_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (RomanNumeral.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[RomanNumeral.Position];
                RomanNumeral.Items[0].Value = this.ShortDateString(pick.Date);
                int index = 1;
                int sum = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    sum = sum + ball.Value;
                    RomanNumeral.Items[index].Value = this.NumberToRoman(ball.Value);
                    index++;
                }

                // NumberToRoman throws for values above 3999, so the sum must stay at or below
                // that.
                RomanNumeral.Items[index].Value = this.NumberToRoman(sum);

                RomanNumeral.Position += 1;
                return true;
            }
            else
            {
                RomanNumeral.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Greedy conversion: it takes the largest value that still fits, including subtractive
        /// pairs such as 900 and 4, until nothing is left; 1994 gives MCMXCIV. Zero gives N, and
        /// values outside 0 to 3999 throw ArgumentException.
        /// </summary>
        public string NumberToRoman(int number)
        {
            if ((number < 0) || (number > 3999))
                throw new ArgumentException("Value must be in the range 0 - 3,999.");

            if (number == 0)
                return "N";

            // Values and letters are paired by index and run from largest to smallest, which the
            // greedy loop relies on.
            int[] values = new int[13] { 1000, 900, 500, 400, 100, 90, 50, 40, 10, 9, 5, 4, 1 };
            string[] letters = new string[13] { "M", "CM", "D", "CD", "C", "XC", "L", "XL", "X", "IX", "V", "IV", "I" };

            System.Text.StringBuilder ret = new System.Text.StringBuilder();

            for (int i = 0; i < values.Length; i++)
            {
                while (number >= values[i])
                {
                    number -= values[i];
                    ret.Append(letters[i]);
                }
            }
            return ret.ToString(); 
        }

        /// <summary>
        /// Digital root by repeated digit sums: 49 gives 4 + 9 = 13, then 1 + 3 = 4. Values below
        /// 10, including negatives, are returned unchanged.
        /// </summary>
        private int SumofDigits(int val)
        {
            if (val < 10) return val;
            return SumofDigits(val/10 + val % 10);
        }

        /// <summary>
        /// For the drawing at Position, writes each ball's digital root as two digits, then the
        /// root sum, how many distinct roots there are, and how many match the prior drawing.
        /// </summary>
        bool DigitalRoot_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (DigitalRoot.Position < DrawCutoff.Length)
            {
                
                Pick pick = DrawCutoff[DigitalRoot.Position];
                ListDictionary diff = new ListDictionary();
                DigitalRoot.Items[0].Value = this.ShortDateString(pick.Date);
                int i = 1;
                int sum = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    int value = this.SumofDigits(ball.Value);                    
                    sum = sum + value;
                    if (!diff.Contains(value))
                        diff.Add(value, 1);
                    
                    DigitalRoot.Items[i].Value = string.Format("{0:D2}", value);
                    
                    i++;
                }

                
                DigitalRoot.Items[i].Value = string.Format("{0:D2}", sum);
                DigitalRoot.Items[i + 1].Value = diff.Count.ToString();                
                DigitalRoot.Items[i + 2].Value = this.PriorDigitalRoot_Value(pick);

                DigitalRoot.Position += 1;
                return true;
            }
            else
            {
                DigitalRoot.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// One row per ball number from MinBallValue to MaxBallValue. For the number in Position,
        /// tallies the lengths of miss runs that end in a hit, in buckets 0 to 24, shown as columns
        /// 00 to 24.
        /// </summary>
        bool SkipHit_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            // Position 0 means a new pass, so the rows start at the lowest ball.
            if (SkipHit.Position == 0)
                SkipHit.Position = Workspace.SelectedGame.Machines[0].MinBallValue;

            if (SkipHit.Position <= Workspace.SelectedGame.Machines[0].MaxBallValue)
            {
                
                // Buckets 0 to 24 start at 0 for each ball number.
                Hashtable skipnhit = new Hashtable();
                for (int i = 0; i <= 24; i++)
                    skipnhit.Add(i, 0);

                // The counter counts the misses since the last hit and is reset on a hit. Each hit
                // is tallied under the misses just before it, for example miss, hit, miss, miss,
                // hit adds one to bucket 1 and one to bucket 2.
                int counter = 0;
                foreach (Pick pick in DrawCutoff)
                {                                        
                    if (pick.Machines[0].Balls.Contains(SkipHit.Position))
                    {
                        // Runs longer than 24 are not tallied. Misses after the last hit, with no
                        // hit to end them, are never tallied either.
                        if(counter <= 24)
                            skipnhit[counter] = (int)skipnhit[counter] + 1;                        
                        counter = 0;
                    }
                    else
                    {                        
                        counter++;
                    }

                }


                SkipHit.Items[0].Value = string.Format("{0:D2}", SkipHit.Position);
                int j = 0;
                for (int i = 1; i <= 25; i++)
                {                    
                    // Column i shows bucket i - 1.
                    SkipHit.Items[i].Value = skipnhit[j].ToString();
                    j++;
                }

                SkipHit.Position += 1;
                return true;
            }
            else
            {
                SkipHit.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// For the drawing at Position, fills every range column with how many of its balls fall in
        /// that range, bounds included.
        /// </summary>
        bool Ranges_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (Ranges.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[Ranges.Position];
                

                foreach (LotteryStatisticItem item in Ranges.Items)
                {
                    // The Date column is found by its name, so its title must stay "Date".
                    if (item.Name == "Date")
                    {
                        item.Value = this.ShortDateString(pick.Date);
                    }
                    else
                    {
                        // The range is read back from the column name made in Load ("low-high"),
                        // so that name format and this parsing must stay in step.
                        string[] numbers =  item.Name.Split('-');
                        int minrange = int.Parse(numbers[0]);
                        int maxrange = int.Parse(numbers[1]);
                        int value = 0;
                        foreach(Ball ball in pick.Machines[0].Balls)
                        {
                            if(ball.Value >= minrange && ball.Value <= maxrange)
                                value++;                        
                        }
                        item.Value = value.ToString();
                    }
                
                }
                
                Ranges.Position += 1;
                return true;
            }
            else
            {
                Ranges.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// One row per ball number. For the number in Position, counts in how many window drawings,
        /// each sorted, it sat at place 1, place 2 and so on. If 5 was the lowest ball three times
        /// and second once, the columns read 3, 1, 0 and so on. The scan runs before the end test,
        /// so the final call scans too.
        /// </summary>
        bool PositionalFrequency_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (PositionalFrequency.Position == 0)
                PositionalFrequency.Position = Workspace.SelectedGame.Machines[0].MinBallValue;

            ListDictionary master = new ListDictionary();
            // Keys 1 to Drawn stand for the sorted places.
            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
            {
                master.Add(i, 0);
            }

            foreach (Pick pick in DrawCutoff)
            {
                pick.Machines[0].Balls.Sort();
                int pos = 1;

                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    if (ball.Value == PositionalFrequency.Position)
                    {
                        // break stops at the first place holding the number, so each drawing adds
                        // at most one.
                        master[pos] = (int)master[pos] + 1;
                        break;
                    }

                    pos++;
                }
            }

            if (PositionalFrequency.Position <= Workspace.SelectedGame.Machines[0].MaxBallValue)
            {
                PositionalFrequency.Items[0].Value = string.Format("{0:D2}", PositionalFrequency.Position);
                for (int i = 1; i <= Workspace.SelectedGame.Machines[0].Drawn; i++)
                {
                    PositionalFrequency.Items[i].Value = master[i].ToString();
                }

                PositionalFrequency.Position += 1;
                return true;
            }
            else
            {
                // Unlike most readers, this one resets Position to MinBallValue rather than 0.
                PositionalFrequency.Position = Workspace.SelectedGame.Machines[0].MinBallValue;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Builds Triples once per pass from every set of three numbers from 1 to MaxBallValue,
        /// counted against the window, keeping only sets that appeared in more than one drawing.
        /// Rows then come from that collection in insertion order. With 49 numbers this is 18,424
        /// sets, each checked against the whole window.
        /// </summary>
        bool RepeatingTriples_OnReadItems()
        {
            if(Workspace.DrawingsLoaded())
                if (DrawCutoff == null)
                    DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (Triples == null)
            {
                Triples = new NameValueCollection();
                TriplesLastDrawn = new NameValueCollection();
                int choose = 3;
                // Numbers start at 1 here, whatever the value of MinBallValue.
                Array inputList = Array.CreateInstance(typeof(int), Workspace.SelectedGame.Machines[0].MaxBallValue);
                int i = 1;

                for (int x = 0; x < inputList.Length; x++)
                {
                    inputList.SetValue(i, x);
                    i++;
                }

                Combinations combinations = new Combinations(inputList, choose);
                foreach (Int32[] combination in combinations)
                {

                    BallCollection triple = new BallCollection();
                    for (int x = 0; x < combination.Length; x++)
                    {
                        int value = (int)combination.GetValue(x);
                        triple.Add(value);
                    }

                    int counter = 0;
                    string date = string.Empty;
                    foreach (Pick pick in DrawCutoff)
                    {
                        int cnt = 0;
                        foreach (Ball bal in triple)
                        {
                            if (pick.Machines[0].Balls.Contains(bal.Value))
                                cnt++;

                            // cnt reaches 3 only when all three numbers are in the drawing.
                            if (cnt >= choose)
                            {
                                counter++;
                                date = pick.Date.ToShortDateString();
                                break;
                            }


                        }

                    }

                    // A set must appear in at least two drawings to be listed.
                    if (counter > 1 )
                    {
                        Triples.Add(triple.ToString(), counter.ToString());
                        TriplesLastDrawn.Add(triple.ToString(), date);
                    }


                }
            }

            if (RepeatingTriples.Position < Triples.Count)
            {
                RepeatingTriples.Items[0].Value = Triples.GetKey(RepeatingTriples.Position);
                RepeatingTriples.Items[1].Value = Triples[RepeatingTriples.Position].ToString();
                RepeatingTriples.Items[2].Value = TriplesLastDrawn[RepeatingTriples.Position].ToString();

                RepeatingTriples.Position += 1;
                return true;
            }
            else
            {
                // Dropping both collections makes the next pass recount against the current
                // window.
                Triples = null;
                TriplesLastDrawn = null;
                RepeatingTriples.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Works like RepeatingTriples_OnReadItems but for pairs, 1,176 of them for 49 numbers. It
        /// returns false at once when no drawings are loaded.
        /// </summary>
        bool RepeatingDoubles_OnReadItems()
        {
            if (Workspace.DrawingsLoaded())
            {
                if (DrawCutoff == null)
                    DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);
            }
            else
            {
                // Without drawings it returns false without touching Position or the collections.
                return false;
            }

            if (Pairs == null)
            {
                Pairs = new NameValueCollection();
                PairsLastDrawn = new NameValueCollection();
                int choose = 2;
                Array inputList = Array.CreateInstance(typeof(int), Workspace.SelectedGame.Machines[0].MaxBallValue);
                int i = 1;
                
                for (int x = 0; x < inputList.Length; x++)
                {
                    inputList.SetValue(i, x);                    
                    i++;
                }

                Combinations combinations = new Combinations(inputList, choose);
                foreach (Int32[] combination in combinations)
                {
                    
                    BallCollection pair = new BallCollection();
                    for (int x = 0; x < combination.Length; x++)
                    {
                        int value = (int)combination.GetValue(x);                        
                        pair.Add(value);
                    }

                    int counter = 0;
                    string date = string.Empty;
                    foreach (Pick pick in DrawCutoff)
                    {
                        int cnt = 0;
                        foreach (Ball bal in pair)
                        {
                            if (pick.Machines[0].Balls.Contains(bal.Value))
                                cnt++;

                            if (cnt >= choose)
                            {
                                counter++;
                                date = pick.Date.ToShortDateString();
                                break;
                            }


                        }

                    }

                    if (counter > 1 )
                    {
                        Pairs.Add(pair.ToString(), counter.ToString());
                        PairsLastDrawn.Add(pair.ToString(), date);
                    }


                }
            }

            if (RepeatingDoubles.Position < Pairs.Count)
            {
                RepeatingDoubles.Items[0].Value = Pairs.GetKey(RepeatingDoubles.Position);
                RepeatingDoubles.Items[1].Value = Pairs[RepeatingDoubles.Position].ToString();
                RepeatingDoubles.Items[2].Value = PairsLastDrawn[RepeatingDoubles.Position].ToString();

                RepeatingDoubles.Position += 1;
                return true;
            }
            else
            {
                Pairs = null;
                PairsLastDrawn = null;
                RepeatingDoubles.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// One row per ball number, starting from 1. The count is reset on each hit and raised on
        /// each miss, so it ends as the number of misses after the last hit in window order, or the
        /// window length if the number never hit; hit, miss, miss gives 2. The date is that of the
        /// last hit, or empty.
        /// </summary>
        bool ColdNumbers_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            ListDictionary count = new ListDictionary();
            ListDictionary last = new ListDictionary();

            count.Add(ColdNumbers.Position, 0);
            last.Add(ColdNumbers.Position, string.Empty);

            foreach (Pick pick in DrawCutoff)
            {
                if (pick.Machines[0].Balls.Contains(ColdNumbers.Position))
                {
                    count[ColdNumbers.Position] = 0;
                    last[ColdNumbers.Position] = pick.Date.ToShortDateString();
                }
                else
                {
                    count[ColdNumbers.Position] = (int)count[ColdNumbers.Position] + 1;
                }
            }

            // The tally is done before this test, so the closing call also scans the window.
            if (ColdNumbers.Position <= Workspace.SelectedGame.Machines[0].MaxBallValue)
            {
                ColdNumbers.Items[0].Value = string.Format("{0:D2}", ColdNumbers.Position);
                ColdNumbers.Items[1].Value = string.Format("{0:D2}", count[ColdNumbers.Position]);
                ColdNumbers.Items[2].Value = last[ColdNumbers.Position].ToString();

                ColdNumbers.Position += 1;
                return true;
            }
            else
            {
                // Position goes back to 1, the row start set in Load.
                ColdNumbers.Position = 1;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Works like Number Frequency but over the HotCutoff window: counts how many of those
        /// drawings hold the number and keeps the date of the last one. The shared cache is filled
        /// with this window only if it is null at the first read.
        /// </summary>
        bool HotNumbers_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.HotCutoff);

            ListDictionary count = new ListDictionary();
            ListDictionary last = new ListDictionary();

            // The count for hot numbers is the hits in the window.
            count.Add(HotNumbers.Position, 0);
            last.Add(HotNumbers.Position, string.Empty);

            foreach (Pick pick in DrawCutoff)
            {
                if (pick.Machines[0].Balls.Contains(HotNumbers.Position))
                {
                    count[HotNumbers.Position] = (int)count[HotNumbers.Position] + 1;
                    last[HotNumbers.Position] = pick.Date.ToShortDateString();
                }
            }

            if (HotNumbers.Position <= Workspace.SelectedGame.Machines[0].MaxBallValue)
            {
                HotNumbers.Items[0].Value = string.Format("{0:D2}", HotNumbers.Position);
                HotNumbers.Items[1].Value = string.Format("{0:D2}", count[HotNumbers.Position]);
                HotNumbers.Items[2].Value = last[HotNumbers.Position].ToString();

                HotNumbers.Position += 1;
                return true;
            }
            else
            {
                HotNumbers.Position = 1;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// One row per ball number from MinBallValue. Each drawing in the window gets a key
        /// counting down from DrawingCutoff, holding X on a hit or the misses since the last hit,
        /// so hit, miss, miss gives X, 1, 2. The columns show keys 25 to 1, which are the last 25
        /// drawings met when the window holds DrawingCutoff drawings.
        /// </summary>
        bool HitSequence_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (HitSequence.Position == 0)
                HitSequence.Position = Workspace.SelectedGame.Machines[0].MinBallValue;

            if (HitSequence.Position <= Workspace.SelectedGame.Machines[0].MaxBallValue)
            {

                Hashtable hitsequence = new Hashtable();
                // qcounter starts at DrawingCutoff and drops by one per drawing, which gives every
                // drawing a distinct key, so Add never meets a duplicate.
                int qcounter = Workspace.DrawingCutoff;
                int scounter = 0;

                foreach (Pick pick in DrawCutoff)
                {
                    hitsequence.Add(qcounter, 0);                  
                    if (pick.Machines[0].Balls.Contains(HitSequence.Position))
                    {
                        // A hit stores the text X and restarts the miss count.
                        hitsequence[qcounter] = "X";
                        scounter = 0;
                    }
                    else
                    {
                        scounter++;
                        hitsequence[qcounter] = scounter;
                    }
                    qcounter--;
                }

                HitSequence.Items[0].Value = string.Format("{0:D2}", HitSequence.Position);
                // The 25 columns read keys 25 down to 1. Those keys exist only when DrawingCutoff
                // is at least 25; a key that was not visited shows as empty.
                int j = 25;
                for (int i = 1; i <= 25; i++)
                {
                    HitSequence.Items[i].Value = Convert.ToString(hitsequence[j]);
                    j--;
                }

                HitSequence.Position += 1;
                return true;
            }
            else
            {
                HitSequence.Position = 0;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// One row per ball number. Counts the window drawings that hold the number, keeps the last
        /// date, and adds a graph point colored by how the count compares with the expected hits.
        /// </summary>
        private bool NumberFrequency_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            ListDictionary count = new ListDictionary();
            ListDictionary last = new ListDictionary();

            count.Add(NumberFrequency.Position, 0);
            last.Add(NumberFrequency.Position, string.Empty);

            foreach (Pick pick in DrawCutoff)
            {
                if (pick.Machines[0].Balls.Contains(NumberFrequency.Position))
                {
                    count[NumberFrequency.Position] = (int)count[NumberFrequency.Position] + 1;
                    last[NumberFrequency.Position] = pick.Date.ToShortDateString();
                }
            }

            if (NumberFrequency.Position <= Workspace.SelectedGame.Machines[0].MaxBallValue)
            {
                NumberFrequency.Items[0].Value = string.Format("{0:D2}", NumberFrequency.Position);
                NumberFrequency.Items[1].Value = string.Format("{0:D2}", count[NumberFrequency.Position]);
                NumberFrequency.Items[2].Value = last[NumberFrequency.Position].ToString();
                Color color = Color.Empty;
                // Expected hits are the window length times the balls drawn, divided by the
                // highest ball, in integer arithmetic; 100 drawings of 6 from 49 give 600 / 49 =
                // 12. Multiplying first keeps the truncation to a single step.
                int expected = Workspace.DrawingCutoff * Workspace.SelectedGame.Machines[0].Drawn / Workspace.SelectedGame.Machines[0].MaxBallValue;
                // Blue means below expected, green equal to it, and red above it.
                if ((int)count[NumberFrequency.Position] < expected)
                {
                    color = Color.Blue;
                }
                else if ((int)count[NumberFrequency.Position] == expected)
                {
                    color = Color.Green;
                }
                else
                {
                    color = Color.Red;
                }

                // The point uses the number as its label and the hit count as its value.
                NumberFrequency.GraphPoints.Add(NumberFrequency.Position.ToString(), double.Parse(count[NumberFrequency.Position].ToString()), color);
                NumberFrequency.Position += 1;
                return true;
            }
            else
            {
                NumberFrequency.Position = 1;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Always month/day/year, with two-digit month and day, whatever the current culture,
        /// unlike the ToShortDateString calls elsewhere.
        /// </summary>
        string ShortDateString(DateTime date)
        {
            string month = string.Format("{0:D2}", date.Month);
            string day = string.Format("{0:D2}", date.Day);
            return month + '/' + day + '/' + date.Year.ToString();
        }

        /// <summary>
        /// For the drawing at Position, fills the sixteen summary columns through the helper
        /// methods. The average is the sum divided by Drawn with banker's rounding, so 147 / 6 =
        /// 24.5 shows 24 and 153 / 6 = 25.5 shows 26.
        /// </summary>
        bool DrawingSummary_OnReadItems()
        {
            if (DrawCutoff == null)
                DrawCutoff = Workspace.PickCutoff(Workspace.DrawingCutoff);

            if (DrawingSummary.Position < DrawCutoff.Length)
            {
                Pick pick = DrawCutoff[DrawingSummary.Position];
                int sum = int.Parse(this.SumStat_Value(pick));
                decimal average = decimal.Divide(sum, Workspace.SelectedGame.Machines[0].Drawn);
                average = decimal.Round(average);
                DrawingSummary.Items[0].Value = this.ShortDateString(pick.Date);
                DrawingSummary.Items[1].Value = this.PrimeStat_Value(pick);
                DrawingSummary.Items[2].Value = this.EvenStat_Value(pick);
                DrawingSummary.Items[3].Value = this.OddStat_Value(pick);
                DrawingSummary.Items[4].Value = this.HotStat_Value(pick);
                DrawingSummary.Items[5].Value = this.ColdStat_Value(pick);
                DrawingSummary.Items[6].Value = this.FirstDigitStat_Value(pick);
                DrawingSummary.Items[7].Value = this.LastDigitStat_Value(pick);
                DrawingSummary.Items[8].Value = this.SameDigitStat_Value(pick);
                DrawingSummary.Items[9].Value = this.CalendarStat_Value(pick);
                DrawingSummary.Items[10].Value = sum.ToString();
                DrawingSummary.Items[11].Value = this.LastDigitSum_Value(pick);
                DrawingSummary.Items[12].Value = average.ToString();
                DrawingSummary.Items[13].Value = this.PriorStat_Value(pick);
                DrawingSummary.Items[14].Value = this.LuckyStat_Value(pick);
                DrawingSummary.Items[15].Value = this.MultipleStat_Value(pick);
                
                DrawingSummary.Position += 1;
                return true;
            }
            else
            {
                DrawingSummary.Position = 0;
                // Clearing LuckyBalls makes the next pass rebuild it from the current game.
                LuckyBalls = null;
                DrawCutoff = null;
                return false;
            }
        }

        /// <summary>
        /// Counts balls at or below half the highest ball, using integer halving, so for 49 the cut
        /// is 24. HighStat_Value counts the rest, so the two results add up to the ball count.
        /// </summary>
        private string LowStat_Value(Pick pick)
        {
            int half = Workspace.SelectedGame.Machines[0].MaxBallValue / 2;
            int low = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (ball.Value <= half)
                    low++;
            }

            return low.ToString();
        }

        private string HighStat_Value(Pick pick)
        {
            int half = Workspace.SelectedGame.Machines[0].MaxBallValue / 2;

            int high = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (ball.Value > half)
                    high++;
            }
            return high.ToString();
        }

        /// <summary>
        /// Padding gives each single-digit ball a 0, so 5 and 7 alone give 2, and 11 counts the
        /// digit 1 twice.
        /// </summary>
        private string SameDigitStat_Value(Pick pick)
        {
            int sameness = 0;

            // Digits 0 to 9 are checked on each ball padded to two digits, and the largest count
            // of a single digit is returned. For example, 5, 15 and 25 share the digit 5 three
            // times.
            for (int i = 0; i < 10; i++)
            {
                int tmpresult = 0;
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    string value = string.Format("{0:D2}",ball.Value);
                    for (int z = 0; z < value.Length; z++)
                    {
                        if (i == int.Parse(value[z].ToString()))
                            tmpresult++;
                    }
                }
                
                if (sameness < tmpresult)
                    sameness = tmpresult;
                
            }

            return sameness.ToString();
        }

        /// <summary>
        /// Counts the drawing's balls that are in the game's lucky set, building that set on first
        /// use and caching it in LuckyBalls. The set comes from the odd numbers: one counter drops
        /// every third odd, a second drops every seventh of those left, a third drops every ninth
        /// of those left after that, and the rest are kept. Up to 21 this keeps 1, 3, 7, 9, 13, 15
        /// and 21.
        /// </summary>
        private string LuckyStat_Value(Pick pick)
        {
            int lucky = 0;
            if (LuckyBalls == null)
            {
                LuckyBalls = new BallCollection();

                int everythird = 1;
                int everyseventh = 1;
                int everyninth = 1;

                for (int i = 1; i <= Workspace.SelectedGame.Machines[0].MaxBallValue; i++)
                {
                    if (Ball.OddEven(i) == ParityType.Odd)
                    {
                        if (everythird == 3)
                        {
                            everythird = 1;
                        }
                        else
                        {
                            if (everyseventh == 7)
                            {
                                everyseventh = 1;
                            }
                            else
                            {
                                if (everyninth == 9)
                                {
                                    everyninth = 1;
                                }
                                else
                                {
                                    LuckyBalls.Add(i);
                                    everyninth++;
                                }

                                everyseventh++;
                            }
                            everythird++;
                        }
                    }
                }
            }
            
            // Each ball found in the cached set adds one.
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (LuckyBalls.Contains(ball.Value))
                    lucky++;
            }
            return lucky.ToString();
        }

        /// <summary>
        /// Sums each ball's last digit after padding to two digits; 12, 25 and 7 give 2 + 5 + 7 =
        /// 14.
        /// </summary>
        private string LastDigitSum_Value(Pick pick)
        {
            int last = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                string value = string.Format("{0:D2}", ball.Value);
                string digit = value.Substring(1, 1);
                last = last + int.Parse(digit);
            }

            return last.ToString();
        }

        /// <summary>
        /// Unlike most helpers, this one reads every machine. The count restarts for each machine,
        /// so the result is the best single machine, not a total. For example, 3, 13, 23 and 40
        /// give 3.
        /// </summary>
        private string LastDigitStat_Value(Pick pick)
        {
            int result = 0;
            foreach (BallMachine machine in pick.Machines)
            {
                // This returns the largest number of balls sharing one last digit, checked over
                // digits 0 to 9 for every machine of the drawing.
                for (int i = 0; i < 10; i++)
                {
                    int tmpresult = 0;
                    foreach (Ball ball in machine.Balls)
                    {
                        string value = string.Format("{0:D2}", ball.Value);
                        string digit = value.Substring(1, 1);
                        if (i == int.Parse(digit))
                            tmpresult++;
                    }
                    if (tmpresult > result)
                        result = tmpresult;
                }
            }

            return result.ToString();
        }

       /// <summary>
       /// Largest number of balls sharing the first digit of their two-digit text, per machine.
       /// Single-digit balls share 0, so 5, 8, 12 and 41 give 2.
       /// </summary>
       private string FirstDigitStat_Value(Pick pick)
        {
            int result = 0;
            foreach (BallMachine machine in pick.Machines)
            {
                for (int i = 0; i < 10; i++)
                {
                    int tmpresult = 0;
                    foreach (Ball ball in machine.Balls)
                    {
                        string value = string.Format("{0:D2}", ball.Value);
                        string digit = value.Substring(0,1);
                        if (i == int.Parse(digit))
                            tmpresult++;
                    }
                    if (tmpresult > result)
                        result = tmpresult;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// A prime or 1 gives 1, since the number itself is never added; 0 also gives 1.
        /// </summary>
        private int SumofDivisors(int number)
        {
            
            // The result starts at 1 and adds each divisor found from 2 to floor(sqrt(number))
            // together with its partner, a square root once. For example, 12 gives 1 + (2+6) + (3+4) = 16.
            int sumOfDivisors = 1;
            int sqrtN = (int)Math.Sqrt(number);
            for (int divisor = 2; divisor <= sqrtN; divisor++)
            {
                if (number % divisor == 0)
                {  // we found a divisor
                    // add it to the sum, plus its conjugate unless it is the divisor itself
                    sumOfDivisors = sumOfDivisors + divisor + (divisor == number / divisor ? 0 : number / divisor);
                }
            }
            return sumOfDivisors;


        }

        /// <summary>
        /// Counts the drawing's cold balls. For each number from 1 to MaxBallValue it finds the
        /// misses after that number's last hit, in the DrawingCutoff window PickCutoff returns for
        /// this drawing. A ball counts when its run is longer than HotCutoff. Each call does
        /// MaxBallValue times the window length in work.
        /// </summary>
        int CountCold(Pick pick)
        {
            
            Pick[] cutoff = Workspace.PickCutoff(Workspace.DrawingCutoff, pick.Index);
            ListDictionary dictionary = new ListDictionary();
            int counter = 0;

            for (int i = 1; i <= Workspace.SelectedGame.Machines[0].MaxBallValue; i++)
            {
                dictionary.Add(i, 0);
                // For each number the run is reset on a hit and raised on a miss, so it ends as
                // the misses after its last hit in window order.
                foreach (Pick cold in cutoff)
                {
                    if (cold.Machines[0].Balls.Contains(i))                    
                        dictionary[i] = 0;                    
                    else                    
                        dictionary[i] = (int)dictionary[i] + 1;                    
                }
            }

            foreach (Ball ball in pick.Machines[0].Balls)
            {
                // With HotCutoff 10, a ball missing from the last 12 drawings of the window
                // counts, but a run of exactly 10 does not.
                if ((int)dictionary[ball.Value] > Workspace.HotCutoff)
                    counter++;
            }

            return counter;
        }

        private string ColdStat_Value(Pick pick)
        {
            return this.CountCold(pick).ToString();
        }

        private string HotStat_Value(Pick pick)
        {
            return this.CountHot(pick).ToString();
        }

        /// <summary>
        /// Counts the drawing's balls that appear in any machine of any drawing in the HotCutoff
        /// window for this drawing's Index. Tallies per value are built, but only their presence is
        /// read.
        /// </summary>
        private int CountHot(Pick pick)
        {
            
            int hot = 0;
            Pick[] cutoff = Workspace.PickCutoff(Workspace.HotCutoff, pick.Index);
            ListDictionary dictionary = new ListDictionary();

            foreach (Pick hotpick in cutoff)
            {
                foreach (BallMachine machine in hotpick.Machines)
                {
                    foreach (Ball ball in machine.Balls)
                    {
                        if (dictionary.Contains(ball.Value))
                            dictionary[ball.Value] = (int)dictionary[ball.Value] + 1;
                        else
                            dictionary.Add(ball.Value, 1);
                    }
                }
            }

            foreach (Ball ball in pick.Machines[0].Balls)
            {
                if (dictionary.Contains(ball.Value))
                    hot++;
            }
            
            return hot;
        }

        /// <summary>
        /// Lists 2n, 3n and so on, stopping after the first multiple that reaches max, which is
        /// still included; n 10 with max 35 gives 20, 30, 40. n must be positive for the loop to
        /// end with distinct keys.
        /// </summary>
        ListDictionary GetMultiples(int number, int max)
        {
            ListDictionary ret = new ListDictionary();
            int multiple = 0;
            int i = 2;
        
        // 2 x number, 3 x number, 4 x number and so forth    
            while(multiple < max)
            {
                multiple = i * number;
                ret.Add(multiple, multiple);
                i++;
            }
            return ret;
        }

        /// <summary>
        /// For each ball, counts the balls of the same drawing that are at least twice its value
        /// and a multiple of it. For example, 3, 6 and 12 give 2 for 3 and 1 for 6, a total of 3.
        /// </summary>
        private string MultipleStat_Value(Pick pick)
        {                  
            int counter = 0;
            foreach(Ball ball in pick.Machines[0].Balls)                    
            {
                // The list is limited by the machine's MaxBallValue.
                ListDictionary multiples = this.GetMultiples(ball.Value, pick.Machines[0].MaxBallValue);
                for(int i=0 ; i< pick.Machines[0].Balls.Count; i++)
                {
                    // A ball is never counted against itself, since its own value is not in its
                    // list of multiples.
                    if(multiples.Contains(pick.Machines[0].Balls[i].Value))
                        counter++;
                }
            }
            return counter.ToString();
        }

        /// <summary>
        /// Returns last - first when last is larger, otherwise 0; 7 and 12 give 5, while 12 and 7
        /// give 0.
        /// </summary>
        int GetDistance(int first, int last)
        {
            int counter = 0;
            for (int i = first; i < last; i++)
                counter++;
            return counter;
        }

        /// <summary>
        /// AC value: the number of distinct differences between all pairs of balls, minus Drawn -
        /// 1. For example, 1, 2, 4 gives differences 1, 3 and 2, three distinct, minus 2 = 1, while
        /// a run from 1 to 6 gives five distinct minus 5 = 0.
        /// </summary>
        private string ACStat_Value(Pick pick)
        {
            int number_drawn = pick.Machines[0].Drawn;
            
            Array inputList = Array.CreateInstance(typeof(int), number_drawn);
            ListDictionary acvalue = new ListDictionary();

            int i = 0;
            foreach (Ball ball in pick.Machines[0].Balls)
            {
                inputList.SetValue(ball.Value, i);
                i++;
            }
                        
            Combinations combinations = new Combinations(inputList, 2);
            foreach (Int32[] combination in combinations)
            {
                BallCollection pair = new BallCollection();
                for (int x = 0; x < combination.Length; x++)
                {
                    int value = (int)combination.GetValue(x);
                    pair.Add(value);
                }

                // Sorting the pair puts the lower ball first, so GetDistance returns the real
                // difference rather than 0.
                pair.Sort();

                int dist = this.GetDistance(pair[0].Value, pair[1].Value);

                if (acvalue.Contains(dist))
                    acvalue[dist] = (int)acvalue[dist] + 1;
                else
                    acvalue.Add(dist, 1);
            }

            return (acvalue.Count - (pick.Machines[0].Drawn - 1)).ToString();
        }

        /// <summary>
        /// Counts the balls of the single drawing that PickCutoff(1, Index) returns which are also
        /// in this drawing.
        /// </summary>
        private string PriorStat_Value(Pick pick)
        {            
            Pick[] cutoff = Workspace.PickCutoff(1, pick.Index);
            int prior = 0;
            foreach (Pick priorpick in cutoff)
            {
                foreach (Ball ball in priorpick.Machines[0].Balls)
                {
                    if (pick.Machines[0].Balls.Contains(ball.Value))
                        prior++;
                }

            }
            return prior.ToString();
        }

        /// <summary>
        /// Sum of the first machine's balls as text, which callers parse back to a number.
        /// </summary>
        private string SumStat_Value(Pick pick)
        {            
            return pick.Machines[0].Balls.Sum().ToString();
        }

        /// <summary>
        /// Counts balls equal to the drawing's day of the month; a drawing on day 14 that includes
        /// a 14 gives 1.
        /// </summary>
        private string CalendarStat_Value(Pick pick)
        {            
            BallCollection balls = pick.Machines[0].Balls;
            int counter = 0;
            int day = pick.Date.Day;
            foreach (Ball ball in balls)
            {
                if (ball.Value == day)
                    counter++;
            }
            return counter.ToString();
        }

        /// <summary>
        /// Counts neighbours in stored order that differ by exactly one, so the result depends on
        /// the order of the balls; sorted 4, 5, 6, 10 gives 2.
        /// </summary>
        private string ConsecutiveStat_Value(Pick pick)
        {
            int counter = 0;
            for (int i = 0; i < pick.Machines[0].Balls.Count - 1; i++)
            {
                int current = pick.Machines[0].Balls[i].Value + 1;
                int next = pick.Machines[0].Balls[i + 1].Value;
                if (current == next)
                    counter++;
            }

            return counter.ToString();
        }

        /// <summary>
        /// Counts balls whose Parity is Odd; EvenStat_Value counts the Even ones.
        /// </summary>
        private string OddStat_Value(Pick pick)
        {
            BallCollection balls = pick.Machines[0].Balls;
            int count = 0;
            foreach (Ball ball in balls)
            {
                if (ball.Parity == ParityType.Odd)
                    count++;
            }

            return count.ToString();
        }

        private string EvenStat_Value(Pick pick)
        {
            BallCollection balls = pick.Machines[0].Balls;
            int count = 0;
            foreach (Ball ball in balls)
            {
                if (ball.Parity == ParityType.Even)
                    count++;
            }

            return count.ToString();
        }

        /// <summary>
        /// Counts balls whose IsPrime is true.
        /// </summary>
        private string PrimeStat_Value(Pick pick)
        {
            int count = 0;
            BallCollection balls = pick.Machines[0].Balls;
            foreach (Ball ball in balls)
            {
                if (ball.IsPrime)
                    count++;
            }

            return count.ToString();
        }

        #region IPlugin Members

        public string Name
        {
            get { return "Lottery Statistics 2009"; }
        }

        /// <summary>
        /// Builds all the tables, so Workspace must already be set through SetWorkspace.
        /// </summary>
        public void Initialize()
        {
            this.Load();
        }

        /// <summary>
        /// Stores the workspace that Load and the readers use; it must be called before Initialize.
        /// </summary>
        public void SetWorkspace(GameWorkspace workspace)
        {
            this.Workspace = workspace;
        }

        #endregion

        #region IPlugin Members


        public string Version
        {
            get { return "1.0.0"; }
        }

        public string Author
        {
            get { return "MilaVik Corp."; }
        }

        /// <summary>
        /// Load adds to whatever collection this holds at that moment, so a replacement set before
        /// Initialize is the one that receives the tables.
        /// </summary>
        public LotteryStatistics Statistics
        {
            get
            {
                return this._statistics;
            }
            set
            {
                this._statistics = value;
            }
        }

        public string Description
        {
            get { return "Contains standard lottery statistics"; }
        }

        /// <summary>
        /// Shows the about box modally, and the using block disposes it after it closes.
        /// </summary>
        public void Show()
        {
            using (AboutBox box = new AboutBox())
                box.ShowDialog();
        }

        #endregion
    }
}
