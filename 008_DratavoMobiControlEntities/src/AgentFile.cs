/*
 * Plain data record for one file, with source and destination paths, a URL, an int size and a
 * compressed flag.
 */
namespace Dratavo.MobiControl.Entities
{
    public class AgentFile
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string DestinationPath { get; set; }

        public int FileSize { get; set; }

        public string FileUrl { get; set; }

        public bool IsCompressed { get; set; }

        public string SourcePath { get; set; }
    }
}
