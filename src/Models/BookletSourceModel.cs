/*
 * Holds a booklet source as strings, including brochure and organization names and a proposal date
 * kept as text.
 */
namespace EvtaZa.Models
{
    public class BookletSourceModel
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string BrochureName { get; set; }

        public string OrganizationName { get; set; }

        public string ProposalDate { get; set; }
    }
}
