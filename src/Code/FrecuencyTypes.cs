/*
 * String codes for timetable frequency kinds; TimeTableDto starts at Unknown, and its factory
 * methods set Daily, Minutes, OneTime or Weekly.
 */
namespace VallaLio.Business.Schedule.Code
{
    public static class FrecuencyTypes
    {
        public const string Unknown = "Unknown";
        public const string AutoStart = "AutoStart";
        public const string OneTime = "OneTime";
        public const string Minutes = "Minutes";
        public const string Daily = "Daily";
        public const string Weekly = "Weekly";
        public const string Monthly = "Monthly";
    }
}
