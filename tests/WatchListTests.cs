/*
 * xUnit tests for loading and looking up the watch list. Each test gets a fresh temporary root
 * holding this program's settings folder. The companion folder beside it is created only by tests
 * that need it, and the watch list is expected to be read from WatchList.txt there. The record
 * list is static and shared, so results depend on OpenWatchListFile clearing it.
 */
using System;
using System.IO;
using Xunit;

namespace ZalleDor
{
    public class WatchListTests
    {
        // This program's settings folder; the companion program's folder stands beside it.
        private readonly String settings;
        private readonly String companion;

        public WatchListTests()
        {
            // A GUID-named root keeps every test's folders apart.
            String root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            settings = Path.Combine(root, "NM-QSO-Party");
            companion = Path.Combine(root, "ACLog");
            Directory.CreateDirectory(settings);
            // This setting is static, so each test instance overwrites it.
            MainWorker.userPathSettings = settings;
        }

        [Fact]
        public void LoadsWatchListAndLooksCallsUp()
        {
            Directory.CreateDirectory(companion);
            // A header row, a quoted field holding a comma, and a repeated call.
            File.WriteAllLines(Path.Combine(companion, "WatchList.txt"), new[]
            {
                "Call,Description",
                "K5ABC,\"Needs NM, Sandoval\"",
                "W1XYZ,First note",
                "W1XYZ,Second note",
            });

            WatchList.OpenWatchListFile();

            // Three records means the header is skipped and duplicates are kept.
            Assert.Equal(3, WatchListRecords.WatchlistRecords.Count);
            Assert.Equal("Needs NM, Sandoval", WatchList.SearchWatchList("K5ABC"));
            // For a repeated call, the first match is expected.
            Assert.Equal("First note", WatchList.SearchWatchList("W1XYZ"));
            Assert.True(WatchList.SearchWatchListBool("W1XYZ"));
            Assert.False(WatchList.SearchWatchListBool("Call"));
            // An unknown call gives an empty string, not null.
            Assert.Equal("", WatchList.SearchWatchList("N0NE"));
            Assert.False(WatchList.SearchWatchListBool("N0NE"));
        }

        [Fact]
        public void OpenWatchListFileClearsListOnlyWhenCompanionFolderExists()
        {
            WatchListRecords.WatchlistRecords.Add(new VariablesWatchListRecords { Call = "K5ABC", Description = "old" });

            // Without the companion folder, the stale record survives.
            WatchList.OpenWatchListFile();
            Assert.True(WatchList.SearchWatchListBool("K5ABC"));

            Directory.CreateDirectory(companion);
            // With the folder but no file, the list is still cleared.
            WatchList.OpenWatchListFile();
            Assert.Empty(WatchListRecords.WatchlistRecords);
        }

        [Fact]
        public void LoTWCheckAnswersNotAMember()
        {
            Assert.False(LoTWUsers.CheckIfInList("K5ABC"));
        }
    }
}
