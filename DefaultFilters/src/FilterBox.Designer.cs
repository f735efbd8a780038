namespace DefaultFilters
{
    partial class FilterBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterBox));
            this.kryptonSplitContainer1 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonSplitContainer2 = new ComponentFactory.Krypton.Toolkit.KryptonSplitContainer();
            this.kryptonGroup1 = new ComponentFactory.Krypton.Toolkit.KryptonGroup();
            this.FilterList = new ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox();
            this.kryptonHeader1 = new ComponentFactory.Krypton.Toolkit.KryptonHeader();
            this.StatGroup = new ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblFrom = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lblTo = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.nudFrom = new System.Windows.Forms.NumericUpDown();
            this.nudTo = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.cbxInverted = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).BeginInit();
            this.kryptonSplitContainer1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).BeginInit();
            this.kryptonSplitContainer1.Panel2.SuspendLayout();
            this.kryptonSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).BeginInit();
            this.kryptonSplitContainer2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).BeginInit();
            this.kryptonSplitContainer2.Panel2.SuspendLayout();
            this.kryptonSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).BeginInit();
            this.kryptonGroup1.Panel.SuspendLayout();
            this.kryptonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StatGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatGroup.Panel)).BeginInit();
            this.StatGroup.Panel.SuspendLayout();
            this.StatGroup.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTo)).BeginInit();
            this.SuspendLayout();
            // 
            // kryptonSplitContainer1
            // 
            this.kryptonSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer1.IsSplitterFixed = true;
            this.kryptonSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer1.Name = "kryptonSplitContainer1";
            this.kryptonSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.kryptonSplitContainer1.Panel1.Controls.Add(this.kryptonSplitContainer2);
            this.kryptonSplitContainer1.Panel2.Controls.Add(this.btnSave);
            this.kryptonSplitContainer1.Size = new System.Drawing.Size(537, 296);
            this.kryptonSplitContainer1.SplitterDistance = 226;
            this.kryptonSplitContainer1.TabIndex = 0;
            // 
            // kryptonSplitContainer2
            // 
            this.kryptonSplitContainer2.Cursor = System.Windows.Forms.Cursors.Default;
            this.kryptonSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonSplitContainer2.IsSplitterFixed = true;
            this.kryptonSplitContainer2.Location = new System.Drawing.Point(0, 0);
            this.kryptonSplitContainer2.Name = "kryptonSplitContainer2";
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonGroup1);
            this.kryptonSplitContainer2.Panel1.Controls.Add(this.kryptonHeader1);
            this.kryptonSplitContainer2.Panel2.Controls.Add(this.StatGroup);
            this.kryptonSplitContainer2.Size = new System.Drawing.Size(537, 226);
            this.kryptonSplitContainer2.SplitterDistance = 234;
            this.kryptonSplitContainer2.TabIndex = 0;
            // 
            // kryptonGroup1
            // 
            this.kryptonGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kryptonGroup1.Location = new System.Drawing.Point(0, 31);
            this.kryptonGroup1.Name = "kryptonGroup1";
            this.kryptonGroup1.Panel.Controls.Add(this.FilterList);
            this.kryptonGroup1.Size = new System.Drawing.Size(234, 195);
            this.kryptonGroup1.TabIndex = 2;
            // 
            // FilterList
            // 
            this.FilterList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FilterList.Location = new System.Drawing.Point(0, 0);
            this.FilterList.Name = "FilterList";
            this.FilterList.Size = new System.Drawing.Size(232, 193);
            this.FilterList.TabIndex = 0;
            this.FilterList.SelectedIndexChanged += new System.EventHandler(this.FilterList_SelectedIndexChanged);
            this.FilterList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.FilterList_ItemCheck);
            // 
            // kryptonHeader1
            // 
            this.kryptonHeader1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kryptonHeader1.Location = new System.Drawing.Point(0, 0);
            this.kryptonHeader1.Name = "kryptonHeader1";
            this.kryptonHeader1.Size = new System.Drawing.Size(234, 31);
            this.kryptonHeader1.TabIndex = 1;
            this.kryptonHeader1.Text = "Filters";
            this.kryptonHeader1.Values.Description = "";
            this.kryptonHeader1.Values.Heading = "Filters";
            this.kryptonHeader1.Values.Image = ((System.Drawing.Image)(resources.GetObject("kryptonHeader1.Values.Image")));
            // 
            // StatGroup
            // 
            this.StatGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.StatGroup.Location = new System.Drawing.Point(0, 0);
            this.StatGroup.Name = "StatGroup";
            this.StatGroup.Panel.Controls.Add(this.groupBox1);
            this.StatGroup.Size = new System.Drawing.Size(298, 226);
            this.StatGroup.TabIndex = 1;
            this.StatGroup.Text = "Heading";
            this.StatGroup.ValuesPrimary.Description = "";
            this.StatGroup.ValuesPrimary.Heading = "Heading";
            this.StatGroup.ValuesPrimary.Image = ((System.Drawing.Image)(resources.GetObject("StatGroup.ValuesPrimary.Image")));
            this.StatGroup.ValuesSecondary.Description = "";
            this.StatGroup.ValuesSecondary.Heading = "Description";
            this.StatGroup.ValuesSecondary.Image = null;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox1.Controls.Add(this.cbxInverted);
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.Controls.Add(this.lblTo);
            this.groupBox1.Controls.Add(this.nudFrom);
            this.groupBox1.Controls.Add(this.nudTo);
            this.groupBox1.Location = new System.Drawing.Point(12, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(273, 127);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Conditions";
            // 
            // lblFrom
            // 
            this.lblFrom.Location = new System.Drawing.Point(18, 19);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(41, 20);
            this.lblFrom.TabIndex = 2;
            this.lblFrom.Text = "From:";
            this.lblFrom.Values.ExtraText = "";
            this.lblFrom.Values.Image = null;
            this.lblFrom.Values.Text = "From:";
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(18, 49);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(27, 20);
            this.lblTo.TabIndex = 3;
            this.lblTo.Text = "To:";
            this.lblTo.Values.ExtraText = "";
            this.lblTo.Values.Image = null;
            this.lblTo.Values.Text = "To:";
            // 
            // nudFrom
            // 
            this.nudFrom.Location = new System.Drawing.Point(142, 19);
            this.nudFrom.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudFrom.Name = "nudFrom";
            this.nudFrom.Size = new System.Drawing.Size(99, 20);
            this.nudFrom.TabIndex = 0;
            this.nudFrom.ValueChanged += new System.EventHandler(this.nudFrom_ValueChanged);
            // 
            // nudTo
            // 
            this.nudTo.Location = new System.Drawing.Point(142, 48);
            this.nudTo.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudTo.Name = "nudTo";
            this.nudTo.Size = new System.Drawing.Size(99, 20);
            this.nudTo.TabIndex = 1;
            this.nudTo.ValueChanged += new System.EventHandler(this.nudTo_ValueChanged);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(431, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(94, 43);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "Save";
            this.btnSave.Values.ExtraText = "";
            this.btnSave.Values.Image = null;
            this.btnSave.Values.ImageStates.ImageCheckedNormal = null;
            this.btnSave.Values.ImageStates.ImageCheckedPressed = null;
            this.btnSave.Values.ImageStates.ImageCheckedTracking = null;
            this.btnSave.Values.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // cbxInverted
            // 
            this.cbxInverted.Location = new System.Drawing.Point(142, 85);
            this.cbxInverted.Name = "cbxInverted";
            this.cbxInverted.Size = new System.Drawing.Size(68, 20);
            this.cbxInverted.TabIndex = 5;
            this.cbxInverted.Text = "Inverted";
            this.cbxInverted.Values.ExtraText = "";
            this.cbxInverted.Values.Image = null;
            this.cbxInverted.Values.Text = "Inverted";
            this.cbxInverted.CheckedChanged += new System.EventHandler(this.cbxInverted_CheckedChanged);
            // 
            // FilterBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(537, 296);
            this.Controls.Add(this.kryptonSplitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HeaderStyle = ComponentFactory.Krypton.Toolkit.HeaderStyle.Secondary;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterBox";
            this.ShowInTaskbar = false;
            this.Text = "Lottery Filters 2008 Properties";
            this.Load += new System.EventHandler(this.FilterBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel1)).EndInit();
            this.kryptonSplitContainer1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1.Panel2)).EndInit();
            this.kryptonSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer1)).EndInit();
            this.kryptonSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel1)).EndInit();
            this.kryptonSplitContainer2.Panel1.ResumeLayout(false);
            this.kryptonSplitContainer2.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2.Panel2)).EndInit();
            this.kryptonSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonSplitContainer2)).EndInit();
            this.kryptonSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1.Panel)).EndInit();
            this.kryptonGroup1.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kryptonGroup1)).EndInit();
            this.kryptonGroup1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGroup.Panel)).EndInit();
            this.StatGroup.Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.StatGroup)).EndInit();
            this.StatGroup.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTo)).EndInit();
            this.ResumeLayout(false);
        }

        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer1;
        private ComponentFactory.Krypton.Toolkit.KryptonSplitContainer kryptonSplitContainer2;
        private ComponentFactory.Krypton.Toolkit.KryptonHeaderGroup StatGroup;
        private ComponentFactory.Krypton.Toolkit.KryptonHeader kryptonHeader1;
        private ComponentFactory.Krypton.Toolkit.KryptonGroup kryptonGroup1;
        private ComponentFactory.Krypton.Toolkit.KryptonButton btnSave;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblTo;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel lblFrom;
        private System.Windows.Forms.NumericUpDown nudTo;
        private System.Windows.Forms.NumericUpDown nudFrom;
        private System.Windows.Forms.GroupBox groupBox1;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckedListBox FilterList;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox cbxInverted;
    }
}
