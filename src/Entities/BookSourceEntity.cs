/*
 * A book source adds a city and a publisher to the base author, title and year.
 */
namespace EvtaZa.Entities
{
    public class BookSourceEntity : BaseEntity
    {
        public string City { get; set; }
        public string Publisher { get; set; }
    }
}
