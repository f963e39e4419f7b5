/*
 * A FileInformation with an added Excluded flag, under the file sync rules namespace.
 */
namespace Dratavo.MobiControl.Entities.Rules.FileSync
{
    public class SourceFile : FileInformation
    {
        public bool Excluded { get; set; }
    }
}
