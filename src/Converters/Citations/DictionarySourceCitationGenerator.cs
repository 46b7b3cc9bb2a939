/*
 * Cites dictionary sources. Each instance gives its first book-dictionary citation in a long form
 * and every later one in a short form.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using System;

namespace EvtaZa.Converters.Citations
{
    public class DictionarySourceCitationGenerator : InlineCitationGenerator
    {
        /// <summary>
        /// Set by the first book-dictionary citation and never reset, so only a new generator
        /// instance produces the long form again.
        /// </summary>
        private bool _IsAddedAlready;

        public DictionarySourceCitationGenerator() : base()
        {
            _IsAddedAlready = false;
        }

        public string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator)
        {
            DictionarySourceEntity entity = fileEntity.Data as DictionarySourceEntity;

            // Online dictionaries ignore the flag and are always cited by Title and Year.
            if (DICTIONARY_MODE.BOOK_DICTIONARY.Equals(entity.DictionaryMode))
            {
                if (!_IsAddedAlready)
                {
                    _IsAddedAlready = true;
                    // The long form ignores the separators and brings its own parentheses and
                    // spaces: Title T, ShortName S, year 2001 give " (T [S, 2001]) ".
                    return " (" + entity.Title + " [" + entity.ShortName + ", " + entity.Year + "]) ";
                }

                return startSeparator + entity.ShortName + ", " + entity.Year + endSeparator;
            }
            else
            {
                return startSeparator + entity.Title + ", " + entity.Year + endSeparator;
            }


        }
    }
}
