/*
 * Types a parenthetical citation at the cursor, or extends one that is already open. It looks at
 * the character just after the cursor and uses it to pick the opening and closing text that the
 * generator for the entry's data type wraps around the citation.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Utils;
using Microsoft.Office.Interop.Word;
using System;
using System.Linq;

namespace EvtaZa.UIBuilders.CitationUIs
{
    public class DefaulCitationUIBuilder : CitationUiBuilder
    {
        public void addCitation(Microsoft.Office.Interop.Word.Document document, Selection selection, FileEntity fileEntity)
        {
            string citationBeginning = " (";
            string citationEnding = ") ";
            Range currentRange = selection.Range;
            int startindex = currentRange.Start;
            int endindex = currentRange.End;
            currentRange.MoveEnd(WdUnits.wdCharacter, 1); // Select the character at the cursor position
            string currentChar = currentRange.Text;
            // Example: with the cursor just before the ')' of "(A 2020)", the beginning becomes ";
            // " and the ending is empty, so the text reads "(A 2020; <citation>)". Any other
            // following character gives " (<citation>) ".
            if(!string.IsNullOrWhiteSpace(currentChar) && currentChar.Contains(")"))
            {
                citationBeginning = "; ";
                citationEnding = "";
            }
            // The range is set back to its original bounds before anything is typed.
            currentRange.SetRange(startindex,endindex);

            string citationText = CitationGeneratorFactory.GetGenerator(fileEntity.DataType).generateCitation(fileEntity, citationBeginning,citationEnding);

            selection.TypeText(citationText);
        }
    }
}
