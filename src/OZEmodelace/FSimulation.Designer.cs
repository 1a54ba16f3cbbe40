namespace OZEmodelace
{
    partial class FSimulation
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
            this.components = new System.ComponentModel.Container();
            this.gbDays = new System.Windows.Forms.GroupBox();
            this.lvDays = new System.Windows.Forms.ListView();
            this.chDate = new System.Windows.Forms.ColumnHeader();
            this.chDay = new System.Windows.Forms.ColumnHeader();
            this.chConsumption = new System.Windows.Forms.ColumnHeader();
            this.chProduction = new System.Windows.Forms.ColumnHeader();
            this.chExport = new System.Windows.Forms.ColumnHeader();
            this.chImport = new System.Windows.Forms.ColumnHeader();
            this.chAccumulation = new System.Windows.Forms.ColumnHeader();
            this.chFreeCapacity = new System.Windows.Forms.ColumnHeader();
            this.chAccumulationSupply = new System.Windows.Forms.ColumnHeader();
            this.chPotential = new System.Windows.Forms.ColumnHeader();
            this.chBalance = new System.Windows.Forms.ColumnHeader();
            this.chPotentialPercentage = new System.Windows.Forms.ColumnHeader();
            this.clock = new ClockControl.Clock();
            this.lTime = new System.Windows.Forms.Label();
            this.bStart = new Glass.GlassButton();
            this.bPause = new Glass.GlassButton();
            this.bGraph = new Glass.GlassButton();
            this.bClose = new Glass.GlassButton();
            this.tSimulation = new System.Windows.Forms.Timer(this.components);
            this.gbDays.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDays
            // 
            this.gbDays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbDays.BackColor = System.Drawing.Color.Transparent;
            this.gbDays.Controls.Add(this.lvDays);
            this.gbDays.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbDays.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbDays.Location = new System.Drawing.Point(12, 12);
            this.gbDays.Name = "gbDays";
            this.gbDays.Size = new System.Drawing.Size(962, 576);
            this.gbDays.TabIndex = 0;
            this.gbDays.TabStop = false;
            this.gbDays.Text = " Průběh simulace po dnech: ";
            // 
            // lvDays
            // 
            this.lvDays.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDays.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chDate,
            this.chDay,
            this.chConsumption,
            this.chProduction,
            this.chExport,
            this.chImport,
            this.chAccumulation,
            this.chFreeCapacity,
            this.chAccumulationSupply,
            this.chPotential,
            this.chBalance,
            this.chPotentialPercentage});
            this.lvDays.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lvDays.ForeColor = System.Drawing.Color.Black;
            this.lvDays.FullRowSelect = true;
            this.lvDays.GridLines = true;
            this.lvDays.Location = new System.Drawing.Point(6, 25);
            this.lvDays.Name = "lvDays";
            this.lvDays.Size = new System.Drawing.Size(950, 545);
            this.lvDays.TabIndex = 0;
            this.lvDays.UseCompatibleStateImageBehavior = false;
            this.lvDays.View = System.Windows.Forms.View.Details;
            // 
            // chDate
            // 
            this.chDate.Text = "Datum";
            this.chDate.Width = 80;
            // 
            // chDay
            // 
            this.chDay.Text = "Den";
            this.chDay.Width = 70;
            // 
            // chConsumption
            // 
            this.chConsumption.Text = "Spotřeba [GWh]";
            this.chConsumption.Width = 95;
            // 
            // chProduction
            // 
            this.chProduction.Text = "Produkce [GWh]";
            this.chProduction.Width = 95;
            // 
            // chExport
            // 
            this.chExport.Text = "Export [GWh]";
            this.chExport.Width = 80;
            // 
            // chImport
            // 
            this.chImport.Text = "Import [GWh]";
            this.chImport.Width = 80;
            // 
            // chAccumulation
            // 
            this.chAccumulation.Text = "Akumulace [GWh]";
            this.chAccumulation.Width = 100;
            // 
            // chFreeCapacity
            // 
            this.chFreeCapacity.Text = "Volná kapacita [GWh]";
            this.chFreeCapacity.Width = 120;
            // 
            // chAccumulationSupply
            // 
            this.chAccumulationSupply.Text = "Krytí akumulací [GWh]";
            this.chAccumulationSupply.Width = 125;
            // 
            // chPotential
            // 
            this.chPotential.Text = "Potenciál [GWh]";
            this.chPotential.Width = 95;
            // 
            // chBalance
            // 
            this.chBalance.Text = "Bilance [GWh]";
            this.chBalance.Width = 85;
            // 
            // chPotentialPercentage
            // 
            this.chPotentialPercentage.Text = "Využití potenciálu";
            this.chPotentialPercentage.Width = 110;
            // 
            // clock
            // 
            this.clock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clock.AutoTimeUpdates = false;
            this.clock.Location = new System.Drawing.Point(988, 20);
            this.clock.Name = "clock";
            this.clock.Size = new System.Drawing.Size(128, 128);
            this.clock.TabIndex = 1;
            // 
            // lTime
            // 
            this.lTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lTime.BackColor = System.Drawing.Color.Transparent;
            this.lTime.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.lTime.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.lTime.Location = new System.Drawing.Point(986, 156);
            this.lTime.Name = "lTime";
            this.lTime.Size = new System.Drawing.Size(132, 44);
            this.lTime.TabIndex = 2;
            this.lTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bStart
            // 
            this.bStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bStart.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bStart.Location = new System.Drawing.Point(986, 212);
            this.bStart.Name = "bStart";
            this.bStart.Size = new System.Drawing.Size(132, 29);
            this.bStart.TabIndex = 3;
            this.bStart.Text = "Start";
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // bPause
            // 
            this.bPause.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bPause.Enabled = false;
            this.bPause.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bPause.Location = new System.Drawing.Point(986, 247);
            this.bPause.Name = "bPause";
            this.bPause.Size = new System.Drawing.Size(132, 29);
            this.bPause.TabIndex = 4;
            this.bPause.Text = "Pauza";
            this.bPause.Click += new System.EventHandler(this.bPause_Click);
            // 
            // bGraph
            // 
            this.bGraph.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bGraph.Enabled = false;
            this.bGraph.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bGraph.Location = new System.Drawing.Point(986, 282);
            this.bGraph.Name = "bGraph";
            this.bGraph.Size = new System.Drawing.Size(132, 29);
            this.bGraph.TabIndex = 5;
            this.bGraph.Text = "Graf";
            this.bGraph.Click += new System.EventHandler(this.bGraph_Click);
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bClose.Location = new System.Drawing.Point(986, 559);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(132, 29);
            this.bClose.TabIndex = 6;
            this.bClose.Text = "Zpět";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // tSimulation
            // 
            this.tSimulation.Interval = 10;
            this.tSimulation.Tick += new System.EventHandler(this.tSimulation_Tick);
            // 
            // FSimulation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OZEmodelace.Properties.Resources.background2;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(1130, 600);
            this.Controls.Add(this.gbDays);
            this.Controls.Add(this.clock);
            this.Controls.Add(this.lTime);
            this.Controls.Add(this.bStart);
            this.Controls.Add(this.bPause);
            this.Controls.Add(this.bGraph);
            this.Controls.Add(this.bClose);
            this.Icon = global::OZEmodelace.Properties.Resources.icon;
            this.MinimumSize = new System.Drawing.Size(640, 400);
            this.Name = "FSimulation";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Simulace";
            this.gbDays.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDays;
        internal System.Windows.Forms.ListView lvDays;
        private System.Windows.Forms.ColumnHeader chDate;
        private System.Windows.Forms.ColumnHeader chDay;
        private System.Windows.Forms.ColumnHeader chConsumption;
        private System.Windows.Forms.ColumnHeader chProduction;
        private System.Windows.Forms.ColumnHeader chExport;
        private System.Windows.Forms.ColumnHeader chImport;
        private System.Windows.Forms.ColumnHeader chAccumulation;
        private System.Windows.Forms.ColumnHeader chFreeCapacity;
        private System.Windows.Forms.ColumnHeader chAccumulationSupply;
        private System.Windows.Forms.ColumnHeader chPotential;
        private System.Windows.Forms.ColumnHeader chBalance;
        private System.Windows.Forms.ColumnHeader chPotentialPercentage;
        internal ClockControl.Clock clock;
        private System.Windows.Forms.Label lTime;
        internal Glass.GlassButton bStart;
        internal Glass.GlassButton bPause;
        internal Glass.GlassButton bGraph;
        private Glass.GlassButton bClose;
        private System.Windows.Forms.Timer tSimulation;
    }
}
