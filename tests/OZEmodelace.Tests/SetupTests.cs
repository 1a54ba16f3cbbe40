/*
 * Drives the splash screen and the setup window FDefining in-process. The tests cover the shipped
 * mix shown in the two list views, replacing it from a file, editing the selected item through
 * bound numeric controls, and writing the mix to disk and reading it back. SmallMix and TempFile
 * put an XML definition on disk; ModelTests also uses TempFile. Tests that select list items call
 * Show on the form first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OZEmodelace.Logic;
using Xunit;

namespace OZEmodelace.Tests
{
    /// <summary>
    /// The start, the setup window and its loading, editing and saving of the energy mix.
    /// </summary>
    public class SetupTests
    {
        /// <summary>
        /// Two sources and one accumulator in the definition format. As the assertions read them
        /// back, the source's InstalovanyVykon becomes Power, shown as "1.25", and its name
        /// attribute becomes the item text.
        /// </summary>
        internal const string SmallMix = @"<?xml version=""1.0"" encoding=""utf-8""?>
<EnergetickyMix><ZdrojeEnergie>
<Zdroj id=""0"" name=""Vítr Krušné hory""><Typ>VetrnaElektrarna</Typ><InstalovanyVykon>0.5</InstalovanyVykon><FullLoadHour>2000</FullLoadHour></Zdroj>
<Zdroj id=""1"" name=""Slunce Morava""><Typ>Fotovoltaika</Typ><InstalovanyVykon>1.25</InstalovanyVykon><FullLoadHour>950</FullLoadHour></Zdroj>
</ZdrojeEnergie><Akumulatory>
<Akumulator id=""0"" name=""Baterie""><Typ>LiPol</Typ><Kapacita>0.2</Kapacita><Ucinnost>88</Ucinnost></Akumulator>
</Akumulatory></EnergetickyMix>";

        /// <summary>
        /// Writes the text to a new temporary file and returns its path. The file is not deleted
        /// afterwards.
        /// </summary>
        internal static string TempFile(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void SplashClosesItselfAndSetupWindowShowsShippedMix()
        {
            FSplash splash = new FSplash();
            Stopwatch watch = Stopwatch.StartNew();
            // Application.Run returns only once the splash closes itself after its 2000 ms timer.
            // The form must then be disposed, and the elapsed time must fall between 1.5 and 10
            // seconds.
            Application.Run(splash);
            Assert.True(splash.IsDisposed);
            Assert.InRange(watch.Elapsed.TotalSeconds, 1.5, 10);

            using (FDefining form = new FDefining())
            {
                // A new FDefining lists the shipped mix on construction, without Show being
                // called.
                Assert.Equal(8, form.lvSources.Items.Count);
                Assert.Equal(5, form.lvAccumulators.Items.Count);
                ListViewItem wind = form.lvSources.Items[0];
                // The columns are name, type key, power and full-load hours. The shipped wind row
                // shows 0.34 GW and 1800 hours.
                Assert.Equal(new[] { "Větrné elektrárny", "VetrnaElektrarna", "0.34", "1800" },
                    new[] { wind.SubItems[0].Text, wind.SubItems[1].Text, wind.SubItems[2].Text, wind.SubItems[3].Text });
                ListViewItem pumped = form.lvAccumulators.Items[0];
                Assert.Equal(new[] { "Přečerpávací elektrárny", "PrecerpavaciElektrarna", "3.7", "75" },
                    new[] { pumped.SubItems[0].Text, pumped.SubItems[1].Text, pumped.SubItems[2].Text, pumped.SubItems[3].Text });
                // The step combo box holds a Czech step label, which FromStringCZ maps back to the
                // enum. The default is hour.
                Assert.Equal(ESimulationStep.hour, SimulationStepHelper.FromStringCZ(form.cbStep.Text));
            }
        }

        [Fact]
        public void LoadingDefinitionReplacesListedMix()
        {
            using (FDefining form = new FDefining())
            {
                form.LoadDefinition(TempFile(SmallMix));
                // LoadDefinition replaces the eight shipped sources rather than appending to them,
                // so only the file's two remain.
                Assert.Equal(2, form.lvSources.Items.Count);
                Assert.Equal("Slunce Morava", form.lvSources.Items[1].Text);
                Assert.Equal("1.25", form.lvSources.Items[1].SubItems[2].Text);
                Assert.Single(form.lvAccumulators.Items);
                Assert.Equal("Baterie", form.energyMix.Accumulators[0].Name);
            }
        }

        [Fact]
        public void BoundControlsEditOnlyTheSelectedSourceAndAccumulator()
        {
            using (FDefining form = new FDefining())
            {
                form.Show();
                form.lvSources.Items[1].Selected = true;
                // Selecting item 1 loads its power of 2.1 into nudPower.
                Assert.Equal(2.1m, form.nudPower.Value);
                form.nudPower.Value = 3.5m;
                form.nudFLH.Value = 1100;
                // Selecting other sources must leave the edited one and each other as they were.
                form.lvSources.Items[2].Selected = true;
                form.lvSources.Items[0].Selected = true;
                // ValidateChildren pushes any pending binding values into the model before they
                // are read.
                form.ValidateChildren();
                EnergySource[] sources = form.energyMix.EnergySources.ToArray();
                // Only source 1 changed, to 3.5 and 1100. Sources 0 and 2 keep 0.34/1800 and
                // 0.01/7000, and the list text follows the new power.
                Assert.Equal(new[] { 0.34, 3.5, 0.01 }, new[] { sources[0].Power, sources[1].Power, sources[2].Power });
                Assert.Equal(new[] { 1800.0, 1100, 7000 }, new[] { sources[0].FLH, sources[1].FLH, sources[2].FLH });
                Assert.Equal(new[] { "0.34", "3.5", "0.01" }, form.lvSources.Items.Cast<ListViewItem>().Take(3).Select(i => i.SubItems[2].Text));

                form.lvAccumulators.Items[2].Selected = true;
                Assert.Equal(0.5m, form.nudCapacity.Value);
                form.nudCapacity.Value = 2.25m;
                form.nudEfficiency.Value = 60;
                // The accumulator bindings write back when the controls are validated.
                form.ValidateChildren();
                form.lvAccumulators.Items[1].Selected = true;
                form.ValidateChildren();
                Accumulator[] accumulators = form.energyMix.Accumulators.ToArray();
                Assert.Equal(new[] { 2.25, 60 }, new[] { accumulators[2].Capacity, accumulators[2].Efficiency });
                Assert.Equal(new[] { "2.25", "60" }, new[] { form.lvAccumulators.Items[2].SubItems[2].Text, form.lvAccumulators.Items[2].SubItems[3].Text });
                // Accumulator 1, selected last and never edited, keeps 0.1 and 90.
                Assert.Equal(new[] { 0.1, 90 }, new[] { accumulators[1].Capacity, accumulators[1].Efficiency });
                form.Close();
            }
        }

        [Fact]
        public void SavingOverLoadedFileKeepsNamesAndFigures()
        {
            // Works on a copy, so saving does not overwrite the shipped file.
            string path = TempFile(File.ReadAllText(FSimulation.DataPath("EnergetickyMix.xml")));
            using (FDefining form = new FDefining())
            {
                form.Show();
                form.LoadDefinition(path);
                form.lvSources.Items[3].Selected = true;
                form.nudPower.Value = 0.42m;
                // Writing and reloading the same path checks that the edited power of 0.42 and the
                // untouched names, full-load hours and efficiencies all survive the round trip.
                form.energyMix.WriteXmlDefinition(path);
                form.LoadDefinition(path);

                Assert.Equal(8, form.energyMix.EnergySources.Count);
                Assert.Equal("Malé vodní elektrárny", form.energyMix.EnergySources[3].Name);
                Assert.Equal(0.42, form.energyMix.EnergySources[3].Power);
                Assert.Equal(3000, form.energyMix.EnergySources[3].FLH);
                Assert.Equal("Vodíkové články", form.energyMix.Accumulators[4].Name);
                Assert.Equal(35, form.energyMix.Accumulators[4].Efficiency);
                Assert.Equal("0.42", form.lvSources.Items[3].SubItems[2].Text);
                form.Close();
            }
        }
    }
}
