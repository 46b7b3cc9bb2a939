/*
 * Two-way model and entity mapping, typed as object so each implementation casts to its own pair.
 */
namespace EvtaZa.Utils
{
    public interface EntityModalConverter
    {
        object ConvertToEntity(object modal);

        object ConvertToModal(object entity);
    }
}
