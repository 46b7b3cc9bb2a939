using System;
using System.IO;
using System.Linq;
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;
using Xunit;
using static EvtaZa.Tests.Started;

namespace EvtaZa.Tests
{
    /// <summary>One test a job, through the add-in as the Word stand-in starts and drives it.</summary>
    public class JobTests
    {
        public JobTests()
        {
            Ensure();
        }

        [Fact]
        public void StartFillsTheListFromTheDocumentsReferenceList()
        {
            // Started took ListAtStart once, from the reference.json it wrote before the start,
            // which is why the entry carries its letter ক.
            Assert.Equal(new[] { "0* Please Select", "1 ক) Humayun Ahmed, \"Opekkha\", (1997)" }, ListAtStart);
        }

        [Fact]
        public void AddNewSourceStoresTheFormsSourceAndReloadsTheList()
        {
            Run("open " + Paper("Body."));
            // What AddSourceViewModel.buttonClick does with the form's model, past the WPF form.
            var entity = (BookSourceEntity) EntityFactory.GetConverter(SourceType.BOOK).ConvertToEntity(
                new BookSource { Author = "Humayun, Ahmed; Tagore", Title = "Opekkha", Year = "1997", City = "Dhaka", Publisher = "Prothoma" });
            FileOperations.getIntstance().addReferenceToFile(new FileEntity(entity, SourceType.BOOK, ""));
            // The paper's kept list starts empty, so after reloading, the new source is the only
            // entry and has no letter.
            JalbevioMenu.menuUI.loadDropdown();

            Assert.Equal(new[] { "Humayun Ahmed", "Tagore " }, entity.Authors.Select(author => author.FirstName + " " + author.LastName));
            Assert.Equal(new[] { "0* Please Select", "1 Humayun Ahmed, Tagore, \"Opekkha\", (1997)" }, Run("list"));
        }

        [Fact]
        public void PickingAnEntryTypesItsCitationAtTheCursor()
        {
            Run("open " + Paper("Opekkha is a novel.", Source(Book("Humayun, Ahmed", "Opekkha", "1997"))));

            // Offset 7 is the space after "Opekkha". The citation typed there brings its own
            // spaces, leaving two before "is", and the list is expected to return to entry 0 after
            // the pick.
            var output = Run("goto 7", "pick 1", "show", "list");

            Assert.Equal(new[] { "Opekkha (Ahmed, 1997)  is a novel.", "0* Please Select", "1 Humayun Ahmed, \"Opekkha\", (1997)" }, output);
        }

        [Fact]
        public void ReferencesAppendsTheHeadingAndTheSortedReferencesOfTheCitations()
        {
            Run("open " + Paper("Body.",
                Source(Book("Humayun, Ahmed", "Opekkha", "1997")),
                Source(new PersonalInterviewEntity { Authors = new AuthorConverter().convertToAuthorList("Rabindranath, Tagore"), Month = "May", Year = "1920" }),
                Source(Book("হুমায়ূন, আহমেদ", "জোছনা ও জননীর গল্প", "২০০৪", "ঢাকা", "অন্যপ্রকাশ"))));

            // With no goto, each pick types at the end of the text, after the previous citation.
            var output = Run("pick 1", "pick 2", "pick 3", "click References", "show");

            // Three sources are cited, but only two reference lines follow the heading. The
            // Bengali one comes first, matching the sort in ReferenceTests, and the last empty
            // string is an empty final paragraph.
            Assert.Equal(new[]
            {
                "Body. (Ahmed, 1997)  (Tagore এর সাথে ব্যক্তিগত আলোচনা, May, 1920)  (আহমেদ, ২০০৪) ",
                "",
                "গ্রন্থপঞ্জির তালিকা",
                "আহমেদ, হু.  (২০০৪)  । জোছনা ও জননীর গল্প । অন্যপ্রকাশ: ঢাকা । ",
                "Ahmed, H.  (1997)  . Opekkha . Dhaka: Prothoma . ",
                ""
            }, output);
        }

        [Fact]
        public void SavedListsComeBackWhenTheDocumentIsOpenedAgain()
        {
            string paper = Paper("Body.", Source(Book("Humayun, Ahmed", "Opekkha", "1997")));
            Run("open " + paper, "pick 1", "save");
            string documentDirectory = FileOperations.getIntstance().GetDocumentRootDirectory();
            Run("close");
            // Closing the saved document is expected to remove the add-in's working directory for
            // it.
            Assert.False(Directory.Exists(documentDirectory));

            // The same path is opened again, so with the working directory gone, the list and
            // references come from what saving kept.
            var output = Run("open " + paper, "list", "click References", "show");

            Assert.Contains("1 Humayun Ahmed, \"Opekkha\", (1997)", output);
            Assert.Equal("Ahmed, H.  (1997)  . Opekkha . Dhaka: Prothoma . ", output.Last(line => line != ""));
        }

        [Fact]
        public void AnUnreadableListGoesToTheErrorReport()
        {
            // The list JSON cannot be parsed. Execute catches what comes out of the add-in and
            // prints a single error line.
            var output = Run("open " + Paper("Body.", "not a list ["));
            // The report opens with a WPF message box, which Mono does not have.
            Assert.Contains("PresentationFramework", Assert.Single(output));

            string probe = Guid.NewGuid().ToString();
            Serilog.Log.Error(new Exception(probe), "Unhandled exception occurred");
            // A unique message logged through Serilog must turn up in the add-in's log file.
            // FileShare.ReadWrite lets this read open a file that another handle still holds open
            // for writing.
            using (var log = new StreamReader(new FileStream(FileOperations.getIntstance().getLogFilePath(), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Contains(probe, log.ReadToEnd());
            }
        }
    }
}
