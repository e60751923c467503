/*
 * Loads callsigns with descriptions from a comma-delimited watch list file into a shared static
 * list, then looks callsigns up in that list. OpenWatchListFile must run first to fill
 * WatchListRecords.WatchlistRecords. SearchWatchList and SearchWatchListBool both scan that list
 * for an exact Call match. LoTWUsers.CheckIfInList returns false for every input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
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
            String filepath = MainWorker.userPathSettings;
            // The file is read from a sibling folder: "NM-QSO-Party" in the settings path becomes
            // "ACLog", and a path without that text is used unchanged.
            filepath = filepath.Replace("NM-QSO-Party", "ACLog");

            if (!ApplicationPath.DirectoryExists(filepath))
            {
                // This returns before the list is cleared, so a missing folder leaves previously
                // loaded entries in place.
                return;
            }

            filepath = filepath + @"\WatchList.txt";

            try
            {
                // The list is cleared before the file check, so a missing file leaves it empty.
                WatchListRecords.WatchlistRecords.Clear();

                if (ApplicationPath.FileExists(filepath))
                {
                    bool SkipFirstLine = true;

                    foreach (string readInRow in FileFunctions.ReadAsciiFile(filepath, SkipFirstLine))
                    {
                        VariablesWatchListRecords newEntry = new VariablesWatchListRecords();
                        List<string> DataColumns = StringFunctions.ParseCommaDelimitedData(readInRow);

                        // Only the first two columns are kept. A row with fewer columns throws
                        // ArgumentOutOfRangeException, which the catch below reports, and rows
                        // read before it stay in the list.
                        newEntry.Call = DataColumns[0];
                        newEntry.Description = DataColumns[1];
                        WatchListRecords.WatchlistRecords.Add(newEntry);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error Opening Watch List", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public static String SearchWatchList(String Callsign)
        {
            VariablesWatchListRecords itemFound;

            // Find returns the first record whose Call equals Callsign by case-sensitive ordinal
            // comparison, so "k5abc" does not match "K5ABC".
            itemFound = WatchListRecords.WatchlistRecords.Find(
                            delegate(VariablesWatchListRecords w)
                            {
                                return w.Call == Callsign;
                            });

            if (itemFound != null)
            {
                return itemFound.Description;
            }

            // No match gives an empty string, the same result as an entry whose description is
            // empty.
            return "";
        }


        public static Boolean SearchWatchListBool(String Callsign)
        {
            try
            {
                VariablesWatchListRecords itemFound;

                itemFound = WatchListRecords.WatchlistRecords.Find(
                                delegate(VariablesWatchListRecords w)
                                {
                                    return w.Call == Callsign;
                                });

                if (itemFound != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                // Any exception during the search counts as not found.
                return false;
            }
        }
    }

    public class WatchListRecords
    {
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
