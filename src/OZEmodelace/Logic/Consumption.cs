/*
 * Estimates hourly consumption from weekly totals and hour-of-day distributions, each loaded from
 * XML. Both load methods must run before GetConsumption, or it reads null data. GetConsumption
 * blends the current and next week's totals by weekday, divides by 7, then scales by the workday
 * or weekend coefficient and that hour's distribution share.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OZEmodelace.Support;

namespace OZEmodelace.Logic
{
    public class Consumption
    {
        WeekConsumption weekConsumption;

        Dictionary<int, double> workDayDistribution;
        Dictionary<int, double> weekendDayDistribution;
        double workdayCoef;
        double weekendDayCoef;

        public WeekConsumption WeekConsumption
        {
            get { return weekConsumption; }
            set { weekConsumption = value; }
        }

        public void LoadWeekDataFromXml(string path)
        {
            this.WeekConsumption = XmlParser.ParseWeekConsumption(path);
        }

        public void LoadDayConsumptionDistributionFromXml(string path)
        {
            XmlParser.ParseDayDistrubution(path, out workDayDistribution, out weekendDayDistribution, out workdayCoef, out weekendDayCoef);
            // Both distributions pass through Normalizer right after parsing, so GetConsumption
            // only reads the processed values.
            Normalizer.Normalize(workDayDistribution);
            Normalizer.Normalize(weekendDayDistribution);
        }

        /// <summary>
        /// Maps weekdays to a Monday-first index from 0 to 6.
        /// </summary>
        int DayOfWeekCZ(DateTime date)
        {
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Monday: return 0;
                case DayOfWeek.Tuesday: return 1;
                case DayOfWeek.Wednesday: return 2;
                case DayOfWeek.Thursday: return 3;
                case DayOfWeek.Friday: return 4;
                case DayOfWeek.Saturday: return 5;
                case DayOfWeek.Sunday: return 6;
                default: return 0;
            }
        }

        bool IsWorkDay(DateTime date)
        {
            switch (date.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                case DayOfWeek.Saturday:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Weeks start on Monday, and week 1 is the one that contains January 1. For example, if
        /// January 1 is a Wednesday (offset 2), then January 5 gives (5+2-1)/7+1 = 1 and Monday
        /// January 6 gives (6+2-1)/7+1 = 2.
        /// </summary>
        int GetWeekNumber(DateTime date)
        {
            DateTime yearBegin = new DateTime(date.Year, 1, 1);
            if (yearBegin.DayOfWeek == DayOfWeek.Monday)
                return (date.DayOfYear - 1) / 7 + 1;
            else
                return ((date.DayOfYear + DayOfWeekCZ(yearBegin) - 1) / 7) + 1;
        }

        // returns approximated hourly consumption from weekly consumption specified in weekdatafile
        public double GetConsumption(DateTime date)
        {
            int firstPartCoef;
            int dayOfWeek = this.DayOfWeekCZ(date) + 1;

            // The weights (7 - dayOfWeek) and dayOfWeek always sum to 7, so dividing by 7 gives a
            // weighted average. For example, a Wednesday gives (4*w1 + 3*w2)/7.
            firstPartCoef = 7 - dayOfWeek;

            // The Dictionary indexer throws KeyNotFoundException if the date's week has no entry.
            double firstWeekConsumption = WeekConsumption[GetWeekNumber(date)];
            double secondWeekConsumption;

            if (WeekConsumption.ContainsKey(GetWeekNumber(date) + 1))
                secondWeekConsumption = WeekConsumption[GetWeekNumber(date) + 1];
            else
                secondWeekConsumption = firstWeekConsumption; //final week in year - but there is one extra day to be considered

            // approximation of week consumption
            double consumption = ((firstWeekConsumption * firstPartCoef) + (secondWeekConsumption * dayOfWeek));
            consumption = consumption / 7;
            // application of consumption distribution
            if (IsWorkDay(date))
            {
                consumption *= this.workdayCoef;
                // The indexer is the hour 0 to 23, and it throws if the distribution lacks that
                // hour.
                consumption *= this.workDayDistribution[date.Hour];
            }
            else
            {
                consumption *= this.weekendDayCoef;
                consumption *= this.weekendDayDistribution[date.Hour];
            }
            return consumption;
        }
    }
}
