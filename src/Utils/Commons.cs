/*
 * Static helpers for citation layout. Two methods measure text in Word by appending it to the end
 * of the document and then undoing that insertion. The others count words, step through Bengali
 * index letters, and build labels and full stops.
 */
using Microsoft.Office.Interop.Word;
using System;
using System.Linq;

namespace EvtaZa.Utils
{
    public class Commons
    {
        public static string getParagraphWithPadding(Microsoft.Office.Interop.Word.Document document, string text)
        {
            Range range = document.Range();
            range.Start = document.Content.End;
            range.End = range.Start;
            range.Text = text;

            Paragraphs paragraphs = range.Paragraphs;
            string[] lines = new string[paragraphs.Count];
            int index = 0;

            foreach (Paragraph paragraph in paragraphs)
            {
                lines[index++] = paragraph.Range.Text; // Collect the text of each line/paragraph
            }

            // Join the lines with indentation and return
            string indentedText = string.Join(Environment.NewLine, lines.Select(line => "\t" + line));
            // Undo runs only after the paragraph text has been read, and it removes the text
            // inserted above.
            document.Undo();
            return indentedText;
        }

        public static bool doesRequireMultipleLine(Microsoft.Office.Interop.Word.Document document, string text)
        {
            Range range = document.Range();
            range.Start = document.Content.End;
            range.End = range.Start;
            range.Text = text;

            WdStatistic statistic = WdStatistic.wdStatisticLines;
            // The line count reflects how Word lays the text out in this document, so a count
            // above one means the text would wrap.
            int numLines = range.ComputeStatistics(statistic);
            document.Undo();
             return numLines>1;
        }

        /// <summary>
        /// Counts runs of non-whitespace characters. For example, "  a bc  d " gives 3, and an
        /// empty or all-whitespace string gives 0.
        /// </summary>
        public static int GetWordCount(string parragraph)
        {
            int wordCount = 0;
            int i = 0;

            // Skip leading whitespace
            for (; i < parragraph.Length && char.IsWhiteSpace(parragraph[i]); i++)
                ;

            while (i < parragraph.Length)
            {
                // If we encounter a non-whitespace character, it's the start of a word
                while (i < parragraph.Length && !char.IsWhiteSpace(parragraph[i]))
                    i++;

                wordCount++;

                // Skip trailing whitespace
                while (i < parragraph.Length && char.IsWhiteSpace(parragraph[i]))
                    i++;
            }
            return wordCount;
        }

        public static string getCurrentLetter(string indexLetter)
        {
            if(string.IsNullOrWhiteSpace(indexLetter))
            {
                return "";
            }

            return indexLetter;
        }

        public static string getNextLetter(string indexLetter)
        {
            // indexLetter must be a key of LetterToNumber. "" maps to 0, so its next letter is
            // "ক", and "ক" (1) gives "খ".
            int indexValue = Constants.LetterToNumber[indexLetter];

            // 35 is the highest key in numberToLetter, so the last letter has no successor and
            // returns "".
            if(indexValue >= 35)
            {
                return "";
            }

            return Constants.numberToLetter[indexValue+1];
        }

        public static string buildLabel(string label, string id)
        {
            if (string.IsNullOrWhiteSpace(id))
                return label;

            // Example: id "ক" and label "Title" give "ক) Title". A blank id returns the label
            // unchanged.
            return id + ") " + label;
        }

        public static string buildFullStop(string prefix, char stopChar, string suffix)
        {
            return prefix + stopChar.ToString() + suffix;
        }

        /// <summary>
        /// Bengali text ends with '।' and anything else ends with '.'. buildFullStop places the
        /// chosen character between the prefix and the suffix.
        /// </summary>
        public static char getFullStop(bool isBengali)
        {
            if (isBengali)
            {
                return '।';
            }
            return '.';
        }
    }
}
