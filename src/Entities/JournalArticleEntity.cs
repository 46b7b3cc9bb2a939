/*
 * A journal article adds the journal name, volume, issue and page range to the base fields.
 */
namespace EvtaZa.Entities
{
    public class JournalArticleEntity : BaseEntity
    {
        public string JournalName { get; set; }
        public string Volume { get; set; }
        public string Issue { get; set; }
        public string Pages { get; set; }
    }
}
