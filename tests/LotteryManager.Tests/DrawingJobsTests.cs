using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Interfaces;
using LotteryManager.Interfaces;
using Xunit;

namespace LotteryManager.Tests
{
    /// <summary>
    /// The drawings jobs of the main window.
    /// </summary>
    public class DrawingJobsTests
    {
        /// <summary>
        /// Runs the Update Drawings window for the game on its chosen service, as its button's
        /// worker thread does.
        /// </summary>
        private static void Update(MainWindow w, string game, int service)
        {
            w.Play(game);
            GameWorkspace workspace = w.Workspace;
            DrawingUpdate update = new DrawingUpdate(ref workspace);
            update.Show();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((System.Windows.Forms.ComboBox)typeof(DrawingUpdate).GetField("cboServices", flags).GetValue(update)).SelectedIndex = service;
            typeof(DrawingUpdate).GetMethod("Generate", flags).Invoke(update, null);
        }

        [Fact]
        public void UpdateDrawings_ReadsBothResultsFormats()
        {
            Dictionary<string, string> files = new Dictionary<string, string>();
            files["/pb"] = "Draw Date   WB1 WB2 WB3 WB4 WB5 PB\n03/14/2009  08  19  24  37  55  11\n03/07/2009  05  12  20  33  41  07\n";
            files["/mm"] = "Mega Millions\n03/06/2009; 5, 12, 20, 33, 41; 7\n03/10/2009; 1, 9, 26, 38, 52; 44\n";
            string powerball = UserSettings.Default.powerballurl;
            string megamillions = UserSettings.Default.megamillionsurl;
            using (FeedServer server = new FeedServer(files))
            {
                try
                {
                    UserSettings.Default.powerballurl = server.Url("/pb");
                    UserSettings.Default.megamillionsurl = server.Url("/mm");
                    MainWindow w = new MainWindow();

                    Update(w, "Powerball", 1);
                    Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
                    Pick first = new Pick(w.Workspace.SelectedGame, w.Workspace.Drawings.Rows[0]);
                    Assert.Equal(new DateTime(2009, 3, 7), first.Date);
                    Assert.Equal(41, first.Machines[0].Balls[4].Value);
                    Assert.Equal(7, first.Machines[1].Balls[0].Value);
                    Assert.Equal(2, w.List("lvwDrawings").Items.Count);

                    Update(w, "Mega Millions", 0);
                    Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
                    Pick last = new Pick(w.Workspace.SelectedGame, w.Workspace.Drawings.Rows[1]);
                    Assert.Equal(new DateTime(2009, 3, 10), last.Date);
                    Assert.Equal(52, last.Machines[0].Balls[4].Value);
                    Assert.Equal(44, last.Machines[1].Balls[0].Value);
                }
                finally
                {
                    UserSettings.Default.powerballurl = powerball;
                    UserSettings.Default.megamillionsurl = megamillions;
                }
            }
        }

        [Fact]
        public void Import_AddsGoodLinesAndStopsAtABadOne()
        {
            MainWindow w = new MainWindow();
            w.Play("Powerball");
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "3/7/2009,1,2,3,4,5,6\n3/8/2009,7,8,9,10,11,12\n3/9/2009,1,2,3,4,99,6\n3/10/2009,1,2,3,4,5,6\n");

            string result = w.Form.ImportDrawings(file);

            Assert.StartsWith("Line 3: 99 is not between 1 and 59.", result);
            Assert.EndsWith("2 drawings were imported.", result);
            Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
            File.WriteAllText(file, "3/11/2009,1,2,3,4,5\n");
            Assert.StartsWith("Line 1: too few balls.", w.Form.ImportDrawings(file));
            File.Delete(file);
        }

        [Fact]
        public void DrawingsList_ShowsAllOrTheLastDrawings()
        {
            MainWindow w = StatisticJobsTests.WithDrawings(12, "Powerball");
            System.Windows.Forms.ListBox list = w.Get<System.Windows.Forms.ListBox>("DrawingsList");

            list.SelectedIndex = 1;
            Assert.Equal(w.Workspace.DrawingCutoff, w.List("lvwDrawings").Items.Count);
            Assert.Equal(new DateTime(2009, 3, 12).ToShortDateString(), w.List("lvwDrawings").Items[w.Workspace.DrawingCutoff - 1].SubItems[6].Text);
            list.SelectedIndex = 0;
            Assert.Equal(12, w.List("lvwDrawings").Items.Count);
        }
    }
}
