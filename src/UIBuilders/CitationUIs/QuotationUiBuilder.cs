/*
 * Inserts a quotation title followed by its citation in parentheses at the cursor. A title that
 * would run past one line goes on a new line, tab-indented and unquoted. A shorter title stays
 * inline in double quotes.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Utils;
using Microsoft.Office.Interop.Word;

namespace EvtaZa.UIBuilders.CitationUIs
{
    public class QuotationUiBuilder : CitationUiBuilder
    {
        public void addCitation(Microsoft.Office.Interop.Word.Document document, Selection selection, FileEntity fileEntity)
        {
            // The entry's Data must be a QuotationEntity. An empty or whitespace title leaves just
            // "(<citation>)".
            QuotationEntity quotationEntity = fileEntity.Data as QuotationEntity;
            string title = string.Empty;
            if (!string.IsNullOrWhiteSpace(quotationEntity.Title))
            {
              if(Commons.doesRequireMultipleLine(document,quotationEntity.Title))
              {
                    selection.InsertBreak(WdBreakType.wdLineBreak);
                    title = "\t" + quotationEntity.Title + " ";
              }
              else
              {
                    title = " \"" + quotationEntity.Title + "\" ";
              }
            }
            string citationText = CitationGeneratorFactory.GetGenerator(fileEntity.DataType).generateCitation(fileEntity, "", "");
            selection.TypeText(title + "(" + citationText + ")");
        }
    }
}
