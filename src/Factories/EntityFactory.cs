/*
 * Registers and looks up one EntityModalConverter per SourceType in a static dictionary shared by
 * the whole process. Adding a converter for a type that is already present overwrites it. Looking
 * up a type that was never added throws KeyNotFoundException.
 */
using EvtaZa.Entities;
using EvtaZa.Utils;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace EvtaZa.Factories
{
    public class EntityFactory
    {
        public static Dictionary<SourceType, EntityModalConverter> converterFactories = new Dictionary<SourceType, EntityModalConverter>();

        /// <summary>
        /// Private, so the class is used only through its static members.
        /// </summary>
        private EntityFactory()
        {
        }

        public static void AddConverter(SourceType type, EntityModalConverter entityModalConverter)
        {
            if (converterFactories == null)
            {
                // Guards against the public field having been set to null elsewhere.
                converterFactories = new Dictionary<SourceType, EntityModalConverter>();
            }
            converterFactories[type] = entityModalConverter;
        }

        public static EntityModalConverter GetConverter(SourceType type)
        {
            return converterFactories[type];
        }
    }
}
