/*
 * The form lets the user pick numbers for one ball machine of the workspace's selected game,
 * choose an abbreviated wheel, and expand that wheel's combinations into picks appended to the
 * workspace's Picks table. Load fills both combo boxes from the workspace. Choosing a machine
 * rebuilds the LotteryDraw selector inside DrawPanel. The selector's add and remove events copy
 * its Balls back into the matching entry of Machines, so each machine keeps its own selection
 * across switches. Generate checks the selection against the wheel, writes one pick per
 * combination, clears every selection, raises OnFinished and closes the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using LotteryManager.Interfaces;

namespace LotteryManager
{
    public class WheelShort : KryptonForm
    {
        private System.ComponentModel.IContainer components;   
        /// <summary>
        /// The selector instance is replaced on every DrawPlaySlip call, and this initial one is
        /// disposed on the first rebuild.
        /// </summary>
        private LotteryDraw LotteryDrawBalls = new LotteryDraw();
        /// <summary>
        /// Holds only the abbreviated wheels, in the same order as cboWheel's items, so
        /// cboWheel.SelectedIndex indexes it directly.
        /// </summary>
        private LotteryWheels Wheels = new LotteryWheels();
        private ComboBox cboWheel;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Label label2;
        private Label label3;
        private ComboBox cboMachines;
        private KryptonSplitContainer splitShort;
        private KryptonButton btnWheel;
        private KryptonButton btnReset;
        private TableLayoutPanel tableShort;
        private ProgressBar pgbShort;
        private GroupBox DrawPanel;
        /// <summary>
        /// Filled in Load in the same order as cboMachines and Workspace.SelectedGame.Machines, so
        /// one SelectedIndex is used against all three.
        /// </summary>
        private BallMachines Machines;
        private global::Interfaces.GameWorkspace Workspace;
        
        public WheelShort(ref global::Interfaces.GameWorkspace workspace)
        {
            //Initialize the form
            this.InitializeComponent();
            
            Workspace = workspace;
            Machines = new BallMachines();
        }
        
        /// <summary>
        /// Requires cboMachines.SelectedIndex to be valid. The new selector is seeded with the
        /// chosen machine's stored Balls, so switching back to a machine shows its earlier picks.
        /// </summary>
        private void DrawPlaySlip()
        {
            if (LotteryDrawBalls != null)
            {
                LotteryDrawBalls.Dispose();
            }
            Size DrawSize = new Size(253, 191);
            Point DrawLoc = new Point(10, 20);

            LotteryDrawBalls = new LotteryDraw();
            LotteryDrawBalls.SuspendLayout();
                    LotteryDrawBalls.Location = DrawLoc;
                    LotteryDrawBalls.Size = DrawSize;            
                    // MaxNumbers comes from the workspace game's machine at the same index, which
                    // relies on Load having added machines in matching order.
                    LotteryDrawBalls.Balls = Machines[cboMachines.SelectedIndex].Balls;
                    LotteryDrawBalls.MaxColumnsPerRow = 9;                             
                    LotteryDrawBalls.MaxNumbers = Workspace.SelectedGame.Machines[cboMachines.SelectedIndex].MaxBallValue;
                    LotteryDrawBalls.NumberAdded += new LotteryDraw.OnPick(LotteryDrawBalls_PickPressed);
                    LotteryDrawBalls.NumberRemoved += new LotteryDraw.OnPick(LotteryDrawBalls_NumberRemoved);
                    // Nine is only a starting cap; a chosen wheel replaces it with that wheel's
                    // number count, here and when the wheel is chosen.
                    LotteryDrawBalls.MaxSelected = cboWheel.SelectedIndex < 0 ? 9 : Wheels[cboWheel.SelectedIndex].Numbers;
                        
                    // Properties are set while layout is suspended, so the selector lays itself
                    // out once, after all values are in place.
                    LotteryDrawBalls.ResumeLayout();
                    LotteryDrawBalls.PerformLayout();  
                    DrawPanel.Controls.Add(LotteryDrawBalls);            
            this.PerformLayout();
        }
        
        void LotteryDrawBalls_NumberRemoved(int number)
        {
            // A removed number leaves the selected machine too, as an added one joins it.
            Machines[cboMachines.SelectedIndex].Balls = LotteryDrawBalls.Balls;
        }

        /// <summary>
        /// If the game has no machines, no selector is drawn and the wheel list stays empty.
        /// </summary>
        private void ShortWheel_Load(object sender, EventArgs e)
        {
            pgbShort.Visible = false;
            foreach (BallMachine machine in Workspace.SelectedGame.Machines)
            {
                cboMachines.Items.Add(machine.Name);
                Machines.Add(machine);
            }                        
            if (cboMachines.Items.Count > 0)
            {
                // Setting the index fires cboMachines_SelectedIndexChanged and draws the selector
                // before any wheel is listed. Selecting the first wheel afterwards fires
                // cboWheel_SelectedIndexChanged, which sets the real cap.
                cboMachines.SelectedIndex = 0;
                foreach (LotteryWheel wheel in Workspace.Wheels)
                {
                    if (wheel.Type == WheelType.Abbreviated)
                    {
                        cboWheel.Items.Add(wheel.Name);
                        Wheels.Add(wheel);
                    }
                }
                if (cboWheel.Items.Count > 0)
                {
                    cboWheel.SelectedIndex = 0;
                }
            }
        }
      
        /// <summary>
        /// Stores the selector's current balls on the selected machine after every added number.
        /// </summary>
        private void LotteryDrawBalls_PickPressed(int number)
        {
            Machines[cboMachines.SelectedIndex].Balls = LotteryDrawBalls.Balls;
        }

        private void btnWheel_Click(object sender, EventArgs e)
        {
            btnWheel.Enabled = false;
            pgbShort.Visible = true;
            pgbShort.Value = 0;
                // The count must equal the wheel's Numbers exactly. For example, a 10-number wheel
                // with 9 balls chosen ends in the error branch.
                if (Machines[cboMachines.SelectedIndex].Balls.Count == Wheels[cboWheel.SelectedIndex].Numbers)
                {
                    if (Machines[cboMachines.SelectedIndex].Drawn == Wheels[cboWheel.SelectedIndex].Drawn)
                    {
                        Hashtable map = new Hashtable();
                        // Letter i stands for the i-th chosen ball. With balls 3, 17 and 22, 'A'
                        // maps to 3, 'B' to 17 and 'C' to 22. Each combination entry is then
                        // looked up as a key in this map, which allows at most 52 balls.
                        string abc = @"ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
                        for (int i = 0; i < Machines[cboMachines.SelectedIndex].Balls.Count; i++)
                        {
                            map.Add(abc[i], Machines[cboMachines.SelectedIndex].Balls[i].Value);
                        }

                        // Step is 1 in the designer, so each PerformStep advances the bar by one
                        // combination.
                        pgbShort.Maximum = Wheels[cboWheel.SelectedIndex].Combinations.Length;
                        // DataTable.BeginLoadData suspends notifications, index maintenance and
                        // constraints until EndLoadData, while the batch of rows is added.
                        Workspace.Picks.BeginLoadData();
                            for (int i = 0; i < Wheels[cboWheel.SelectedIndex].Combinations.Length; i++)
                            {
                                Pick pick = new Pick();
                                    // The wheeled machine of every pick takes its limits and drawn
                                    // count from the game's first machine.
                                    BallMachine machine = new BallMachine(Workspace.SelectedGame.Machines[0].MinBallValue,
                                                                          Workspace.SelectedGame.Machines[0].MaxBallValue,
                                                                          Workspace.SelectedGame.Machines[0].Drawn);

                                    for (int k = 0; k < Wheels[cboWheel.SelectedIndex].Combinations[i].Length; k++)
                                    {
                                        machine.Balls.Add((int)map[Wheels[cboWheel.SelectedIndex].Combinations[i][k]]);
                                    }
                                machine.Balls.Sort();
                                pick.Machines.Add(machine);

                                //Add any other machine picks based on random picks.
                                //Not the best method, but its what we have to work with at the moment.
                                if (Workspace.SelectedGame.Machines.Count > 1)
                                {
                                    // Every machine after the first receives one random ball per
                                    // pick from AddRandomBall, not wheeled numbers.
                                    for (int mCounter = 1; mCounter < Workspace.SelectedGame.Machines.Count; mCounter++)
                                    {
                                        BallMachine randomMachine = new BallMachine(Workspace.SelectedGame.Machines[mCounter].MinBallValue,
                                                                                    Workspace.SelectedGame.Machines[mCounter].MaxBallValue,
                                                                                    Workspace.SelectedGame.Machines[mCounter].Drawn);
                                        randomMachine.AddRandomBall();
                                        pick.Machines.Add(randomMachine);
                                    }
                                }

                                // Every generated pick carries the picker's date and the Wheel
                                // pick type.
                                pick.Date = dateTimePicker1.Value;
                                pick.Type = LotteryManager.Interfaces.PickType.Wheel;
                                Workspace.Picks.Rows.Add(pick.ToDataRow(Workspace.Picks));
                                pgbShort.PerformStep(); 
                            }                        
                        Workspace.Picks.EndLoadData();
                        //Clear the balls
                        for (int i = 0; i < Machines.Count; i++)
                        {
                            Machines[i].Balls.Clear();
                        }
                        OnFinished();
                        btnWheel.Enabled = true;
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show("Selected wheel is not compatible with this game.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        btnWheel.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("Not enough numbers selected", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnWheel.Enabled = true;
                }
        }

        public delegate void OnFinishEvent();

        public event WheelShort.OnFinishEvent OnFinished;

        private void cboMachines_SelectedIndexChanged(object sender, EventArgs e)
        {
            DrawPlaySlip();
        }

        /// <summary>
        /// Empties every machine's selection, then rebuilds the selector so it shows no balls.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < Machines.Count; i++)
            {
                Machines[i].Balls.Clear();
            }
            DrawPlaySlip();   
        }

        /// <summary>
        /// Only the cap on the existing selector changes. DrawPlaySlip applies the same rule
        /// whenever it builds a new selector.
        /// </summary>
        private void cboWheel_SelectedIndexChanged(object sender, EventArgs e)
        {
            LotteryDrawBalls.MaxSelected = Wheels[cboWheel.SelectedIndex].Numbers;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form

        /// <summary>
        /// Lays out date, machine and wheel rows, the number panel and the progress bar in the
        /// upper split panel, puts the two buttons in the lower panel, and wires the Load, combo
        /// box and button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboWheel = new System.Windows.Forms.ComboBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.cboMachines = new System.Windows.Forms.ComboBox();
            this.splitShort = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.tableShort = new System.Windows.Forms.TableLayoutPanel();
            this.pgbShort = new System.Windows.Forms.ProgressBar();
            this.btnWheel = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.btnReset = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.DrawPanel = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitShort.Panel1)).BeginInit();
            this.splitShort.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitShort.Panel2)).BeginInit();
            this.splitShort.Panel2.SuspendLayout();
            this.splitShort.SuspendLayout();
            this.tableShort.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboWheel
            // 
            this.cboWheel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWheel.FormattingEnabled = true;
            this.cboWheel.Location = new System.Drawing.Point(116, 59);
            this.cboWheel.Name = "cboWheel";
            this.cboWheel.Size = new System.Drawing.Size(183, 21);
            this.cboWheel.TabIndex = 2;
            this.cboWheel.SelectedIndexChanged += new System.EventHandler(this.cboWheel_SelectedIndexChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(116, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(183, 20);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Drawing Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Wheel:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(3, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Machine:";
            // 
            // cboMachines
            // 
            this.cboMachines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMachines.FormattingEnabled = true;
            this.cboMachines.Location = new System.Drawing.Point(116, 29);
            this.cboMachines.Name = "cboMachines";
            this.cboMachines.Size = new System.Drawing.Size(183, 21);
            this.cboMachines.TabIndex = 7;
            this.cboMachines.SelectedIndexChanged += new System.EventHandler(this.cboMachines_SelectedIndexChanged);
            // 
            // splitShort
            // 
            this.splitShort.Cursor = System.Windows.Forms.Cursors.Default;
            this.splitShort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitShort.Location = new System.Drawing.Point(0, 0);
            this.splitShort.Name = "splitShort";
            this.splitShort.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitShort.Panel1
            // 
            this.splitShort.Panel1.Controls.Add(this.tableShort);
            // 
            // splitShort.Panel2
            // 
            this.splitShort.Panel2.Controls.Add(this.btnWheel);
            this.splitShort.Panel2.Controls.Add(this.btnReset);
            this.splitShort.Size = new System.Drawing.Size(303, 376);
            this.splitShort.SplitterDistance = 293;
            this.splitShort.TabIndex = 9;
            // 
            // tableShort
            // 
            this.tableShort.ColumnCount = 2;
            this.tableShort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.62376F));
            this.tableShort.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.37624F));
            this.tableShort.Controls.Add(this.label1, 0, 0);
            this.tableShort.Controls.Add(this.cboWheel, 1, 2);
            this.tableShort.Controls.Add(this.cboMachines, 1, 1);
            this.tableShort.Controls.Add(this.label2, 0, 2);
            this.tableShort.Controls.Add(this.dateTimePicker1, 1, 0);
            this.tableShort.Controls.Add(this.label3, 0, 1);
            this.tableShort.Controls.Add(this.pgbShort, 0, 4);
            this.tableShort.Controls.Add(this.DrawPanel, 0, 3);
            this.tableShort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableShort.Location = new System.Drawing.Point(0, 0);
            this.tableShort.Name = "tableShort";
            this.tableShort.RowCount = 5;
            this.tableShort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 46.42857F));
            this.tableShort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 53.57143F));
            this.tableShort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableShort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 184F));
            this.tableShort.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableShort.Size = new System.Drawing.Size(303, 293);
            this.tableShort.TabIndex = 8;
            // 
            // pgbShort
            // 
            this.tableShort.SetColumnSpan(this.pgbShort, 2);
            this.pgbShort.Location = new System.Drawing.Point(3, 271);
            this.pgbShort.Name = "pgbShort";
            this.pgbShort.Size = new System.Drawing.Size(296, 19);
            this.pgbShort.Step = 1;
            this.pgbShort.TabIndex = 9;
            // 
            // btnWheel
            // 
            this.btnWheel.Location = new System.Drawing.Point(44, 16);
            this.btnWheel.Name = "btnWheel";
            this.btnWheel.Size = new System.Drawing.Size(89, 45);
            this.btnWheel.TabIndex = 1;
            this.btnWheel.Text = "Generate";
            this.btnWheel.Values.ExtraText = "";
            this.btnWheel.Values.Image = null;
            this.btnWheel.Values.ImageStates.ImageCheckedNormal = null;
            this.btnWheel.Values.ImageStates.ImageCheckedPressed = null;
            this.btnWheel.Values.ImageStates.ImageCheckedTracking = null;
            this.btnWheel.Values.Text = "Generate";
            this.btnWheel.Click += new System.EventHandler(this.btnWheel_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(186, 16);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(77, 45);
            this.btnReset.TabIndex = 0;
            this.btnReset.Text = "Reset";
            this.btnReset.Values.ExtraText = "";
            this.btnReset.Values.Image = null;
            this.btnReset.Values.ImageStates.ImageCheckedNormal = null;
            this.btnReset.Values.ImageStates.ImageCheckedPressed = null;
            this.btnReset.Values.ImageStates.ImageCheckedTracking = null;
            this.btnReset.Values.Text = "Reset";
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // DrawPanel
            // 
            this.tableShort.SetColumnSpan(this.DrawPanel, 2);
            this.DrawPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrawPanel.Location = new System.Drawing.Point(3, 87);
            this.DrawPanel.Name = "DrawPanel";
            this.DrawPanel.Size = new System.Drawing.Size(297, 178);
            this.DrawPanel.TabIndex = 10;
            this.DrawPanel.TabStop = false;
            this.DrawPanel.Text = "Number Selector";
            // 
            // WheelShort
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 376);
            this.Controls.Add(this.splitShort);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WheelShort";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Abbreviated Lottery Wheel";
            this.Load += new System.EventHandler(this.ShortWheel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitShort.Panel1)).EndInit();
            this.splitShort.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitShort.Panel2)).EndInit();
            this.splitShort.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitShort)).EndInit();
            this.splitShort.ResumeLayout(false);
            this.tableShort.ResumeLayout(false);
            this.tableShort.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
