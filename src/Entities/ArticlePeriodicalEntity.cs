/*
 * Holds an article-in-a-periodical source's periodical title, month, day and pages as strings, on
 * top of what BaseEntity carries.
 */
namespace EvtaZa.Entities
{
    public class ArticlePeriodicalEntity : BaseEntity
    {
        public string PeriodicalTitle { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Pages { get; set; }
    }
}
