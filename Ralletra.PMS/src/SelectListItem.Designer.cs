namespace Ralletra.PMS
{
    public class SelectListItem
    {
        public long Id { get; set; }
        internal int InternalId { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
    }
}
