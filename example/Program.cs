/*
 * Command-line lookup: the first argument sets the settings folder, the watch list is loaded and
 * its record count printed, then each remaining argument is reported with its watch-list hit,
 * stored text and LoTW check.
 */
using System;
using System.Linq;

namespace ZalleDor
{
    public static class Program
    {
        // Arguments: the settings folder, then the calls to look up.
        public static void Main(string[] Args)
        {
            // Args[0] throws IndexOutOfRangeException when no arguments are given; the path is
            // assigned before OpenWatchListFile runs.
            MainWorker.userPathSettings = Args[0];
            WatchList.OpenWatchListFile();
            Console.WriteLine("{0} records loaded", WatchListRecords.WatchlistRecords.Count);
            foreach (string Call in Args.Skip(1))
            {
                string Found = WatchList.SearchWatchListBool(Call) ? "found" : "not found";
                Console.WriteLine("{0}: {1}, \"{2}\", LoTW {3}", Call, Found, WatchList.SearchWatchList(Call), LoTWUsers.CheckIfInList(Call));
            }
        }
    }
}
