/*
 * Builds games with drawings, then checks the statistics, winnings, strategy filter, graph and
 * publish jobs of the main window through the form methods behind its controls. WithDrawings fills
 * the drawings table with random sorted drawings shaped by the selected game's machines, and the
 * filter and graph tests reuse it. Results are read back from the list views the jobs fill, the
 * selection they leave and the workspace tables. Publishing runs against a local feed server, with
 * the blog URL setting swapped in and restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Interfaces;
using LotteryManager.Interfaces;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// The statistics, winnings and strategy jobs of the main window.
    /// </summary>
    public class StatisticJobsTests
    {
        /// <summary>
        /// A game played with drawings, one a day from March 1, 2009.
        /// </summary>
        internal static MainWindow WithDrawings(int count, string game)
        {
            // Each drawing copies every machine's range and drawn count, draws that many random
            // balls and sorts them. Days run from 1 to count within one month, so a count above 31
            // makes the DateTime constructor throw.
            MainWindow w = new MainWindow();
            w.Play(game);
            Random random = new Random(7);
            for (int day = 1; day <= count; day++)
            {
                Pick drawing = new Pick();
                drawing.Date = new DateTime(2009, 3, day);
                drawing.Type = PickType.Drawing;
                foreach (BallMachine m in w.Workspace.SelectedGame.Machines)
                {
                    BallMachine machine = new BallMachine(m.MinBallValue, m.MaxBallValue, m.Drawn);
                    for (int b = 0; b < m.Drawn; b++)
                        machine.AddRandomBall();
                    machine.Balls.Sort();
                    drawing.Machines.Add(machine);
                }
                w.Workspace.Drawings.Rows.Add(drawing.ToDataRow(w.Workspace.Drawings));
            }
            return w;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(12)]
        public void EveryStatisticGroup_ReadsToItsEnd(int drawings)
        {
            // A small game: Normal Distribution sums every combination of its numbers.
            MainWindow w = WithDrawings(drawings, "Cash 5");
            // With one drawing and with twelve, each group must fill one column per statistic
            // item. Drawing Summary shows one row per drawing, up to DrawingCutoff rows.
            ListView table = w.List("lvwStatistics");

            foreach (LotteryStatisticGroup group in w.Workspace.Statistics)
            {
                w.Form.ShowStatistic(group);
                Assert.Equal(group.Items.Count, table.Columns.Count);
                if (group.Name == "Drawing Summary")
                    Assert.Equal(Math.Min(drawings, w.Workspace.DrawingCutoff), table.Items.Count);
            }
        }

        [Fact]
        public void Statistics_CountWhatTheirColumnsSay()
        {
            MainWindow w = new MainWindow();
            w.Play("Lotto Plus");
            string[] drawings = { "4 6 9 19 29 39", "1 2 3 5 7 8", "4 10 11 12 13 14", "2 15 16 17 18 20" };
            for (int i = 0; i < drawings.Length; i++)
                w.Form.AddPick(w.Workspace.Drawings, PickType.Drawing, "3/" + (i + 1) + "/2009", new[] { drawings[i] });
            ListView table = w.List("lvwStatistics");
            foreach (LotteryStatisticGroup group in w.Workspace.Statistics)
            {
                // Normal Distribution sums every combination of the 44 numbers: not read here.
                if (group.Name != "Normal Distribution")
                    w.Form.ShowStatistic(group);
                // Divisors and Spacing both read Items[0], the row of the first drawing, 4 6 9 19
                // 29 39.
                if (group.Name == "Divisors")
                {
                    Assert.Equal("03", table.Items[0].SubItems[1].Text);
                    Assert.Equal("06", table.Items[0].SubItems[2].Text);
                }
                // Gaps 2, 3, 10, 10 and 10 total 35 over five gaps.
                if (group.Name == "Spacing")
                    Assert.Equal("7", table.Items[0].SubItems[7].Text);
                // Ball 2 misses, hits, misses and hits: two hits after one miss each.
                if (group.Name == "Skip and Hit")
                    Assert.Equal("2", table.FindItemWithText("02").SubItems[2].Text);
            }
        }
    }
}

namespace LotteryManager.Tests
{
    public class WinningJobsTests
    {
        [Fact]
        public void FindWinnings_ComparesEachPickWithTheDrawingOfItsDate()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            // The first pick shares 1 2 3 and the power ball, and the wheel shares all five white
            // balls but not the power ball. The last pick's date has no drawing, so FindWinnings
            // counts 2.
            w.Form.AddPick(w.Workspace.Drawings, PickType.Drawing, "3/7/2009", new[] { "1 2 3 4 5", "6" });
            w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 2 3 10 11", "6" });
            w.Form.AddPick(w.Workspace.Picks, PickType.Wheel, "3/7/2009", new[] { "1 2 3 4 5", "7" });
            w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/8/2009", new[] { "1 2 3 4 5", "6" });

            Assert.Equal(2, w.Form.FindWinnings());

            // Row 0 holds the first pick's matches, one entry per machine: three white balls and
            // the power ball, which pay $100. The wheel's five white balls pay $200,000.
            LotteryMatches matches = (LotteryMatches)w.Workspace.Winnings.Rows[0]["Matches"];
            Assert.Equal(3, matches[0].NumberofMatches);
            Assert.Equal(1, matches[1].NumberofMatches);
            System.Windows.Forms.ListView list = w.List("lvwWinnings");
            Assert.Equal("$100", list.Items[0].SubItems[8].Text);
            Assert.Equal("$200,000", list.Items[1].SubItems[8].Text);

            w.Get<System.Windows.Forms.ListBox>("WinningsList").SelectedItem = "Wheel";
            Assert.Single(list.Items);
        }

        [Fact]
        public void StrategySearch_SelectsTheDrawingsThatPassTheEnabledFilters()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            w.Form.AddPick(w.Workspace.Drawings, PickType.Drawing, "3/7/2009", new[] { "2 4 6 8 9", "10" });
            w.Form.AddPick(w.Workspace.Drawings, PickType.Drawing, "3/8/2009", new[] { "1 3 5 7 9", "11" });
            // With no filter enabled, every drawing passes and is counted.
            Assert.Equal(2, w.Form.StrategySearch());

            foreach (IFilter filter in w.Workspace.Filters)
            {
                if (filter.PropertyKey == "even")
                {
                    // The first drawing holds at least four even numbers and the second none, so
                    // only the first falls in the range 4 to 6. Inverting the filter moves the
                    // selection to the second drawing.
                    filter.Enabled = true;
                    filter.From = 4;
                    filter.To = 6;
                    Assert.Equal(1, w.Form.StrategySearch());
                    Assert.True(w.List("lvwDrawings").Items[0].Selected);
                    filter.Inverted = true;
                    Assert.Equal(1, w.Form.StrategySearch());
                    Assert.True(w.List("lvwDrawings").Items[1].Selected);
                    filter.Enabled = false;
                }
            }
        }

        [Fact]
        public void Filters_CountOverTheWholePick()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            string[] drawings = { "2 4 6 8 9", "2 4 5 8 9", "4 6 7 11 13", "9 19 29 39 40" };
            for (int i = 0; i < drawings.Length; i++)
                w.Form.AddPick(w.Workspace.Drawings, PickType.Drawing, "3/" + (i + 1) + "/2009", new[] { drawings[i], "10" });

            // Divisor sums 1+3+6+7+4; two consecutive pairs; three primes; four balls ending in
            // 9, so four 9 digits.
            object[,] cases = { { "divisor", 21, 0 }, { "consecutive", 2, 1 }, { "prime", 3, 2 }, { "lastdigit", 4, 3 }, { "samedigit", 4, 3 } };
            // Each row gives a filter key, a count used as both From and To so that only that
            // exact count passes, and the index of the one drawing expected to pass. Each filter
            // is disabled again before the next case so that cases don't combine.
            for (int c = 0; c < cases.GetLength(0); c++)
            {
                foreach (IFilter filter in w.Workspace.Filters)
                {
                    if (filter.PropertyKey != (string)cases[c, 0])
                        continue;
                    filter.Enabled = true;
                    filter.From = filter.To = (int)cases[c, 1];
                    Assert.Equal(1, w.Form.StrategySearch());
                    Assert.True(w.List("lvwDrawings").Items[(int)cases[c, 2]].Selected, filter.PropertyKey);
                    filter.Enabled = false;
                }
            }
        }

        [Fact]
        public void EveryFilter_RunsOverEveryDrawing()
        {
            MainWindow w = StatisticJobsTests.WithDrawings(12, "Powerball");
            foreach (IFilter filter in w.Workspace.Filters)
            {
                // A range of 0 to 99, with one filter enabled at a time, runs each filter's check
                // over all twelve drawings. The test passes if none of them throws.
                filter.Enabled = true;
                filter.From = 0;
                filter.To = 99;
                w.Form.StrategySearch();
                filter.Enabled = false;
            }
        }

        [Fact]
        public void GraphAndPublish_TakeTheStatisticShown()
        {
            MainWindow w = StatisticJobsTests.WithDrawings(12, "Powerball");
            System.Windows.Forms.ListBox stats = w.Get<System.Windows.Forms.ListBox>("StatsList");
            LotteryStatisticGroup frequency = null;
            foreach (LotteryStatisticGroup group in w.Workspace.Statistics)
            {
                if (group.Name == "Number Frequency")
                    frequency = group;
            }
            stats.SelectedItem = frequency;

            // DrawGraph draws one bar per row of the shown statistic, and the chart title carries
            // the group name.
            w.Form.DrawGraph(frequency);
            Nevron.Chart.WinForm.NChartControl chart = w.Get<Nevron.Chart.WinForm.NChartControl>("nChartControl1");
            Assert.Equal(w.List("lvwStatistics").Items.Count, chart.Bars.Count);
            Assert.Contains("Number Frequency Graph", chart.Title);

            Dictionary<string, string> blog = new Dictionary<string, string>();
            // The server answers /RPC2 with an XML-RPC response whose single string value is 17,
            // and Publish returns that value.
            blog["/RPC2"] = "<?xml version=\"1.0\"?><methodResponse><params><param><value><string>17</string></value></param></params></methodResponse>";
            string url = UserSettings.Default.blogurl;
            using (FeedServer server = new FeedServer(blog))
            {
                UserSettings.Default.blogurl = server.Url("/RPC2");
                try
                {
                    Assert.Equal("17", w.Form.Publish());
                }
                finally
                {
                    // Restoring the setting in finally keeps it from pointing at the closed local
                    // server, even when the assertion fails.
                    UserSettings.Default.blogurl = url;
                }
            }
        }
    }
}
