/*
 * Checks reference entries as the converters write them, the order ReferenceComparable gives, and
 * how addReferenceToFile letters and stores sources that readFileData reads back.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;
using Xunit;
using static EvtaZa.Tests.Started;

namespace EvtaZa.Tests
{
    /// <summary>The reference list's entries, their order, and the stored lists they come from.</summary>
    public class ReferenceTests
    {
        public ReferenceTests()
        {
            Ensure();
        }

        private static string Reference(FileEntity source)
        {
            // Picks the converter by the entry's DataType, so this one helper serves every source
            // type.
            return ReferenceConverterFactory.GetConverter(source.DataType).Convert(source);
        }

        [Fact]
        public void BookReferenceTakesItsFullStopAndPlaceOrderFromItsLanguage()
        {
            // The English book ends its parts with '.' and writes city before publisher, while the
            // Bengali one uses '।' and puts publisher before city. Both keep only the initial of
            // the first name, and the letter follows the year.
            Assert.Equal("Ahmed, H.  (1997ক)  . Opekkha . Dhaka: Prothoma . ", Reference(Source(Book("Humayun, Ahmed", "Opekkha", "1997"), "ক")));
            Assert.Equal("আহমেদ, হু.  (২০০৪)  । জোছনা । অন্যপ্রকাশ: ঢাকা । ", Reference(Source(Book("হুমায়ূন, আহমেদ", "জোছনা", "২০০৪", "ঢাকা", "অন্যপ্রকাশ"))));
        }

        [Fact]
        public void ReferencesSortBengaliFirstThenOneAuthorsNewestFirstThenByText()
        {
            var sources = new List<FileEntity>
            {
                Source(Book("Rabindranath, Tagore", "Gitanjali", "1910")),
                Source(Book("Humayun, Ahmed", "Old", "1990")),
                Source(Book("Humayun, Ahmed", "New", "1997")),
                Source(Book("হুমায়ূন, আহমেদ", "জোছনা", "২০০৪"))
            };

            sources.Sort(new ReferenceComparable());

            // Expected order: the Bengali entry first, then Ahmed's two books with the newest year
            // first, then Tagore.
            Assert.Equal(new[] { "জোছনা", "New", "Old", "Gitanjali" }, sources.Select(source => ((BaseEntity) source.Data).Title));
        }

        [Fact]
        public void SameAuthorAndYearGetLettersAndReadBackAsTheirEntities()
        {
            var fileOperations = FileOperations.getIntstance();
            // A fresh root directory gives an empty reference file, separate from the one Started
            // wrote.
            Constants.CurrentFileRootDirectory = "letters-" + System.Guid.NewGuid();
            var authors = new AuthorConverter().convertToAuthorList("Humayun, Ahmed");
            fileOperations.addReferenceToFile(new FileEntity(new BookSectionEntity { Authors = authors, Title = "A", Year = "1997", BookTitle = "B" }, SourceType.BOOK_SECTION, ""));
            fileOperations.addReferenceToFile(new FileEntity(new ThesisSourceEntity { Authors = authors, Title = "C", Year = "1997" }, SourceType.THESIS, ""));
            fileOperations.addReferenceToFile(new FileEntity(Book("Humayun, Ahmed", "D", "1998"), SourceType.REPORT, ""));

            var read = fileOperations.readFileData(fileOperations.GetReferenceFilePath());

            // The two 1997 entries by the same author are lettered ক and খ in the order they were
            // added. The lone 1998 entry gets no letter.
            Assert.Equal(new[] { "ক", "খ", "" }, read.Select(source => source.Id));
            Assert.Equal("B", Assert.IsType<BookSectionEntity>(read[0].Data).BookTitle);
            Assert.IsType<ThesisSourceEntity>(read[1].Data);
            // Although it was stored as REPORT, the book is expected back as BookSourceEntity, the
            // class it was written with.
            Assert.IsType<BookSourceEntity>(read[2].Data);
        }

        [Fact]
        public void BookSectionReferenceShowsItsBookTitleAndPages()
        {
            var entity = EntityFactory.GetConverter(SourceType.BOOK_SECTION).ConvertToEntity(new BookSectionSource
            {
                Author = "Humayun, Ahmed", Title = "Chapter One", Year = "1997", City = "Dhaka", Publisher = "Prothoma", BookTitle = "Collected Novels", Pages = "10-20"
            });

            // Expected: the title in brackets, the book title, pages in brackets, then publisher
            // before city.
            Assert.Equal("Ahmed, H.  (1997) । (Chapter One) , Collected Novels, (10-20) । Prothoma: Dhaka । ",
                Reference(new FileEntity(entity, SourceType.BOOK_SECTION, "")));
        }

        [Fact]
        public void ThesisReferenceShowsItsUrlAndCountry()
        {
            var entity = EntityFactory.GetConverter(SourceType.THESIS).ConvertToEntity(new ThesisSourceModel
            {
                Author = "Humayun, Ahmed", Title = "Polymers", Subtitle = "PhD thesis", Year = "1982", City = "Fargo", Country = "USA", Publisher = "NDSU", URL = "http://example.org/t"
            });

            // Expected: subtitle, publisher, city and country in one bracket, then the URL after
            // "Retrieved from".
            Assert.Equal("Ahmed, H.  (1982). Polymers. (PhD thesis, NDSU, Fargo, USA). Retrieved from http://example.org/t",
                Reference(new FileEntity(entity, SourceType.THESIS, "")));
        }
    }
}
