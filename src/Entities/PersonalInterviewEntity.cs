namespace EvtaZa.Entities
{
    /// <summary>
    /// Personal Interview
    /// </summary>
    public class PersonalInterviewEntity : BaseEntity
    {
        public string Month { get; set; }
    }
}
