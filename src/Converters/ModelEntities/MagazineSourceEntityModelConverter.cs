/*
 * Maps magazine and newspaper data field by field between MagazineNewsSourceModel and
 * MagazineNewsSourceEntity in both directions. Author text and the Authors list are converted
 * through the inherited AuthorConverter helpers.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    /// <summary>
    /// Uses AuthorConverter for the author conversions and EntityModalConverter as the object-typed
    /// two-way contract.
    /// </summary>
    public class MagazineSourceEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        /// <summary>
        /// The cast is direct: an argument of another type throws InvalidCastException, and null
        /// fails only when its fields are read. The model's single Author value becomes the Authors
        /// list through convertToAuthorList.
        /// </summary>
        public object ConvertToEntity(object modal)
        {
            MagazineNewsSourceModel sourceModel = (MagazineNewsSourceModel)modal;

            return new MagazineNewsSourceEntity()
            {
                Authors = convertToAuthorList(sourceModel.Author),
                Title = sourceModel.Title,
                Chapter = sourceModel.Chapter,
                Day = sourceModel.Day,
                Month = sourceModel.Month,
                Pages = sourceModel.Pages,
                Publisher = sourceModel.Publisher,
                Year = sourceModel.Year
            };
        }

        /// <summary>
        /// Authors are turned back into one string with ";" passed as the separator, the same
        /// separator every converter in this folder uses.
        /// </summary>
        public object ConvertToModal(object entity)
        {
            MagazineNewsSourceEntity sourceEntity =(MagazineNewsSourceEntity)entity;

            return new MagazineNewsSourceModel()
            {
                Author = convertToAuthorStr(sourceEntity.Authors, ";"),
                Year = sourceEntity.Year,
                Month = sourceEntity.Month,
                Day = sourceEntity.Day,
                Title = sourceEntity.Title,
                Chapter = sourceEntity.Chapter,
                Pages = sourceEntity.Pages,
                Publisher = sourceEntity.Publisher
            };
        }
    }
}
