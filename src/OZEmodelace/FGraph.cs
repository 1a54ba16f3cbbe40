/*
 * Displays simulation results in a ZedGraph chart. SetData is called after construction, with
 * totalAccumulatorCapacity already assigned. It stores the series and builds four line curves, one
 * stacked, filled curve per energy source, and a label with two arrows for each blackout, keeping
 * references to all of them in fields. The checkbox handlers later flip the visibility of those
 * stored objects and redraw. The results button opens a side FResults form, filled through
 * simulForm and the per-source totals that SetData collected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using System.Drawing;
using OZEmodelace.Logic;
using OZEmodelace.Support;
using OZEmodelace.Properties;

namespace OZEmodelace
{
    /// <summary>
    /// A Form that shows the simulation results as a ZedGraph line graph with a time X axis.
    /// Blackouts are marked with labels and arrows, and the production share of each
    /// energy source can be shown as filled curves.
    /// </summary>
    public partial class FGraph : Form
    {

        public FGraph()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Builds a lighter, opaque color by adding 150 to each RGB channel and capping at 225; for
        /// example (0, 128, 255) becomes (150, 225, 225).
        /// </summary>
        public static System.Drawing.Color AAC(Color sourceColor, int A)
        {
            return Color.FromArgb(
                Math.Min(sourceColor.R + 150, 225),
                Math.Min(sourceColor.G + 150, 225),
                 Math.Min(sourceColor.B + 150, 225));
        }

        PointPairList accumulation;
        PointPairList production;
        PointPairList consumption;
        PointPairList accumulationSupply;
        IList<BlackoutRecord> blackouts;
        /// <summary>
        /// The blackout labels and arrows are kept here so cbBlackouts_CheckedChanged can toggle
        /// them after they have been added to the pane.
        /// </summary>
        IList<TextObj> blackoutObjects = new List<TextObj>();
        IList<GraphObj> arrowObjects = new List<GraphObj>();
        LineItem curveAccumulation;
        LineItem curveProduction;
        LineItem curveConsumption;
        LineItem curveAccumulationSupply;
        List<LineItem> sourcesLines = new List<LineItem>();
        /// <summary>
        /// SetData reads this as a floor for the vertical scroll limit, so it has to be assigned
        /// before SetData runs.
        /// </summary>
        public double totalAccumulatorCapacity;
        /// <summary>
        /// Per-source production totals, rebuilt on each SetData call and handed to FResults when
        /// the results button is pressed.
        /// </summary>
        List<ProdRatioInfo> productionRatios = new List<ProdRatioInfo>();

        /// <summary>
        /// Supplies the summary values for FResults in bResults_Click, where it is dereferenced
        /// without a check, so it must be set before that button is used.
        /// </summary>
        internal FSimulation simulForm;
        FResults fresults;

        public void SetData(IList<BlackoutRecord> blackouts, PointPairList accumulation, PointPairList production,
            PointPairList consumption, PointPairList accumulationSupply, EnergyMix energyMix)
        {
            // An empty accumulation list means there is nothing to chart, and the scroll range
            // below reads its first and last points, so the form is left blank and the curves
            // stay null.
            if (accumulation.Count == 0)
            {
                return;
            }
            GraphPane pane = graph.GraphPane;
            this.accumulation = accumulation;
            this.production = production;
            this.consumption = consumption;
            this.accumulationSupply = accumulationSupply;
            this.blackouts = blackouts;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;

            // Vertical scroll limit: the highest accumulation-supply value, raised to the total
            // accumulator capacity if that is larger, plus 20 GW of headroom; a peak of 35 and a
            // capacity of 50 give 70.
            double maxPoint = 0;
            foreach (PointPair pp in accumulationSupply)
            {
                if (maxPoint < pp.Y)
                {
                    maxPoint = pp.Y;
                }
            }
            maxPoint = Math.Max(maxPoint, totalAccumulatorCapacity);
            maxPoint += 20;

            graph.IsShowHScrollBar = true;
            graph.IsShowVScrollBar = true;
            graph.ScrollMinX = accumulation[0].X;
            graph.ScrollMaxX = accumulation[accumulation.Count - 1].X;
            graph.ScrollMinY = 0;
            graph.ScrollMaxY = maxPoint;

            // Set the titles and axis labels
            pane.Title.Text = "Průběh simulace";
            // With a date axis, X values are read as XDate numbers, the same encoding the source
            // and blackout points below use.
            pane.XAxis.Type = AxisType.Date;
            pane.XAxis.Title.Text = "Čas";
            pane.YAxis.Title.Text = "GW";

            pane.Legend.Position = LegendPos.BottomCenter;

            // The four main curves start visible regardless of the checkboxes; the designer leaves
            // their boxes checked, which keeps the two in step.
            curveAccumulationSupply = pane.AddCurve("Krytí akumulací", accumulationSupply, Color.Gold);
            curveAccumulationSupply.Line.Width = 3;
            curveAccumulationSupply.Symbol.Type = SymbolType.None;
            curveAccumulationSupply.Line.IsAntiAlias = true;

            curveProduction = pane.AddCurve("Produkce", production, Color.Green);
            curveProduction.Line.Width = 2;
            curveProduction.Symbol.Type = SymbolType.None;
            curveProduction.Line.IsAntiAlias = true;


            curveAccumulation = pane.AddCurve("Akumulace", accumulation, Color.Blue);
            curveAccumulation.Line.Width = 2;
            curveAccumulation.Symbol.Type = SymbolType.None;
            curveAccumulation.Line.IsAntiAlias = true;

            curveConsumption = pane.AddCurve("Spotřeba", consumption, Color.Red);
            curveConsumption.Line.Width = 2;
            curveConsumption.Symbol.Type = SymbolType.None;
            curveConsumption.Line.IsAntiAlias = true;

            // productionSummary holds the running total across sources, point by point, so each
            // source curve is drawn at the cumulative height of itself plus every source before
            // it.
            PointPairList productionSummary = new PointPairList();
            /*
            =================================================================================================
            =========================              Produktion Ratio               ===========================
            =================================================================================================
            */
            bool firstMix = true;
            sourcesLines = new List<LineItem>();
            productionRatios = new List<ProdRatioInfo>();
            // Stacking example: source A logs 2 then 3, and source B logs 1 then 1, so A's curve
            // is 2, 3 and B's is 3, 4. Later sources are matched to the first by position, not by
            // timestamp, so each later log needs at least as many entries as the first, in the
            // same order.
            foreach (EnergySource source in energyMix.EnergySources)
            {
                PointPairList singleSource = new PointPairList();

                int i = 0;
                double totalSource = 0;
                foreach (KeyValuePair<DateTime, double> kvpSource in source.ProductionLog)
                {
                    totalSource += kvpSource.Value;
                    if (firstMix)
                    {
                        productionSummary.Add(new PointPair(new XDate(kvpSource.Key), kvpSource.Value));
                        singleSource.Add(new PointPair(new XDate(kvpSource.Key), kvpSource.Value));
                    }
                    else
                    {
                        productionSummary[i].Y += kvpSource.Value;
                        singleSource.Add(productionSummary[i].X, productionSummary[i].Y);
                    }
                    i++;
                }
                firstMix = false;

                // Each curve is filled with the source's AColor and hidden unless cbRatios is
                // checked, matching what cbRatios_CheckedChanged toggles later.
                LineItem lineSource = pane.AddCurve(source.Name, singleSource, source.Color, SymbolType.None);
                lineSource.Line.Fill = new Fill(source.AColor);
                lineSource.Line.IsAntiAlias = true;
                lineSource.IsVisible = cbRatios.Checked;
                lineSource.Label.IsVisible = cbRatios.Checked;
                sourcesLines.Add(lineSource);
                
                // The total is the plain sum of this source's own log values, not the stacked
                // height, rounded to two decimals.
                productionRatios.Add(new ProdRatioInfo(source, Math.Round(totalSource, 2)));
            }
            pane.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);


            // blackouts:
            foreach (BlackoutRecord blackout in blackouts)
            {
                // End is nullable and read with .Value here and below, so every record passed in
                // needs an end.
                TimeSpan blackoutDuration = (TimeSpan)(blackout.End - blackout.Start);
                // The label shows whole hours (days × 24 + hours, minutes dropped, so 1 day 3 h 40
                // min gives 27) and the missed energy to one decimal. It sits at the midpoint of
                // start and end on X and 1 GW above the starting consumption.
                TextObj blackoutLabel = new TextObj(
                    String.Format("Blackout\r\n{0} hod. {1} GWh", blackoutDuration.Days * 24 + blackoutDuration.Hours, Math.Round(blackout.TotalMissedEnergy, 1)),
                    (float)(new XDate(blackout.End.Value) + new XDate(blackout.Start)) / 2, blackout.StartConsumption + 1);
                blackoutLabel.Location.AlignH = AlignH.Center;
                blackoutLabel.Location.AlignV = AlignV.Bottom;
                blackoutLabel.FontSpec.Fill = new Fill(Color.FromArgb(255, 150, 100),
                    Color.White, 45F);
                blackoutLabel.FontSpec.Size = 10;
                blackoutObjects.Add(blackoutLabel);
                blackoutLabel.IsVisible = cbBlackouts.Checked;
                pane.GraphObjList.Add(blackoutLabel);
                
                // Two arrows link the label to the curve. One runs from the label's X to one hour
                // before the blackout start, the other from the label's X2 to the blackout end,
                // each tipping 0.1 GW above the consumption at that moment.
                ArrowObj arrow = new ArrowObj(Color.FromArgb(255, 150, 100), 10, blackoutLabel.Location.X, blackoutLabel.Location.Y,
                     new XDate(blackout.Start.AddHours(-1)), blackout.StartConsumption + 0.1);
                // AxisXYScale puts both arrow ends in axis units, so the arrows follow the data
                // when the graph is scrolled or zoomed.
                arrow.Location.CoordinateFrame = CoordType.AxisXYScale;
                pane.GraphObjList.Add(arrow);
                arrowObjects.Add(arrow);

                arrow = new ArrowObj(Color.FromArgb(255, 150, 100), 10, blackoutLabel.Location.X2, blackoutLabel.Location.Y,
                    new XDate(blackout.End.Value), blackout.EndConsumption.Value + 0.1);
                arrow.Location.CoordinateFrame = CoordType.AxisXYScale;
                pane.GraphObjList.Add(arrow);
                arrowObjects.Add(arrow);
            }
            pane.Title.FontSpec.Size = 16;
            pane.IsFontsScaled = false;

            // AxisChange recalculates the axis ranges for the curves just added; Invalidate and
            // Update then repaint the control at once instead of waiting for the next paint.
            pane.AxisChange();

            graph.Invalidate();
            graph.Update();

        }


        private void FGraph_Load(object sender, EventArgs e)
        {
            
        }

        
        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Labels and arrows are toggled together. Both lists start empty, so no null check is
        /// needed even before SetData.
        /// </summary>
        private void cbBlackouts_CheckedChanged(object sender, EventArgs e)
        {
            foreach (TextObj blackoutObject in blackoutObjects)
            {
                blackoutObject.IsVisible = cbBlackouts.Checked;
            }
            foreach (GraphObj arrowObject in arrowObjects)
            {
                arrowObject.IsVisible = cbBlackouts.Checked;
            }
            graph.Invalidate();
        }

        private void cbProduction_CheckedChanged(object sender, EventArgs e)
        {
            // The curves stay null if SetData returned early on empty data, so each curve handler
            // checks first.
            if (curveProduction == null) return;
            curveProduction.IsVisible = cbProduction.Checked;
            curveProduction.Label.IsVisible = cbProduction.Checked;
            graph.Invalidate();
        }

        private void cbAccumulation_CheckedChanged(object sender, EventArgs e)
        {
            if (curveAccumulation == null) return;
            curveAccumulation.IsVisible = cbAccumulation.Checked;
            curveAccumulation.Label.IsVisible = cbAccumulation.Checked;
            graph.Invalidate();
        }

        private void cbConsumption_CheckedChanged(object sender, EventArgs e)
        {
            if (curveConsumption == null) return;
            curveConsumption.IsVisible = cbConsumption.Checked;
            curveConsumption.Label.IsVisible = cbConsumption.Checked;
            graph.Invalidate();
        }

        private void cbProdPlusAccu_CheckedChanged(object sender, EventArgs e)
        {
            if (curveAccumulationSupply == null) return;
            curveAccumulationSupply.IsVisible = cbProdPlusAccu.Checked;
            curveAccumulationSupply.Label.IsVisible = cbProdPlusAccu.Checked;
            graph.Invalidate();
        }

        /// <summary>
        /// The results form is created once and reused. Each click moves it beside this form's
        /// right edge, matches its height, refills it from simulForm and the production ratios,
        /// then flips its visibility, so a second click hides it.
        /// </summary>
        private void bResults_Click(object sender, EventArgs e)
        {
            if (fresults == null)
            {
                fresults = new FResults();
            }
            fresults.Location = new Point(this.Left + this.Width, this.Top);
            fresults.Height = this.Height;
            simulForm.FillResults(fresults);
            fresults.FillRatios(productionRatios);
            fresults.Visible = !fresults.Visible;
            fresults.Invalidate();

        }

        /// <summary>
        /// Hides the results form rather than closing it, so the instance kept in fresults stays
        /// usable.
        /// </summary>
        private void FGraph_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (fresults != null && fresults.Visible)
            {
                fresults.Hide();
            }
        }

        /// <summary>
        /// Shows or hides every stacked source curve together with its legend entry.
        /// </summary>
        private void cbRatios_CheckedChanged(object sender, EventArgs e)
        {
            foreach (LineItem line in sourcesLines)
            {
                line.IsVisible = cbRatios.Checked;
                line.Label.IsVisible = cbRatios.Checked;
                graph.Invalidate();
            }
        }
 
    }
}
