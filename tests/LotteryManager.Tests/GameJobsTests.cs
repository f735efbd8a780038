/*
 * Exercises the workspace and game jobs of the main window through public Form1 methods and the
 * MainWindow wrapper. The tests cover the games, countries, wheels, filters and chat channel of a
 * new workspace; the lists and statistics built when a game is played; a workspace saved and
 * reopened; a game added from text; and copying and deleting selected picks. Each test builds its
 * own window. UserSettings is shared by all tests, so the settings test restores the value it
 * changes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Interfaces;
using LotteryManager.Interfaces;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// The workspace and games jobs of the main window, through the methods their handlers call.
    /// </summary>
    public class GameJobsTests
    {
        [Fact]
        public void New_ListsTheGamesOfThePluginsAndTheirCountries()
        {
            MainWindow w = new MainWindow();

            // Lower bounds rather than exact counts, so the test holds however many games and
            // filters are loaded.
            Assert.True(w.Workspace.Games.Rows.Count > 40);
            Assert.Equal(w.Workspace.Games.Rows.Count, w.List("lvwGames").Items.Count);
            TreeView tree = w.Get<TreeView>("GamesTree");
            // Tree nodes are keyed by ISO 3166-2 codes, with a state node nested under its country
            // node.
            Assert.NotNull(tree.Nodes["ISO 3166-2:US"].Nodes["ISO 3166-2:US-OR"]);
            Assert.True(w.Workspace.Wheels.Count > 0);
            Assert.True(w.Workspace.Filters.Count > 40);
            Assert.Equal("#lottery", w.Get<ListBox>("ChatList").Items[0]);
            Assert.Equal("localhost", w.Workspace.ChatChannels[0].Server);

            // LoadGames with a subdivision code narrows the games list to that region, here to
            // between 1 and 10 games.
            w.Form.LoadGames("ISO 3166-2:US-OR");
            Assert.InRange(w.List("lvwGames").Items.Count, 1, 10);
        }

        [Fact]
        public void Play_BuildsTheListsAndTheStatistics()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");

            Assert.Equal("Powerball", w.Workspace.SelectedGame.Name);
            Assert.Equal("WB 1", w.List("lvwPicks").Columns[0].Text);
            Assert.Equal("PB", w.List("lvwDrawings").Columns[5].Text);
            Assert.Equal("Prize", w.List("lvwWinnings").Columns[w.List("lvwWinnings").Columns.Count - 1].Text);
            Assert.True(w.Workspace.Statistics.Count > 10);
            Assert.Equal(w.Workspace.Statistics.Count, w.Get<ListBox>("StatsList").Items.Count);
        }

        [Fact]
        public void SaveAndOpen_BringBackTheGameDrawingsAndPicks()
        {
            MainWindow w = new MainWindow();
            w.Play("Mega Millions");
            // AddPick returns null when the pick is accepted. Numbers are given per machine, one
            // space-separated string for each.
            Assert.Null(w.Form.AddPick(w.Workspace.Drawings, PickType.Drawing, "3/7/2009", new[] { "1 2 3 4 5", "6" }));
            Assert.Null(w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "3/7/2009", new[] { "5 4 3 2 10", "7" }));
            string file = Path.GetTempFileName();
            w.Form.SaveFile(file);
            // SaveFile also stores the path in the workspace setting.
            Assert.Equal(file, UserSettings.Default.workspace);

            MainWindow again = new MainWindow();
            again.Form.OpenFile(file);

            Assert.Equal("Mega Millions", again.Workspace.SelectedGame.Name);
            Assert.Equal(1, again.Workspace.Drawings.Rows.Count);
            Pick pick = new Pick(again.Workspace.SelectedGame, again.Workspace.Picks.Rows[0]);
            Assert.Equal(PickType.Favorite, pick.Type);
            Assert.Equal(new DateTime(2009, 3, 7), pick.Date);
            // The fifth white ball (10) and the bonus ball (7) must come back unchanged after the
            // save and open.
            Assert.Equal(10, pick.Machines[0].Balls[4].Value);
            Assert.Equal(7, pick.Machines[1].Balls[0].Value);
            Assert.Single(again.List("lvwPicks").Items);
            File.Delete(file);
        }

        [Fact]
        public void AddGame_TurnsMachinesAndPrizesIntoAPlayableGame()
        {
            MainWindow w = new MainWindow();
            int games = w.Workspace.Games.Rows.Count;

            // A blank name and a non-number in the machine text each return a message, and neither
            // adds a game row.
            Assert.NotNull(w.Form.AddNewGame(" ", "X", "Y", "1 10 3", ""));
            Assert.NotNull(w.Form.AddNewGame("Bad", "X", "Y", "1 ten 3", ""));
            Assert.Equal(games, w.Workspace.Games.Rows.Count);

            // The machine text has one group per machine, separated by semicolons: lowest, highest
            // and drawn numbers, a short name, then a long name. "1 5 1 PB Power Ball" is one ball
            // drawn from 1 to 5. In the prize text, | separates prizes and "0-3,1-1" means 3 on
            // machine 0 and 1 on machine 1.
            Assert.Null(w.Form.AddNewGame("Tiny", "Nowhere", "North", "1 10 3 WB White Balls; 1 5 1 PB Power Ball", "Jackpot;0-3,1-1|$1;0-0,1-1"));
            Assert.Equal(games + 1, w.Workspace.Games.Rows.Count);
            w.Play("Tiny");

            Assert.Equal("Power Ball", w.Workspace.SelectedGame.Machines[1].Name);
            // The three white-ball columns take indexes 0 to 2, so the PB column comes at 3.
            Assert.Equal("PB", w.Workspace.Picks.Columns[3].ColumnName);
            Assert.Equal(2, w.Workspace.SelectedGame.Prizes.Count);
            string info = w.Form.GameInfoText(w.Workspace.SelectedGame);
            Assert.Contains("Power Ball (PB), 1 drawn from 1 to 5", info);
            Assert.Contains("Jackpot: 3 on machine 0; 1 on machine 1;", info);
        }

        [Fact]
        public void CopyAndDelete_ActOnTheSelectedPicks()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            w.Form.AddRandomPick();
            w.Form.AddPick(w.Workspace.Picks, PickType.Favorite, "1/2/2010", new[] { "1 2 3 4 5", "6" });
            ListView picks = w.List("lvwPicks");
            picks.Items[1].Selected = true;

            // Only the selected favorite at index 1 is copied: its numbers, date and type,
            // separated by tabs and ended by a newline.
            Assert.Equal("1\t2\t3\t4\t5\t6\t01/02/2010\tFavorite" + Environment.NewLine, Form1.CopyText(picks));

            w.Form.DeleteSelected(picks, w.Workspace.Picks);
            Assert.Single(picks.Items);
            Assert.Equal(1, w.Workspace.Picks.Rows.Count);
            // The unselected random pick, added first, is the one left.
            Assert.Equal(PickType.Random, (PickType)w.Workspace.Picks.Rows[0]["Type"]);
        }
    

        [Fact]
        public void Settings_SavedKeepTheirValuesAndDefaults()
        {
            MainWindow w = new MainWindow();
            int hot = UserSettings.Default.hotcutoff;
            try
            {
                UserSettings.Default.hotcutoff = hot + 2;
                // Save then Reload reads the value back from storage. HotCutoff follows the
                // setting, so the workspace reads it rather than a copy made at start.
                UserSettings.Default.Save();
                UserSettings.Default.Reload();
                Assert.Equal(hot + 2, UserSettings.Default.hotcutoff);
                Assert.Equal(hot + 2, w.Workspace.HotCutoff);
                Assert.Equal("localhost", UserSettings.Default.chatserver);
                Assert.Equal(UserSettings.Default.theme, w.Get<ComponentFactory.Krypton.Toolkit.KryptonManager>("kryptonManager1").GlobalPaletteMode);
            }
            finally
            {
                UserSettings.Default.hotcutoff = hot;
                UserSettings.Default.Save();
            }
        }
    }
}
