/*
 * Splits delimited text into string arrays one record at a time. It tracks quote state character
 * by character and pulls further lines from the underlying reader while a quoted field is still
 * open. Each constructor wraps its source in a StreamReader, and disposing that reader also closes
 * the stream.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TELLERA.AppFwk
{
    /// <summary>
    /// Reads comma separated lines; a quoted field may hold commas, line breaks and doubled quotes.
    /// Without an encoding the system default is used.
    /// </summary>
    internal class ECCSVReader : IECSVReader
    {
        private readonly TextReader FReader;

        public ECCSVReader(Stream pStream, Encoding pEncoding)
        {
            FReader = new StreamReader(pStream, pEncoding ?? Encoding.Default);
        }

        public ECCSVReader(string pFilename, Encoding pEncoding)
        {
            FReader = new StreamReader(pFilename, pEncoding ?? Encoding.Default);
        }

        public void Dispose()
        {
            FReader.Dispose();
        }

        /// <summary>
        /// Returns null at the end of the input.
        /// </summary>
        public string[] GetCSVLine()
        {
            string lLine = FReader.ReadLine();
            if (lLine == null)
            {
                return null;
            }
            List<string> lFields = new List<string>();
            StringBuilder lField = new StringBuilder();
            bool lInQuotes = false;
            // Trace: a,"b,""c followed by the line d",e yields three fields: a; then b,"c, a line
            // break and d; then e.
            for (int i = 0; ; i++)
            {
                // At the end of a line inside quotes the record continues on the next line, joined
                // with '\n' because ReadLine drops the terminator. Setting i to -1 lets the loop's
                // increment restart at 0. If input ends with a quote still open, the text read so
                // far becomes the last field.
                if (i == lLine.Length)
                {
                    string lNext = lInQuotes ? FReader.ReadLine() : null;
                    if (lNext == null)
                    {
                        break;
                    }
                    lField.Append('\n');
                    lLine = lNext;
                    i = -1;
                }
                else if (lInQuotes && lLine[i] == '"' && i + 1 < lLine.Length && lLine[i + 1] == '"')
                {
                    lField.Append('"');
                    i++;
                }
                else if (lLine[i] == '"')
                {
                    // A quote anywhere toggles quoting and is itself dropped, so ab"c"d reads as
                    // abcd.
                    lInQuotes = !lInQuotes;
                }
                else if (lLine[i] == ',' && !lInQuotes)
                {
                    lFields.Add(lField.ToString());
                    lField.Clear();
                }
                else
                {
                    lField.Append(lLine[i]);
                }
            }
            // The last field is always added, so an empty line gives one empty field and a
            // trailing comma gives a final empty field.
            lFields.Add(lField.ToString());
            return lFields.ToArray();
        }
    }
}
