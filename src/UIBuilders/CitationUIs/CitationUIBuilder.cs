/*
 * Contract for inserting the citation of a FileEntity into a Word Document at the given Selection.
 */
using EvtaZa.Entities;
using Microsoft.Office.Interop.Word;

namespace EvtaZa.UIBuilders.CitationUIs
{
    public interface CitationUiBuilder
    {
        void addCitation(Document document, Selection selection, FileEntity fileEntity);
    }
}
