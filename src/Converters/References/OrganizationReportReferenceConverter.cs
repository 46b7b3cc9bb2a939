/*
 * Builds an organization report reference from FileEntity.Data, cast to OrganizationReportEntity.
 * The layout is full name, bracketed short name, and year plus file Id in parentheses. Then come
 * the title and a city/publisher pair ordered by language, each part closed by a separator from
 * Commons. Unlike the BaseEntity-based converters it has no author list, so the organization's
 * full name leads.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class OrganizationReportReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            OrganizationReportEntity source = (OrganizationReportEntity)fileEntity.Data;
            StringBuilder reference = new StringBuilder();
            bool isEnglish = isEnglishDetected(source);
            reference.Append(source.FullName);
            // The short name is always printed in brackets, even when blank, which leaves empty
            // brackets in the output.
            reference.Append(" [" + source.ShortName + "] ");
            reference.Append(" (" + source.Year + fileEntity.Id + ")");
            reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            reference.Append(source.Title);
            reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            // English order is city then publisher. Otherwise the publisher comes first and the
            // city is followed by a space before the final separator.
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
                reference.Append(source.City + " ");
            }
            reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
            return reference.ToString();
        }
        /// <summary>
        /// Detection checks title, full name, publisher, city, short name and year. English is
        /// chosen only when none of them is flagged Bengali.
        /// </summary>
        private bool isEnglishDetected(OrganizationReportEntity organizationSourceEntity)
        {
            return !ReferenceUtils.isBengaliName(organizationSourceEntity.Title)
                    && !ReferenceUtils.isBengaliName(organizationSourceEntity.FullName)
                    && !ReferenceUtils.isBengaliName(organizationSourceEntity.Publisher)
                    && !ReferenceUtils.isBengaliName(organizationSourceEntity.City)
                    && !ReferenceUtils.isBengaliName(organizationSourceEntity.ShortName)
                    && !ReferenceUtils.isBengaliName(organizationSourceEntity.Year);
        }
    }
}
