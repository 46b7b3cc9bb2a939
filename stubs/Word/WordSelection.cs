// Stand-in for Word's selection: a cursor (Start equal to End) or a span of a WordDocument.
using Microsoft.Office.Interop.Word;

namespace Word
{
    public class WordSelection : Selection
    {
        private readonly WordDocument document;

        public WordSelection(WordDocument document)
        {
            this.document = document;
            Start = End = document.Length - 1;
        }

        public int Start { get; private set; }
        public int End { get; private set; }

        public string Text
        {
            get { return Range.Text; }
            set { TypeText(value); }
        }

        public WdSelectionType Type
        {
            get { return Start == End ? WdSelectionType.wdSelectionIP : WdSelectionType.wdSelectionNormal; }
        }

        public Range Range
        {
            get { return new WordRange(document, Start, End); }
        }

        public void Select(int start, int end)
        {
            End = System.Math.Min(System.Math.Max(end, 0), document.Length - 1);
            Start = System.Math.Min(System.Math.Max(start, 0), End);
        }

        public void TypeText(string Text)
        {
            Start = End = document.Replace(Start, End, Text) + Text.Length;
        }

        /// <summary>
        /// Unlike Word, whose default is a page break, this stub ignores Type and always types a
        /// line break, '\v'.
        /// </summary>
        public void InsertBreak(ref object Type)
        {
            TypeText("\v");
        }
    }
}
