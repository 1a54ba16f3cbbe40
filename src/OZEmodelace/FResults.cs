using System;
using System.Collections.Generic;
using System.Windows.Forms;
using OZEmodelace.Logic;

namespace OZEmodelace
{
    /// <summary>
    /// The summary of a run: the totals that FSimulation.FillResults sets and the production
    /// share of each source. Closing it only hides it, so FGraph can show it again.
    /// </summary>
    public partial class FResults : Form
    {
        public FResults()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists each source's total production and its share of all production.
        /// </summary>
        public void FillRatios(List<ProdRatioInfo> ratios)
        {
            double totalProduction = 0;
            foreach (ProdRatioInfo ratio in ratios)
            {
                totalProduction += ratio.Ratio;
            }
            lvRatios.Items.Clear();
            foreach (ProdRatioInfo ratio in ratios)
            {
                lvRatios.Items.Add(new ListViewItem(new string[] {
                    ratio.SourceName, ratio.Ratio.ToString(), Math.Round(ratio.Ratio / totalProduction * 100, 1).ToString() }));
            }
        }

        private void FResults_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
    }
}
