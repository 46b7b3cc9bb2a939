/*
 * Static SourceType-to-ReferenceConverter registry that ReferenceComparable and
 * ReferenceUtils.buildReferences use to format each entry. Every type they meet must be added
 * first, or GetConverter throws KeyNotFoundException. Re-adding a type replaces its converter.
 */
using System.Collections.Generic;
using EvtaZa.Utils.Converters;

namespace EvtaZa.Factories
{
    public class ReferenceConverterFactory
    {
        public static Dictionary<SourceType, ReferenceConverter> converterFactories = new Dictionary<SourceType, ReferenceConverter>();

        public static void AddConverter(SourceType type, ReferenceConverter referenceConverter)
        {
            if(converterFactories == null)
            {
                converterFactories = new Dictionary<SourceType, ReferenceConverter>();
            }
            converterFactories[type] = referenceConverter;
        }

        public static ReferenceConverter GetConverter(SourceType type)
        {
            return converterFactories[type];
        }
    }
}
