/*
 * Checks the workspace directly, without the main window: prize matching, the table columns that
 * game selection builds, events with no handlers, filter checks, plug-in loading and drawing
 * cutoffs. Playing and CashBall set up a two-machine game that most of the tests share.
 */
using System.Data;
using Interfaces;
using LotteryManager.Interfaces;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// The workspace rules the jobs rest on: prizes, filters, game selection and plug-ins.
    /// </summary>
    public class WorkspaceTests
    {
        internal static GameWorkspace Playing(GameInfo info)
        {
            GameWorkspace ws = new GameWorkspace();
            ws.AddGameInfo(info);
            // Game number 1 is the first game added, and its Selected flag lands on row 0 of the
            // games table.
            ws.SelectGame(1);
            return ws;
        }

        internal static GameInfo CashBall()
        {
            GameInfo info = new GameInfo("Cash Ball", "ISO 3166-2:US", "ISO 3166-2:US-KY");
            info.Machines.Add(new BallMachine(1, 31, 4, "WB", "White Balls"));
            info.Machines.Add(new BallMachine(1, 31, 1, "CB", "Cash Balls"));
            // Three tiers are split on '|', each a name followed by machine-count pairs: four
            // white balls and the cash ball, three white balls and no cash ball, or the cash ball
            // alone.
            info.Prizes.Parse("Jackpot;0-4,1-1|$50;0-3,1-0|$2;0-0,1-1");
            return info;
        }

        [Fact]
        public void PrizeWon_PaysOnlyWhenCountAndMachineAgree()
        {
            GameWorkspace ws = Playing(CashBall());
            Assert.Equal(3, ws.SelectedGame.Prizes.Count);

            LotteryMatches three = new LotteryMatches();
            three.Add(new LotteryMatch(3, 0));
            three.Add(new LotteryMatch(0, 1));
            // Three white balls and no cash ball match the $50 tier exactly.
            Assert.Equal("$50", ws.PrizeWon(three));

            // The cash ball alone is not the jackpot, and no tier pays 3 and the cash ball.
            three[1].NumberofMatches = 1;
            Assert.Equal(string.Empty, ws.PrizeWon(three));

            LotteryMatches wrongMachine = new LotteryMatches();
            wrongMachine.Add(new LotteryMatch(0, 1));
            wrongMachine.Add(new LotteryMatch(3, 1));
            // Both entries carry 1 as their second argument, so no entry pairs three matches with
            // the white ball machine, and no tier pays.
            Assert.Equal(string.Empty, ws.PrizeWon(wrongMachine));
        }

        [Fact]
        public void SelectGame_BuildsBallDateTypeAndIdColumns()
        {
            GameWorkspace ws = Playing(CashBall());

            // There is one column per white ball, numbered 1 to 4, one unnumbered column for the
            // single cash ball, then Date, Type and ID.
            string[] picks = { "WB 1", "WB 2", "WB 3", "WB 4", "CB", "Date", "Type", "ID" };
            Assert.Equal(picks.Length, ws.Picks.Columns.Count);
            for (int i = 0; i < picks.Length; i++)
                Assert.Equal(picks[i], ws.Picks.Columns[i].ColumnName);
            Assert.Equal(8, ws.Drawings.Columns.Count);
            Assert.True(ws.Winnings.Columns.Contains("Matches"));
            Assert.True((bool)ws.Games.Rows[0]["Selected"]);
        }

        [Fact]
        public void Events_WithNoHandlerAttached_ChangeTheDataOnly()
        {
            // Playing adds the game info with no GameInfoAdded handler.
            GameWorkspace ws = Playing(CashBall());
            // The test passes if adding a newsfeed and raising GameChanged and DrawingsUpdated
            // don't throw with no handlers attached.
            ws.AddNewsfeed("Results", "results.xml");
            Assert.Single(ws.Newsfeeds);
            ws.GameChanged(1);
            ws.DrawingsUpdated();
        }

        [Fact]
        public void PassedAllChecks_InvertedFilterTurnsTheResult()
        {
            GameWorkspace ws = Playing(CashBall());
            Pick pick = new Pick();
            pick.Machines.Add(new BallMachine(1, 31, 4));
            foreach (int n in new[] { 2, 4, 6, 8 })
                pick.Machines[0].Balls.Add(n);

            Filter even = new Filter("Even", "", "even");
            even.OnBeginCheck += delegate (Pick p) { return p.Machines[0].Balls[0].Parity == ParityType.Even; };
            ws.Filters.Add(even);
            ws.Filters.Pick = pick;

            // A disabled filter is skipped, so the set passes. Once enabled, its check sees an
            // even first ball and passes; once inverted, the same result fails.
            Assert.True(ws.Filters.PassedAllChecks());
            even.Enabled = true;
            Assert.True(ws.Filters.PassedAllChecks());
            even.Inverted = true;
            Assert.False(ws.Filters.PassedAllChecks());
            Assert.Equal(1, ws.GetFilterCount(FilterStatus.Enabled));
        }

        [Fact]
        public void LoadPlugins_FindsEveryPluginWithItsType()
        {
            PluginCollection plugins = new PluginCollection();
            plugins.LoadPlugins();

            System.Collections.Generic.List<PluginType> types = new System.Collections.Generic.List<PluginType>();
            foreach (Plugin p in plugins)
            {
                types.Add(p.Type);
                if (p.Type == PluginType.Game)
                    Assert.IsAssignableFrom<IGamePlugin>(p.PluginInterface);
                if (p.Type == PluginType.Statistic)
                    Assert.IsAssignableFrom<IStatisticPlugin>(p.PluginInterface);
            }
            // Each of the six plug-in types must be found at least once, and game and statistic
            // plug-ins must expose their matching interface.
            foreach (PluginType type in new[] { PluginType.Filter, PluginType.Game, PluginType.Wheel, PluginType.Statistic, PluginType.Newsfeed, PluginType.Chat })
                Assert.Contains(type, types);
        }

        [Fact]
        public void PickCutoff_TakesTheLastDrawingsOldestFirst()
        {
            GameWorkspace ws = Playing(CashBall());
            for (int day = 1; day <= 4; day++)
            {
                Pick p = new Pick();
                p.Date = new System.DateTime(2009, 3, day);
                p.Type = PickType.Drawing;
                p.Machines.Add(new BallMachine(1, 31, 4));
                p.Machines.Add(new BallMachine(1, 31, 1));
                for (int b = 1; b <= 5; b++)
                    p.Machines[b < 5 ? 0 : 1].Balls.Add(day + b);
                ws.Drawings.Rows.Add(p.ToDataRow(ws.Drawings));
            }

            // Day d's drawing holds d+1 to d+4 and the cash ball d+5, so day 4 reads 5 6 7 8 and
            // 9. A cutoff of 2 gives days 3 and 4, oldest first.
            Pick[] last = ws.PickCutoff(2);
            Assert.Equal(new System.DateTime(2009, 3, 3), last[0].Date);
            Assert.Equal(new System.DateTime(2009, 3, 4), last[1].Date);
            Assert.Equal(8, last[1].Machines[0].Balls[3].Value);
            Assert.Equal(9, last[1].Machines[1].Balls[0].Value);

            // Asking for six returns only the four that exist. The drawing before day 4 is row 2,
            // and an unknown ID gives null.
            Pick[] more = ws.PickCutoff(6);
            Assert.Equal(4, more.Length);
            Assert.Equal(2, ws.FetchPreviousPick(last[1]).Index);
            Assert.Null(ws.FetchPick("99"));
        }
    }
}
