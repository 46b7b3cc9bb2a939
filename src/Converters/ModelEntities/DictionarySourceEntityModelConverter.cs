/*
 * Converts a dictionary source between its model form and its entity form. Authors pass through
 * convertToAuthorList and convertToAuthorStr, joined with ";". Every other field is copied as is,
 * including DictionaryMode, which DictionarySourceReferenceConverter uses to choose its output
 * format. Both methods cast with "as", so if the argument is null or of another type, source is
 * null and the first property read throws NullReferenceException.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    public class DictionarySourceEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        public object ConvertToEntity(object modal)
        {
            DictionarySourceModel source = modal as DictionarySourceModel;
            return new DictionarySourceEntity()
            {
                Authors = convertToAuthorList(source.Author),
                Title = source.Title,
                City = source.City,
                PrintVersion = source.PrintVersion,
                Publisher = source.Publisher,
                ShortName = source.ShortName,
                Year = source.Year,
                URL = source.URL,
                DictionaryMode = source.DictionaryMode
            };
        }

        public object ConvertToModal(object entity)
        {
            DictionarySourceEntity source = entity as DictionarySourceEntity;
            // Keep this property list in step with ConvertToEntity. A field left out of either
            // method is lost on the round trip.
            return new DictionarySourceModel()
            {
                Author = convertToAuthorStr(source.Authors, ";"),
                Title = source.Title,
                Year = source.Year,
                ShortName = source.ShortName,
                City = source.City,
                PrintVersion = source.PrintVersion,
                Publisher = source.Publisher,
                DictionaryMode = source.DictionaryMode,
                URL = source.URL
            };
        }
    }
}
