/*
 * Converts a semicolon-separated author string into a list of Author objects, and turns such a
 * list back into text joined by a separator the caller chooses.
 */
using EvtaZa.Entities;
using EvtaZa.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace EvtaZa.Utils
{
    public class AuthorConverter
    {
        public List<Author> convertToAuthorList(string authors)
        {
            List<Author> authorList = new List<Author>();
            // Pieces are kept untrimmed and blank ones are dropped. For example, "A; B;;" gives
            // two authors, "A" and " B".
            string[] authorArray = authors.Split(';');
            foreach(string author in authorArray)
            {
              if(!string.IsNullOrWhiteSpace(author))
              {
                    Author currentAuthor = new Author();
                    currentAuthor.setName(author);
                    authorList.Add(currentAuthor);
              }
 
            }
            return authorList;
        }

        public string convertToAuthorStr(List<Author> authors, string separator)
        {
          // A null or empty list gives an empty string rather than an error.
          if(authors == null || authors.Count == 0)
            {
                return string.Empty;
            }

            StringBuilder author = new StringBuilder();

            for (int i = 0; i < authors.Count; i++)
            {
                Author currentAuthor = authors[i];

                // Each name is trimmed here, so [" A", "B "] joined with ", " becomes "A, B". No
                // separator follows the last name.
                author.Append(currentAuthor.getName().Trim());

                // Append separator if not the last author
                if (i < authors.Count - 1)
                {
                    author.Append(separator);
                }
            }
            return author.ToString();
        }
    }
}
