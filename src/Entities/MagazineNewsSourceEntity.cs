namespace EvtaZa.Entities
{
    /// <summary>
    /// part of newspaper or magazine
    /// </summary>
    public class MagazineNewsSourceEntity : BaseEntity
    {
        public string Publisher { get; set; }
        public string Month { get; set; }
        public string Day { get; set; }
        public string Pages { get; set; }
        public string Chapter { get; set; }
    }
}
