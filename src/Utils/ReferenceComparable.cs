/*
 * Sorting rule for reference entries. Entries whose label contains non-ASCII characters, treated
 * here as Bengali, come before all-ASCII ones. Two entries of the same kind with the same authors
 * are ordered newest year first, then by Id. Any other pair is ordered by the text its registered
 * ReferenceConverter produces. Every Data must implement LabelConverter, and any pair reaching the
 * last step needs converters registered for both types.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvtaZa.Converters;
using EvtaZa.Entities;
using EvtaZa.Factories;

namespace EvtaZa.Utils
{
    public class ReferenceComparable : IComparer<FileEntity>
    {
        public ReferenceComparable()
        {
            authorConverter = new AuthorConverter();
        }

        private AuthorConverter authorConverter;

        public int Compare(FileEntity x, FileEntity y)
        {
            // A label with any character above 0x7F counts as Bengali.
            bool proceed1 = ReferenceUtils.isBengaliName(((LabelConverter)x.Data).convertToLabel());
            bool proceed2 = ReferenceUtils.isBengaliName(((LabelConverter)y.Data).convertToLabel());
            bool areBoth = proceed1 == true && proceed2 == true;
            bool areBothEnglish = proceed1 == false && proceed2 == false;
            // Mixed pair: the Bengali-labelled side sorts first.
            if (areBoth == false && areBothEnglish == false)
            {
                if (proceed1)
                {
                    return -1;
                }
                else 
                {
                    return 1;
                }
            }
            
            // Authors count as the same when both lists join to identical ";" strings.
            if (x.Data is BaseEntity && y.Data is BaseEntity
                && isSameAuthor((BaseEntity) x.Data, (BaseEntity) y.Data))
            {
                BaseEntity x1 = (BaseEntity) x.Data;
                BaseEntity y1 = (BaseEntity) y.Data;

                int result = x1.Year.CompareTo(y1.Year);
                if (!result.Equals(0))
                {
                    // Negated so that later years sort first: x 2020 against y 2018 gives a
                    // positive CompareTo, which becomes negative, so x comes first.
                    return -result;
                }
                // Same year: Ids break the tie, so "2019a" comes before "2019b".
                return string.Compare(x.Id, y.Id);
            }

            string xStr = ReferenceConverterFactory.GetConverter(x.DataType).Convert(x);
            string yStr = ReferenceConverterFactory.GetConverter(y.DataType).Convert(y);

            // Falls back to culture-aware comparison of the fully formatted reference lines.
            return xStr.CompareTo(yStr);
        }

        private bool isSameAuthor(BaseEntity x, BaseEntity y)
        {
            return authorConverter.convertToAuthorStr(x.Authors, ";").Equals(authorConverter.convertToAuthorStr(y.Authors, ";"));
        }
    }
}
