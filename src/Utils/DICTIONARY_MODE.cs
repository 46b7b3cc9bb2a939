/*
 * Says which form a dictionary source takes. Only BOOK_DICTIONARY gets the long-then-short
 * citation forms.
 */
namespace EvtaZa.Utils
{
    public enum DICTIONARY_MODE
    {
        BOOK_DICTIONARY,
        ONLINE
    }
}
