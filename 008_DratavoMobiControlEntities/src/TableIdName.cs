// ReSharper disable InconsistentNaming

namespace Dratavo.MobiControl.Entities
{
    /// <summary>
    /// Pairs an integer Id and a Name with a FileId; all three are plain settable properties.
    /// </summary>
    public class TableIdName
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int FileId { get; set; }
    }
}
