/*
 * Contract for converting a FileEntity into its reference text as a string.
 */
using EvtaZa.Entities;

namespace EvtaZa.Utils.Converters
{
    public interface ReferenceConverter
    {
        string Convert(FileEntity fileEntity);
    }
}
