/*
 * Maps thesis data between ThesisSourceModel and ThesisSourceEntity in both directions. Authors
 * are converted through AuthorConverter, and City, Publisher, Subtitle, Title, Year, URL and
 * Country are copied as they are.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    public class ThesisSourceEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        /// <summary>
        /// A direct cast: an argument of another type throws InvalidCastException, and null fails
        /// when Author is read. Author text becomes the Authors list through the inherited
        /// convertToAuthorList.
        /// </summary>
        public object ConvertToEntity(object modal)
        {
            ThesisSourceModel sourceModel = (ThesisSourceModel)modal;

            return new ThesisSourceEntity()
            {
                Authors = convertToAuthorList(sourceModel.Author),
                City = sourceModel.City,
                Publisher = sourceModel.Publisher,
                Subtitle = sourceModel.Subtitle,
                Title = sourceModel.Title,
                Year = sourceModel.Year,
                URL = sourceModel.URL,
                Country = sourceModel.Country
            };
        }

        /// <summary>
        /// The mirror of ConvertToEntity. The Authors list is joined with ";" through
        /// convertToAuthorStr, and all other fields are copied under the same names.
        /// </summary>
        public object ConvertToModal(object entity)
        {
            ThesisSourceEntity sourceEntity = (ThesisSourceEntity)entity;

            return new ThesisSourceModel()
            {
                Author = convertToAuthorStr(sourceEntity.Authors, ";"),
                City = sourceEntity.City,
                Publisher = sourceEntity.Publisher,
                Subtitle = sourceEntity.Subtitle,
                Title = sourceEntity.Title,
                Year = sourceEntity.Year,
                URL = sourceEntity.URL,
                Country = sourceEntity.Country
            };
        }
    }
}
