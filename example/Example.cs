/*
 * Sets the settings folder from the first argument and loads the watch list, then prints one
 * tab-separated line per further argument: the call, whether it is watched, its quoted description
 * and the LoTWUsers check.
 */
using System;

namespace ZalleDor
{
    // Does the calling program's part: Example.exe SETTINGS_FOLDER CALL...
    public static class Example
    {
        public static void Main(String[] args)
        {
            // With no arguments this throws IndexOutOfRangeException.
            MainWorker.userPathSettings = args[0];
            WatchList.OpenWatchListFile();

            for (int i = 1; i < args.Length; i++)
            {
                Console.WriteLine("{0}\t{1}\t\"{2}\"\t{3}", args[i], WatchList.SearchWatchListBool(args[i]),
                    WatchList.SearchWatchList(args[i]), LoTWUsers.CheckIfInList(args[i]));
            }
        }
    }
}
