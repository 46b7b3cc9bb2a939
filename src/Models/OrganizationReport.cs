/*
 * Holds an organization report as strings, naming the organization both in full and in a short
 * form.
 */
namespace EvtaZa.Models
{
    public class OrganizationReport
    {
        public string FullName { get; set; }

        public string ShortName { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string Publisher { get; set; }
    }
}
