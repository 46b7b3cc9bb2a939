using System.Linq;
using EvtaZa.Converters.Citations;
using EvtaZa.Entities;
using EvtaZa.Factories;
using Xunit;
using static EvtaZa.Tests.Started;

namespace EvtaZa.Tests
{
    /// <summary>Where a citation is typed and what it says.</summary>
    public class CitationTests
    {
        public CitationTests()
        {
            // The call is empty, but it makes Started's static constructor, and so the add-in's
            // single start, run before the test.
            Ensure();
        }

        [Fact]
        public void BeforeAClosingBracketTheOpenCitationIsExtended()
        {
            Run("open " + Paper("See (Ahmed, 1997) here.", Source(Book("Rabindranath, Tagore", "Gitanjali", "1910"))));

            // Offset 16 in "See (Ahmed, 1997) here." falls just before ')'. Picking entry 1 there
            // is expected to add "; Tagore, 1910" inside the open brackets.
            Assert.Equal(new[] { "See (Ahmed, 1997; Tagore, 1910) here." }, Run("goto 16", "pick 1", "show"));
        }

        [Fact]
        public void WithASpanSelectedNothingIsTyped()
        {
            Run("open " + Paper("See here.", Source(Book("Rabindranath, Tagore", "Gitanjali", "1910"))));

            // Offsets 0 to 3 select "See", a span rather than a cursor, so the text is expected
            // unchanged.
            Assert.Equal(new[] { "See here." }, Run("select 0 3", "pick 1", "show"));
        }

        [Fact]
        public void AQuotationTitleThatRunsPastALineGoesOnANewLineAfterATab()
        {
            string longTitle = string.Concat(Enumerable.Repeat("Where the mind is without fear ", 3));
            Run("open " + Paper("He wrote", Source(Quotation("Gitanjali", "12")), Source(Quotation(longTitle, ""))));

            // With no goto, the cursor stays at the end of "He wrote", where a newly opened
            // document puts it. The 93-character title runs past the 80-character line.
            var output = Run("pick 1", "pick 2", "show");

            // The second citation expects 2 while its page is empty; Quotation sets Chapter to 2.
            Assert.Equal(new[] { "He wrote \"Gitanjali\" (Tagore, 1910: 12)", "\t" + longTitle + " (Tagore, 1910: 2)" }, output);
        }

        [Fact]
        public void DefaultCitationNamesUpToTwoAuthorsAndTheLetteredYear()
        {
            var generator = CitationGeneratorFactory.GetGenerator(SourceType.BOOK);

            Assert.Equal(" (Ahmed, 1997ক) ", generator.generateCitation(Source(Book("Humayun, Ahmed", "Opekkha", "1997"), "ক"), " (", ") "));
            Assert.Equal("(Ahmed ও Tagore, 1997)", generator.generateCitation(Source(Book("Humayun, Ahmed; Tagore", "A", "1997")), "(", ")"));
            Assert.Equal("(Ahmed ও অন্যান্য, 1997)", generator.generateCitation(Source(Book("Humayun, Ahmed; Tagore; Sen", "A", "1997")), "(", ")"));
            // A source with no author is expected to give an empty string, brackets included.
            Assert.Equal("", generator.generateCitation(Source(Book("", "Anonymous", "1997")), "(", ")"));
        }

        [Fact]
        public void OrganizationReportIsCitedInFullOnlyTheFirstTime()
        {
            var generator = new OrganizationReportCitationGenerator();
            var report = new FileEntity(new OrganizationReportEntity { FullName = "Bangladesh Bureau of Statistics", ShortName = "BBS", Year = "2020" }, SourceType.ORGANIZATION_REPORT, "");

            Assert.Equal(" (Bangladesh Bureau of Statistics [BBS, 2020]) ", generator.generateCitation(report, " (", ") "));
            // The same generator gives the full name only on its first call, so these two asserts
            // must stay in this order.
            Assert.Equal(" (BBS, 2020) ", generator.generateCitation(report, " (", ") "));
        }
    }
}
