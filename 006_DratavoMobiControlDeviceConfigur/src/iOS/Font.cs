/*
 * Pairs a font's name with the integer id of its stored file.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model.iOS
{
    public class Font
    {
        public string Name { get; set; }

        public int FileId { get; set; }
    }
}
