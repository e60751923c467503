/*
 * Reads a whole file as ASCII into a list of lines, optionally dropping the first line.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ZalleDor
{
    public static class FileFunctions
    {
        public static List<string> ReadAsciiFile(String path, bool skipFirstLine)
        {
            List<string> lines = new List<string>(File.ReadAllLines(path, Encoding.ASCII));

            // An empty file gives an empty list instead of failing on RemoveAt(0).
            if (skipFirstLine && lines.Count > 0)
            {
                lines.RemoveAt(0);
            }

            return lines;
        }
    }
}
