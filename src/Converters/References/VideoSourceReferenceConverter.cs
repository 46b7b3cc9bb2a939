/*
 * Builds a video reference from FileEntity.Data as a VideoSourceEntity. It lists the credits
 * (authors, producers and directors, each tagged with a role word), then year, title, a bracketed
 * platform part and "Country: City". isEnglishDetected swaps the Bengali connector and role words
 * for English ones and chooses the separators. The URL is printed only when the platform is
 * YOUTUBE.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using EvtaZa.Utils.Converters;
using System.Text;

namespace EvtaZa.Converters.References
{
    public class VideoSourceReferenceConverter : ReferenceConverter
    {
        public string Convert(FileEntity fileEntity)
        {
            VideoSourceEntity source = fileEntity.Data as VideoSourceEntity;
            StringBuilder reference = new StringBuilder();
            string authors = ReferenceUtils.getAuthorsName(source.Authors);
            // These default to Bengali and are replaced together when the source is English, so
            // every label in one reference is in the same language.
            string and = "ও";
            string producer = "প্রযোজক";
            string director = "পরিচালক";
            bool isEnglish = isEnglishDetected(source);
            if (isEnglish)
            {
                and = "and";
                producer = "Producer";
                director = "Director";
            }
            if (!string.IsNullOrWhiteSpace(authors))
            {
                // The authors are followed by the connector even when no producer or director
                // follows, which leaves a dangling connector in that case.
                reference.Append(authors + ", " + and + " ");
            }

            if (!string.IsNullOrWhiteSpace(source.Producers))
            {
                reference.Append(source.Producers + "[" + producer + "]");
            }
            if (!string.IsNullOrWhiteSpace(source.Directors))
            {
                // The leading ", " plus connector assumes something was appended before the
                // directors. With producers "A" and directors "B" in English this gives
                // "A[Producer], and B[Director]".
                reference.Append(", " + and + " " + source.Directors + "[" + director + "]");
            }
            reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
            reference.Append("(" + source.Year + ")");
            reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
            reference.Append(source.Title + " ");
            reference.Append("[");
            // Only the YOUTUBE case puts the URL before the platform name. Every platform, YOUTUBE
            // included, prints its enum name through ToString.
            if (VIDEO_SOURCE.YOUTUBE.Equals(source.VideoSource))
            {
                reference.Append("(" + source.URL + ") ");
            }
            reference.Append(source.VideoSource.ToString());
            reference.Append("]");
            reference.Append(Commons.buildFullStop("", Commons.getFullStop(!isEnglish), " "));
            reference.Append(source.Country + ": " + source.City);
            return reference.ToString();
        }

        /// <summary>
        /// The source counts as English only when none of the author names, title, city, country,
        /// producers, directors or year is flagged Bengali. URL and platform are not checked.
        /// </summary>
        private bool isEnglishDetected(VideoSourceEntity videoSourceEntity)
        {
            return !ReferenceUtils.isBengaliName(ReferenceUtils.getAuthorsName(videoSourceEntity.Authors))
                    && !ReferenceUtils.isBengaliName(videoSourceEntity.Title)
                    && !ReferenceUtils.isBengaliName(videoSourceEntity.City)
                    && !ReferenceUtils.isBengaliName(videoSourceEntity.Country)
                    && !ReferenceUtils.isBengaliName(videoSourceEntity.Producers)
                    && !ReferenceUtils.isBengaliName(videoSourceEntity.Directors)
                    && !ReferenceUtils.isBengaliName(videoSourceEntity.Year);
        }
    }
}
