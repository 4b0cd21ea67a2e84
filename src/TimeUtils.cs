using System;
using System.Diagnostics;

public static class TimeUtils
{
    /// <summary>
    /// Gets the system uptime as a TimeSpan.
    /// </summary>
    /// <returns>A TimeSpan representing the system uptime.</returns>
    public static TimeSpan GetSystemUpTime()
    {
        // The 64-bit Stopwatch timestamp counts from system start and, unlike the 32-bit
        // Environment.TickCount, does not wrap after 49.7 days
        return TimeSpan.FromSeconds((double)Stopwatch.GetTimestamp() / Stopwatch.Frequency);
    }

    /// <summary>
    /// Formats the system uptime as a string.
    /// </summary>
    /// <returns>A string representing the uptime in days, hours, minutes, and seconds.</returns>
    public static string _GetUptime()
    {
        TimeSpan uptime = GetSystemUpTime();
        // Days is the total day count, for example 90061000 ms gives 1 days 1 hours 1 minutes 1
        // seconds.
        return $"{uptime.Days} days {uptime.Hours} hours {uptime.Minutes} minutes {uptime.Seconds} seconds";
    }
}
