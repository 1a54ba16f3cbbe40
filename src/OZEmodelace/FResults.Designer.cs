namespace OZEmodelace
{
    partial class FResults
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
            this.gbTotals = new System.Windows.Forms.GroupBox();
            this.lConsumptionCaption = new System.Windows.Forms.Label();
            this.lConsumption = new System.Windows.Forms.Label();
            this.lProductionCaption = new System.Windows.Forms.Label();
            this.lProduction = new System.Windows.Forms.Label();
            this.lPotentialProductionCaption = new System.Windows.Forms.Label();
            this.lPotentialProduction = new System.Windows.Forms.Label();
            this.lExportCaption = new System.Windows.Forms.Label();
            this.lExport = new System.Windows.Forms.Label();
            this.lImportCaption = new System.Windows.Forms.Label();
            this.lImport = new System.Windows.Forms.Label();
            this.lBlackoutsCaption = new System.Windows.Forms.Label();
            this.lBlackouts = new System.Windows.Forms.Label();
            this.lBlackoutHoursCaption = new System.Windows.Forms.Label();
            this.lBlackoutHours = new System.Windows.Forms.Label();
            this.lAccumulationCaption = new System.Windows.Forms.Label();
            this.lAccumulation = new System.Windows.Forms.Label();
            this.gbRatios = new System.Windows.Forms.GroupBox();
            this.lvRatios = new System.Windows.Forms.ListView();
            this.chSource = new System.Windows.Forms.ColumnHeader();
            this.chSourceProduction = new System.Windows.Forms.ColumnHeader();
            this.chShare = new System.Windows.Forms.ColumnHeader();
            this.gbTotals.SuspendLayout();
            this.gbRatios.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbTotals
            // 
            this.gbTotals.BackColor = System.Drawing.Color.Transparent;
            this.gbTotals.Controls.Add(this.lConsumptionCaption);
            this.gbTotals.Controls.Add(this.lConsumption);
            this.gbTotals.Controls.Add(this.lProductionCaption);
            this.gbTotals.Controls.Add(this.lProduction);
            this.gbTotals.Controls.Add(this.lPotentialProductionCaption);
            this.gbTotals.Controls.Add(this.lPotentialProduction);
            this.gbTotals.Controls.Add(this.lExportCaption);
            this.gbTotals.Controls.Add(this.lExport);
            this.gbTotals.Controls.Add(this.lImportCaption);
            this.gbTotals.Controls.Add(this.lImport);
            this.gbTotals.Controls.Add(this.lBlackoutsCaption);
            this.gbTotals.Controls.Add(this.lBlackouts);
            this.gbTotals.Controls.Add(this.lBlackoutHoursCaption);
            this.gbTotals.Controls.Add(this.lBlackoutHours);
            this.gbTotals.Controls.Add(this.lAccumulationCaption);
            this.gbTotals.Controls.Add(this.lAccumulation);
            this.gbTotals.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbTotals.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbTotals.Location = new System.Drawing.Point(12, 12);
            this.gbTotals.Name = "gbTotals";
            this.gbTotals.Size = new System.Drawing.Size(306, 230);
            this.gbTotals.TabIndex = 0;
            this.gbTotals.TabStop = false;
            this.gbTotals.Text = " Souhrn simulace: ";
            // 
            // lConsumptionCaption
            // 
            this.lConsumptionCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lConsumptionCaption.ForeColor = System.Drawing.Color.Black;
            this.lConsumptionCaption.Location = new System.Drawing.Point(8, 30);
            this.lConsumptionCaption.Name = "lConsumptionCaption";
            this.lConsumptionCaption.Size = new System.Drawing.Size(160, 20);
            this.lConsumptionCaption.TabIndex = 0;
            this.lConsumptionCaption.Text = "Spotřeba:";
            // 
            // lConsumption
            // 
            this.lConsumption.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lConsumption.ForeColor = System.Drawing.Color.Black;
            this.lConsumption.Location = new System.Drawing.Point(170, 30);
            this.lConsumption.Name = "lConsumption";
            this.lConsumption.Size = new System.Drawing.Size(128, 20);
            this.lConsumption.TabIndex = 1;
            this.lConsumption.Text = "";
            // 
            // lProductionCaption
            // 
            this.lProductionCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lProductionCaption.ForeColor = System.Drawing.Color.Black;
            this.lProductionCaption.Location = new System.Drawing.Point(8, 54);
            this.lProductionCaption.Name = "lProductionCaption";
            this.lProductionCaption.Size = new System.Drawing.Size(160, 20);
            this.lProductionCaption.TabIndex = 2;
            this.lProductionCaption.Text = "Produkce:";
            // 
            // lProduction
            // 
            this.lProduction.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lProduction.ForeColor = System.Drawing.Color.Black;
            this.lProduction.Location = new System.Drawing.Point(170, 54);
            this.lProduction.Name = "lProduction";
            this.lProduction.Size = new System.Drawing.Size(128, 20);
            this.lProduction.TabIndex = 3;
            this.lProduction.Text = "";
            // 
            // lPotentialProductionCaption
            // 
            this.lPotentialProductionCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lPotentialProductionCaption.ForeColor = System.Drawing.Color.Black;
            this.lPotentialProductionCaption.Location = new System.Drawing.Point(8, 78);
            this.lPotentialProductionCaption.Name = "lPotentialProductionCaption";
            this.lPotentialProductionCaption.Size = new System.Drawing.Size(160, 20);
            this.lPotentialProductionCaption.TabIndex = 4;
            this.lPotentialProductionCaption.Text = "Potenciální produkce:";
            // 
            // lPotentialProduction
            // 
            this.lPotentialProduction.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lPotentialProduction.ForeColor = System.Drawing.Color.Black;
            this.lPotentialProduction.Location = new System.Drawing.Point(170, 78);
            this.lPotentialProduction.Name = "lPotentialProduction";
            this.lPotentialProduction.Size = new System.Drawing.Size(128, 20);
            this.lPotentialProduction.TabIndex = 5;
            this.lPotentialProduction.Text = "";
            // 
            // lExportCaption
            // 
            this.lExportCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lExportCaption.ForeColor = System.Drawing.Color.Black;
            this.lExportCaption.Location = new System.Drawing.Point(8, 102);
            this.lExportCaption.Name = "lExportCaption";
            this.lExportCaption.Size = new System.Drawing.Size(160, 20);
            this.lExportCaption.TabIndex = 6;
            this.lExportCaption.Text = "Export:";
            // 
            // lExport
            // 
            this.lExport.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lExport.ForeColor = System.Drawing.Color.Black;
            this.lExport.Location = new System.Drawing.Point(170, 102);
            this.lExport.Name = "lExport";
            this.lExport.Size = new System.Drawing.Size(128, 20);
            this.lExport.TabIndex = 7;
            this.lExport.Text = "";
            // 
            // lImportCaption
            // 
            this.lImportCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lImportCaption.ForeColor = System.Drawing.Color.Black;
            this.lImportCaption.Location = new System.Drawing.Point(8, 126);
            this.lImportCaption.Name = "lImportCaption";
            this.lImportCaption.Size = new System.Drawing.Size(160, 20);
            this.lImportCaption.TabIndex = 8;
            this.lImportCaption.Text = "Import (blackouty):";
            // 
            // lImport
            // 
            this.lImport.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lImport.ForeColor = System.Drawing.Color.Black;
            this.lImport.Location = new System.Drawing.Point(170, 126);
            this.lImport.Name = "lImport";
            this.lImport.Size = new System.Drawing.Size(128, 20);
            this.lImport.TabIndex = 9;
            this.lImport.Text = "";
            // 
            // lBlackoutsCaption
            // 
            this.lBlackoutsCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lBlackoutsCaption.ForeColor = System.Drawing.Color.Black;
            this.lBlackoutsCaption.Location = new System.Drawing.Point(8, 150);
            this.lBlackoutsCaption.Name = "lBlackoutsCaption";
            this.lBlackoutsCaption.Size = new System.Drawing.Size(160, 20);
            this.lBlackoutsCaption.TabIndex = 10;
            this.lBlackoutsCaption.Text = "Počet blackoutů:";
            // 
            // lBlackouts
            // 
            this.lBlackouts.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lBlackouts.ForeColor = System.Drawing.Color.Black;
            this.lBlackouts.Location = new System.Drawing.Point(170, 150);
            this.lBlackouts.Name = "lBlackouts";
            this.lBlackouts.Size = new System.Drawing.Size(128, 20);
            this.lBlackouts.TabIndex = 11;
            this.lBlackouts.Text = "";
            // 
            // lBlackoutHoursCaption
            // 
            this.lBlackoutHoursCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lBlackoutHoursCaption.ForeColor = System.Drawing.Color.Black;
            this.lBlackoutHoursCaption.Location = new System.Drawing.Point(8, 174);
            this.lBlackoutHoursCaption.Name = "lBlackoutHoursCaption";
            this.lBlackoutHoursCaption.Size = new System.Drawing.Size(160, 20);
            this.lBlackoutHoursCaption.TabIndex = 12;
            this.lBlackoutHoursCaption.Text = "Délka blackoutů:";
            // 
            // lBlackoutHours
            // 
            this.lBlackoutHours.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lBlackoutHours.ForeColor = System.Drawing.Color.Black;
            this.lBlackoutHours.Location = new System.Drawing.Point(170, 174);
            this.lBlackoutHours.Name = "lBlackoutHours";
            this.lBlackoutHours.Size = new System.Drawing.Size(128, 20);
            this.lBlackoutHours.TabIndex = 13;
            this.lBlackoutHours.Text = "";
            // 
            // lAccumulationCaption
            // 
            this.lAccumulationCaption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lAccumulationCaption.ForeColor = System.Drawing.Color.Black;
            this.lAccumulationCaption.Location = new System.Drawing.Point(8, 198);
            this.lAccumulationCaption.Name = "lAccumulationCaption";
            this.lAccumulationCaption.Size = new System.Drawing.Size(160, 20);
            this.lAccumulationCaption.TabIndex = 14;
            this.lAccumulationCaption.Text = "Akumulace na konci:";
            // 
            // lAccumulation
            // 
            this.lAccumulation.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lAccumulation.ForeColor = System.Drawing.Color.Black;
            this.lAccumulation.Location = new System.Drawing.Point(170, 198);
            this.lAccumulation.Name = "lAccumulation";
            this.lAccumulation.Size = new System.Drawing.Size(128, 20);
            this.lAccumulation.TabIndex = 15;
            this.lAccumulation.Text = "";
            // 
            // gbRatios
            // 
            this.gbRatios.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbRatios.BackColor = System.Drawing.Color.Transparent;
            this.gbRatios.Controls.Add(this.lvRatios);
            this.gbRatios.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbRatios.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbRatios.Location = new System.Drawing.Point(12, 254);
            this.gbRatios.Name = "gbRatios";
            this.gbRatios.Size = new System.Drawing.Size(306, 282);
            this.gbRatios.TabIndex = 1;
            this.gbRatios.TabStop = false;
            this.gbRatios.Text = " Poměry produkce: ";
            // 
            // lvRatios
            // 
            this.lvRatios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.lvRatios.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSource,
            this.chSourceProduction,
            this.chShare});
            this.lvRatios.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.lvRatios.ForeColor = System.Drawing.Color.Black;
            this.lvRatios.FullRowSelect = true;
            this.lvRatios.Location = new System.Drawing.Point(6, 25);
            this.lvRatios.Name = "lvRatios";
            this.lvRatios.Size = new System.Drawing.Size(294, 250);
            this.lvRatios.TabIndex = 0;
            this.lvRatios.UseCompatibleStateImageBehavior = false;
            this.lvRatios.View = System.Windows.Forms.View.Details;
            // 
            // chSource
            // 
            this.chSource.Text = "Zdroj";
            this.chSource.Width = 130;
            // 
            // chSourceProduction
            // 
            this.chSourceProduction.Text = "Produkce [GWh]";
            this.chSourceProduction.Width = 95;
            // 
            // chShare
            // 
            this.chShare.Text = "Podíl [%]";
            this.chShare.Width = 60;
            // 
            // FResults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OZEmodelace.Properties.Resources.background2;
            this.ClientSize = new System.Drawing.Size(330, 548);
            this.Controls.Add(this.gbTotals);
            this.Controls.Add(this.gbRatios);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FResults";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Shrnutí";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FResults_FormClosing);
            this.gbTotals.ResumeLayout(false);
            this.gbRatios.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbTotals;
        private System.Windows.Forms.Label lConsumptionCaption;
        internal System.Windows.Forms.Label lConsumption;
        private System.Windows.Forms.Label lProductionCaption;
        internal System.Windows.Forms.Label lProduction;
        private System.Windows.Forms.Label lPotentialProductionCaption;
        internal System.Windows.Forms.Label lPotentialProduction;
        private System.Windows.Forms.Label lExportCaption;
        internal System.Windows.Forms.Label lExport;
        private System.Windows.Forms.Label lImportCaption;
        internal System.Windows.Forms.Label lImport;
        private System.Windows.Forms.Label lBlackoutsCaption;
        internal System.Windows.Forms.Label lBlackouts;
        private System.Windows.Forms.Label lBlackoutHoursCaption;
        internal System.Windows.Forms.Label lBlackoutHours;
        private System.Windows.Forms.Label lAccumulationCaption;
        internal System.Windows.Forms.Label lAccumulation;
        private System.Windows.Forms.GroupBox gbRatios;
        internal System.Windows.Forms.ListView lvRatios;
        private System.Windows.Forms.ColumnHeader chSource;
        private System.Windows.Forms.ColumnHeader chSourceProduction;
        private System.Windows.Forms.ColumnHeader chShare;
    }
}
