using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.VisualBasic.FileIO;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(String row)
        {
            using (TextFieldParser parser = new TextFieldParser(new StringReader(row)))
            {
                // A field in double quotes keeps its commas and loses its quotes.
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;

                // A blank row has no fields.
                return new List<string>(parser.ReadFields() ?? new string[0]);
            }
        }
    }
}
