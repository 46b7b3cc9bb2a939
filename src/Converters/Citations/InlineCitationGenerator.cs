/*
 * Contract for turning a FileEntity into inline citation text, given start and end separators to
 * wrap it in.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;

namespace EvtaZa.Converters.Citations
{
    public interface InlineCitationGenerator
    {
        string generateCitation(FileEntity fileEntity, string startSeparator, string endSeparator);
    }
}
