/*
 * A quotation adds a chapter and a page to the base fields.
 */
namespace EvtaZa.Entities
{
    public class QuotationEntity : BaseEntity
    {
        public string Chapter { get; set; }
        public string Page { get; set; }
    }
}
