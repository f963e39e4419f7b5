/*
 * Works with dotted logical identifiers made of 10-character segments, so each level takes 11
 * characters including its dot, and unused levels are padded with ten zeros. GetLevel counts the
 * meaningful segments by finding the first all-zero segment. SetParent uses that count to cut one
 * segment out of an id and place it under a new parent, padded to maxTreeLevel segments.
 * GetParentLogicalIds walks the Parent chain of a LogicalId value.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Dratavo.MobiControl.Entities.Extensions
{
	public static class LogicalIdExtensions
	{
		/// <summary>
		/// Returns ancestors from the nearest parent upward. The loop stops at a missing parent or
		/// a level-0 parent, so the root is never included.
		/// </summary>
		public static IEnumerable<LogicalId> GetParentLogicalIds(this LogicalId logicalId)
		{
			var returnValue = new List<LogicalId>();
			var currentParent = logicalId.Parent;
			
			while (currentParent.HasValue && currentParent.Value.Level > 0)
			{
				returnValue.Add(currentParent.Value);

				currentParent = currentParent.Value.Parent;
			}
			
			return returnValue;
		}

		/// <summary>
		/// SetParent pads every result to exactly this many segments, which gives 219 characters.
		/// </summary>
		private static int maxTreeLevel = 20; 

		public static int GetLevel(string logicalId)
		{
			if (logicalId == null)
				throw new ArgumentNullException("logicalId");

			// The first all-zero segment marks where the meaningful part ends. For
			// "AAAAAAAAAA.BBBBBBBBBB.0000000000" it is found at 22, which gives level 2.
			var foundIndex = logicalId.IndexOf(("0000000000"), StringComparison.Ordinal);
			if (foundIndex == -1)
				foundIndex = logicalId.Length + 1;

			// Any position that is not on a segment boundary means the text does not follow the
			// 11-character layout.
			if (foundIndex % 11 != 0)
				throw new ArgumentException("The string is not a valid logical identifier.");

			return foundIndex / 11;
		}

		/// <summary>
		/// Set new parent to a logical id (Xxxxxxxxxx.Xxxxxxxxxx.Xxxxxxxxxx).
		/// </summary>
		/// <param name="logicalId">Old logical id</param>
		/// <param name="newParent">New parent</param>
		/// <returns>New logical id</returns>
		public static string SetParent(string logicalId, string newParent)
		{
			var oldLevel = GetLevel(logicalId);
			if(oldLevel == 0)
			{
				throw new ArgumentException("Cannot set the parent of the root level logical identifier.");
			}
			// The capacity is sized for a full 20-segment id: 20 × 11 − 1 = 219 characters.
			var builder = new StringBuilder((maxTreeLevel * 11) - 1);
			var newLevel = GetLevel(newParent);
			if(newLevel != 0)
			{
				// This copies the parent's meaningful segments without the dot that follows them,
				// then adds a single dot. A root parent (level 0) adds nothing, so the moved
				// segment becomes the first level.
				builder.Append(newParent, 0, newLevel*11 - 1).Append(".");
			}
			// Copies only the last meaningful segment of logicalId. For level 2, that is the 10
			// characters starting at offset 11.
			builder.Append(logicalId, (oldLevel - 1) * 11, 10);
			// This pads the id to maxTreeLevel segments: newLevel segments from the parent, one
			// moved segment, and the rest as zeros. For example, moving "B" under the level-1
			// parent "P" gives "P.B" followed by 18 zero segments, which is level 2.
			for (var level = 0; level < maxTreeLevel - newLevel - 1; ++level )
			{
				builder.Append(".0000000000");
			}
			return builder.ToString();
		}
	}
}
