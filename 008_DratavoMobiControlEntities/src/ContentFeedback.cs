/*
 * Plain data shapes for content feedback: a per-device feedback record, a LINQ to SQL mapped
 * statistic row, and a file content category with a variant that adds a file count.
 */
using System.Data.Linq.Mapping;

namespace Dratavo.MobiControl.Entities
{
    public class ContentFeedback
    {
        public int Id { get; set; }

        public int RuleId { get; set; }

        public int FileId { get; set; }

        public string DevId { get; set; }

        public string LogicalId { get; set; }

        public ContentStatus Status { get; set; }
    }

    /// <summary>
    /// With no name given, LINQ to SQL maps this class to a table of the same name. Every property
    /// is a mapped column, and all except Read are nullable, so a row can leave any of those values
    /// empty.
    /// </summary>
    [Table]
    public class ContentFeedbackStatistic
    {
        [Column(CanBeNull = true)]
        public int? Count { get; set; }

        [Column]
        public bool Read { get; set; }

        [Column(CanBeNull = true)]
        public string DevId { get; set; }

        [Column(CanBeNull = true)]
        public int? FileId { get; set; }

        [Column(CanBeNull = true)]
        public string Path { get; set; }

        [Column(CanBeNull = true)]
        public int? RuleId { get; set; }

        [Column(CanBeNull = true)]
        public ContentStatus? Status { get; set; }

        [Column(CanBeNull = true)]
        public int? VersionId { get; set; }

        [Column(CanBeNull = true)]
        public int? ApplicablePlatform { get; set; }
    }
    

	public class FileContentCategory
	{
		/// <summary>
		/// Id is nullable, so a category can be built or read without an identifier.
		/// </summary>
		public int? Id { get; set; } 
		public string Description { get; set; } 
	}

	public class FileContentCategoryWithSummary : FileContentCategory
	{
		/// <summary>
		/// NumberOfFiles is a non-nullable int, so it reads as 0 when nothing assigns it.
		/// </summary>
		public int NumberOfFiles { get; set; }
	}
}
