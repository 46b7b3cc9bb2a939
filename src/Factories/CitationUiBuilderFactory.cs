/*
 * Holds a static registry mapping each SourceType to the CitationUiBuilder that serves it. It is
 * filled through AddUiBuilder, where a later call for the same type overwrites the earlier one,
 * and read through GetUiBuilder.
 */
using System.Collections.Generic;
using EvtaZa.Converters.Citations;
using EvtaZa.UIBuilders.CitationUIs;

namespace EvtaZa.Factories
{
    public class CitationUiBuilderFactory
    {
        public static Dictionary<SourceType, CitationUiBuilder> inlineCitationUiBuilderFactories = new Dictionary<SourceType, CitationUiBuilder>();

        public static void AddUiBuilder(SourceType type, CitationUiBuilder inlineCitationUiBuilder)
        {
            // Recreates the map when the shared field has been nulled, so registration still
            // succeeds.
            if (inlineCitationUiBuilderFactories == null)
            {
                inlineCitationUiBuilderFactories = new Dictionary<SourceType, CitationUiBuilder>();
            }
            inlineCitationUiBuilderFactories[type] = inlineCitationUiBuilder;
        }

        public static CitationUiBuilder GetUiBuilder(SourceType type)
        {
            // A type with no registered builder makes this lookup throw KeyNotFoundException.
            return inlineCitationUiBuilderFactories[type];
        }
    }
}
