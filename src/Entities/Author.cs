/*
 * Holds one author as first, middle and last name parts. setName fills them from a comma-separated
 * string and getName joins them back with spaces. The private setters skip null or empty pieces,
 * so a part that is absent from the input keeps its previous value.
 */
namespace EvtaZa.Entities
{
    public class Author
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }

        /// <summary>
        /// Joins the parts with spaces, skipping absent ones. First "John", middle "Q", last
        /// "Smith" gives "John Q Smith". Without a middle name it gives "John Smith". Without a
        /// first name it gives " Smith", with a leading space.
        /// </summary>
        public string getName()
        {
            return (!string.IsNullOrEmpty(FirstName) ? FirstName : "") +
                " " +
                (!string.IsNullOrEmpty(MiddleName) ? MiddleName + " " : "") +
                (!string.IsNullOrEmpty(LastName) ? LastName : "");
        }

        /// <summary>
        /// Splits on commas, not spaces, and assigns pieces by position. "John, Smith" sets first
        /// "John" and last "Smith". "A, B, C" sets first, middle and last. Pieces after the third
        /// are ignored. A null name throws NullReferenceException at Split.
        /// </summary>
        public void setName(string name)
        {
            var authorNameArray = name.Split(',');
            if (authorNameArray == null || authorNameArray.Length == 0)
            {
                return;
            }

            if (authorNameArray.Length == 1)
            {
                setFirstName(authorNameArray[0]);
            }

            if (authorNameArray.Length == 2)
            {
                setFirstName(authorNameArray[0]);
                setLastName(authorNameArray[1]);
            }

            if (authorNameArray.Length > 2)
            {
                setFirstName(authorNameArray[0]);
                setMiddleName(authorNameArray[1]);
                setLastName(authorNameArray[2]);
            }
        }

        /// <summary>
        /// Trimming removes the space left after each comma. A piece of only spaces is not empty,
        /// so it is stored as "".
        /// </summary>
        private void setFirstName(string firstName)
        {
            if (!string.IsNullOrEmpty(firstName))
            {
                FirstName = firstName.Trim();
            }
        }

        private void setLastName(string lastName)
        {
            if (!string.IsNullOrEmpty(lastName))
            {
                LastName = lastName.Trim();
            }
        }

        private void setMiddleName(string middleName)
        {
            if (!string.IsNullOrEmpty(middleName))
            {
                MiddleName = middleName.Trim();
            }
        }
    }
}
