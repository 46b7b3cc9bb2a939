/*
 * Contract for an object that produces a display label string from its own state.
 */
using EvtaZa.Entities;

namespace EvtaZa.Converters
{
    public interface LabelConverter
    {
        string convertToLabel();
    }
}
