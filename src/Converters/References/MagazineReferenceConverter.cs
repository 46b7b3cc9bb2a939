/*
 * Builds the reference for a newspaper or magazine item from FileEntity.Data as a
 * MagazineNewsSourceEntity. It starts with the author names, or with the title when there are
 * none. Next come the date from getDateString and a separator chosen by isEnglishDetected. Then
 * the title (only when an author led), the publisher, and a page part prefixed either by the
 * chapter or by a page abbreviation.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class MagazineReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            MagazineNewsSourceEntity source = fileEntity.Data as MagazineNewsSourceEntity;
            string author = ReferenceUtils.getAuthorsName(source.Authors);
            StringBuilder reference = new StringBuilder();
            bool isEnglish = isEnglishDetected(source);
            // The title stands in for the author at the start. The matching check at the author
            // test below keeps it from being printed a second time.
            if (string.IsNullOrWhiteSpace(author))
            {
                reference.Append(source.Title);
            }
            else
            {
                reference.Append(author);
            }
            reference.Append(" (" + getDateString(source) + ")");
            reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            if (!string.IsNullOrWhiteSpace(author))
            {
                reference.Append(source.Title);
                reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
            }
            reference.Append(source.Publisher + ", ");
            // When a chapter is given it replaces the page abbreviation: chapter "3", pages
            // "10-12" gives "3 - 10-12". Without a chapter the output is "পৃ. 10-12".
            if (string.IsNullOrWhiteSpace(source.Chapter))
            {
                reference.Append("পৃ. ");
            }
            else
            {
                reference.Append(source.Chapter + " - ");
            }
            reference.Append(source.Pages);
            return reference.ToString();
        }

        /// <summary>
        /// The date is chosen by which parts are present. Year "2020", Month "May", Day "5" gives
        /// "2020, May 5". Month alone gives "May, 2020". A day without a month is dropped, leaving
        /// "2020".
        /// </summary>
        private string getDateString(MagazineNewsSourceEntity entity)
        {
            if (!string.IsNullOrWhiteSpace(entity.Day) && !string.IsNullOrWhiteSpace(entity.Month))
            {
                return entity.Year + ", " + entity.Month + " " + entity.Day;
            }
            else if (!string.IsNullOrWhiteSpace(entity.Month))
            {
                return entity.Month + ", " + entity.Year;
            }
            else
            {
                return entity.Year;
            }
        }

        /// <summary>
        /// The source counts as English only when isBengaliName flags none of the author names,
        /// title, publisher, chapter, month, year or day.
        /// </summary>
        private bool isEnglishDetected(MagazineNewsSourceEntity magazineNewsSourceEntity)
        {
            return !ReferenceUtils.isBengaliName(ReferenceUtils.getAuthorsName(magazineNewsSourceEntity.Authors))
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Title)
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Title)
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Publisher)
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Chapter)
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Month)
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Year)
                    && !ReferenceUtils.isBengaliName(magazineNewsSourceEntity.Day);
        }
    }
}
