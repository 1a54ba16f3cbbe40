namespace OZEmodelace
{
    partial class FGraph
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FGraph));
            this.graph = new ZedGraph.ZedGraphControl();
            this.bClose = new Glass.GlassButton();
            this.gbDisplayedValues = new System.Windows.Forms.GroupBox();
            this.cbRatios = new System.Windows.Forms.CheckBox();
            this.cbProdPlusAccu = new System.Windows.Forms.CheckBox();
            this.cbConsumption = new System.Windows.Forms.CheckBox();
            this.cbAccumulation = new System.Windows.Forms.CheckBox();
            this.cbProduction = new System.Windows.Forms.CheckBox();
            this.cbBlackouts = new System.Windows.Forms.CheckBox();
            this.bResults = new Glass.GlassButton();
            this.gbDisplayedValues.SuspendLayout();
            this.SuspendLayout();
            // 
            // graph
            // 
            this.graph.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graph.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.graph.Location = new System.Drawing.Point(12, 12);
            this.graph.Name = "graph";
            this.graph.ScrollGrace = 0D;
            this.graph.ScrollMaxX = 0D;
            this.graph.ScrollMaxY = 0D;
            this.graph.ScrollMaxY2 = 0D;
            this.graph.ScrollMinX = 0D;
            this.graph.ScrollMinY = 0D;
            this.graph.ScrollMinY2 = 0D;
            this.graph.Size = new System.Drawing.Size(864, 462);
            this.graph.TabIndex = 0;
            // 
            // bClose
            // 
            this.bClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bClose.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bClose.Location = new System.Drawing.Point(828, 507);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(48, 29);
            this.bClose.TabIndex = 1;
            this.bClose.Text = "Zpět";
            this.bClose.Click += new System.EventHandler(this.bClose_Click);
            // 
            // gbDisplayedValues
            // 
            this.gbDisplayedValues.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.gbDisplayedValues.BackColor = System.Drawing.Color.Transparent;
            this.gbDisplayedValues.Controls.Add(this.cbRatios);
            this.gbDisplayedValues.Controls.Add(this.cbProdPlusAccu);
            this.gbDisplayedValues.Controls.Add(this.cbConsumption);
            this.gbDisplayedValues.Controls.Add(this.cbAccumulation);
            this.gbDisplayedValues.Controls.Add(this.cbProduction);
            this.gbDisplayedValues.Controls.Add(this.cbBlackouts);
            this.gbDisplayedValues.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold);
            this.gbDisplayedValues.ForeColor = System.Drawing.Color.FromArgb(0, 58, 120);
            this.gbDisplayedValues.Location = new System.Drawing.Point(46, 482);
            this.gbDisplayedValues.Name = "gbDisplayedValues";
            this.gbDisplayedValues.Size = new System.Drawing.Size(688, 56);
            this.gbDisplayedValues.TabIndex = 2;
            this.gbDisplayedValues.TabStop = false;
            this.gbDisplayedValues.Text = " Zobrazené hodnoty: ";
            // 
            // cbRatios
            // 
            this.cbRatios.AutoSize = true;
            this.cbRatios.BackColor = System.Drawing.Color.Transparent;
            this.cbRatios.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbRatios.ForeColor = System.Drawing.Color.Black;
            this.cbRatios.Location = new System.Drawing.Point(562, 25);
            this.cbRatios.Name = "cbRatios";
            this.cbRatios.Size = new System.Drawing.Size(121, 19);
            this.cbRatios.TabIndex = 5;
            this.cbRatios.Text = "Poměry produkce";
            this.cbRatios.UseVisualStyleBackColor = false;
            this.cbRatios.CheckedChanged += new System.EventHandler(this.cbRatios_CheckedChanged);
            // 
            // cbProdPlusAccu
            // 
            this.cbProdPlusAccu.AutoSize = true;
            this.cbProdPlusAccu.BackColor = System.Drawing.Color.Transparent;
            this.cbProdPlusAccu.Checked = true;
            this.cbProdPlusAccu.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbProdPlusAccu.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbProdPlusAccu.ForeColor = System.Drawing.Color.Black;
            this.cbProdPlusAccu.Location = new System.Drawing.Point(350, 25);
            this.cbProdPlusAccu.Name = "cbProdPlusAccu";
            this.cbProdPlusAccu.Size = new System.Drawing.Size(206, 19);
            this.cbProdPlusAccu.TabIndex = 4;
            this.cbProdPlusAccu.Text = "Produkce + dodávky z akumulace";
            this.cbProdPlusAccu.UseVisualStyleBackColor = false;
            this.cbProdPlusAccu.CheckedChanged += new System.EventHandler(this.cbProdPlusAccu_CheckedChanged);
            // 
            // cbConsumption
            // 
            this.cbConsumption.AutoSize = true;
            this.cbConsumption.BackColor = System.Drawing.Color.Transparent;
            this.cbConsumption.Checked = true;
            this.cbConsumption.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbConsumption.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbConsumption.ForeColor = System.Drawing.Color.Black;
            this.cbConsumption.Location = new System.Drawing.Point(267, 25);
            this.cbConsumption.Name = "cbConsumption";
            this.cbConsumption.Size = new System.Drawing.Size(75, 19);
            this.cbConsumption.TabIndex = 3;
            this.cbConsumption.Text = "Spotřeba";
            this.cbConsumption.UseVisualStyleBackColor = false;
            this.cbConsumption.CheckedChanged += new System.EventHandler(this.cbConsumption_CheckedChanged);
            // 
            // cbAccumulation
            // 
            this.cbAccumulation.AutoSize = true;
            this.cbAccumulation.BackColor = System.Drawing.Color.Transparent;
            this.cbAccumulation.Checked = true;
            this.cbAccumulation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAccumulation.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbAccumulation.ForeColor = System.Drawing.Color.Black;
            this.cbAccumulation.Location = new System.Drawing.Point(175, 25);
            this.cbAccumulation.Name = "cbAccumulation";
            this.cbAccumulation.Size = new System.Drawing.Size(86, 19);
            this.cbAccumulation.TabIndex = 2;
            this.cbAccumulation.Text = "Akumulace";
            this.cbAccumulation.UseVisualStyleBackColor = false;
            this.cbAccumulation.CheckedChanged += new System.EventHandler(this.cbAccumulation_CheckedChanged);
            // 
            // cbProduction
            // 
            this.cbProduction.AutoSize = true;
            this.cbProduction.BackColor = System.Drawing.Color.Transparent;
            this.cbProduction.Checked = true;
            this.cbProduction.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbProduction.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbProduction.ForeColor = System.Drawing.Color.Black;
            this.cbProduction.Location = new System.Drawing.Point(92, 25);
            this.cbProduction.Name = "cbProduction";
            this.cbProduction.Size = new System.Drawing.Size(77, 19);
            this.cbProduction.TabIndex = 1;
            this.cbProduction.Text = "Produkce";
            this.cbProduction.UseVisualStyleBackColor = false;
            this.cbProduction.CheckedChanged += new System.EventHandler(this.cbProduction_CheckedChanged);
            // 
            // cbBlackouts
            // 
            this.cbBlackouts.AutoSize = true;
            this.cbBlackouts.BackColor = System.Drawing.Color.Transparent;
            this.cbBlackouts.Checked = true;
            this.cbBlackouts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbBlackouts.Font = new System.Drawing.Font("Calibri", 9.75F);
            this.cbBlackouts.ForeColor = System.Drawing.Color.Black;
            this.cbBlackouts.Location = new System.Drawing.Point(6, 25);
            this.cbBlackouts.Name = "cbBlackouts";
            this.cbBlackouts.Size = new System.Drawing.Size(80, 19);
            this.cbBlackouts.TabIndex = 0;
            this.cbBlackouts.Text = "Blackouty";
            this.cbBlackouts.UseVisualStyleBackColor = false;
            this.cbBlackouts.CheckedChanged += new System.EventHandler(this.cbBlackouts_CheckedChanged);
            // 
            // bResults
            // 
            this.bResults.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bResults.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.bResults.Location = new System.Drawing.Point(760, 507);
            this.bResults.Name = "bResults";
            this.bResults.Size = new System.Drawing.Size(62, 29);
            this.bResults.TabIndex = 0;
            this.bResults.Text = "Shrnutí";
            this.bResults.Click += new System.EventHandler(this.bResults_Click);
            // 
            // FGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::OZEmodelace.Properties.Resources.background2;
            this.CancelButton = this.bClose;
            this.ClientSize = new System.Drawing.Size(888, 548);
            this.Controls.Add(this.bResults);
            this.Controls.Add(this.gbDisplayedValues);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.graph);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(595, 436);
            this.Name = "FGraph";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Graf simulace";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FGraph_FormClosing);
            this.Load += new System.EventHandler(this.FGraph_Load);
            this.gbDisplayedValues.ResumeLayout(false);
            this.gbDisplayedValues.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal ZedGraph.ZedGraphControl graph;
        private Glass.GlassButton bClose;
        private System.Windows.Forms.GroupBox gbDisplayedValues;
        private System.Windows.Forms.CheckBox cbProdPlusAccu;
        private System.Windows.Forms.CheckBox cbConsumption;
        private System.Windows.Forms.CheckBox cbAccumulation;
        private System.Windows.Forms.CheckBox cbProduction;
        private System.Windows.Forms.CheckBox cbBlackouts;
        private Glass.GlassButton bResults;
        private System.Windows.Forms.CheckBox cbRatios;
    }
}
