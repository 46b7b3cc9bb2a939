// Stand-in for a Word document: plain text whose paragraphs end with '\r', the last one always
// there. Positions are character offsets; text put at or past the end goes before that last mark.
// Every change can be taken back with Undo. A new document has a name and no path until saved.
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Office.Interop.Word;

namespace Word
{
    public class WordDocument : Document
    {
        private readonly StringBuilder text;
        private readonly Stack<string> undoStack = new Stack<string>();
        private readonly WordApplication application;

        public WordDocument(WordApplication application, string text, string fullName)
        {
            this.application = application;
            FullName = fullName;
            this.text = new StringBuilder(text.TrimEnd('\r') + "\r");
            Selection = new WordSelection(this);
        }

        internal WordSelection Selection { get; }

        /// <summary>The file's path, or only a name while the document is new.</summary>
        public string FullName { get; set; }

        public string Name
        {
            get { return System.IO.Path.GetFileName(FullName); }
        }

        public string Path
        {
            get { return System.IO.Path.GetDirectoryName(FullName); }
        }

        public string Text
        {
            get { return text.ToString(); }
        }

        internal int Length
        {
            get { return text.Length; }
        }

        public Application Application
        {
            get { return application; }
        }

        public Range Content
        {
            get { return new WordRange(this, 0, Length); }
        }

        public Range Range(ref object Start, ref object End)
        {
            return new WordRange(this, Start is int ? (int) Start : 0, End is int ? (int) End : Length);
        }

        public bool Undo(ref object Times)
        {
            int times = Times is int ? (int) Times : 1;
            for (int i = 0; i < times; i++)
            {
                if (undoStack.Count == 0)
                {
                    return false;
                }
                text.Clear().Append(undoStack.Pop());
            }
            return true;
        }

        /// <summary>Puts value in place of the text between start and end, and returns where it went.</summary>
        internal int Replace(int start, int end, string value)
        {
            int last = Length - 1;
            start = Math.Min(start, last);
            end = Math.Max(start, Math.Min(end, last));
            undoStack.Push(Text);
            text.Remove(start, end - start).Insert(start, value);
            return start;
        }

        /// <summary>The paragraphs as start and end offsets, each end just after its mark.</summary>
        internal List<int[]> ParagraphBounds()
        {
            var bounds = new List<int[]>();
            int start = 0;
            for (int i = 0; i < Length; i++)
            {
                if (text[i] == '\r')
                {
                    bounds.Add(new[] { start, i + 1 });
                    start = i + 1;
                }
            }
            return bounds;
        }
    }
}
