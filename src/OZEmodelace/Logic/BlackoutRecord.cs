/*
 * Holds one blackout's record: its start and optional end, its sequence number, the missed energy
 * and the consumption at the start and end. A null End means the blackout is still open, and
 * DurationHours reports 0 until End is set.
 */
using System;

namespace OZEmodelace.Logic
{
    public struct BlackoutRecord
    {
        DateTime start;
        DateTime? end;
        double totalMissedEnergy;
        int number;
        double startConsumption;
        double? endConsumption;

        /// <summary>
        /// End and EndConsumption start as null, which marks the blackout as open.
        /// TotalMissedEnergy and StartConsumption start at 0.
        /// </summary>
        public BlackoutRecord(DateTime startTime, int number)
	{
            this.start = startTime;
            this.end = null;
            this.endConsumption = null;
            totalMissedEnergy = 0;
            startConsumption = 0;
            this.number = number;
	}


        public System.DateTime Start
        {
            get { return start; }
            set { start = value; }
        }
        public System.DateTime? End
        {
            get { return end; }
            set { end = value; }
        }
        public int DurationHours
        {
            get
            {
                if (End != null)
                    return End.Value.Subtract(Start).Days * 24 + End.Value.Subtract(Start).Hours;
                return 0;
            }
        }

        public double TotalMissedEnergy
        {
            get { return totalMissedEnergy; }
            set { totalMissedEnergy = value; }
        }
        public double StartConsumption
        {
            get { return startConsumption; }
            set { startConsumption = value; }
        }
        public int Number
        {
            get { return number; }
            set { number = value; }
        }
        public double? EndConsumption
        {
            get { return endConsumption; }
            set { endConsumption = value; }
        }
        public override string ToString()
        {
 	        // A null end prints as empty text, and the missed energy is rounded to two decimals.
 	        return "Blackout: " + start + " - " + end + " (Total: " + Math.Round(totalMissedEnergy, 2) + ")";
        }
    }

}
