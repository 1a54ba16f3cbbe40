/*
 * Maps week numbers to integer consumption. WeekCount is set separately and does not follow the
 * dictionary's Count.
 */
using System.Collections.Generic;

namespace OZEmodelace.Logic
{
    public class WeekConsumption:Dictionary<int,int>
    {
        int weekCount;

        public WeekConsumption()
        {
            this.weekCount = 0;
        }

        public int WeekCount
        {
            get { return weekCount; }
            set { weekCount = value; }
        }
    }
}
