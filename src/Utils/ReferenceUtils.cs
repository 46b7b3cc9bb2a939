/*
 * String helpers for building references. They format author names as "Last, F. M.", join author
 * lists with a script-dependent "and", and classify text as Bengali when it has any non-ASCII
 * character. They also pick saved citations whose labels appear in a document's text and join
 * formatted reference lines.
 */
using EvtaZa.Converters;
using EvtaZa.Entities;
using EvtaZa.Factories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EvtaZa.Utils
{
    public class ReferenceUtils
    {
        /// <summary>
        /// Builds "Last, F. M. " from the non-empty parts. For LastName "Rahman" and FirstName
        /// "Karim" with no middle name, the result is "Rahman, K. ". The trailing space stays.
        /// </summary>
        public static string getAuthorName(Author author)
        {
            StringBuilder oResult = new StringBuilder();
            if (!string.IsNullOrEmpty(author.LastName))
            {
                oResult.Append(author.LastName + ", ");
            }

            if (!string.IsNullOrEmpty(author.FirstName))
            {
                oResult.Append(getPartOfName(author.FirstName) + ". ");
            }

            if (!string.IsNullOrEmpty(author.MiddleName))
            {
                oResult.Append(getPartOfName(author.MiddleName) + ". ");
            }


            return oResult.ToString();
        }

        private static string getPartOfName(string name)
        {
            // For a Bengali name whose second character is a vowel sign, the first two characters
            // are kept so the initial keeps its vowel mark. Otherwise only the first character is
            // kept. Callers pass only non-empty names.
            if (isBengaliName(name) && name.Length > 1 && Constants.bengaliCharacters[Constants.VowelSigns].Contains(name[1]))
            {
                return name.Substring(0, 2);
            }
            return name.Substring(0, 1);
        }

        /// <summary>
        /// Joins the author names, with the connector chosen by the second-to-last author's script.
        /// For A, B and C the result is A, ", ", B, ",", " and ", C. Two authors give "A and B",
        /// one gives just the name, and an empty list gives "".
        /// </summary>
        public static string getAuthorsName(List<Author> authors)
        {
            StringBuilder oResult = new StringBuilder();
            bool isBengaliModal = false;
            for (int i = 0; i < authors.Count; i++)
            {
                var name = getAuthorName(authors[i]);
                // Overwritten on every pass. At the joining step it reflects the second-to-last
                // author.
                isBengaliModal = isBengaliName(name);
                oResult.Append(name);
                if(i < authors.Count - 2)
                {
                    oResult.Append(", ");
                }
                if (i == authors.Count - 2)
                {
                    // The serial comma is added only when there are more than two authors.
                    if(authors.Count > 2)
                    {
                        oResult.Append(",");
                    }
                    if (isBengaliModal)
                    {
                        oResult.Append(" ও ");
                    }
                    else
                    {
                        oResult.Append(" and ");
                    }
                }
            }

            return oResult.ToString();
        }

        /// <summary>
        /// Null or whitespace counts as not Bengali. Any character above 0x7F, in any script, makes
        /// this true.
        /// </summary>
        public static bool isBengaliName(string name)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return false;
            }
            char[] array = name.ToCharArray();
            foreach (var letter in array)
            {
                if (!isASCII(letter))
                {
                    return true;
                }
            }

            return false;
        }

        private static bool isASCII(char letter) 
        {
            return letter >= 0 && letter <= 0x7F;
        }
        

        /// <summary>
        /// Reads the saved references, creating the file and session folder if needed. It keeps
        /// only those whose label occurs as a substring of content. Every Data must implement
        /// LabelConverter.
        /// </summary>
        public static List<FileEntity> findSelectedCitations(string content)
        {
            FileOperations fileOperations = FileOperations.getIntstance();
            return fileOperations.readFileData(fileOperations.GetReferenceFilePath()).FindAll(entity => content.Contains(((LabelConverter)entity.Data).convertToLabel()));
        }

        public static string buildReferenceLabel(BaseEntity baseEntity)
        {
            var authorConverter = new AuthorConverter();
            // Authors are joined with ", " and followed by ", Year".
            return authorConverter.convertToAuthorStr(baseEntity.Authors, ", ") + ", " + baseEntity.Year;
        }

        /// <summary>
        /// Produces one formatted line per entry using the converter registered for its type.
        /// </summary>
        public static string buildReferences(List<FileEntity> fileEntities)
        {
            StringBuilder builder = new StringBuilder();
            foreach (var entity in fileEntities)
            {
                // Personal interviews are left out of the reference list entirely.
                if (SourceType.PERSONAL_INTERVIEW.Equals(entity.DataType))
                {
                    continue;
                }
                builder.Append(ReferenceConverterFactory.GetConverter(entity.DataType).Convert(entity));
                // Some converters already end with a newline, so those entries are followed by an
                // empty line.
                builder.Append('\n');
            }
            return builder.ToString();
        }
    }
}
