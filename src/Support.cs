/*
 * Small static helpers: a shared settings path, disk existence checks, reading an ASCII file into
 * lines, and splitting a comma-separated string.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZalleDor
{
    public static class MainWorker
    {
        /// <summary>
        /// Shared static state with no default; Main and the tests assign it before calling
        /// OpenWatchListFile.
        /// </summary>
        public static string userPathSettings;
    }

    public static class ApplicationPath
    {
        public static bool DirectoryExists(string PathName)
        {
            return Directory.Exists(PathName);
        }

        public static bool FileExists(string FileName)
        {
            return File.Exists(FileName);
        }
    }

    public static class FileFunctions
    {
        public static string[] ReadAsciiFile(string FileName, bool SkipBlankLines)
        {
            // With Encoding.ASCII, any byte above 127 decodes as '?'.
            string[] Lines = File.ReadAllLines(FileName, Encoding.ASCII);
            // Whitespace-only lines count as blank, since "  " trims to "" and is dropped; with
            // false the array is returned as read.
            return SkipBlankLines ? Lines.Where(Line => Line.Trim() != "").ToArray() : Lines;
        }
    }

    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string Data)
        {
            // No trimming or quote handling: "K0ABC, Club" gives "K0ABC" and " Club", and a string
            // with no comma gives a single item.
            return new List<string>(Data.Split(','));
        }
    }
}
