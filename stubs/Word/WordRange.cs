// Stand-in for Word's ranges, paragraphs and formatting over a WordDocument's text. A range keeps
// its own offsets; formatting is held, not shown.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Word;

namespace Word
{
    public class WordRange : Range
    {
        /// <summary>The characters on one line, for counting lines.</summary>
        public const int LineWidth = 80;

        private readonly WordDocument document;

        public WordRange(WordDocument document, int start, int end)
        {
            this.document = document;
            Start = start;
            End = end;
        }

        public int Start { get; set; }
        public int End { get; set; }
        public Font Font { get; set; } = new WordFont();
        public ParagraphFormat ParagraphFormat { get; set; } = new WordParagraphFormat();

        public string Text
        {
            get
            {
                int start = Math.Min(Start, document.Length);
                return document.Text.Substring(start, Math.Max(start, Math.Min(End, document.Length)) - start);
            }
            set
            {
                Start = document.Replace(Start, End, value);
                End = Start + value.Length;
            }
        }

        public Range Duplicate
        {
            get { return new WordRange(document, Start, End); }
        }

        public Paragraphs Paragraphs
        {
            get { return new WordParagraphs(document, Start, End); }
        }

        public void SetRange(int Start, int End)
        {
            this.Start = Start;
            this.End = End;
        }

        public void Collapse(ref object Direction)
        {
            if (Direction is WdCollapseDirection && (WdCollapseDirection) Direction == WdCollapseDirection.wdCollapseEnd)
            {
                Start = End;
            }
            else
            {
                End = Start;
            }
        }

        /// <summary>
        /// Unlike Word, which moves by the given Unit, this stub ignores Unit and always moves by
        /// characters, stopping at the document's length.
        /// </summary>
        public int MoveEnd(ref object Unit, ref object Count)
        {
            int oldEnd = End;
            End = Math.Min(End + (Count is int ? (int) Count : 1), document.Length);
            return End - oldEnd;
        }

        public void InsertParagraphAfter()
        {
            int at = document.Replace(End, End, "\r");
            Start = Math.Min(Start, at);
            End = at + 1;
        }

        /// <summary>
        /// Unlike Word, which returns the statistic that Statistic names, this stub ignores it and
        /// always counts lines. Each paragraph or '\v'-split piece takes its length divided by 80,
        /// rounded up, and at least one; a 93-character line counts as 2.
        /// </summary>
        public int ComputeStatistics(WdStatistic Statistic)
        {
            return Text.TrimEnd('\r').Split('\r', '\v')
                .Sum(line => Math.Max(1, (line.Length + LineWidth - 1) / LineWidth));
        }
    }

    public class WordParagraphs : Paragraphs
    {
        private readonly WordDocument document;
        private readonly List<int[]> bounds;

        public WordParagraphs(WordDocument document, int start, int end)
        {
            this.document = document;
            bounds = document.ParagraphBounds().Where(b => b[1] > start && (b[0] < end || b[0] == start)).ToList();
        }

        public int Count
        {
            get { return bounds.Count; }
        }

        public Paragraph this[int Index]
        {
            get { return new WordParagraph(new WordRange(document, bounds[Index - 1][0], bounds[Index - 1][1])); }
        }

        /// <summary>Puts a new empty paragraph before the range, or at the end without one.</summary>
        public Paragraph Add(ref object Range)
        {
            int at = Range is Range ? ((Range) Range).Start : document.Length;
            at = document.Replace(at, at, "\r");
            return new WordParagraph(new WordRange(document, at, at + 1));
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
            {
                yield return this[i];
            }
        }
    }

    public class WordParagraph : Paragraph
    {
        public WordParagraph(Range range)
        {
            Range = range;
        }

        public Range Range { get; }
    }

    public class WordFont : Font
    {
        public int Bold { get; set; }
        public int Italic { get; set; }
        public float Size { get; set; }
        public string Name { get; set; }
    }

    public class WordParagraphFormat : ParagraphFormat
    {
        public WdParagraphAlignment Alignment { get; set; }
    }
}
