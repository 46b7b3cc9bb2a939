// Stand-in for Word's application: the active document, its selection, and the document events
// raised as documents are opened, saved and closed.
using System.IO;
using Microsoft.Office.Interop.Word;

namespace Word
{
    public class WordApplication : Application
    {
        public WordApplication()
        {
            ActiveDocument = new WordDocument(this, "", "Document1");
        }

        public event ApplicationEvents4_DocumentOpenEventHandler DocumentOpen;
        public event ApplicationEvents4_DocumentBeforeCloseEventHandler DocumentBeforeClose;
        public event ApplicationEvents4_DocumentBeforeSaveEventHandler DocumentBeforeSave;

        public Document ActiveDocument { get; private set; }

        public Selection Selection
        {
            get { return ((WordDocument) ActiveDocument).Selection; }
        }

        /// <summary>Opens a text file, its lines as paragraphs.</summary>
        public void Open(string path)
        {
            path = System.IO.Path.GetFullPath(path);
            ActiveDocument = new WordDocument(this, string.Join("\r", File.ReadAllLines(path)), path);
            DocumentOpen?.Invoke(ActiveDocument);
        }

        /// <summary>Saves the document, its paragraphs as lines; a new one takes the path first.</summary>
        public void Save(string path)
        {
            var document = (WordDocument) ActiveDocument;
            if (document.Path == "")
            {
                document.FullName = System.IO.Path.GetFullPath(path ?? document.Name);
            }
            bool saveAsUI = false, cancel = false;
            DocumentBeforeSave?.Invoke(document, ref saveAsUI, ref cancel);
            if (!cancel)
            {
                File.WriteAllLines(document.FullName, document.Text.TrimEnd('\r').Split('\r'));
            }
        }

        public void Close()
        {
            bool cancel = false;
            DocumentBeforeClose?.Invoke(ActiveDocument, ref cancel);
            if (!cancel)
            {
                ActiveDocument = new WordDocument(this, "", "Document1");
            }
        }
    }
}
