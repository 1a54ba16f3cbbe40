using System;
using System.Windows.Forms;
using OZEmodelace.Logic;
using OZEmodelace.Support;

namespace OZEmodelace
{
    /// <summary>
    /// The setup window: shows the energy mix, edits the selected source or accumulator through
    /// its bound controls, loads and saves the definition and starts the simulation.
    /// </summary>
    public partial class FDefining : Form
    {
        internal EnergyMix energyMix = new EnergyMix();

        public FDefining()
        {
            InitializeComponent();
            dtpStart.Value = new DateTime(DateTime.Today.Year, 1, 1);
            dtpEnd.Value = new DateTime(DateTime.Today.Year, 1, 31);
            LoadDefinition(FSimulation.DataPath("EnergetickyMix.xml"));
        }

        /// <summary>
        /// Loads a definition into the mix and lists its sources and accumulators.
        /// </summary>
        internal void LoadDefinition(string path)
        {
            ClearBindings(nudPower, nudFLH, nudCapacity, nudEfficiency);
            energyMix.LoadXmlDefinition(path);
            saveFileDialog.FileName = path;

            lvSources.Items.Clear();
            foreach (EnergySource source in energyMix.EnergySources)
            {
                lvSources.Items.Add(new ListViewItem(new string[4]) { Tag = source });
            }
            lvAccumulators.Items.Clear();
            foreach (Accumulator accumulator in energyMix.Accumulators)
            {
                lvAccumulators.Items.Add(new ListViewItem(new string[4]) { Tag = accumulator });
            }
            RefreshLists();
        }

        /// <summary>
        /// Writes the current figures of every listed object into its row.
        /// </summary>
        void RefreshLists()
        {
            foreach (ListViewItem item in lvSources.Items)
            {
                EnergySource source = (EnergySource)item.Tag;
                item.SubItems[0].Text = source.Name;
                item.SubItems[1].Text = Localization.GetDeviceTypeCZ(source);
                item.SubItems[2].Text = source.Power.ToString();
                item.SubItems[3].Text = source.FLH.ToString();
            }
            foreach (ListViewItem item in lvAccumulators.Items)
            {
                Accumulator accumulator = (Accumulator)item.Tag;
                item.SubItems[0].Text = accumulator.Name;
                item.SubItems[1].Text = Localization.GetDeviceTypeCZ(accumulator);
                item.SubItems[2].Text = accumulator.Capacity.ToString();
                item.SubItems[3].Text = accumulator.Efficiency.ToString();
            }
        }

        /// <summary>
        /// Unbinds the editors from the object they showed.
        /// </summary>
        static void ClearBindings(params Control[] controls)
        {
            foreach (Control control in controls)
            {
                // Under Mono a cleared binding stays on its control and goes on writing into its old object.
                foreach (Binding binding in control.DataBindings)
                {
                    binding.DataSourceUpdateMode = DataSourceUpdateMode.Never;
                }
                control.DataBindings.Clear();
            }
        }

        private void lvSources_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearBindings(nudPower, nudFLH);
            if (lvSources.SelectedItems.Count > 0)
            {
                ((EnergySource)lvSources.SelectedItems[0].Tag).BindParameters(nudPower, nudFLH);
            }
        }

        private void lvAccumulators_SelectedIndexChanged(object sender, EventArgs e)
        {
            ClearBindings(nudCapacity, nudEfficiency);
            if (lvAccumulators.SelectedItems.Count > 0)
            {
                ((Accumulator)lvAccumulators.SelectedItems[0].Tag).BindParameters(nudCapacity, nudEfficiency);
            }
        }

        /// <summary>
        /// The accumulator bindings write back on validation, so the rows follow an edit once the
        /// control is left.
        /// </summary>
        private void nudParameter_Validated(object sender, EventArgs e)
        {
            RefreshLists();
        }

        private void bLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                LoadDefinition(openFileDialog.FileName);
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                energyMix.WriteXmlDefinition(saveFileDialog.FileName);
            }
        }

        private void bSimulate_Click(object sender, EventArgs e)
        {
            FSimulation simulation = new FSimulation(energyMix, dtpStart.Value.Date, dtpEnd.Value.Date,
                (int)nudInitLevel.Value, SimulationStepHelper.FromStringCZ(cbStep.Text));
            simulation.ShowDialog(this);
        }
    }
}
