/*
 * Keeps one process-wide map from each SourceType to an InlineCitationGenerator. A type must be
 * registered with AddGenerator before GetGenerator asks for it: registering a type again replaces
 * the earlier generator.
 */
using System.Collections.Generic;
using EvtaZa.Converters.Citations;

namespace EvtaZa.Factories
{
    public class CitationGeneratorFactory
    {
        public static Dictionary<SourceType, InlineCitationGenerator> inlineCitationGeneratorFactories = new Dictionary<SourceType, InlineCitationGenerator>();

        public static void AddGenerator(SourceType type, InlineCitationGenerator inlineCitationGenerator)
        {
            // If the public field was set to null, the map is rebuilt empty before the new entry
            // goes in.
            if (inlineCitationGeneratorFactories == null)
            {
                inlineCitationGeneratorFactories = new Dictionary<SourceType, InlineCitationGenerator>();
            }
            inlineCitationGeneratorFactories[type] = inlineCitationGenerator;
        }

        public static InlineCitationGenerator GetGenerator(SourceType type)
        {
            // The indexer throws KeyNotFoundException for a type that was never registered.
            return inlineCitationGeneratorFactories[type];
        }
    }
}
