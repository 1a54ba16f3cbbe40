namespace OZEmodelace
{
    partial class FDefining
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSources = new System.Windows.Forms.GroupBox();
            this.lvSources = new System.Windows.Forms.ListView();
            this.chSourceName = new System.Windows.Forms.ColumnHeader();
            this.chSourceType = new System.Windows.Forms.ColumnHeader();
            this.chPower = new System.Windows.Forms.ColumnHeader();
            this.chFLH = new System.Windows.Forms.ColumnHeader();
            this.lPower = new System.Windows.Forms.Label();
            this.nudPower = new System.Windows.Forms.NumericUpDown();
            this.lFLH = new System.Windows.Forms.Label();
            this.nudFLH = new System.Windows.Forms.NumericUpDown();
            this.gbAccumulators = new System.Windows.Forms.GroupBox();
            this.lvAccumulators = new System.Windows.Forms.ListView();
            this.chAccumulatorName = new System.Windows.Forms.ColumnHeader();
            this.chAccumulatorType = new System.Windows.Forms.ColumnHeader();
            this.chCapacity = new System.Windows.Forms.ColumnHeader();
            this.chEfficiency = new System.Windows.Forms.ColumnHeader();
            this.lCapacity = new System.Windows.Forms.Label();
            this.nudCapacity = new System.Windows.Forms.NumericUpDown();
            this.lEfficiency = new System.Windows.Forms.Label();
            this.nudEfficiency = new System.Windows.Forms.NumericUpDown();
            this.gbSimulation = new System.Windows.Forms.GroupBox();
            this.lStart = new System.Windows.Forms.Label();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.lEnd = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.lInitLevel = new System.Windows.Forms.Label();
            this.nudInitLevel = new System.Windows.Forms.NumericUpDown();
            this.lStep = new System.Windows.Forms.Label();
            this.cbStep = new System.Windows.Forms.ComboBox();
            this.bLoad = new Glass.GlassButton();
            this.bSave = new Glass.GlassButton();
            this.bSimulate = new Glass.GlassButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.gbSources.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLH)).BeginInit();
            this.gbAccumulators.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEfficiency)).BeginInit();
            this.gbSimulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInitLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSources
            // 
            this.gbSources.BackColor = System.Drawing.Color.Transparent;
            this.gbSources.Controls.Add(this.lvSources);
            this.gbSources.Controls.Add(this.lPower);
            this.gbSources.Controls.Add(this.nudPower);
            this.gbSources.Controls.Add(this.lFLH);
            this.gbSources.Controls.Add(this.nudFLH);
            this.gbSources.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbSources.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbSources.Location = new System.Drawing.Point(12, 12);
            this.gbSources.Name = "gbSources";
            this.gbSources.Size = new System.Drawing.Size(500, 262);
            this.gbSources.TabIndex = 0;
            this.gbSources.TabStop = false;
            this.gbSources.Text = " Zdroje energie: ";
            // 
            // lvSources
            // 
            this.lvSources.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSourceName,
            this.chSourceType,
            this.chPower,
            this.chFLH});
            this.lvSources.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lvSources.ForeColor = System.Drawing.Color.Black;
            this.lvSources.FullRowSelect = true;
            this.lvSources.HideSelection = false;
            this.lvSources.Location = new System.Drawing.Point(6, 25);
            this.lvSources.MultiSelect = false;
            this.lvSources.Name = "lvSources";
            this.lvSources.Size = new System.Drawing.Size(488, 190);
            this.lvSources.TabIndex = 0;
            this.lvSources.UseCompatibleStateImageBehavior = false;
            this.lvSources.View = System.Windows.Forms.View.Details;
            this.lvSources.SelectedIndexChanged += new System.EventHandler(this.lvSources_SelectedIndexChanged);
            // 
            // chSourceName
            // 
            this.chSourceName.Text = "Název";
            this.chSourceName.Width = 160;
            // 
            // chSourceType
            // 
            this.chSourceType.Text = "Typ";
            this.chSourceType.Width = 150;
            // 
            // chPower
            // 
            this.chPower.Text = "Výkon [GW]";
            this.chPower.Width = 90;
            // 
            // chFLH
            // 
            this.chFLH.Text = "FLH [h]";
            this.chFLH.Width = 70;
            // 
            // lPower
            // 
            this.lPower.AutoSize = true;
            this.lPower.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lPower.ForeColor = System.Drawing.Color.Black;
            this.lPower.Location = new System.Drawing.Point(6, 228);
            this.lPower.Name = "lPower";
            this.lPower.Size = new System.Drawing.Size(70, 15);
            this.lPower.TabIndex = 1;
            this.lPower.Text = "Výkon [GW]:";
            // 
            // nudPower
            // 
            this.nudPower.DecimalPlaces = 3;
            this.nudPower.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.nudPower.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudPower.Location = new System.Drawing.Point(90, 225);
            this.nudPower.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudPower.Name = "nudPower";
            this.nudPower.Size = new System.Drawing.Size(90, 23);
            this.nudPower.TabIndex = 2;
            this.nudPower.Validated += new System.EventHandler(this.nudParameter_Validated);
            // 
            // lFLH
            // 
            this.lFLH.AutoSize = true;
            this.lFLH.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lFLH.ForeColor = System.Drawing.Color.Black;
            this.lFLH.Location = new System.Drawing.Point(200, 228);
            this.lFLH.Name = "lFLH";
            this.lFLH.Size = new System.Drawing.Size(70, 15);
            this.lFLH.TabIndex = 3;
            this.lFLH.Text = "FLH [h/rok]:";
            // 
            // nudFLH
            // 
            this.nudFLH.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.nudFLH.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.nudFLH.Location = new System.Drawing.Point(284, 225);
            this.nudFLH.Maximum = new decimal(new int[] { 8760, 0, 0, 0 });
            this.nudFLH.Name = "nudFLH";
            this.nudFLH.Size = new System.Drawing.Size(90, 23);
            this.nudFLH.TabIndex = 4;
            this.nudFLH.Validated += new System.EventHandler(this.nudParameter_Validated);
            // 
            // gbAccumulators
            // 
            this.gbAccumulators.BackColor = System.Drawing.Color.Transparent;
            this.gbAccumulators.Controls.Add(this.lvAccumulators);
            this.gbAccumulators.Controls.Add(this.lCapacity);
            this.gbAccumulators.Controls.Add(this.nudCapacity);
            this.gbAccumulators.Controls.Add(this.lEfficiency);
            this.gbAccumulators.Controls.Add(this.nudEfficiency);
            this.gbAccumulators.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbAccumulators.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbAccumulators.Location = new System.Drawing.Point(12, 286);
            this.gbAccumulators.Name = "gbAccumulators";
            this.gbAccumulators.Size = new System.Drawing.Size(500, 262);
            this.gbAccumulators.TabIndex = 1;
            this.gbAccumulators.TabStop = false;
            this.gbAccumulators.Text = " Akumulátory: ";
            // 
            // lvAccumulators
            // 
            this.lvAccumulators.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chAccumulatorName,
            this.chAccumulatorType,
            this.chCapacity,
            this.chEfficiency});
            this.lvAccumulators.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lvAccumulators.ForeColor = System.Drawing.Color.Black;
            this.lvAccumulators.FullRowSelect = true;
            this.lvAccumulators.HideSelection = false;
            this.lvAccumulators.Location = new System.Drawing.Point(6, 25);
            this.lvAccumulators.MultiSelect = false;
            this.lvAccumulators.Name = "lvAccumulators";
            this.lvAccumulators.Size = new System.Drawing.Size(488, 190);
            this.lvAccumulators.TabIndex = 0;
            this.lvAccumulators.UseCompatibleStateImageBehavior = false;
            this.lvAccumulators.View = System.Windows.Forms.View.Details;
            this.lvAccumulators.SelectedIndexChanged += new System.EventHandler(this.lvAccumulators_SelectedIndexChanged);
            // 
            // chAccumulatorName
            // 
            this.chAccumulatorName.Text = "Název";
            this.chAccumulatorName.Width = 160;
            // 
            // chAccumulatorType
            // 
            this.chAccumulatorType.Text = "Typ";
            this.chAccumulatorType.Width = 150;
            // 
            // chCapacity
            // 
            this.chCapacity.Text = "Kapacita [GWh]";
            this.chCapacity.Width = 95;
            // 
            // chEfficiency
            // 
            this.chEfficiency.Text = "Účinnost [%]";
            this.chEfficiency.Width = 80;
            // 
            // lCapacity
            // 
            this.lCapacity.AutoSize = true;
            this.lCapacity.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lCapacity.ForeColor = System.Drawing.Color.Black;
            this.lCapacity.Location = new System.Drawing.Point(6, 228);
            this.lCapacity.Name = "lCapacity";
            this.lCapacity.Size = new System.Drawing.Size(84, 15);
            this.lCapacity.TabIndex = 1;
            this.lCapacity.Text = "Kapacita [GWh]:";
            // 
            // nudCapacity
            // 
            this.nudCapacity.DecimalPlaces = 3;
            this.nudCapacity.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.nudCapacity.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.nudCapacity.Location = new System.Drawing.Point(104, 225);
            this.nudCapacity.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.nudCapacity.Name = "nudCapacity";
            this.nudCapacity.Size = new System.Drawing.Size(90, 23);
            this.nudCapacity.TabIndex = 2;
            this.nudCapacity.Validated += new System.EventHandler(this.nudParameter_Validated);
            // 
            // lEfficiency
            // 
            this.lEfficiency.AutoSize = true;
            this.lEfficiency.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lEfficiency.ForeColor = System.Drawing.Color.Black;
            this.lEfficiency.Location = new System.Drawing.Point(214, 228);
            this.lEfficiency.Name = "lEfficiency";
            this.lEfficiency.Size = new System.Drawing.Size(70, 15);
            this.lEfficiency.TabIndex = 3;
            this.lEfficiency.Text = "Účinnost [%]:";
            // 
            // nudEfficiency
            // 
            this.nudEfficiency.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.nudEfficiency.Location = new System.Drawing.Point(298, 225);
            this.nudEfficiency.Name = "nudEfficiency";
            this.nudEfficiency.Size = new System.Drawing.Size(76, 23);
            this.nudEfficiency.TabIndex = 4;
            this.nudEfficiency.Validated += new System.EventHandler(this.nudParameter_Validated);
            // 
            // gbSimulation
            // 
            this.gbSimulation.BackColor = System.Drawing.Color.Transparent;
            this.gbSimulation.Controls.Add(this.lStart);
            this.gbSimulation.Controls.Add(this.dtpStart);
            this.gbSimulation.Controls.Add(this.lEnd);
            this.gbSimulation.Controls.Add(this.dtpEnd);
            this.gbSimulation.Controls.Add(this.lInitLevel);
            this.gbSimulation.Controls.Add(this.nudInitLevel);
            this.gbSimulation.Controls.Add(this.lStep);
            this.gbSimulation.Controls.Add(this.cbStep);
            this.gbSimulation.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbSimulation.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbSimulation.Location = new System.Drawing.Point(524, 12);
            this.gbSimulation.Name = "gbSimulation";
            this.gbSimulation.Size = new System.Drawing.Size(256, 170);
            this.gbSimulation.TabIndex = 2;
            this.gbSimulation.TabStop = false;
            this.gbSimulation.Text = " Nastavení simulace: ";
            // 
            // lStart
            // 
            this.lStart.AutoSize = true;
            this.lStart.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lStart.ForeColor = System.Drawing.Color.Black;
            this.lStart.Location = new System.Drawing.Point(8, 32);
            this.lStart.Name = "lStart";
            this.lStart.Size = new System.Drawing.Size(50, 15);
            this.lStart.TabIndex = 0;
            this.lStart.Text = "Začátek:";
            // 
            // dtpStart
            // 
            this.dtpStart.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(120, 28);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(126, 23);
            this.dtpStart.TabIndex = 1;
            // 
            // lEnd
            // 
            this.lEnd.AutoSize = true;
            this.lEnd.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lEnd.ForeColor = System.Drawing.Color.Black;
            this.lEnd.Location = new System.Drawing.Point(8, 64);
            this.lEnd.Name = "lEnd";
            this.lEnd.Size = new System.Drawing.Size(40, 15);
            this.lEnd.TabIndex = 2;
            this.lEnd.Text = "Konec:";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(120, 60);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(126, 23);
            this.dtpEnd.TabIndex = 3;
            // 
            // lInitLevel
            // 
            this.lInitLevel.AutoSize = true;
            this.lInitLevel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lInitLevel.ForeColor = System.Drawing.Color.Black;
            this.lInitLevel.Location = new System.Drawing.Point(8, 96);
            this.lInitLevel.Name = "lInitLevel";
            this.lInitLevel.Size = new System.Drawing.Size(104, 15);
            this.lInitLevel.TabIndex = 4;
            this.lInitLevel.Text = "Stav akumulace [%]:";
            // 
            // nudInitLevel
            // 
            this.nudInitLevel.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.nudInitLevel.Location = new System.Drawing.Point(140, 92);
            this.nudInitLevel.Name = "nudInitLevel";
            this.nudInitLevel.Size = new System.Drawing.Size(106, 23);
            this.nudInitLevel.TabIndex = 5;
            this.nudInitLevel.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // lStep
            // 
            this.lStep.AutoSize = true;
            this.lStep.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lStep.ForeColor = System.Drawing.Color.Black;
            this.lStep.Location = new System.Drawing.Point(8, 128);
            this.lStep.Name = "lStep";
            this.lStep.Size = new System.Drawing.Size(33, 15);
            this.lStep.TabIndex = 6;
            this.lStep.Text = "Krok:";
            // 
            // cbStep
            // 
            this.cbStep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStep.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbStep.Items.AddRange(new object[] {
            "Hodina"});
            this.cbStep.Location = new System.Drawing.Point(120, 124);
            this.cbStep.Name = "cbStep";
            this.cbStep.Size = new System.Drawing.Size(126, 23);
            this.cbStep.TabIndex = 7;
            this.cbStep.SelectedIndex = 0;
            // 
            // bLoad
            // 
            this.bLoad.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bLoad.Location = new System.Drawing.Point(524, 194);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(124, 29);
            this.bLoad.TabIndex = 3;
            this.bLoad.Text = "Načíst…";
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // bSave
            // 
            this.bSave.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bSave.Location = new System.Drawing.Point(656, 194);
            this.bSave.Name = "bSave";
            this.bSave.Size = new System.Drawing.Size(124, 29);
            this.bSave.TabIndex = 4;
            this.bSave.Text = "Uložit…";
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bSimulate
            // 
            this.bSimulate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bSimulate.Location = new System.Drawing.Point(656, 519);
            this.bSimulate.Name = "bSimulate";
            this.bSimulate.Size = new System.Drawing.Size(124, 29);
            this.bSimulate.TabIndex = 5;
            this.bSimulate.Text = "Simulovat";
            this.bSimulate.Click += new System.EventHandler(this.bSimulate_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Energetický mix (*.xml)|*.xml|Všechny soubory (*.*)|*.*";
            this.openFileDialog.Title = "Načíst energetický mix";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Energetický mix (*.xml)|*.xml|Všechny soubory (*.*)|*.*";
            this.saveFileDialog.Title = "Uložit energetický mix";
            // 
            // FDefining
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OZEmodelace.Properties.Resources.background;
            this.ClientSize = new System.Drawing.Size(792, 560);
            this.Controls.Add(this.gbSources);
            this.Controls.Add(this.gbAccumulators);
            this.Controls.Add(this.gbSimulation);
            this.Controls.Add(this.bLoad);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bSimulate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::OZEmodelace.Properties.Resources.icon;
            this.MaximizeBox = false;
            this.Name = "FDefining";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "OZE modelace – energetický mix";
            this.gbSources.ResumeLayout(false);
            this.gbSources.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFLH)).EndInit();
            this.gbAccumulators.ResumeLayout(false);
            this.gbAccumulators.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEfficiency)).EndInit();
            this.gbSimulation.ResumeLayout(false);
            this.gbSimulation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudInitLevel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbSources;
        internal System.Windows.Forms.ListView lvSources;
        private System.Windows.Forms.ColumnHeader chSourceName;
        private System.Windows.Forms.ColumnHeader chSourceType;
        private System.Windows.Forms.ColumnHeader chPower;
        private System.Windows.Forms.ColumnHeader chFLH;
        private System.Windows.Forms.Label lPower;
        internal System.Windows.Forms.NumericUpDown nudPower;
        private System.Windows.Forms.Label lFLH;
        internal System.Windows.Forms.NumericUpDown nudFLH;
        private System.Windows.Forms.GroupBox gbAccumulators;
        internal System.Windows.Forms.ListView lvAccumulators;
        private System.Windows.Forms.ColumnHeader chAccumulatorName;
        private System.Windows.Forms.ColumnHeader chAccumulatorType;
        private System.Windows.Forms.ColumnHeader chCapacity;
        private System.Windows.Forms.ColumnHeader chEfficiency;
        private System.Windows.Forms.Label lCapacity;
        internal System.Windows.Forms.NumericUpDown nudCapacity;
        private System.Windows.Forms.Label lEfficiency;
        internal System.Windows.Forms.NumericUpDown nudEfficiency;
        private System.Windows.Forms.GroupBox gbSimulation;
        private System.Windows.Forms.Label lStart;
        internal System.Windows.Forms.DateTimePicker dtpStart;
        private System.Windows.Forms.Label lEnd;
        internal System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.Label lInitLevel;
        internal System.Windows.Forms.NumericUpDown nudInitLevel;
        private System.Windows.Forms.Label lStep;
        internal System.Windows.Forms.ComboBox cbStep;
        private Glass.GlassButton bLoad;
        private Glass.GlassButton bSave;
        private Glass.GlassButton bSimulate;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
    }
}
