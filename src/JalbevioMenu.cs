/*
 * Drives the ribbon of a Word citation add-in. On load it reads source entries into the dropdown,
 * placing a "Please Select" placeholder first, and reads earlier citations into an
 * insertion-ordered set. Choosing an entry while the cursor is a plain insertion point inserts a
 * citation through a builder chosen by the entry's data type, records the entity, and resets the
 * dropdown. The References button appends a heading and then the recorded citations, sorted, as
 * text. saveAddedCitations writes the recorded set back as JSON.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaZa.Converters;
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Utils;
using EvtaZa.ViewModels;
using Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using Application = Microsoft.Office.Interop.Word.Application;
using Selection = Microsoft.Office.Interop.Word.Selection;

namespace EvtaZa
{
    public partial class JalbevioMenu
    {
        private LinkedHashSet<FileEntity> addedCitations;
        private FileOperations fileOperations;
        /// <summary>
        /// Assigned in JalbevioMenu_Load, so it stays null until the ribbon has loaded.
        /// </summary>
        public static JalbevioMenu menuUI;

        private void JalbevioMenu_Load(object sender, RibbonUIEventArgs e)
        {
            menuUI = this;
            fileOperations = FileOperations.getIntstance();
            // This empty set is replaced straight away by loadAddedCitations.
            addedCitations = new LinkedHashSet<FileEntity>();
            loadDropdown();
            loadAddedCitations();
        }

        public void loadDropdown()
        {
            var referencePath = fileOperations.GetReferenceFilePath();
            var dropdownList = fileOperations.readFileData(referencePath);

            addDropdownItem(dropdownList);
        }

        public void loadAddedCitations()
        {
            var addedCitationsFilePath = fileOperations.GetAddedReferenceFilePath();
            // Replaces the whole set. Entries that FileEntity equality treats as duplicates keep
            // only their first occurrence, in file order.
            addedCitations = new LinkedHashSet<FileEntity>(fileOperations.readFileData(addedCitationsFilePath));
        }
        
        public void saveAddedCitations()
        {
            var addedCitationsFilePath = fileOperations.GetAddedReferenceFilePath();
            // Items() yields insertion order, so the JSON lists citations in the order they were
            // first added.
            fileOperations.saveToFile(addedCitationsFilePath,
                fileOperations.convertToJson(new List<FileEntity>(addedCitations.Items())));
        }
        

        public void loadDefaultDropdownItem()
        {
            RibbonDropDownItem defaultItem = this.Factory.CreateRibbonDropDownItem();
            defaultItem.Label = "Please Select";
            existingCitations.Items.Add(defaultItem);
        }

        public void addDropdownItem(List<FileEntity> dropdownList)
        {
            // Clearing first means repeated calls rebuild the list instead of appending to it. The
            // placeholder always lands at index 0, which the selection handler relies on.
            existingCitations.Items.Clear();

            loadDefaultDropdownItem();
            
            foreach (var item in dropdownList)
            {
                RibbonDropDownItem newItem = this.Factory.CreateRibbonDropDownItem();
                // Each entity's Data must be a LabelConverter, or this cast throws. The entity is
                // kept in Tag so the selection handler can recover it.
                var label = Commons.buildLabel(((LabelConverter) item.Data).convertToLabel(), item.Id);
                newItem.Label = label;
                newItem.ScreenTip = label;
                newItem.Tag = item;
                existingCitations.Items.Add(newItem);
            }
        }

        private void onClickAddNewSource(object sender, RibbonControlEventArgs e)
        {
            var addSourceViewModel = new AddSourceViewModel(this);
            addSourceViewModel.showModal();
        }

        private void existingCitations_SelectionChanged(object sender, RibbonControlEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            var selectedItem = ((RibbonDropDown) sender).SelectedItem;
            // The placeholder is recognised by its label text, so any entry labelled the same
            // would also be ignored.
            if (selectedItem != null && !selectedItem.Label.Equals("Please Select"))
            {
                Document document = Globals.ThisAddIn.Application.ActiveDocument;
                var selection = document.Application.Selection;

                //only add if cursor is at the end
                if (selection != null && selection.Type == WdSelectionType.wdSelectionIP)
                {
                    // If text is selected rather than the cursor being collapsed, nothing is
                    // inserted and the dropdown keeps its choice.
                    FileEntity fileEntity = (FileEntity) selectedItem.Tag;
                    CitationUiBuilderFactory.GetUiBuilder(fileEntity.DataType).addCitation(document, selection, fileEntity);
                    // A source cited twice is stored once, so it appears only once in the
                    // reference list.
                    addedCitations.Add((FileEntity) selectedItem.Tag);
                    
                    // Returns the dropdown to the placeholder added by loadDefaultDropdownItem.
                    existingCitations.SelectedItemIndex = 0;
                }
            }
        }

        private void addReferenceSection(object sender, RibbonControlEventArgs e)
        {
            Document doc = Globals.ThisAddIn.Application.ActiveDocument;
            var docText = doc.Content.Duplicate;
            // tempRange and docText are the same Range object, so the collapse also moves docText
            // to the end of the content.
            var tempRange = docText;
            tempRange.Collapse(WdCollapseDirection.wdCollapseEnd);
            docText.InsertParagraphAfter();

            System.Console.WriteLine(doc.Content.Paragraphs.Count);
            doc.Content.Paragraphs.Add(docText);
            Paragraph tempPara;
            // Word paragraph collections are 1-based, so Count - 1 is the second-to-last
            // paragraph, which receives the heading.
            tempPara = doc.Content.Paragraphs[doc.Content.Paragraphs.Count - 1];
            
            var referenceRange = tempPara.Range;

            if (referenceRange == null)
            {
                referenceRange = tempPara.Range;
            }
            
            referenceRange.Text = "গ্রন্থপঞ্জির তালিকা";
            referenceRange.Font.Bold = 1;
            referenceRange.Font.Size = 16f;
            referenceRange.ParagraphFormat.Alignment = WdParagraphAlignment.wdAlignParagraphLeft;

            referenceRange.InsertParagraphAfter();

            doc.Content.Paragraphs.Add(referenceRange);

            // After the heading is written, the second-to-last paragraph is taken again and
            // collapsed to its end. Text assigned to a collapsed range is inserted at that point.
            Range referenceRefRange =
                doc.Content.Paragraphs[doc.Content.Paragraphs.Count - 1].Range;
            referenceRefRange.Collapse(WdCollapseDirection.wdCollapseEnd);
            // Sorting a copy leaves addedCitations in insertion order for saveAddedCitations.
            List<FileEntity> sortedValues = new List<FileEntity>(addedCitations.Items().ToList());
            sortedValues.Sort(new ReferenceComparable());
            referenceRefRange.Text = ReferenceUtils.buildReferences(sortedValues);
            referenceRefRange.Font.Italic = 0;
            referenceRefRange.Font.Size = 12f;
            referenceRefRange.Font.Name = "Times New Roman";
        }
    }
}
