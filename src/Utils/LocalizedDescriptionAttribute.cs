/*
 * A DescriptionAttribute whose text comes from a resource table, looked up on every read of
 * Description. A blank or missing entry is shown as the key in double brackets, so the key "Book"
 * reads "[[Book]]".
 */
using System.ComponentModel;
using System.Resources;

namespace EvtaZa.Utils
{
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly ResourceManager _resourceManager;


        private readonly string _resourceKey;

        public LocalizedDescriptionAttribute(string resourceKey, System.Type resourceType)
        {
            // The ResourceManager is bound to the resources of the given type.
            _resourceManager = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get
            {
                // GetString with no culture argument uses the current UI culture.
                string displayName = _resourceManager.GetString(_resourceKey);
                return string.IsNullOrWhiteSpace(displayName) ? string.Format("[[{0}]]", _resourceKey) : displayName;
            }
        }
    }
}
