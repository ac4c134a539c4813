/*
 * Each Load builds a fresh temp root with an MN-QSO-Party settings folder, optionally an ACLog
 * sibling holding WatchList.txt, then loads the watch list. The records are reached through a
 * static member, so a second Load in the same test sees what the first left behind, which two
 * tests use to check what a later load keeps or clears.
 */
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        // Makes MN-QSO-Party as the settings folder and, when asked, its sibling ACLog with WatchList.txt.
        private static void Load(bool WithSibling, string FileText)
        {
            // A random name gives every call its own root, so files from an earlier Load are never
            // seen.
            string Root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(Path.Combine(Root, "MN-QSO-Party"));
            if (WithSibling)
                Directory.CreateDirectory(Path.Combine(Root, "ACLog"));
            // Null writes no file, so a missing WatchList.txt can be tested.
            if (FileText != null)
                File.WriteAllText(Path.Combine(Root, "ACLog", "WatchList.txt"), FileText);
            MainWorker.userPathSettings = Path.Combine(Root, "MN-QSO-Party");
            WatchList.OpenWatchListFile();
        }

        [Fact]
        public void LoadsAndFindsCalls()
        {
            // The empty line between records checks blank-line handling; lookups expect the text
            // after the comma.
            Load(true, "K0ABC,Club station\n\nW1AW,ARRL HQ\n");
            Assert.Equal("Club station", WatchList.SearchWatchList("K0ABC"));
            Assert.Equal("ARRL HQ", WatchList.SearchWatchList("W1AW"));
            Assert.True(WatchList.SearchWatchListBool("W1AW"));
            // A lowercase call is expected to miss, so lookup is case-sensitive, and a miss yields
            // "" rather than null.
            Assert.Equal("", WatchList.SearchWatchList("k0abc"));
            Assert.False(WatchList.SearchWatchListBool("N0CALL"));
            Assert.False(LoTWUsers.CheckIfInList("K0ABC"));
        }

        [Fact]
        public void AbsentSiblingKeepsList()
        {
            Load(true, "K0ABC,Club station\n");
            // This load has no ACLog folder; the record from the first load is expected to
            // survive.
            Load(false, null);
            Assert.True(WatchList.SearchWatchListBool("K0ABC"));
        }

        [Fact]
        public void AbsentFileEmptiesList()
        {
            Load(true, "K0ABC,Club station\n");
            // ACLog exists but holds no WatchList.txt; unlike the missing-folder case, the list is
            // expected to be emptied.
            Load(true, null);
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }
    }
}
