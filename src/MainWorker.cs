using System;

namespace ZalleDor
{
    public static class MainWorker
    {
        // This program's own settings folder; set by the program that starts the library.
        public static String userPathSettings;
    }
}
