/*
 * Converts personal interviews between PersonalInterviewModel and PersonalInterviewEntity,
 * carrying only the person, Month and Year.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using EvtaZa.Utils;

namespace EvtaZa.Converters.ModelEntities
{
    public class PersonalInterviewEntityModelConverter : AuthorConverter, EntityModalConverter
    {
        /// <summary>
        /// The model's Author value becomes the Authors list via convertToAuthorList. A null
        /// argument fails when Author is read.
        /// </summary>
        public object ConvertToEntity(object modal)
        {
            PersonalInterviewModel sourceModel = (PersonalInterviewModel)modal;

            return new PersonalInterviewEntity()
            {
                Authors = convertToAuthorList(sourceModel.Author),
                Month = sourceModel.Month,
                Year = sourceModel.Year
            };
        }

        /// <summary>
        /// Authors are joined into one string with ";" as the separator, so the model always holds
        /// the text form.
        /// </summary>
        public object ConvertToModal(object entity)
        {
            PersonalInterviewEntity sourceEntity =(PersonalInterviewEntity) entity;

            return new PersonalInterviewModel()
            {
                Author = convertToAuthorStr(sourceEntity.Authors, ";"),
                Month = sourceEntity.Month,
                Year = sourceEntity.Year
            };
        }
    }
}
