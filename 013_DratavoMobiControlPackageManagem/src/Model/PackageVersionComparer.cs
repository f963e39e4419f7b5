namespace Dratavo.MobiControl.PackageManagement.Model
{
    using System;
    using System.Collections.Generic;

    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Package Versions comparer.
    /// </summary>
    public class PackageVersionComparer : IComparer<string>
    {
        /// <summary>
        /// Number of components in package version.
        /// </summary>
        private const int VersionComponentsCount = 2;

        /// <summary>
        /// Compare Version components as numbers.
        /// </summary>
        /// <param name="versionLeft"> 
        /// First version to compare.
        /// </param>
        /// <param name="versionRight">
        /// Second version to compare.
        /// </param>
        /// <returns>
        /// Result of comparison
        /// item1 version is earlier than item2 version (less than 0),
        /// the versions are equal (0), 
        /// or item1 version is later than item2  version (greater than 0).
        /// </returns>
        /// <exception cref="InternalLogicException">
        /// The internal logic exception.
        /// </exception>
        public int Compare(string versionLeft, string versionRight)
        {
            // Null versions are rejected outright instead of being sorted first or last.
            if (versionLeft == null)
            {
                throw new ArgumentNullException("versionLeft");
            }

            if (versionRight == null)
            {
                throw new ArgumentNullException("versionRight");
            }

            string[] leftParts = versionLeft.Split('.');
            string[] rightParts = versionRight.Split('.');
            // A version must have exactly two dot-separated parts, for example "3.12"; "3" and
            // "3.12.1" both throw.
            if (rightParts.Length != VersionComponentsCount || leftParts.Length != VersionComponentsCount)
            {
                throw new InternalLogicException("Package version is malformed.");
            }

            for (int i = 0; i < VersionComponentsCount; i++)
            {
                int left;
                int right;
                // int.TryParse accepts a leading sign and surrounding whitespace, so " 2" is read
                // as 2.
                if (!int.TryParse(leftParts[i], out left) ||
                    !int.TryParse(rightParts[i], out right))
                {
                    throw new InternalLogicException("Package version is malformed with non-numeric value.");
                }

                // Parts are compared numerically, major part first. For example, "2.10" against
                // "2.9" ties at 2, then 10 > 9 gives 1.
                if (left > right)
                {
                    return 1;
                }

                if (left < right)
                {
                    return -1;
                }
            }

            // Equal numbers mean equal versions even when the text differs, so "1.05" equals
            // "1.5".
            return 0;
        }
    }
}
