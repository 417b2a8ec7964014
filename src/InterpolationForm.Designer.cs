namespace LANNOLOR.Amelia.Tools.InterpolationToolUI
{
    partial class InterpolationForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new LANNOLOR.Amelia.SharedComponents.UserControls.TabControlDX(this.components);
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.btnSaveConfigFile = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPreview = new System.Windows.Forms.Button();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnConfigFile = new System.Windows.Forms.Button();
            this.txtConfigFile = new System.Windows.Forms.TextBox();
            this.tabPageOverallAssignment = new DevExpress.XtraTab.XtraTabPage();
            this.txtNodeAttributeFilter = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.tabPageAssignmentOptions = new DevExpress.XtraTab.XtraTabPage();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton9 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.AssignmentMethod = new DevExpress.XtraTab.XtraTabPage();
            this.rbD4networkAttribute = new System.Windows.Forms.RadioButton();
            this.rbD4networkSelection = new System.Windows.Forms.RadioButton();
            this.rb_d4_flag = new System.Windows.Forms.RadioButton();
            this.radioButton_d4_digitize = new System.Windows.Forms.RadioButton();
            this.radioButton_d4_selectExist = new System.Windows.Forms.RadioButton();
            this.radioButton_d4_complete = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.tabPageTargetSelection = new DevExpress.XtraTab.XtraTabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.tabControlDX1 = new LANNOLOR.Amelia.SharedComponents.UserControls.TabControlDX(this.components);
            this.tabPageReporting = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlDX2 = new LANNOLOR.Amelia.SharedComponents.UserControls.TabControlDX(this.components);
            this.xtraTabPageTarget = new DevExpress.XtraTab.XtraTabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.comboBoxTargetAttribute = new System.Windows.Forms.ComboBox();
            this.comboBoxTargetLayer = new System.Windows.Forms.ComboBox();
            this.xtraTabPageAssignment = new DevExpress.XtraTab.XtraTabPage();
            this.textBoxAssignedValue = new System.Windows.Forms.TextBox();
            this.radioButtonIntAlongPath = new System.Windows.Forms.RadioButton();
            this.radioButtonAssignDirectly = new System.Windows.Forms.RadioButton();
            this.radioButtonIntNeighbours = new System.Windows.Forms.RadioButton();
            this.radioButtonBetweenFeatures = new System.Windows.Forms.RadioButton();
            this.radioButtonAssignNearest = new System.Windows.Forms.RadioButton();
            this.radioButtonAssignRaster = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.comboBoxSourceAttribute = new System.Windows.Forms.ComboBox();
            this.comboBoxSourceLayer = new System.Windows.Forms.ComboBox();
            this.xtraTabPageAssignmentOptions = new DevExpress.XtraTab.XtraTabPage();
            this.numericUpDownMaxNo = new System.Windows.Forms.NumericUpDown();
            this.labelMaxNumberOfHops = new System.Windows.Forms.Label();
            this.radioButtonMaxValueNeighbours = new System.Windows.Forms.RadioButton();
            this.radioButtonMinValueNeighbours = new System.Windows.Forms.RadioButton();
            this.radioButtonMinValueDownstream = new System.Windows.Forms.RadioButton();
            this.radioButtonMinValueUpstream = new System.Windows.Forms.RadioButton();
            this.radioButtonMaxValueDownstream = new System.Windows.Forms.RadioButton();
            this.radioButtonMaxValueUpstream = new System.Windows.Forms.RadioButton();
            this.radioButtonDownstreamElement = new System.Windows.Forms.RadioButton();
            this.radioButtonUpstreamElement = new System.Windows.Forms.RadioButton();
            this.radioButtonClosestNode = new System.Windows.Forms.RadioButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxMaxNoFeature = new System.Windows.Forms.TextBox();
            this.textBoxMaxRadius = new System.Windows.Forms.TextBox();
            this.textBoxMissingValue = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.checkBoxOnlySelected = new System.Windows.Forms.CheckBox();
            this.checkBoxOnlyInside = new System.Windows.Forms.CheckBox();
            this.checkBoxRecordStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxAttributesStatus = new System.Windows.Forms.CheckBox();
            this.checkBoxOnlyNull = new System.Windows.Forms.CheckBox();
            this.checkBoxMissingValue = new System.Windows.Forms.CheckBox();
            this.comboBoxAttributeStatus = new System.Windows.Forms.ComboBox();
            this.comboBoxRecordStatus = new System.Windows.Forms.ComboBox();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelSummary = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabPageOverallAssignment.SuspendLayout();
            this.tabPageAssignmentOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.AssignmentMethod.SuspendLayout();
            this.tabPageTargetSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDX1)).BeginInit();
            this.tabControlDX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDX2)).BeginInit();
            this.tabControlDX2.SuspendLayout();
            this.xtraTabPageTarget.SuspendLayout();
            this.xtraTabPageAssignment.SuspendLayout();
            this.xtraTabPageAssignmentOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNo)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            this.xtraTabPage5.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(300, 300);
            this.tabControl.TabHeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.tabControl.TabIndex = 0;
            this.tabControl.TabOrientation = DevExpress.XtraTab.TabOrientation.Default;
            // 
            // tabPage1
            // 
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(0, 0);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label18.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(113, 1);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(524, 23);
            this.label18.TabIndex = 66;
            this.label18.Text = "Interpolation and Assignment - Target selection";
            // 
            // btnSaveConfigFile
            // 
            this.btnSaveConfigFile.Location = new System.Drawing.Point(291, 399);
            this.btnSaveConfigFile.Name = "btnSaveConfigFile";
            this.btnSaveConfigFile.Size = new System.Drawing.Size(66, 23);
            this.btnSaveConfigFile.TabIndex = 82;
            this.btnSaveConfigFile.Text = "Save ...";
            this.btnSaveConfigFile.UseVisualStyleBackColor = true;
            this.btnSaveConfigFile.Click += new System.EventHandler(this.btnSaveConfigFile_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(110, 376);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 24);
            this.label2.TabIndex = 81;
            this.label2.Text = "Configuration file:";
            // 
            // btnPreview
            // 
            this.btnPreview.Location = new System.Drawing.Point(364, 399);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(66, 23);
            this.btnPreview.TabIndex = 80;
            this.btnPreview.Text = "Preview";
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.Visible = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // btnRun
            // 
            this.btnRun.Location = new System.Drawing.Point(363, 399);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(66, 23);
            this.btnRun.TabIndex = 79;
            this.btnRun.Text = "Run";
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnConfigFile
            // 
            this.btnConfigFile.Location = new System.Drawing.Point(214, 399);
            this.btnConfigFile.Name = "btnConfigFile";
            this.btnConfigFile.Size = new System.Drawing.Size(66, 23);
            this.btnConfigFile.TabIndex = 78;
            this.btnConfigFile.Text = "Open ...";
            this.btnConfigFile.UseVisualStyleBackColor = true;
            this.btnConfigFile.Click += new System.EventHandler(this.btnConfigFile_Click);
            // 
            // txtConfigFile
            // 
            this.txtConfigFile.Location = new System.Drawing.Point(215, 373);
            this.txtConfigFile.Name = "txtConfigFile";
            this.txtConfigFile.Size = new System.Drawing.Size(420, 20);
            this.txtConfigFile.TabIndex = 77;
            // 
            // tabPageOverallAssignment
            // 
            this.tabPageOverallAssignment.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.tabPageOverallAssignment.Appearance.Header.Options.UseForeColor = true;
            this.tabPageOverallAssignment.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.tabPageOverallAssignment.Appearance.HeaderActive.Options.UseForeColor = true;
            this.tabPageOverallAssignment.Controls.Add(this.txtNodeAttributeFilter);
            this.tabPageOverallAssignment.Controls.Add(this.label7);
            this.tabPageOverallAssignment.Controls.Add(this.comboBox5);
            this.tabPageOverallAssignment.Controls.Add(this.comboBox6);
            this.tabPageOverallAssignment.Name = "tabPageOverallAssignment";
            this.tabPageOverallAssignment.Size = new System.Drawing.Size(522, 309);
            this.tabPageOverallAssignment.Text = "Overall Assignment";
            // 
            // txtNodeAttributeFilter
            // 
            this.txtNodeAttributeFilter.Enabled = false;
            this.txtNodeAttributeFilter.Location = new System.Drawing.Point(308, 45);
            this.txtNodeAttributeFilter.Name = "txtNodeAttributeFilter";
            this.txtNodeAttributeFilter.Size = new System.Drawing.Size(191, 21);
            this.txtNodeAttributeFilter.TabIndex = 96;
            // 
            // label7
            // 
            this.label7.Cursor = System.Windows.Forms.Cursors.No;
            this.label7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label7.Location = new System.Drawing.Point(57, 142);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(247, 17);
            this.label7.TabIndex = 95;
            this.label7.Text = "(Only IDW and nearest feature assignment methods)";
            // 
            // comboBox5
            // 
            this.comboBox5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox5.CausesValidation = false;
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Enabled = false;
            this.comboBox5.Items.AddRange(new object[] {
            "msm_Catchment"});
            this.comboBox5.Location = new System.Drawing.Point(308, 200);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(191, 21);
            this.comboBox5.TabIndex = 87;
            // 
            // comboBox6
            // 
            this.comboBox6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox6.CausesValidation = false;
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Enabled = false;
            this.comboBox6.Items.AddRange(new object[] {
            "msm_Catchment"});
            this.comboBox6.Location = new System.Drawing.Point(308, 159);
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(191, 21);
            this.comboBox6.TabIndex = 86;
            // 
            // tabPageAssignmentOptions
            // 
            this.tabPageAssignmentOptions.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.tabPageAssignmentOptions.Appearance.Header.Options.UseForeColor = true;
            this.tabPageAssignmentOptions.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.tabPageAssignmentOptions.Appearance.HeaderActive.Options.UseForeColor = true;
            this.tabPageAssignmentOptions.Controls.Add(this.numericUpDown1);
            this.tabPageAssignmentOptions.Controls.Add(this.label6);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton7);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton8);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton9);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton1);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton2);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton3);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton4);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton5);
            this.tabPageAssignmentOptions.Controls.Add(this.radioButton6);
            this.tabPageAssignmentOptions.Name = "tabPageAssignmentOptions";
            this.tabPageAssignmentOptions.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            this.tabPageAssignmentOptions.Size = new System.Drawing.Size(522, 309);
            this.tabPageAssignmentOptions.Tag = "";
            this.tabPageAssignmentOptions.Text = "Assignment Options";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(368, 265);
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(120, 21);
            this.numericUpDown1.TabIndex = 104;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(241, 268);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(98, 17);
            this.label6.TabIndex = 103;
            this.label6.Text = "Max. number of hops:";
            // 
            // radioButton7
            // 
            this.radioButton7.AutoSize = true;
            this.radioButton7.Location = new System.Drawing.Point(76, 236);
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.Size = new System.Drawing.Size(147, 17);
            this.radioButton7.TabIndex = 102;
            this.radioButton7.TabStop = true;
            this.radioButton7.Text = "Max. value of neighbours";
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // radioButton8
            // 
            this.radioButton8.AutoSize = true;
            this.radioButton8.Location = new System.Drawing.Point(76, 268);
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.Size = new System.Drawing.Size(143, 17);
            this.radioButton8.TabIndex = 101;
            this.radioButton8.TabStop = true;
            this.radioButton8.Text = "Min. value of neighbours";
            this.radioButton8.UseVisualStyleBackColor = true;
            // 
            // radioButton9
            // 
            this.radioButton9.Location = new System.Drawing.Point(76, 196);
            this.radioButton9.Name = "radioButton9";
            this.radioButton9.Size = new System.Drawing.Size(231, 24);
            this.radioButton9.TabIndex = 100;
            this.radioButton9.Text = "Downstream Neighbour min. value";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(76, 141);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(175, 17);
            this.radioButton1.TabIndex = 99;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Upstream Neighbour min. value";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(76, 173);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(193, 17);
            this.radioButton2.TabIndex = 98;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Downstream Neighbour max. value";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.Location = new System.Drawing.Point(76, 101);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(231, 24);
            this.radioButton3.TabIndex = 97;
            this.radioButton3.Text = "Upstream Neighbour max. value";
            // 
            // radioButton4
            // 
            this.radioButton4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton4.Location = new System.Drawing.Point(76, 71);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(289, 24);
            this.radioButton4.TabIndex = 96;
            this.radioButton4.Text = "Downstream element";
            // 
            // radioButton5
            // 
            this.radioButton5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton5.Location = new System.Drawing.Point(76, 41);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(360, 24);
            this.radioButton5.TabIndex = 95;
            this.radioButton5.Text = "Upstream element";
            // 
            // radioButton6
            // 
            this.radioButton6.Checked = true;
            this.radioButton6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton6.Location = new System.Drawing.Point(76, 11);
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.Size = new System.Drawing.Size(352, 24);
            this.radioButton6.TabIndex = 94;
            this.radioButton6.TabStop = true;
            this.radioButton6.Text = "Closest node";
            // 
            // AssignmentMethod
            // 
            this.AssignmentMethod.AllowDrop = true;
            this.AssignmentMethod.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.AssignmentMethod.Appearance.Header.Options.UseForeColor = true;
            this.AssignmentMethod.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.AssignmentMethod.Appearance.HeaderActive.Options.UseForeColor = true;
            this.AssignmentMethod.Controls.Add(this.rbD4networkAttribute);
            this.AssignmentMethod.Controls.Add(this.rbD4networkSelection);
            this.AssignmentMethod.Controls.Add(this.rb_d4_flag);
            this.AssignmentMethod.Controls.Add(this.radioButton_d4_digitize);
            this.AssignmentMethod.Controls.Add(this.radioButton_d4_selectExist);
            this.AssignmentMethod.Controls.Add(this.radioButton_d4_complete);
            this.AssignmentMethod.Controls.Add(this.label4);
            this.AssignmentMethod.Controls.Add(this.label5);
            this.AssignmentMethod.Controls.Add(this.comboBox1);
            this.AssignmentMethod.Controls.Add(this.comboBox4);
            this.AssignmentMethod.Name = "AssignmentMethod";
            this.AssignmentMethod.Size = new System.Drawing.Size(522, 309);
            this.AssignmentMethod.Text = "Assignment Method";
            // 
            // rbD4networkAttribute
            // 
            this.rbD4networkAttribute.AutoSize = true;
            this.rbD4networkAttribute.Location = new System.Drawing.Point(75, 149);
            this.rbD4networkAttribute.Name = "rbD4networkAttribute";
            this.rbD4networkAttribute.Size = new System.Drawing.Size(213, 17);
            this.rbD4networkAttribute.TabIndex = 93;
            this.rbD4networkAttribute.TabStop = true;
            this.rbD4networkAttribute.Text = "Linear interpolation along network path";
            this.rbD4networkAttribute.UseVisualStyleBackColor = true;
            // 
            // rbD4networkSelection
            // 
            this.rbD4networkSelection.AutoSize = true;
            this.rbD4networkSelection.Location = new System.Drawing.Point(75, 181);
            this.rbD4networkSelection.Name = "rbD4networkSelection";
            this.rbD4networkSelection.Size = new System.Drawing.Size(172, 17);
            this.rbD4networkSelection.TabIndex = 92;
            this.rbD4networkSelection.TabStop = true;
            this.rbD4networkSelection.Text = "Directly assign a value or NULL";
            this.rbD4networkSelection.UseVisualStyleBackColor = true;
            // 
            // rb_d4_flag
            // 
            this.rb_d4_flag.Location = new System.Drawing.Point(75, 109);
            this.rb_d4_flag.Name = "rb_d4_flag";
            this.rb_d4_flag.Size = new System.Drawing.Size(231, 24);
            this.rb_d4_flag.TabIndex = 91;
            this.rb_d4_flag.Text = "Assignment from network neighbours";
            // 
            // radioButton_d4_digitize
            // 
            this.radioButton_d4_digitize.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_d4_digitize.Location = new System.Drawing.Point(75, 79);
            this.radioButton_d4_digitize.Name = "radioButton_d4_digitize";
            this.radioButton_d4_digitize.Size = new System.Drawing.Size(289, 24);
            this.radioButton_d4_digitize.TabIndex = 90;
            this.radioButton_d4_digitize.Text = "Use IDW interpolation between features";
            // 
            // radioButton_d4_selectExist
            // 
            this.radioButton_d4_selectExist.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_d4_selectExist.Location = new System.Drawing.Point(75, 49);
            this.radioButton_d4_selectExist.Name = "radioButton_d4_selectExist";
            this.radioButton_d4_selectExist.Size = new System.Drawing.Size(360, 24);
            this.radioButton_d4_selectExist.TabIndex = 89;
            this.radioButton_d4_selectExist.Text = "Assign from nearest feature";
            // 
            // radioButton_d4_complete
            // 
            this.radioButton_d4_complete.Checked = true;
            this.radioButton_d4_complete.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_d4_complete.Location = new System.Drawing.Point(75, 19);
            this.radioButton_d4_complete.Name = "radioButton_d4_complete";
            this.radioButton_d4_complete.Size = new System.Drawing.Size(352, 24);
            this.radioButton_d4_complete.TabIndex = 88;
            this.radioButton_d4_complete.TabStop = true;
            this.radioButton_d4_complete.Text = "Assign from raster grid cells";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(75, 259);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 14);
            this.label4.TabIndex = 87;
            this.label4.Text = "Source - attribute:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(75, 217);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 17);
            this.label5.TabIndex = 86;
            this.label5.Text = "Source - map layer:";
            // 
            // comboBox1
            // 
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox1.CausesValidation = false;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.Items.AddRange(new object[] {
            "msm_Catchment"});
            this.comboBox1.Location = new System.Drawing.Point(177, 256);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(272, 21);
            this.comboBox1.TabIndex = 85;
            // 
            // comboBox4
            // 
            this.comboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox4.CausesValidation = false;
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Enabled = false;
            this.comboBox4.Items.AddRange(new object[] {
            "msm_Catchment"});
            this.comboBox4.Location = new System.Drawing.Point(177, 213);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(272, 21);
            this.comboBox4.TabIndex = 84;
            // 
            // tabPageTargetSelection
            // 
            this.tabPageTargetSelection.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.tabPageTargetSelection.Appearance.Header.Options.UseForeColor = true;
            this.tabPageTargetSelection.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.tabPageTargetSelection.Appearance.HeaderActive.Options.UseForeColor = true;
            this.tabPageTargetSelection.Controls.Add(this.label3);
            this.tabPageTargetSelection.Controls.Add(this.label1);
            this.tabPageTargetSelection.Controls.Add(this.comboBox2);
            this.tabPageTargetSelection.Controls.Add(this.comboBox3);
            this.tabPageTargetSelection.Name = "tabPageTargetSelection";
            this.tabPageTargetSelection.Size = new System.Drawing.Size(522, 309);
            this.tabPageTargetSelection.Text = "Target Selection";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(28, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(113, 14);
            this.label3.TabIndex = 83;
            this.label3.Text = "Target attribute:";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(28, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 17);
            this.label1.TabIndex = 82;
            this.label1.Text = "Target map layer:";
            // 
            // comboBox2
            // 
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox2.CausesValidation = false;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.Items.AddRange(new object[] {
            "msm_Catchment"});
            this.comboBox2.Location = new System.Drawing.Point(177, 123);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(272, 21);
            this.comboBox2.TabIndex = 76;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBoxTargetAttribute_SelectedIndexChanged);
            // 
            // comboBox3
            // 
            this.comboBox3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBox3.CausesValidation = false;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Enabled = false;
            this.comboBox3.Items.AddRange(new object[] {
            "msm_Catchment"});
            this.comboBox3.Location = new System.Drawing.Point(177, 75);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(272, 21);
            this.comboBox3.TabIndex = 75;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // tabControlDX1
            // 
            this.tabControlDX1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControlDX1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlDX1.Location = new System.Drawing.Point(3, 26);
            this.tabControlDX1.Name = "tabControlDX1";
            this.tabControlDX1.SelectedTabPage = this.tabPageTargetSelection;
            this.tabControlDX1.Size = new System.Drawing.Size(637, 315);
            this.tabControlDX1.TabIndex = 67;
            this.tabControlDX1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageTargetSelection,
            this.AssignmentMethod,
            this.tabPageAssignmentOptions,
            this.tabPageOverallAssignment,
            this.tabPageReporting});
            // 
            // tabPageReporting
            // 
            this.tabPageReporting.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.tabPageReporting.Appearance.Header.Options.UseForeColor = true;
            this.tabPageReporting.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.tabPageReporting.Appearance.HeaderActive.Options.UseForeColor = true;
            this.tabPageReporting.Name = "tabPageReporting";
            this.tabPageReporting.Size = new System.Drawing.Size(522, 309);
            this.tabPageReporting.Text = "Reporting";
            // 
            // tabControlDX2
            // 
            this.tabControlDX2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlDX2.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControlDX2.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlDX2.Location = new System.Drawing.Point(3, 26);
            this.tabControlDX2.Name = "tabControlDX2";
            this.tabControlDX2.SelectedTabPage = this.xtraTabPageTarget;
            this.tabControlDX2.Size = new System.Drawing.Size(637, 315);
            this.tabControlDX2.TabIndex = 67;
            this.tabControlDX2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageTarget,
            this.xtraTabPageAssignment,
            this.xtraTabPageAssignmentOptions,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.tabControlDX2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlDX2_SelectedPageChanged);
            // 
            // xtraTabPageTarget
            // 
            this.xtraTabPageTarget.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPageTarget.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageTarget.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPageTarget.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPageTarget.Controls.Add(this.label8);
            this.xtraTabPageTarget.Controls.Add(this.label9);
            this.xtraTabPageTarget.Controls.Add(this.comboBoxTargetAttribute);
            this.xtraTabPageTarget.Controls.Add(this.comboBoxTargetLayer);
            this.xtraTabPageTarget.Name = "xtraTabPageTarget";
            this.xtraTabPageTarget.Size = new System.Drawing.Size(522, 309);
            this.xtraTabPageTarget.Text = "Target Selection";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(28, 126);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 14);
            this.label8.TabIndex = 83;
            this.label8.Text = "Target attribute:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(28, 79);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(113, 17);
            this.label9.TabIndex = 82;
            this.label9.Text = "Target map layer:";
            // 
            // comboBoxTargetAttribute
            // 
            this.comboBoxTargetAttribute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBoxTargetAttribute.CausesValidation = false;
            this.comboBoxTargetAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTargetAttribute.Location = new System.Drawing.Point(177, 123);
            this.comboBoxTargetAttribute.Name = "comboBoxTargetAttribute";
            this.comboBoxTargetAttribute.Size = new System.Drawing.Size(272, 21);
            this.comboBoxTargetAttribute.TabIndex = 76;
            this.comboBoxTargetAttribute.SelectedIndexChanged += new System.EventHandler(this.comboBoxTargetAttribute_SelectedIndexChanged);
            // 
            // comboBoxTargetLayer
            // 
            this.comboBoxTargetLayer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBoxTargetLayer.CausesValidation = false;
            this.comboBoxTargetLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTargetLayer.Location = new System.Drawing.Point(177, 75);
            this.comboBoxTargetLayer.Name = "comboBoxTargetLayer";
            this.comboBoxTargetLayer.Size = new System.Drawing.Size(272, 21);
            this.comboBoxTargetLayer.TabIndex = 75;
            this.comboBoxTargetLayer.SelectedIndexChanged += new System.EventHandler(this.comboBoxTargetLayer_SelectedIndexChanged);
            // 
            // xtraTabPageAssignment
            // 
            this.xtraTabPageAssignment.AllowDrop = true;
            this.xtraTabPageAssignment.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPageAssignment.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageAssignment.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPageAssignment.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPageAssignment.Controls.Add(this.textBoxAssignedValue);
            this.xtraTabPageAssignment.Controls.Add(this.radioButtonIntAlongPath);
            this.xtraTabPageAssignment.Controls.Add(this.radioButtonAssignDirectly);
            this.xtraTabPageAssignment.Controls.Add(this.radioButtonIntNeighbours);
            this.xtraTabPageAssignment.Controls.Add(this.radioButtonBetweenFeatures);
            this.xtraTabPageAssignment.Controls.Add(this.radioButtonAssignNearest);
            this.xtraTabPageAssignment.Controls.Add(this.radioButtonAssignRaster);
            this.xtraTabPageAssignment.Controls.Add(this.label10);
            this.xtraTabPageAssignment.Controls.Add(this.label11);
            this.xtraTabPageAssignment.Controls.Add(this.comboBoxSourceAttribute);
            this.xtraTabPageAssignment.Controls.Add(this.comboBoxSourceLayer);
            this.xtraTabPageAssignment.Name = "xtraTabPageAssignment";
            this.xtraTabPageAssignment.Size = new System.Drawing.Size(522, 309);
            this.xtraTabPageAssignment.Text = "Assignment Method";
            this.xtraTabPageAssignment.Enter += new System.EventHandler(this.xtraTabPageAssignment_Enter);
            // 
            // textBoxAssignedValue
            // 
            this.textBoxAssignedValue.Enabled = false;
            this.textBoxAssignedValue.Location = new System.Drawing.Point(306, 181);
            this.textBoxAssignedValue.Name = "textBoxAssignedValue";
            this.textBoxAssignedValue.Size = new System.Drawing.Size(143, 21);
            this.textBoxAssignedValue.TabIndex = 97;
            this.textBoxAssignedValue.Text = "0";
            this.textBoxAssignedValue.TextChanged += new System.EventHandler(this.textBoxAssignedValue_TextChanged);
            // 
            // radioButtonIntAlongPath
            // 
            this.radioButtonIntAlongPath.AutoSize = true;
            this.radioButtonIntAlongPath.Location = new System.Drawing.Point(75, 151);
            this.radioButtonIntAlongPath.Name = "radioButtonIntAlongPath";
            this.radioButtonIntAlongPath.Size = new System.Drawing.Size(213, 17);
            this.radioButtonIntAlongPath.TabIndex = 93;
            this.radioButtonIntAlongPath.Text = "Linear interpolation along network path";
            this.radioButtonIntAlongPath.UseVisualStyleBackColor = true;
            this.radioButtonIntAlongPath.CheckedChanged += new System.EventHandler(this.radioButtonIntAlongPath_CheckedChanged);
            // 
            // radioButtonAssignDirectly
            // 
            this.radioButtonAssignDirectly.AutoSize = true;
            this.radioButtonAssignDirectly.Location = new System.Drawing.Point(75, 184);
            this.radioButtonAssignDirectly.Name = "radioButtonAssignDirectly";
            this.radioButtonAssignDirectly.Size = new System.Drawing.Size(172, 17);
            this.radioButtonAssignDirectly.TabIndex = 92;
            this.radioButtonAssignDirectly.Text = "Directly assign a value or NULL";
            this.radioButtonAssignDirectly.UseVisualStyleBackColor = true;
            this.radioButtonAssignDirectly.CheckedChanged += new System.EventHandler(this.radioButtonAssignDirectly_CheckedChanged);
            // 
            // radioButtonIntNeighbours
            // 
            this.radioButtonIntNeighbours.Location = new System.Drawing.Point(75, 118);
            this.radioButtonIntNeighbours.Name = "radioButtonIntNeighbours";
            this.radioButtonIntNeighbours.Size = new System.Drawing.Size(231, 17);
            this.radioButtonIntNeighbours.TabIndex = 91;
            this.radioButtonIntNeighbours.Text = "Assignment from network neighbours";
            this.radioButtonIntNeighbours.CheckedChanged += new System.EventHandler(this.radioButtonIntNeighbours_CheckedChanged);
            // 
            // radioButtonBetweenFeatures
            // 
            this.radioButtonBetweenFeatures.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonBetweenFeatures.Location = new System.Drawing.Point(75, 85);
            this.radioButtonBetweenFeatures.Name = "radioButtonBetweenFeatures";
            this.radioButtonBetweenFeatures.Size = new System.Drawing.Size(242, 17);
            this.radioButtonBetweenFeatures.TabIndex = 90;
            this.radioButtonBetweenFeatures.Text = "Use IDW interpolation between features";
            this.radioButtonBetweenFeatures.CheckedChanged += new System.EventHandler(this.radioButtonBetweenFeatures_CheckedChanged);
            // 
            // radioButtonAssignNearest
            // 
            this.radioButtonAssignNearest.Checked = true;
            this.radioButtonAssignNearest.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAssignNearest.Location = new System.Drawing.Point(75, 52);
            this.radioButtonAssignNearest.Name = "radioButtonAssignNearest";
            this.radioButtonAssignNearest.Size = new System.Drawing.Size(360, 17);
            this.radioButtonAssignNearest.TabIndex = 89;
            this.radioButtonAssignNearest.TabStop = true;
            this.radioButtonAssignNearest.Text = "Assign from nearest feature";
            this.radioButtonAssignNearest.CheckedChanged += new System.EventHandler(this.radioButtonAssignNearest_CheckedChanged);
            // 
            // radioButtonAssignRaster
            // 
            this.radioButtonAssignRaster.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonAssignRaster.Location = new System.Drawing.Point(75, 19);
            this.radioButtonAssignRaster.Name = "radioButtonAssignRaster";
            this.radioButtonAssignRaster.Size = new System.Drawing.Size(242, 17);
            this.radioButtonAssignRaster.TabIndex = 88;
            this.radioButtonAssignRaster.Text = "Assign from raster grid cells";
            this.radioButtonAssignRaster.CheckedChanged += new System.EventHandler(this.radioButtonAssignRaster_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(76, 250);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 14);
            this.label10.TabIndex = 87;
            this.label10.Text = "Source - attribute:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(75, 221);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 17);
            this.label11.TabIndex = 86;
            this.label11.Text = "Source - map layer:";
            // 
            // comboBoxSourceAttribute
            // 
            this.comboBoxSourceAttribute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBoxSourceAttribute.CausesValidation = false;
            this.comboBoxSourceAttribute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceAttribute.Location = new System.Drawing.Point(195, 249);
            this.comboBoxSourceAttribute.Name = "comboBoxSourceAttribute";
            this.comboBoxSourceAttribute.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSourceAttribute.TabIndex = 85;
            this.comboBoxSourceAttribute.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceAttribute_SelectedIndexChanged);
            // 
            // comboBoxSourceLayer
            // 
            this.comboBoxSourceLayer.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBoxSourceLayer.CausesValidation = false;
            this.comboBoxSourceLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSourceLayer.Location = new System.Drawing.Point(195, 213);
            this.comboBoxSourceLayer.Name = "comboBoxSourceLayer";
            this.comboBoxSourceLayer.Size = new System.Drawing.Size(254, 21);
            this.comboBoxSourceLayer.TabIndex = 84;
            this.comboBoxSourceLayer.SelectedIndexChanged += new System.EventHandler(this.comboBoxSourceLayer_SelectedIndexChanged);
            // 
            // xtraTabPageAssignmentOptions
            // 
            this.xtraTabPageAssignmentOptions.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPageAssignmentOptions.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPageAssignmentOptions.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPageAssignmentOptions.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPageAssignmentOptions.Controls.Add(this.numericUpDownMaxNo);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.labelMaxNumberOfHops);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonMaxValueNeighbours);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonMinValueNeighbours);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonMinValueDownstream);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonMinValueUpstream);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonMaxValueDownstream);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonMaxValueUpstream);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonDownstreamElement);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonUpstreamElement);
            this.xtraTabPageAssignmentOptions.Controls.Add(this.radioButtonClosestNode);
            this.xtraTabPageAssignmentOptions.Name = "xtraTabPageAssignmentOptions";
            this.xtraTabPageAssignmentOptions.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabPageAssignmentOptions.Size = new System.Drawing.Size(522, 309);
            this.xtraTabPageAssignmentOptions.Tag = "";
            this.xtraTabPageAssignmentOptions.Text = "Assignment Options";
            // 
            // numericUpDownMaxNo
            // 
            this.numericUpDownMaxNo.Enabled = false;
            this.numericUpDownMaxNo.Location = new System.Drawing.Point(417, 259);
            this.numericUpDownMaxNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxNo.Name = "numericUpDownMaxNo";
            this.numericUpDownMaxNo.Size = new System.Drawing.Size(71, 21);
            this.numericUpDownMaxNo.TabIndex = 104;
            this.numericUpDownMaxNo.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // labelMaxNumberOfHops
            // 
            this.labelMaxNumberOfHops.Enabled = false;
            this.labelMaxNumberOfHops.Location = new System.Drawing.Point(291, 262);
            this.labelMaxNumberOfHops.Name = "labelMaxNumberOfHops";
            this.labelMaxNumberOfHops.Size = new System.Drawing.Size(120, 17);
            this.labelMaxNumberOfHops.TabIndex = 103;
            this.labelMaxNumberOfHops.Text = "Max. number of hops:";
            // 
            // radioButtonMaxValueNeighbours
            // 
            this.radioButtonMaxValueNeighbours.AutoSize = true;
            this.radioButtonMaxValueNeighbours.Location = new System.Drawing.Point(76, 228);
            this.radioButtonMaxValueNeighbours.Name = "radioButtonMaxValueNeighbours";
            this.radioButtonMaxValueNeighbours.Size = new System.Drawing.Size(147, 17);
            this.radioButtonMaxValueNeighbours.TabIndex = 102;
            this.radioButtonMaxValueNeighbours.TabStop = true;
            this.radioButtonMaxValueNeighbours.Text = "Max. value of neighbours";
            this.radioButtonMaxValueNeighbours.UseVisualStyleBackColor = true;
            // 
            // radioButtonMinValueNeighbours
            // 
            this.radioButtonMinValueNeighbours.AutoSize = true;
            this.radioButtonMinValueNeighbours.Location = new System.Drawing.Point(76, 259);
            this.radioButtonMinValueNeighbours.Name = "radioButtonMinValueNeighbours";
            this.radioButtonMinValueNeighbours.Size = new System.Drawing.Size(143, 17);
            this.radioButtonMinValueNeighbours.TabIndex = 101;
            this.radioButtonMinValueNeighbours.TabStop = true;
            this.radioButtonMinValueNeighbours.Text = "Min. value of neighbours";
            this.radioButtonMinValueNeighbours.UseVisualStyleBackColor = true;
            this.radioButtonMinValueNeighbours.CheckedChanged += new System.EventHandler(this.radioButtonMinValueNeighbours_CheckedChanged);
            // 
            // radioButtonMinValueDownstream
            // 
            this.radioButtonMinValueDownstream.Location = new System.Drawing.Point(76, 197);
            this.radioButtonMinValueDownstream.Name = "radioButtonMinValueDownstream";
            this.radioButtonMinValueDownstream.Size = new System.Drawing.Size(231, 17);
            this.radioButtonMinValueDownstream.TabIndex = 100;
            this.radioButtonMinValueDownstream.Text = "Downstream Neighbour min. value";
            // 
            // radioButtonMinValueUpstream
            // 
            this.radioButtonMinValueUpstream.AutoSize = true;
            this.radioButtonMinValueUpstream.Location = new System.Drawing.Point(76, 135);
            this.radioButtonMinValueUpstream.Name = "radioButtonMinValueUpstream";
            this.radioButtonMinValueUpstream.Size = new System.Drawing.Size(175, 17);
            this.radioButtonMinValueUpstream.TabIndex = 99;
            this.radioButtonMinValueUpstream.TabStop = true;
            this.radioButtonMinValueUpstream.Text = "Upstream Neighbour min. value";
            this.radioButtonMinValueUpstream.UseVisualStyleBackColor = true;
            // 
            // radioButtonMaxValueDownstream
            // 
            this.radioButtonMaxValueDownstream.AutoSize = true;
            this.radioButtonMaxValueDownstream.Location = new System.Drawing.Point(76, 166);
            this.radioButtonMaxValueDownstream.Name = "radioButtonMaxValueDownstream";
            this.radioButtonMaxValueDownstream.Size = new System.Drawing.Size(193, 17);
            this.radioButtonMaxValueDownstream.TabIndex = 98;
            this.radioButtonMaxValueDownstream.TabStop = true;
            this.radioButtonMaxValueDownstream.Text = "Downstream Neighbour max. value";
            this.radioButtonMaxValueDownstream.UseVisualStyleBackColor = true;
            // 
            // radioButtonMaxValueUpstream
            // 
            this.radioButtonMaxValueUpstream.Location = new System.Drawing.Point(76, 104);
            this.radioButtonMaxValueUpstream.Name = "radioButtonMaxValueUpstream";
            this.radioButtonMaxValueUpstream.Size = new System.Drawing.Size(231, 17);
            this.radioButtonMaxValueUpstream.TabIndex = 97;
            this.radioButtonMaxValueUpstream.Text = "Upstream Neighbour max. value";
            // 
            // radioButtonDownstreamElement
            // 
            this.radioButtonDownstreamElement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonDownstreamElement.Location = new System.Drawing.Point(76, 73);
            this.radioButtonDownstreamElement.Name = "radioButtonDownstreamElement";
            this.radioButtonDownstreamElement.Size = new System.Drawing.Size(289, 17);
            this.radioButtonDownstreamElement.TabIndex = 96;
            this.radioButtonDownstreamElement.Text = "Downstream element";
            // 
            // radioButtonUpstreamElement
            // 
            this.radioButtonUpstreamElement.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonUpstreamElement.Location = new System.Drawing.Point(76, 42);
            this.radioButtonUpstreamElement.Name = "radioButtonUpstreamElement";
            this.radioButtonUpstreamElement.Size = new System.Drawing.Size(360, 17);
            this.radioButtonUpstreamElement.TabIndex = 95;
            this.radioButtonUpstreamElement.Text = "Upstream element";
            // 
            // radioButtonClosestNode
            // 
            this.radioButtonClosestNode.Checked = true;
            this.radioButtonClosestNode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonClosestNode.Location = new System.Drawing.Point(76, 12);
            this.radioButtonClosestNode.Name = "radioButtonClosestNode";
            this.radioButtonClosestNode.Size = new System.Drawing.Size(352, 18);
            this.radioButtonClosestNode.TabIndex = 94;
            this.radioButtonClosestNode.TabStop = true;
            this.radioButtonClosestNode.Text = "Closest node";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPage4.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPage4.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPage4.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPage4.Controls.Add(this.label15);
            this.xtraTabPage4.Controls.Add(this.label12);
            this.xtraTabPage4.Controls.Add(this.textBoxMaxNoFeature);
            this.xtraTabPage4.Controls.Add(this.textBoxMaxRadius);
            this.xtraTabPage4.Controls.Add(this.textBoxMissingValue);
            this.xtraTabPage4.Controls.Add(this.label13);
            this.xtraTabPage4.Controls.Add(this.checkBoxOnlySelected);
            this.xtraTabPage4.Controls.Add(this.checkBoxOnlyInside);
            this.xtraTabPage4.Controls.Add(this.checkBoxRecordStatus);
            this.xtraTabPage4.Controls.Add(this.checkBoxAttributesStatus);
            this.xtraTabPage4.Controls.Add(this.checkBoxOnlyNull);
            this.xtraTabPage4.Controls.Add(this.checkBoxMissingValue);
            this.xtraTabPage4.Controls.Add(this.comboBoxAttributeStatus);
            this.xtraTabPage4.Controls.Add(this.comboBoxRecordStatus);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(522, 309);
            this.xtraTabPage4.Text = "Overall Assignment";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(41, 276);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(128, 17);
            this.label15.TabIndex = 110;
            this.label15.Text = "Max. no of features:";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(41, 247);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(128, 17);
            this.label12.TabIndex = 109;
            this.label12.Text = "Max. radius:";
            // 
            // textBoxMaxNoFeature
            // 
            this.textBoxMaxNoFeature.Enabled = false;
            this.textBoxMaxNoFeature.Location = new System.Drawing.Point(308, 273);
            this.textBoxMaxNoFeature.Name = "textBoxMaxNoFeature";
            this.textBoxMaxNoFeature.Size = new System.Drawing.Size(191, 21);
            this.textBoxMaxNoFeature.TabIndex = 108;
            this.textBoxMaxNoFeature.Text = "12";
            this.textBoxMaxNoFeature.TextChanged += new System.EventHandler(this.textBoxMaxNoFeature_TextChanged);
            // 
            // textBoxMaxRadius
            // 
            this.textBoxMaxRadius.Location = new System.Drawing.Point(308, 244);
            this.textBoxMaxRadius.Name = "textBoxMaxRadius";
            this.textBoxMaxRadius.Size = new System.Drawing.Size(191, 21);
            this.textBoxMaxRadius.TabIndex = 107;
            this.textBoxMaxRadius.Text = "300";
            this.textBoxMaxRadius.TextChanged += new System.EventHandler(this.textBoxMaxRadius_TextChanged);
            // 
            // textBoxMissingValue
            // 
            this.textBoxMissingValue.Enabled = false;
            this.textBoxMissingValue.Location = new System.Drawing.Point(308, 52);
            this.textBoxMissingValue.Name = "textBoxMissingValue";
            this.textBoxMissingValue.Size = new System.Drawing.Size(191, 21);
            this.textBoxMissingValue.TabIndex = 96;
            this.textBoxMissingValue.TextChanged += new System.EventHandler(this.textBoxMissingValue_TextChanged);
            // 
            // label13
            // 
            this.label13.Cursor = System.Windows.Forms.Cursors.No;
            this.label13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label13.Location = new System.Drawing.Point(70, 150);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(274, 19);
            this.label13.TabIndex = 95;
            this.label13.Text = "(Only IDW and nearest feature assignment methods)";
            // 
            // checkBoxOnlySelected
            // 
            this.checkBoxOnlySelected.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxOnlySelected.Location = new System.Drawing.Point(41, 84);
            this.checkBoxOnlySelected.Name = "checkBoxOnlySelected";
            this.checkBoxOnlySelected.Size = new System.Drawing.Size(341, 21);
            this.checkBoxOnlySelected.TabIndex = 94;
            this.checkBoxOnlySelected.Text = "Only assign vaues to selected record";
            // 
            // checkBoxOnlyInside
            // 
            this.checkBoxOnlyInside.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxOnlyInside.Location = new System.Drawing.Point(41, 117);
            this.checkBoxOnlyInside.Name = "checkBoxOnlyInside";
            this.checkBoxOnlyInside.Size = new System.Drawing.Size(341, 21);
            this.checkBoxOnlyInside.TabIndex = 93;
            this.checkBoxOnlyInside.Text = "Only assign if feature is inside the extent of the source layer ";
            // 
            // checkBoxRecordStatus
            // 
            this.checkBoxRecordStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxRecordStatus.Location = new System.Drawing.Point(41, 181);
            this.checkBoxRecordStatus.Name = "checkBoxRecordStatus";
            this.checkBoxRecordStatus.Size = new System.Drawing.Size(223, 21);
            this.checkBoxRecordStatus.TabIndex = 92;
            this.checkBoxRecordStatus.Text = "After assign change RECORD status to";
            this.checkBoxRecordStatus.CheckedChanged += new System.EventHandler(this.checkBoxRecordStatus_CheckedChanged);
            // 
            // checkBoxAttributesStatus
            // 
            this.checkBoxAttributesStatus.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxAttributesStatus.Location = new System.Drawing.Point(41, 214);
            this.checkBoxAttributesStatus.Name = "checkBoxAttributesStatus";
            this.checkBoxAttributesStatus.Size = new System.Drawing.Size(250, 21);
            this.checkBoxAttributesStatus.TabIndex = 91;
            this.checkBoxAttributesStatus.Text = "After assign change ATTRIBUTE status to";
            this.checkBoxAttributesStatus.CheckedChanged += new System.EventHandler(this.checkBoxAttributesStatus_CheckedChanged);
            // 
            // checkBoxOnlyNull
            // 
            this.checkBoxOnlyNull.Checked = true;
            this.checkBoxOnlyNull.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOnlyNull.Enabled = false;
            this.checkBoxOnlyNull.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxOnlyNull.Location = new System.Drawing.Point(41, 18);
            this.checkBoxOnlyNull.Name = "checkBoxOnlyNull";
            this.checkBoxOnlyNull.Size = new System.Drawing.Size(341, 21);
            this.checkBoxOnlyNull.TabIndex = 90;
            this.checkBoxOnlyNull.Text = "Only assign value to missing (NULL) values";
            // 
            // checkBoxMissingValue
            // 
            this.checkBoxMissingValue.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.checkBoxMissingValue.Location = new System.Drawing.Point(41, 51);
            this.checkBoxMissingValue.Name = "checkBoxMissingValue";
            this.checkBoxMissingValue.Size = new System.Drawing.Size(250, 21);
            this.checkBoxMissingValue.TabIndex = 89;
            this.checkBoxMissingValue.Text = "Value also considered missing:";
            this.checkBoxMissingValue.CheckedChanged += new System.EventHandler(this.checkBoxMissingValue_CheckedChanged);
            // 
            // comboBoxAttributeStatus
            // 
            this.comboBoxAttributeStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBoxAttributeStatus.CausesValidation = false;
            this.comboBoxAttributeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAttributeStatus.Enabled = false;
            this.comboBoxAttributeStatus.Location = new System.Drawing.Point(308, 214);
            this.comboBoxAttributeStatus.Name = "comboBoxAttributeStatus";
            this.comboBoxAttributeStatus.Size = new System.Drawing.Size(191, 21);
            this.comboBoxAttributeStatus.TabIndex = 87;
            this.comboBoxAttributeStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxAttributeStatus_SelectedIndexChanged);
            // 
            // comboBoxRecordStatus
            // 
            this.comboBoxRecordStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.HistoryList;
            this.comboBoxRecordStatus.CausesValidation = false;
            this.comboBoxRecordStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRecordStatus.Enabled = false;
            this.comboBoxRecordStatus.Location = new System.Drawing.Point(308, 181);
            this.comboBoxRecordStatus.Name = "comboBoxRecordStatus";
            this.comboBoxRecordStatus.Size = new System.Drawing.Size(191, 21);
            this.comboBoxRecordStatus.TabIndex = 86;
            this.comboBoxRecordStatus.SelectedIndexChanged += new System.EventHandler(this.comboBoxRecordStatus_SelectedIndexChanged);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Appearance.Header.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPage5.Appearance.Header.Options.UseForeColor = true;
            this.xtraTabPage5.Appearance.HeaderActive.ForeColor = System.Drawing.Color.Green;
            this.xtraTabPage5.Appearance.HeaderActive.Options.UseForeColor = true;
            this.xtraTabPage5.Controls.Add(this.panel1);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(522, 309);
            this.xtraTabPage5.Text = "Reporting";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.labelSummary);
            this.panel1.Location = new System.Drawing.Point(134, 30);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(368, 230);
            this.panel1.TabIndex = 65;
            // 
            // labelSummary
            // 
            this.labelSummary.Location = new System.Drawing.Point(19, 8);
            this.labelSummary.Name = "labelSummary";
            this.labelSummary.Size = new System.Drawing.Size(294, 23);
            this.labelSummary.TabIndex = 0;
            this.labelSummary.Text = "This page will show what is updated and how";
            // 
            // progressBar
            // 
            this.progressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar.Location = new System.Drawing.Point(113, 332);
            this.progressBar.Maximum = 25;
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(526, 25);
            this.progressBar.Step = 1;
            this.progressBar.TabIndex = 109;
            this.progressBar.Visible = false;
            // 
            // InterpolationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnSaveConfigFile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnPreview);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.btnConfigFile);
            this.Controls.Add(this.txtConfigFile);
            this.Controls.Add(this.tabControlDX2);
            this.Controls.Add(this.tabControlDX1);
            this.Controls.Add(this.label18);
            this.Name = "InterpolationForm";
            this.Size = new System.Drawing.Size(642, 443);
            this.Load += new System.EventHandler(this.InterpolationForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabPageOverallAssignment.ResumeLayout(false);
            this.tabPageOverallAssignment.PerformLayout();
            this.tabPageAssignmentOptions.ResumeLayout(false);
            this.tabPageAssignmentOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.AssignmentMethod.ResumeLayout(false);
            this.AssignmentMethod.PerformLayout();
            this.tabPageTargetSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDX1)).EndInit();
            this.tabControlDX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlDX2)).EndInit();
            this.tabControlDX2.ResumeLayout(false);
            this.xtraTabPageTarget.ResumeLayout(false);
            this.xtraTabPageAssignment.ResumeLayout(false);
            this.xtraTabPageAssignment.PerformLayout();
            this.xtraTabPageAssignmentOptions.ResumeLayout(false);
            this.xtraTabPageAssignmentOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxNo)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            this.xtraTabPage4.PerformLayout();
            this.xtraTabPage5.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnSaveConfigFile;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnConfigFile;
        private System.Windows.Forms.TextBox txtConfigFile;
        private DevExpress.XtraTab.XtraTabPage tabPageOverallAssignment;
        private DevExpress.XtraTab.XtraTabPage tabPageAssignmentOptions;
        private DevExpress.XtraTab.XtraTabPage AssignmentMethod;
        private DevExpress.XtraTab.XtraTabPage tabPageTargetSelection;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox3;
        private LANNOLOR.Amelia.SharedComponents.UserControls.TabControlDX tabControlDX1;
        private DevExpress.XtraTab.XtraTabPage tabPageReporting;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton rbD4networkAttribute;
        private System.Windows.Forms.RadioButton rbD4networkSelection;
        private System.Windows.Forms.RadioButton rb_d4_flag;
        private System.Windows.Forms.RadioButton radioButton_d4_digitize;
        private System.Windows.Forms.RadioButton radioButton_d4_selectExist;
        private System.Windows.Forms.RadioButton radioButton_d4_complete;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtNodeAttributeFilter;
        private LANNOLOR.Amelia.SharedComponents.UserControls.TabControlDX tabControlDX2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTarget;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBoxTargetAttribute;
        private System.Windows.Forms.ComboBox comboBoxTargetLayer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAssignment;
        private System.Windows.Forms.RadioButton radioButtonIntAlongPath;
        private System.Windows.Forms.RadioButton radioButtonAssignDirectly;
        private System.Windows.Forms.RadioButton radioButtonIntNeighbours;
        private System.Windows.Forms.RadioButton radioButtonBetweenFeatures;
        private System.Windows.Forms.RadioButton radioButtonAssignNearest;
        private System.Windows.Forms.RadioButton radioButtonAssignRaster;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBoxSourceAttribute;
        private System.Windows.Forms.ComboBox comboBoxSourceLayer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAssignmentOptions;
        private System.Windows.Forms.NumericUpDown numericUpDownMaxNo;
        private System.Windows.Forms.Label labelMaxNumberOfHops;
        private System.Windows.Forms.RadioButton radioButtonMaxValueNeighbours;
        private System.Windows.Forms.RadioButton radioButtonMinValueNeighbours;
        private System.Windows.Forms.RadioButton radioButtonMinValueDownstream;
        private System.Windows.Forms.RadioButton radioButtonMinValueUpstream;
        private System.Windows.Forms.RadioButton radioButtonMaxValueDownstream;
        private System.Windows.Forms.RadioButton radioButtonMaxValueUpstream;
        private System.Windows.Forms.RadioButton radioButtonDownstreamElement;
        private System.Windows.Forms.RadioButton radioButtonUpstreamElement;
        private System.Windows.Forms.RadioButton radioButtonClosestNode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private System.Windows.Forms.TextBox textBoxMissingValue;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBoxOnlySelected;
        private System.Windows.Forms.CheckBox checkBoxOnlyInside;
        private System.Windows.Forms.CheckBox checkBoxRecordStatus;
        private System.Windows.Forms.CheckBox checkBoxAttributesStatus;
        private System.Windows.Forms.CheckBox checkBoxOnlyNull;
        private System.Windows.Forms.CheckBox checkBoxMissingValue;
        private System.Windows.Forms.ComboBox comboBoxAttributeStatus;
        private System.Windows.Forms.ComboBox comboBoxRecordStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label labelSummary;
        private System.Windows.Forms.TextBox textBoxAssignedValue;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxMaxNoFeature;
        private System.Windows.Forms.TextBox textBoxMaxRadius;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
