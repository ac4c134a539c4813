/*
 * Loads a comma-separated watch list of callsigns and descriptions into one shared static list,
 * then answers lookups against it. OpenWatchListFile builds the folder path from
 * MainWorker.userPathSettings and rebuilds the list. It must run before the search methods, which
 * otherwise search an empty list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZalleDor
{
    public static class LoTWUsers
    {
        public static bool CheckIfInList(string call)
        {
            return false;
        }
    }

    public static class WatchList
    {
        public static void OpenWatchListFile()
        {
            string WatchListPath = MainWorker.userPathSettings;
            // For example, a settings path ending in \MN-QSO-Party becomes one ending in \ACLog.
            WatchListPath = WatchListPath.Replace("MN-QSO-Party", "ACLog");
            // A missing folder returns before the Clear below, so any records already loaded stay
            // in place.
            if (!ApplicationPath.DirectoryExists(WatchListPath))
                return;

            WatchListPath += "\\WatchList.txt";

            try
            {
                // Clearing before the file-existence check means a missing file leaves an empty
                // list rather than old entries.
                WatchListRecords.WatchlistRecords.Clear();
                if (ApplicationPath.FileExists(WatchListPath))
                {
                    string[] WatchListLines = FileFunctions.ReadAsciiFile(WatchListPath, true);
                    foreach (string WatchData in WatchListLines)
                    {
                        VariablesWatchListRecords Record = new VariablesWatchListRecords();
                        List<string> DataParse = StringFunctions.ParseCommaDelimitedData(WatchData);
                        // Each line needs at least two fields. A shorter line throws, and the
                        // catch shows a message while keeping the records added before it.
                        Record.Call = DataParse[0];
                        Record.Description = DataParse[1];
                        WatchListRecords.WatchlistRecords.Add(Record);
                    }
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return;
        }

        public static string SearchWatchList(string Callsign)
        {
            // Matching is exact and case-sensitive. With duplicate calls, the first loaded entry
            // wins, and an empty string means no match.
            VariablesWatchListRecords Result = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
            if (Result != null)
                return Result.Description;

            return "";
        }

        public static bool SearchWatchListBool(string Callsign)
        {
            try
            {
                VariablesWatchListRecords Result = WatchListRecords.WatchlistRecords.Find(c => c.Call == Callsign);
                if (Result != null)
                    return true;

                return false;
            }
            catch
            {
                return false;
            }
        }
    }

    public class WatchListRecords
    {
        /// <summary>
        /// This list is shared by every caller and is replaced only through OpenWatchListFile.
        /// </summary>
        public static List<VariablesWatchListRecords> WatchlistRecords = new List<VariablesWatchListRecords>();
    }

    public class VariablesWatchListRecords
    {
        public string Call;
        public string Description;
    }

    public class DXSpotsListACLog
    {
        public static List<VariablesWatchListRecords> DXSpotslist = new List<VariablesWatchListRecords>();
    }
}
