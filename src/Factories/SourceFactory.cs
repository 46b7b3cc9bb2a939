using EvtaZa.Entities;
using EvtaZa.Utils.Converters;

namespace EvtaZa.Factories
{
    public class SourceFactory
    {
        public SourceFactory()
        {
        }
    }
}
