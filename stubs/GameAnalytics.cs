// Stand-in for the GameAnalytics service (analytics, not rebuilt): each event prints one line.
using System;

namespace GameAnalyticsSDK
{
    public enum GAProgressionStatus
    {
        Start,
        Complete,
        Fail
    }

    public static class GameAnalytics
    {
        public static void NewProgressionEvent(GAProgressionStatus status, string progression1, string progression2, string progression3)
        {
            Console.WriteLine("Analytics: " + status + " " + progression1 + " " + progression2 + " " + progression3);
        }
    }
}
