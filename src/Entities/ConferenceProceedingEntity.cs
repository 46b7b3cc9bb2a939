/*
 * A conference proceeding adds a city and a publication name to the base fields.
 */
namespace EvtaZa.Entities
{
    public class ConferenceProceedingEntity : BaseEntity
    {
        public string City { get; set; }
        public string ConferencePublicationName { get; set; }
    }
}
