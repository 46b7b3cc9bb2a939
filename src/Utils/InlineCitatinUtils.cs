/*
 * Builds an in-text citation label from an entity's author last names and year;
 * getInlineCitationLabel delegates the name formatting to getAuthorNames.
 */
using EvtaZa.Entities;
using System;
using System.Collections.Generic;

namespace EvtaZa.Utils
{
    public class InlineCitatinUtils
    {
        public static String getInlineCitationLabel(BaseEntity citationEntity)
        {
            // With no authors the whole label is empty, so the year is dropped as well.
            if (citationEntity.Authors == null || citationEntity.Authors.Count == 0)
                return "";

            String authorList = getAuthorNames(citationEntity.Authors);

            return authorList   + ", " + citationEntity.Year;
        }   

        public static String getAuthorNames(List<Author> authors)
        {
            // Expects a non-empty list. The single name is returned untrimmed.
            if(authors.Count == 1)
            {
                return authors[0].LastName;
            }
            else if(authors.Count == 2)
            {
                return authors[0].LastName.Trim() + " ও " + authors[1].LastName.Trim();
            }
            else
            {
                // Three or more authors collapse to the first last name plus a fixed suffix.
                return authors[0].LastName.Trim() + " ও অন্যান্য";
            }

        }
    }
}
