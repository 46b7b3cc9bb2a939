/*
 * A dictionary source adds a short name, print version, publisher, city and URL. DictionaryMode
 * selects the reference format built by DictionarySourceReferenceConverter.
 */
using EvtaZa.Utils;

namespace EvtaZa.Entities
{
    public class DictionarySourceEntity : BaseEntity
    {
        public string ShortName { get; set; }
        public string PrintVersion { get; set; }
        public string Publisher { get; set; }
        public string City { get; set; }
        public string URL { get; set; }
        public DICTIONARY_MODE DictionaryMode { get; set; }
    }
}
