/*
 * Base type for most source entities. It holds the author list, title and year, and derives
 * display text from them. convertToLabel builds the label (authors or title, quoted title, year),
 * and ToString builds a shorter form without the quoted title. Equality and hashing rest on the
 * label and title, so subclass fields such as City take no part in them.
 */
using EvtaZa.Converters;
using EvtaZa.Utils;
using System.Collections.Generic;
using System.Text;

namespace EvtaZa.Entities
{
    public class BaseEntity : LabelConverter
    {
        public List<Author> Authors { get; set; }
        public string Title { get; set; }
        public string Year { get; set; }

        /// <summary>
        /// The list is created here so that Authors is not null on a new instance.
        /// </summary>
        public BaseEntity()
        {
            this.Authors = new List<Author>();
        }
        /// <summary>
        /// The author names are joined with ", ". When that string is blank the title stands in
        /// before the quoted title is appended. With a non-blank name string "A B", title "T" and
        /// year "2020", the label is: A B, "T", (2020).
        /// </summary>
        public string convertToLabel()
        {
            AuthorConverter authorConverter = new AuthorConverter();
            StringBuilder label = new StringBuilder(authorConverter.convertToAuthorStr(this.Authors, ", "));
            if (string.IsNullOrWhiteSpace(label.ToString()))
            {
                label.Append(this.Title);
            }
            if (!string.IsNullOrWhiteSpace(this.Title))
            {
                label.Append(", \"");
                label.Append(this.Title + "\"");
            }
            if (!string.IsNullOrWhiteSpace(this.Year))
            {
                label.Append(", (");
                label.Append(this.Year + ")");
            }

            return label.ToString();
        }

        /// <summary>
        /// This is the same as convertToLabel without the quoted title. FileEntity.Equals compares
        /// entities through this text.
        /// </summary>
        public override string ToString()
        {
            AuthorConverter authorConverter = new AuthorConverter();
            StringBuilder label = new StringBuilder(authorConverter.convertToAuthorStr(this.Authors, ", "));
            if (string.IsNullOrWhiteSpace(label.ToString()))
            {
                label.Append(this.Title);
            }
            if (!string.IsNullOrWhiteSpace(this.Year))
            {
                label.Append(", (");
                label.Append(this.Year + ")");
            }
            return label.ToString();
        }

        /// <summary>
        /// The GetType check means two different subclasses never compare equal, even with the same
        /// label. Within one type, entities that differ only in subclass fields compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null || this.GetType() != obj.GetType())
            {
                return false;
            }

            BaseEntity source = (BaseEntity)obj;
            return this.convertToLabel().Equals(source.convertToLabel()) &&
                this.Title == source.Title;
        }

        /// <summary>
        /// Combines the same two inputs Equals compares, the label and the title. Equal entities
        /// therefore give equal hashes, and a null title contributes 0.
        /// </summary>
        public override int GetHashCode()
        {
            return (17 * 23 + this.convertToLabel().GetHashCode()) * 23 + (this.Title != null ? this.Title.GetHashCode() : 0);
        }
    }


    /// <summary>
    /// A booklet adds brochure and organization names, city and a proposal date. All of them are
    /// free text, and the date is a string, not a parsed date.
    /// </summary>
    public class BookletSourceEntity : BaseEntity
    {
        public string BrochureName { get; set; }
        public string OrganizationName { get; set; }
        public string City { get; set; }
        public string ProposalDate { get; set; }
    }
}
