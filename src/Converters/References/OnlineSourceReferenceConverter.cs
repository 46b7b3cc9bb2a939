/*
 * Builds an online source reference from FileEntity.Data as an OnlineSourceEntity. The lead is the
 * author names or, failing those, the title. It is followed by the publish date joined directly to
 * the file Id in parentheses. Subtitle, page, URL and visit date are each appended only when not
 * blank. The language found by isEnglishDetected picks the separators, adds "Retrieved from" and "
 * on " for English, and wraps the visit date in a Bengali phrase otherwise.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class OnlineSourceReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            OnlineSourceEntity source = fileEntity.Data as OnlineSourceEntity;
            StringBuilder reference = new StringBuilder();
            string author = ReferenceUtils.getAuthorsName(source.Authors);
            bool isEnglish = isEnglishDetected(source);
            // When authors are present they lead, and the title is added after a separator below.
            // Without authors the title leads and is not repeated.
            if (!string.IsNullOrWhiteSpace(author))
            {
                reference.Append(author);
            }
            else
            {
                reference.Append(source.Title);
            }
            reference.Append(" (" + getPublishDate(source) + fileEntity.Id + ") ");
            if (!string.IsNullOrWhiteSpace(author))
            {
                // The first argument here is empty, unlike the " " used before the URL. That is
                // because the parenthesised date above already ends with a space.
                reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
                reference.Append(source.Title);
            }
            if (!string.IsNullOrWhiteSpace(source.Subtitle))
            {
                reference.Append(", ");
                reference.Append(source.Subtitle);
            }
            if (!string.IsNullOrWhiteSpace(source.Page))
            {
                reference.Append(", ");
                // A trailing space follows the page, so text appended after it is separated from
                // it.
                reference.Append(source.Page + " ");
            }
            if (!string.IsNullOrWhiteSpace(source.URL))
            {
                // The separator and the URL appear only together. With no URL the reference has no
                // separator after the page or subtitle.
                reference.Append(Commons.buildFullStop(" ", Commons.getFullStop(!isEnglish), " "));
                if (isEnglish)
                {
                    reference.Append("Retrieved from ");
                }
                reference.Append(source.URL);
            }
            // English output becomes "<URL> on <date>". The other form puts the date between two
            // Bengali phrases. Its AppendLine leaves a line break at the end of the reference.
            if (!string.IsNullOrWhiteSpace(source.VisitDate))
            {
                if (isEnglish)
                {
                    reference.Append(" on ");
                }
                else
                {
                    reference.Append(" গত ");
                }
                reference.Append(source.VisitDate);
                if(!isEnglish)
                {
                    reference.AppendLine(" তারিখে উদ্ধারকৃত");
                }
            }
            return reference.ToString();
        }

        /// <summary>
        /// Month "May", Day "5", Year "2020" gives "May 5, 2020". Day alone gives "5, 2020", and
        /// neither gives "2020". The year is appended even when blank.
        /// </summary>
        private string getPublishDate(OnlineSourceEntity onlineInternetSource)
        {
            StringBuilder result = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(onlineInternetSource.Month))
            {
                result.Append(onlineInternetSource.Month + " ");
            }
            if (!string.IsNullOrWhiteSpace(onlineInternetSource.Day))
            {
                result.Append(onlineInternetSource.Day + ", ");
            }
            result.Append(onlineInternetSource.Year);
            return result.ToString();
        }

        /// <summary>
        /// The source counts as English only when none of these eight fields is flagged Bengali.
        /// URL is not among them.
        /// </summary>
        private bool isEnglishDetected(OnlineSourceEntity onlineInternetSource)
        {
            return !ReferenceUtils.isBengaliName(ReferenceUtils.getAuthorsName(onlineInternetSource.Authors))
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.Title)
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.Subtitle)
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.Page)
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.VisitDate)
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.Month)
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.Year)
                    && !ReferenceUtils.isBengaliName(onlineInternetSource.Day);
        }
    }
}
