/*
 * Dialog that refreshes the workspace's drawings table from a downloaded results feed. Load builds
 * two update services, gives each a handler that parses its own feed format, and lists their names
 * in the combo in the same order as Updates. The button starts Generate on a background thread.
 * Generate sets each service's game from the workspace's selected game and checks the selected
 * service for updates. Then, on the UI thread, it replaces all drawing rows with that service's
 * picks, notifies the workspace and closes the dialog.
 */
using System;
using System.Collections;
using System.Net;
using System.IO;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Interfaces;
using LotteryManager.Interfaces;
using System.Threading;

namespace LotteryManager
{
	/// <summary>
	/// Summary description for DrawingUpdate.
	/// </summary>
	public class DrawingUpdate : ComponentFactory.Krypton.Toolkit.KryptonForm
	{
		/// <summary>
		/// Filled in Load in the same order as the combo's items, so the combo's selected index
		/// also picks the matching service here.
		/// </summary>
		private UpdateServiceCollection Updates;
		private UpdateService MegaMillionsResults;
		private UpdateService PowerBallResults;
		private GameWorkspace Workspace;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Keeps each worker thread this form starts, keyed by threadCount's value before the
		/// increment.
		/// </summary>
		private System.Collections.Hashtable threadHolder = new System.Collections.Hashtable();
		private System.Windows.Forms.ProgressBar pgb;
		/// <summary>
		/// Static, so every DrawingUpdate shares this count and it keeps rising across dialogs.
		/// </summary>
		public static int threadCount;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox cboServices;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel kryptonLabel1;
		private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton btnUpdates;

		public DrawingUpdate(ref GameWorkspace workspace)
		{
			InitializeComponent();

			Workspace = workspace;
			Updates = new UpdateServiceCollection();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();

			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The update button starts disabled and is enabled only by a combo
		/// selection; the Load and SelectedIndexChanged handlers are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			this.pgb = new System.Windows.Forms.ProgressBar();
			this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.cboServices = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.kryptonLabel1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.btnUpdates = new ComponentFactory.Krypton.Toolkit.KryptonButton();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
			this.kryptonSplitContainer1.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
			this.kryptonSplitContainer1.Panel2.SuspendLayout();
			this.kryptonSplitContainer1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// pgb
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.pgb, 2);
			this.pgb.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pgb.Location = new System.Drawing.Point(3, 177);
			this.pgb.Name = "pgb";
			this.pgb.Size = new System.Drawing.Size(314, 27);
			this.pgb.Step = 1;
			this.pgb.TabIndex = 0;
			// 
			// kryptonSplitContainer1
			// 
			this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
			this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
			this.kryptonSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.kryptonSplitContainer1.Panel1.Controls.Add(this.tableLayoutPanel1);
			this.kryptonSplitContainer1.Panel2.Controls.Add(this.btnUpdates);
			this.kryptonSplitContainer1.Size = new System.Drawing.Size(320, 281);
			this.kryptonSplitContainer1.SplitterDistance = 207;
			this.kryptonSplitContainer1.TabIndex = 4;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.8125F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.1875F));
			this.tableLayoutPanel1.Controls.Add(this.cboServices, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.kryptonLabel1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.pgb, 0, 2);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.56044F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60.43956F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 83F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(320, 207);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// cboServices
			// 
			this.cboServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cboServices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboServices.DropDownWidth = 145;
			this.cboServices.FormattingEnabled = false;
			this.cboServices.ItemHeight = 15;
			this.cboServices.Location = new System.Drawing.Point(108, 3);
			this.cboServices.Name = "cboServices";
			this.cboServices.Size = new System.Drawing.Size(209, 23);
			this.cboServices.TabIndex = 0;
			this.cboServices.SelectedIndexChanged += new System.EventHandler(this.cboServices_SelectedIndexChanged);
			// 
			// kryptonLabel1
			// 
			this.kryptonLabel1.Location = new System.Drawing.Point(3, 3);
			this.kryptonLabel1.Name = "kryptonLabel1";
			this.kryptonLabel1.Size = new System.Drawing.Size(95, 20);
			this.kryptonLabel1.TabIndex = 1;
			this.kryptonLabel1.Text = "Update Service:";
			this.kryptonLabel1.Values.ExtraText = "";
			this.kryptonLabel1.Values.Image = null;
			this.kryptonLabel1.Values.Text = "Update Service:";
			// 
			// btnUpdates
			// 
			this.btnUpdates.Location = new System.Drawing.Point(100, 19);
			this.btnUpdates.Name = "btnUpdates";
			this.btnUpdates.Size = new System.Drawing.Size(124, 38);
			this.btnUpdates.TabIndex = 0;
			this.btnUpdates.Enabled = false;
			this.btnUpdates.Text = "Update Drawings";
			this.btnUpdates.Values.ExtraText = "";
			this.btnUpdates.Values.Image = null;
			this.btnUpdates.Values.ImageStates.ImageCheckedNormal = null;
			this.btnUpdates.Values.ImageStates.ImageCheckedPressed = null;
			this.btnUpdates.Values.ImageStates.ImageCheckedTracking = null;
			this.btnUpdates.Values.Text = "Update Drawings";
			this.btnUpdates.Click += new System.EventHandler(this.btnUpdates_Click);
			// 
			// DrawingUpdate
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(320, 281);
			this.Controls.Add(this.kryptonSplitContainer1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DrawingUpdate";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Text = "Update Drawings";
			this.Load += new System.EventHandler(this.DrawingUpdate_Load);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
			this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
			this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
			this.kryptonSplitContainer1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		private void DrawingUpdate_Load(object sender, System.EventArgs e)
		{
			MegaMillionsResults = new UpdateService("Mega Millions Results","Gets the latest Mega Millions results");
			MegaMillionsResults.OnUpdateCheck+=new UpdateService.UpdateCheck(MegaMillionsResults_OnUpdateCheck);
			Updates.Add(MegaMillionsResults);

            PowerBallResults = new UpdateService("Powerball Results", "Gets the latest Powerball results");
            PowerBallResults.OnUpdateCheck += new UpdateService.UpdateCheck(PowerBallResults_OnUpdateCheck);
            Updates.Add(PowerBallResults);

			foreach (UpdateService s in Updates)
				cboServices.Items.Add(s.Name);
		}

        /// <summary>
        /// Returns true only for the Powerball game after a successful read. The picks are then
        /// sorted, a step the Mega Millions handler does not take.
        /// </summary>
        private Boolean PowerBallResults_OnUpdateCheck(GameInfo game)
        {
            if (game.Name == "Powerball")
            {
                // A failed read keeps the stored drawings.
                if (!loadpowerball(UserSettings.Default.powerballurl))
                    return false;
                PowerBallResults.Picks.Sort();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Reads a whitespace-separated text feed; only lines containing a slash (a date) are
        /// treated as drawings, so header lines are skipped. Returns false if the read failed.
        /// </summary>
        private bool loadpowerball(String url)
        {
            try
            {
                WebRequest request = System.Net.WebRequest.Create(url);
                System.IO.Stream s = request.GetResponse().GetResponseStream();

                StreamReader sr = new StreamReader(s);

                String sLine = String.Empty;
                while ((sLine = sr.ReadLine()) != null)
                {
                    if (sLine.Contains("/"))
                    {
                        // Splitting at each single whitespace character leaves empty entries
                        // wherever spaces run together. Numbers are taken only from positions 2,
                        // 4, 6, 8, 10 and 12, and Int32.Parse throws on an empty or non-numeric
                        // field, which the catch turns into a failed read.
                        string[] data = Regex.Split(sLine, @"\s");

                        // Get the date value..
                        String cDate = data[0];

                        Pick p = new Pick();

                        // Add the initial balls..
                        BallMachine bm1 = new BallMachine(1, 55, 5);
                        bm1.Balls.Add(Int32.Parse(data[2]));
                        bm1.Balls.Add(Int32.Parse(data[4]));
                        bm1.Balls.Add(Int32.Parse(data[6]));
                        bm1.Balls.Add(Int32.Parse(data[8]));
                        bm1.Balls.Add(Int32.Parse(data[10]));
                        p.Machines.Add(bm1);

                        // PowerBall is a 1 ball machine..
                        BallMachine bm2 = new BallMachine(1, 42, 1);
                        bm2.Balls.Add(Int32.Parse(data[12]));
                        p.Machines.Add(bm2);

                        // The date is month first, whatever the current culture.
                        p.Date = DateTime.Parse(cDate, System.Globalization.CultureInfo.InvariantCulture);
                        p.Type = PickType.Drawing;

                        // Picks are appended to the service's list, so a failure partway through
                        // leaves the picks from earlier lines in it.
                        PowerBallResults.Picks.Add(p);
                    }
                }

                sr.Close();
                request = null;
                return true;
            }
            catch (Exception ex)
            {
                // Any network or parse failure ends the read and fails the update. The box is
                // shown on the UI thread, as every window is.
                Invoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); }));
                return false;
            }

        }

		/// <summary>
		/// Reads a semicolon-separated feed: date; comma-separated main numbers; extra ball. Lines
		/// without a semicolon are skipped. Returns false if the read failed.
		/// </summary>
		private bool loadNumbers(String url)
		{
			try 
			{
				WebRequest request = System.Net.WebRequest.Create(url);
				System.IO.Stream s = request.GetResponse().GetResponseStream();

				StreamReader sr = new StreamReader(s);

				String sLine = String.Empty;
				while (( sLine = sr.ReadLine() ) != null) 
				{
					if (sLine.Contains(";"))
					{
						// A line with fewer than three fields, or with fewer than five
						// comma-separated parts, throws IndexOutOfRangeException and fails the
						// read through the catch.
						String[] data = sLine.Split(';');

						// Get the date value..
						String cDate = data[0];

						// Get the numbers..
						String sNums = Regex.Replace(data[1], "[^0-9,]", String.Empty);
						// Non-digits are stripped first, so " 5, 12, 30, 41, 50" becomes
						// "5,12,30,41,50" and splits into five parts.
						String[] sParts = sNums.Split(',');

						// Get the megaball..
						String cBall = Regex.Replace(data[2], "[^0-9]", String.Empty);

						Pick p = new Pick();

						// Add the initial balls..
						BallMachine bm1 = new BallMachine(1,56,5);
						bm1.Balls.Add(sParts[0]);
						bm1.Balls.Add(sParts[1]);
						bm1.Balls.Add(sParts[2]);
						bm1.Balls.Add(sParts[3]);
						bm1.Balls.Add(sParts[4]);
						p.Machines.Add(bm1);

						// Megamillion is a 1 ball machine..
						BallMachine bm2 = new BallMachine(1,46, 1);
						bm2.Balls.Add(cBall);
						p.Machines.Add(bm2);

						// Parsed with the invariant culture, so the date format does not depend on
						// the user's regional settings.
						p.Date = DateTime.Parse(cDate, System.Globalization.CultureInfo.InvariantCulture);
						p.Type = PickType.Drawing;

						MegaMillionsResults.Picks.Add(p);
					}
				}

				sr.Close();
				request = null;
				return true;
			}
			catch(Exception ex)
			{
				Invoke(new MethodInvoker(delegate { MessageBox.Show(ex.Message,"Error",MessageBoxButtons.OK,MessageBoxIcon.Error); }));
				return false;
			}
		}

		/// <summary>
		/// Only the Mega Millions game triggers a read, and the read's result is passed through as
		/// the update answer.
		/// </summary>
		private bool MegaMillionsResults_OnUpdateCheck(GameInfo game)
		{
			if (game.Name == "Mega Millions")
			{
				return loadNumbers(UserSettings.Default.megamillionsurl);
			}

			return false;
		}

		/// <summary>
		/// Converts the pick to a row shaped for the Drawings table and appends it.
		/// </summary>
		private void AddPick(Pick pick)
		{
			Workspace.Drawings.Rows.Add(pick.ToDataRow(Workspace.Drawings));
		}

		/// <summary>
		/// Runs on a worker thread, started from the button click. The download runs here; the
		/// combo is read, and the table and the window are changed, on the UI thread.
		/// </summary>
		private void Generate()
		{
			// Get game information..
			foreach (UpdateService service in Updates)
				service.Game = Workspace.FetchGameInfo(Workspace.SelectedGame.Index);

			// Do we have updates?
			int index = (int)Invoke(new Func<int>(delegate { return cboServices.SelectedIndex; }));
			// The index is fetched from the combo through Invoke because this thread must not
			// touch controls. The button is enabled only after a selection, so a selection exists
			// when this runs.
			bool updates = Updates[index].UpdatesCheck;
			// All table and control changes run in this one Invoke on the UI thread, after the
			// check has finished.
			Invoke(new MethodInvoker(delegate
			{
				if (updates)
				{
					// Clear everything..
					Workspace.Drawings.Rows.Clear();

					// Now go through and add everything..
					pgb.Maximum = Updates[index].Picks.Count;
					// The table is cleared only when the selected service reports updates, so a
					// non-matching game or a failed read keeps its old rows.
					foreach (Pick pick in Updates[index].Picks)
					{
						AddPick(pick);
						// Step is 1, so after n picks the bar reaches its Maximum of n.
						pgb.PerformStep();
					}
				}

				// Update UI...
				btnUpdates.Enabled = true;
				cboServices.Enabled = true;
				// Tells the workspace its drawings changed, whether or not any rows were replaced,
				// then closes the dialog.
				Workspace.DrawingsUpdated();
				Close();
			}));
		}

        private void btnUpdates_Click(object sender, System.EventArgs e)
        {
            // Resets the bar and locks the controls so a second run cannot start while Generate is
            // working.
            pgb.Value = 0;
            pgb.Visible = true;
            btnUpdates.Enabled = false;
            cboServices.Enabled = false;
            Thread t = new Thread(new ThreadStart(Generate));
            // Post-increment: the first thread is stored under key 0 but named "Thread ID: 1".
            threadHolder.Add(threadCount++, t);
            t.Name = "Thread ID: " + threadCount;
            // As a background thread, it does not keep the process alive if the application exits
            // while it runs.
            t.IsBackground = true;
            t.Start();
        }

        private void cboServices_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // DropDownList style allows only listed items, so a null selection means nothing is
            // chosen and the button stays disabled.
            if (cboServices.SelectedItem == null)
            {
                btnUpdates.Enabled = false;
                return;
            }

            btnUpdates.Enabled = true;
        }
	}
}
