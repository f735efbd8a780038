/*
 * Drives the main window's drawing jobs: downloading results from a local FeedServer in two text
 * layouts, importing drawings from a CSV file, and switching the drawings list between all
 * drawings and the latest ones. Update opens the Update Drawings window on the workspace, picks a
 * service and calls the button handler by reflection. It then pumps window messages until the
 * window disposes itself or 20 seconds pass. The download test points the user settings' result
 * addresses at the server and restores them in finally, because the settings are shared with later
 * tests.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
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
        /// Chooses the service in the Update Drawings window of the game played and presses its
        /// button, off until then; waits while the worker thread reads and the window closes.
        /// Windows may be touched only on their own thread. An error box is closed.
        /// </summary>
        private static void Update(MainWindow w, int service)
        {
            // The workspace is copied into a local because DrawingUpdate takes it by ref, and a
            // property cannot be passed by ref.
            GameWorkspace workspace = w.Workspace;
            DrawingUpdate update = new DrawingUpdate(ref workspace);
            update.Show();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // Private controls are reached by field name through reflection, so renaming
            // btnUpdates or cboServices in DrawingUpdate breaks this helper.
            Control button = (Control)typeof(DrawingUpdate).GetField("btnUpdates", flags).GetValue(update);
            Assert.False(button.Enabled);
            ((ComboBox)typeof(DrawingUpdate).GetField("cboServices", flags).GetValue(update)).SelectedIndex = service;
            // With the check on, a worker thread that touches a control throws instead of working
            // by chance. It is turned off again in finally so later tests run as before.
            Control.CheckForIllegalCrossThreadCalls = true;
            // A forms timer ticks on this thread while DoEvents runs. It closes any form other
            // than the main and update windows, so a message box cannot stall the loop.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
            closer.Tick += delegate
            {
                // The forms are copied first because closing one removes it from
                // Application.OpenForms while it is being enumerated.
                foreach (Form box in new ArrayList(Application.OpenForms))
                {
                    if (box != w.Form && box != update)
                        box.Close();
                }
            };
            closer.Start();
            try
            {
                typeof(DrawingUpdate).GetMethod("btnUpdates_Click", flags).Invoke(update, new object[] { button, EventArgs.Empty });
                // Polls every 10 ms. If the window is still open after 20 seconds, the loop ends
                // and the final assert fails.
                for (DateTime end = DateTime.Now.AddSeconds(20); !update.IsDisposed && DateTime.Now < end; Thread.Sleep(10))
                    Application.DoEvents();
            }
            finally
            {
                closer.Dispose();
                Control.CheckForIllegalCrossThreadCalls = false;
            }
            Assert.True(update.IsDisposed);
        }

        [Fact]
        public void UpdateDrawings_ReadsBothResultsFormats()
        {
            Dictionary<string, string> files = new Dictionary<string, string>();
            // Each key is a path served by FeedServer: a column-aligned layout, a
            // semicolon-separated layout, and a semicolon file whose second drawing has only two
            // white balls.
            files["/pb"] = "Draw Date   WB1 WB2 WB3 WB4 WB5 PB\n03/14/2009  08  19  24  37  55  11\n03/07/2009  05  12  20  33  41  07\n";
            files["/mm"] = "Mega Millions\n03/06/2009; 5, 12, 20, 33, 41; 7\n03/10/2009; 1, 9, 26, 38, 52; 44\n";
            files["/bad"] = "Mega Millions\n03/13/2009; 2, 4, 6, 8, 10; 12\n03/17/2009; 1, 9\n";
            // The error box turns every window off, and Mono's WebBrowser fails in some windows of
            // earlier tests: they are closed first.
            foreach (Form old in new ArrayList(Application.OpenForms))
                old.Close();
            string powerball = UserSettings.Default.powerballurl;
            string megamillions = UserSettings.Default.megamillionsurl;
            using (FeedServer server = new FeedServer(files))
            {
                try
                {
                    UserSettings.Default.powerballurl = server.Url("/pb");
                    UserSettings.Default.megamillionsurl = server.Url("/mm");
                    MainWindow w = new MainWindow();

                    w.Play("Powerball");
                    // The service index is 1 for this game and 0 for the other, following the
                    // order of the window's service list.
                    Update(w, 1);
                    Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
                    // Row 0 holds the drawing listed second in the file, so the two drawings are
                    // stored oldest first rather than in file order.
                    Pick first = new Pick(w.Workspace.SelectedGame, w.Workspace.Drawings.Rows[0]);
                    Assert.Equal(new DateTime(2009, 3, 7), first.Date);
                    // Machines[0] holds the white balls and Machines[1] the bonus ball, so
                    // Balls[4] is the fifth white ball.
                    Assert.Equal(41, first.Machines[0].Balls[4].Value);
                    Assert.Equal(7, first.Machines[1].Balls[0].Value);
                    Assert.Equal(2, w.List("lvwDrawings").Items.Count);

                    w.Play("Mega Millions");
                    Update(w, 0);
                    Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
                    Pick last = new Pick(w.Workspace.SelectedGame, w.Workspace.Drawings.Rows[1]);
                    Assert.Equal(new DateTime(2009, 3, 10), last.Date);
                    Assert.Equal(52, last.Machines[0].Balls[4].Value);
                    Assert.Equal(44, last.Machines[1].Balls[0].Value);

                    // A read that fails keeps the drawings.
                    UserSettings.Default.megamillionsurl = server.Url("/bad");
                    // The bad file's first drawing is well formed and new, yet the count stays at
                    // 2, so a failed read adds none of its lines.
                    Update(w, 0);
                    Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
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
            // The third line holds 99, outside this game's range, and the fourth line is never
            // reached. The result names the line and range and reports two imported drawings.
            File.WriteAllText(file, "3/7/2009,1,2,3,4,5,6\n3/8/2009,7,8,9,10,11,12\n3/9/2009,1,2,3,4,99,6\n3/10/2009,1,2,3,4,5,6\n");

            string result = w.Form.ImportDrawings(file);

            Assert.StartsWith("Line 3: 99 is not between 1 and 59.", result);
            Assert.EndsWith("2 drawings were imported.", result);
            Assert.Equal(2, w.Workspace.Drawings.Rows.Count);
            // A line with one number fewer than the game needs is refused as its first line.
            File.WriteAllText(file, "3/11/2009,1,2,3,4,5\n");
            Assert.StartsWith("Line 1: too few balls.", w.Form.ImportDrawings(file));
            File.Delete(file);
        }

        [Fact]
        public void DrawingsList_ShowsAllOrTheLastDrawings()
        {
            MainWindow w = StatisticJobsTests.WithDrawings(12, "Powerball");
            System.Windows.Forms.ListBox list = w.Get<System.Windows.Forms.ListBox>("DrawingsList");

            // Entry 1 limits the list to DrawingCutoff items. Sub-item 6 of the last shown item
            // holds its date.
            list.SelectedIndex = 1;
            Assert.Equal(w.Workspace.DrawingCutoff, w.List("lvwDrawings").Items.Count);
            Assert.Equal(new DateTime(2009, 3, 12).ToShortDateString(), w.List("lvwDrawings").Items[w.Workspace.DrawingCutoff - 1].SubItems[6].Text);
            list.SelectedIndex = 0;
            Assert.Equal(12, w.List("lvwDrawings").Items.Count);
        }
    }
}
