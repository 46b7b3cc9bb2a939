/*
 * Holds a dictionary source's text fields, among them a short name, print version and URL, plus a
 * DICTIONARY_MODE value from EvtaZa.Utils.
 */
using EvtaZa.Utils;

namespace EvtaZa.Models
{
    public class DictionarySourceModel
    {
        public string Author { get; set; }

        public string Title { get; set; }

        public string Year { get; set; }

        public string City { get; set; }

        public string Publisher { get; set; }

        public string ShortName { get; set; }

        public string PrintVersion { get; set; }

        public string URL { get; set; }

        public DICTIONARY_MODE DictionaryMode { get; set; }
    }
}
