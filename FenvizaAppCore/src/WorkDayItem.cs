/*
 * One weekday's opening and closing time as separate hour and minute ints, plus an isDayOff flag.
 */
using System;

namespace Fenviza.AppCore
{
    public class WorkDayItem
    {
        public DayOfWeek DayOfWeek { get; set; }

        public int OpeningHour { get; set; }

        public int OpeningMinutes { get; set; }

        public int ClosingHour { get; set; }

        public int ClosingMinutes { get; set; }

        public bool isDayOff { get; set; }
    }
}
