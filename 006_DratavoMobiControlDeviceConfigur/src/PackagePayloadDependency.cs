/*
 * Describes a payload's dependency on a package, with an optional version id. The validator
 * ignores null versions when it looks for conflicting versions. Both the dependency's own Id and
 * its ProfilePackageId start at 0 and can each be assigned exactly once.
 */
using System;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class PackagePayloadDependency : IIdentityAssignable
    {
        public PackagePayloadDependency(int packageId, int? packageVersionId)
            : this(0, 0, packageId, packageVersionId)
        {
        }

        /// <summary>
        /// Only packageId is checked; packageVersionId may be null or any value.
        /// </summary>
        internal PackagePayloadDependency(int id, int profilePackageId, int packageId, int? packageVersionId)
        {
            if (packageId <= 0)
            {
                throw BusinessLogicException.MissingMandatoryParameter("packageId");
            }

            Id = id;
            ProfilePackageId = profilePackageId;
            PackageId = packageId;
            PackageVersionId = packageVersionId;
        }

        public int Id { get; private set; }

        /// <summary>
        /// Stays 0 until AssignProfilePackageId is called.
        /// </summary>
        public int ProfilePackageId { get; private set; }

        public int PackageId { get; private set; }

        public int? PackageVersionId { get; private set; }

        public void AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign identity. Package payload dependency already has one.");
            }

            Id = id;
        }

        /// <summary>
        /// Follows the same one-time rule as AssignId, and throws the same message text on a second
        /// assignment.
        /// </summary>
        public void AssignProfilePackageId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (ProfilePackageId > 0)
            {
                throw new InternalLogicException("Cannot assign identity. Package payload dependency already has one.");
            }

            ProfilePackageId = id;
        }

        /// <summary>
        /// Keeps only the package id and version id; both assigned ids are reset to 0 in the copy.
        /// </summary>
        public PackagePayloadDependency Clone()
        {
            return new PackagePayloadDependency(PackageId, PackageVersionId);
        }
    }
}
