// Stand-in for the Unix time helpers of WDutils, the maker's own utility library, which is not to
// be had. Only the members WD calls, written from its callers.
using System;

namespace WDutils.Utils
{
    /// <summary>
    /// Unix seconds. A DateTime's clock reading counts as UTC, with no conversion; the DateTimes
    /// returned are UTC.
    /// </summary>
    public static class Unix
    {
        private static readonly DateTime dtEpoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static long GetCurrentUnixTimestampSeconds()
        {
            return GetUnixTimestampSecondsFromDateTime(DateTime.UtcNow);
        }

        public static long GetUnixTimestampSecondsFromDateTime(DateTime dt)
        {
            return (long)(dt - dtEpoch).TotalSeconds;
        }

        public static DateTime DateTimeFromUnixTimestampSeconds(long longSeconds)
        {
            return dtEpoch.AddSeconds(longSeconds);
        }

        public static DateTime GetDateTime_BeginningOfDay(DateTime dt)
        {
            return dt.Date;
        }

        public static DateTime GetDateTime_EndOfDay(DateTime dt)
        {
            return dt.Date.AddDays(1).AddSeconds(-1);
        }
    }
}
