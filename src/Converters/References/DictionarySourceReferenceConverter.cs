/*
 * Builds a dictionary reference from FileEntity.Data, which is cast to DictionarySourceEntity. The
 * output has one of two shapes. In BOOK_DICTIONARY mode it lists the author (or the title as a
 * fallback), the year and file Id, the title, the print version and a publisher/city pair. Any
 * other mode yields a single title, year and URL line. isEnglishDetected decides the separators
 * and whether city or publisher comes first.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class DictionarySourceReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            DictionarySourceEntity source = (DictionarySourceEntity)fileEntity.Data;
            StringBuilder reference = new StringBuilder();
            // Detection runs once, before the mode branch, even though only the book branch uses
            // its result.
            bool isEnglish = isEnglishDetected(source);
            if (DICTIONARY_MODE.BOOK_DICTIONARY.Equals(source.DictionaryMode))
            {
                string author = ReferenceUtils.getAuthorsName(source.Authors);
                // With no author names the title takes the author's place at the head of the
                // reference.
                if (string.IsNullOrWhiteSpace(author))
                {
                    author = source.Title;
                }
                reference.Append(author);
                reference.Append(" (" + source.Year + fileEntity.Id + ") ");
                reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
                if (!string.IsNullOrWhiteSpace(author))
                {
                    reference.Append(source.Title);
                }
                reference.Append(" (" + source.PrintVersion + " মুদ্র.)");
                reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
                // English references put the city before the publisher. Otherwise the publisher
                // comes first and then the city.
                if (isEnglish)
                {
                    reference.Append(source.City);
                    reference.Append(", ");
                    reference.Append(source.Publisher);
                }
                else
                {
                    reference.Append(source.Publisher);
                    reference.Append(", ");
                    reference.Append(source.City);
                }

                return reference.ToString();
            }
            else
            {
                return source.Title + " (" + source.Year + ") Retrived from " + source.URL;
            }
        }

        /// <summary>
        /// The result is true only when ReferenceUtils.isBengaliName flags none of the eight fields
        /// checked. One flagged field, for example the city alone, is enough to switch the whole
        /// reference to the Bengali form.
        /// </summary>
        private bool isEnglishDetected(DictionarySourceEntity dictionarySourceEntity)
        {
            return !ReferenceUtils.isBengaliName(ReferenceUtils.getAuthorsName(dictionarySourceEntity.Authors))
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.Title)
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.Publisher)
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.PrintVersion)
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.City)
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.ShortName)
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.URL)
                      && !ReferenceUtils.isBengaliName(dictionarySourceEntity.Year);
        }
    }
}
