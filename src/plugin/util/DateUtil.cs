/*
 * Turns a past time into relative text such as "5 minutes ago". It compares the time with the
 * current time in UTC and picks a bucket, from seconds up to months.
 */
using System;

namespace pelravel.plugin.util
{
    class DateUtil
    {
        public static String toFriendlyDate(DateTime past)
        {
            DateTime now;
            TimeSpan difference;

            now = System.DateTime.UtcNow;
            difference = now.Subtract(past.ToUniversalTime());

            if (difference.TotalDays < 1)
            { 
                if (difference.TotalSeconds < 60 && difference.TotalSeconds >= 0)
                    return "just now";
                if (difference.TotalSeconds < 60 * 2)
                    return "1 minute ago";
                // Math.Round rounds halves to even: 150 seconds gives 2.5, which becomes "2
                // minutes ago".
                if (difference.TotalSeconds < 3600)
                    return Math.Round(difference.TotalSeconds / 60).ToString() + " minutes ago";
                if (difference.TotalSeconds < 3600 * 2)
                    return "1 hour ago";
                if (difference.TotalSeconds < 86400)
                    return Math.Round(difference.TotalSeconds / 3600).ToString() + " hours ago";
                
            }
            // Beyond a day, months are counted as 31 days: 45 days gives 1.45, shown as "1 months
            // ago", and 20 days gives 2.86, shown as "3 weeks ago".
            if (difference.TotalDays >= 1 && difference.TotalDays <= 2 && now.DayOfYear == past.DayOfYear + 1)
                return "Yesterday";
            else if (difference.TotalDays < 7)
                return Math.Round(difference.TotalDays).ToString() + " days ago";
            else if (difference.TotalDays < 14)
                return "1 week ago";
            else if (difference.TotalDays < 31)
                return Math.Round(difference.TotalDays / 7).ToString() + " weeks ago";
            else if (difference.TotalDays >= 31)
                return Math.Round(difference.TotalDays / 31).ToString() + " months ago";
            else
                return "Unknown Time Difference for" + past.ToString();
        }
    }
}
