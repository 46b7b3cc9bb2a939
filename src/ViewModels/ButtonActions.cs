/*
 * Contract for handling a form button click with the form data and its SourceType.
 */
using EvtaZa.Factories;

namespace EvtaZa.ViewModels
{
    public interface ButtonActions
    {
        void buttonClick(object formData, SourceType type);
    }
}
