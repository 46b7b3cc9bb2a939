/*
 * Saves a new source entered in a modal form and refreshes the menu's source list. The modal is
 * built with this view model as its ButtonActions. buttonClick converts the form data through the
 * converter for its SourceType, appends the result via FileOperations, then reloads the JalbevioMenu
 * dropdown.
 */
using EvtaZa.Entities;
using EvtaZa.Factories;
using EvtaZa.Models;
using EvtaZa.Utils;
using EvtaZa.Views;

namespace EvtaZa.ViewModels
{
    public class AddSourceViewModel : ButtonActions
    {
        public AddSourceModal AddSourceModal { get; set; }

        JalbevioMenu JalbevioMenuUI { get; set; }

        public AddSourceViewModel(JalbevioMenu jalbevioMenu)
        {
            AddSourceModal = new AddSourceModal(this);

            JalbevioMenuUI = jalbevioMenu;
        }
        public void showModal()
        {
            AddSourceModal.Show();
        }

        public void buttonClick(object formData, SourceType type)
        {
            FileOperations.getIntstance().addReferenceToFile(new FileEntity(EntityFactory.GetConverter(type).ConvertToEntity(formData),type,""));

            // The reload runs only after the write, so the dropdown includes the entry just added.
            JalbevioMenuUI.loadDropdown();
        }



    }
}
