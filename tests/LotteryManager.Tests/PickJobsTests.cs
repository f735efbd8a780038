/*
 * Drives the main window's pick jobs through the form methods its handlers call, then reads back
 * the picks table, the picks list view and private members reached by reflection. Each test opens
 * a fresh window and plays a game first, because the methods work on the workspace's selected game
 * and its picks table. The add methods return a message on error and null on success, so tests
 * check both the return value and whether a row appeared.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using LotteryManager.Interfaces;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// The picks jobs of the main window, through the methods their handlers call.
    /// </summary>
    public class PickJobsTests
    {
        [Fact]
        public void FavoritePick_IsAddedOnlyWithTheRightNumbers()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");

            // Four inputs are rejected: too few white balls, a ball above 59, a repeated ball and
            // an unreadable date. Each returns a message, and the zero row count confirms that
            // none of them added a row.
            Assert.Contains("5 numbers", w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 2 3 4", "6" }));
            Assert.Contains("60 is not between 1 and 59", w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 2 3 4 60", "6" }));
            Assert.Contains("twice", w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 2 3 4 4", "6" }));
            Assert.NotNull(w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "someday", new[] { "1 2 3 4 5", "6" }));
            Assert.Equal(0, w.Workspace.Picks.Rows.Count);

            // The balls are given out of order, but the list shows them ascending. So 2 lands in
            // the item text and 59 in sub-item 4, the fifth white ball, with the pick type at
            // sub-item 7.
            Assert.Null(w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "59 2 13 4 5", "39" }));
            ListViewItem item = w.List("lvwPicks").Items[0];
            Assert.Equal("2", item.Text);
            Assert.Equal("59", item.SubItems[4].Text);
            Assert.Equal("Favorite", item.SubItems[7].Text);
        }

        [Fact]
        public void RandomPick_FillsEveryMachineWithDistinctBallsInRange()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            // Twenty draws give repeats or out-of-range values many chances to appear. Each pick
            // must hold five distinct white balls in 1 to 59 and one power ball in 1 to 39.
            for (int i = 0; i < 20; i++)
                w.Form.AddRandomPick();

            foreach (System.Data.DataRow row in w.Workspace.Picks.Rows)
            {
                Pick pick = new Pick(w.Workspace.SelectedGame, row);
                Assert.Equal(PickType.Random, pick.Type);
                List<int> seen = new List<int>();
                foreach (Ball ball in pick.Machines[0].Balls)
                {
                    Assert.InRange(ball.Value, 1, 59);
                    Assert.DoesNotContain(ball.Value, seen);
                    seen.Add(ball.Value);
                }
                Assert.Equal(5, seen.Count);
                Assert.InRange(pick.Machines[1].Balls[0].Value, 1, 39);
            }
        }

        [Fact]
        public void Search_SelectsThePicksHoldingAllTheNumbers()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            // The two picks share only the white ball 1. Searching for 1 and 2 selects just the
            // first item, while 1 alone matches both, and the return value is the number selected.
            w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 2 3 4 5", "6" });
            w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 7 8 9 10", "11" });

            Assert.Equal(1, w.Form.SearchList(w.List("lvwPicks"), new List<int> { 1, 2 }));
            Assert.True(w.List("lvwPicks").Items[0].Selected);
            Assert.Equal(2, w.Form.SearchList(w.List("lvwPicks"), new List<int> { 1 }));
        }

        [Fact]
        public void CombinationsAndOdds_FollowTheMachinesAndTiers()
        {
            MainWindow w = new MainWindow();
            // The game string gives the machine's range 1 to 49, six drawn, a code and a name. The
            // prize string splits tiers on '|', each a name followed by machine-count pairs: six
            // on machine 0 for the jackpot and three for $10.
            Assert.Null(w.Form.AddNewGame("Six of 49", "X", "Y", "1 49 6 WB White Balls", "Jackpot;0-6|$10;0-3"));
            w.Play("Six of 49");

            // One machine taking 6 of 49 gives C(49,6) = 13,983,816 combinations, which is also
            // the jackpot's odds.
            Assert.Contains("13,983,816 combinations", w.Form.CombinationsText(w.Workspace.SelectedGame));
            string odds = w.Form.OddsText(w.Workspace.SelectedGame);
            Assert.Contains("Jackpot (6 of White Balls;): 1 in 13,983,816.00", odds);
            // C(6,3) * C(43,3) = 246,820 ways to match exactly three.
            Assert.Contains("$10 (3 of White Balls;): 1 in 56.66", odds);

            w.Play("Powerball");
            // The machines multiply: C(59,5) = 5,006,386 white ball sets times 39 power balls
            // gives 195,249,054.
            Assert.Contains("All machines: 195,249,054 combinations", w.Form.CombinationsText(w.Workspace.SelectedGame));
        }

        [Fact]
        public void FullWheel_AddsEveryCombinationOfThePool()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");

            // The pool 1 2 3 60 is refused because 60 is above 59, and it adds no rows, as the
            // later count of 21 shows.
            Assert.NotNull(w.Form.AddWheel("3/7/2009", string.Empty, "1 2 3 60"));
            // Seven numbers taken five at a time yield C(7,5) = 21 picks, each with one power
            // ball. The HashSet catches any repeated white ball set.
            Assert.Null(w.Form.AddWheel("3/7/2009", string.Empty, "1 2 3 4 5 6 7"));

            Assert.Equal(21, w.Workspace.Picks.Rows.Count);
            HashSet<string> seen = new HashSet<string>();
            foreach (System.Data.DataRow row in w.Workspace.Picks.Rows)
            {
                Pick pick = new Pick(w.Workspace.SelectedGame, row);
                Assert.Equal(PickType.Wheel, pick.Type);
                Assert.Single(pick.Machines[1].Balls);
                string numbers = string.Empty;
                foreach (Ball b in pick.Machines[0].Balls)
                    numbers += b.Value + " ";
                Assert.True(seen.Add(numbers), numbers);
            }
        }

        [Fact]
        public void KeyWheel_PutsTheKeysInEveryPick()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");

            // Keys 1 and 2 go into every pick, and the remaining three balls come from the
            // four-number pool, so there are C(4,3) = 4 picks.
            Assert.Null(w.Form.AddWheel("3/7/2009", "1 2", "3 4 5 6"));

            Assert.Equal(4, w.Workspace.Picks.Rows.Count);
            foreach (System.Data.DataRow row in w.Workspace.Picks.Rows)
            {
                Pick pick = new Pick(w.Workspace.SelectedGame, row);
                Assert.True(pick.Machines[0].Balls.Contains(1) && pick.Machines[0].Balls.Contains(2));
                Assert.Equal(5, pick.Machines[0].Balls.Count);
            }
        }

        [Fact]
        public void PicksList_ShowsThePicksOfTheChosenType()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            w.Form.AddRandomPick();
            w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "1 2 3 4 5", "6" });
            ListBox list = w.Get<ListBox>("PicksList");

            // Choosing a type in the list box refilters the picks list at once, and "All" brings
            // both picks back.
            list.SelectedItem = "Random";
            Assert.Single(w.List("lvwPicks").Items);
            Assert.Equal("Random", w.List("lvwPicks").Items[0].SubItems[7].Text);
            list.SelectedItem = "All";
            Assert.Equal(2, w.List("lvwPicks").Items.Count);
        }
    }
}

namespace LotteryManager.Tests
{
    public class ShortWheelTests
    {
        [Fact]
        public void ShortWheel_MapsTheWheelLettersOntoTheChosenNumbers()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            global::Interfaces.GameWorkspace workspace = w.Workspace;
            // The dialog takes the workspace by ref, so a local variable holds it. The wheel's
            // picks land in the same picks table the window reads.
            WheelShort wheel = new WheelShort(ref workspace);
            int finished = 0;
            wheel.OnFinished += delegate { finished++; };
            wheel.Show();

            System.Reflection.BindingFlags flags = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
            // After Reset the selector still takes the ten numbers of the chosen wheel.
            typeof(WheelShort).GetMethod("btnReset_Click", flags).Invoke(wheel, new object[] { null, System.EventArgs.Empty });
            Assert.Equal(10, ((LotteryDraw)typeof(WheelShort).GetField("LotteryDrawBalls", flags).GetValue(wheel)).MaxSelected);
            BallMachines machines = (BallMachines)typeof(WheelShort).GetField("Machines", flags).GetValue(wheel);
            // The ten numbers go into machine 0 in order, so letter A maps to 3, B to 6 and so on
            // up to J at 30. The word ACDFI then reads 3, 9, 12, 18, 27.
            foreach (int n in new[] { 3, 6, 9, 12, 15, 18, 21, 24, 27, 30 })
                machines[0].Balls.Add(n);
            typeof(WheelShort).GetMethod("btnWheel_Click", flags).Invoke(wheel, new object[] { null, System.EventArgs.Empty });

            // "Pick 5 Abbreviated 2 if 2 of 10": six words over the letters A to J.
            Assert.Equal(1, finished);
            Assert.Equal(6, w.Workspace.Picks.Rows.Count);
            Pick first = new Pick(w.Workspace.SelectedGame, w.Workspace.Picks.Rows[0]);
            int[] acdfi = { 3, 9, 12, 18, 27 };
            for (int i = 0; i < 5; i++)
                Assert.Equal(acdfi[i], first.Machines[0].Balls[i].Value);
            Assert.Equal(PickType.Wheel, first.Type);
            Assert.Single(first.Machines[1].Balls);
        }

        [Fact]
        public void LotteryDraw_ClickedTwiceWithNoHandlers_AddsAndRemovesTheNumber()
        {
            // Clicking the control at index 2 adds the ball 3, and a second click on it removes
            // the ball again; neither click needs an event handler attached.
            LotteryDraw draw = new LotteryDraw();
            draw.MaxNumbers = 10;
            System.Reflection.MethodInfo click = typeof(LotteryDraw).GetMethod("pictureBox_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            click.Invoke(draw, new object[] { draw.Controls[2], System.EventArgs.Empty });
            Assert.Equal(3, draw.Balls[0].Value);
            click.Invoke(draw, new object[] { draw.Controls[2], System.EventArgs.Empty });
            Assert.Empty(draw.Balls);
        }
    }
}
