/*
 * Plain form model whose Author, Month and Year are all strings.
 */
namespace EvtaZa.Models
{
    public class PersonalInterviewModel
    {
        public string Author { get; set; }
        
        public string Month { get; set; }
        
        public string Year { get; set; }
    }
}
