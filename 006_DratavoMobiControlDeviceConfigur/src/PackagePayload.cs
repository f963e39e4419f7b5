/*
 * Represents one package version that a profile installs at a given position, together with the
 * packages it depends on. Construction rejects a non-positive package id, version id or
 * installation order. An Id of 0 means no identity has been assigned yet; AssignId sets it once,
 * and Clone produces a copy with no identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Extensions;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    public class PackagePayload : IIdentityAssignable
    {
        public PackagePayload(int packageId, int packageVersionId, int installationOrder, ICollection<PackagePayloadDependency> packagePayloadDependencies)
            : this(0, packageId, packageVersionId, installationOrder, packagePayloadDependencies)
        {
        }

        /// <summary>
        /// Callers pass an existing id through this internal overload; the public constructor
        /// passes 0. The id itself is not range-checked here.
        /// </summary>
        internal PackagePayload(int id, int packageId, int packageVersionId, int installationOrder, ICollection<PackagePayloadDependency> packagePayloadDependencies)
        {
            if (packageId <= 0)
            {
                throw BusinessLogicException.MissingMandatoryParameter("packageId");
            }

            if (packageVersionId <= 0)
            {
                throw BusinessLogicException.MissingMandatoryParameter("packageVersionId");
            }

            if (installationOrder <= 0)
            {
                throw BusinessLogicException.MissingMandatoryParameter("installationOrder");
            }

            Id = id;
            PackageId = packageId;
            PackageVersionId = packageVersionId;
            InstallationOrder = installationOrder;
            PackagePayloadDependencies = packagePayloadDependencies.AsWritable();
        }

        public int Id { get; private set; }

        /// <summary>
        /// PackageId is the only property with a public setter. The positive check in the
        /// constructor does not apply to later writes.
        /// </summary>
        public int PackageId { get; set; }

        public int PackageVersionId { get; private set; }

        public int InstallationOrder { get; private set; }

        public ICollection<PackagePayloadDependency> PackagePayloadDependencies { get; private set; }

        /// <summary>
        /// The id can be assigned only once. A non-positive id, or any call after the Id is already
        /// positive, throws.
        /// </summary>
        public void AssignId(int id)
        {
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot assign identity. Package payload already has one");
            }

            Id = id;
        }

        /// <summary>
        /// The copy is built through the public constructor, so its Id is 0. Each dependency is
        /// cloned too, so the copy shares no dependency objects, and those clones also have both
        /// ids at 0.
        /// </summary>
        public PackagePayload Clone()
        {
            return new PackagePayload(
                PackageId,
                PackageVersionId,
                InstallationOrder,
                PackagePayloadDependencies.Select(x => x.Clone()).ToList());
        }
    }
}
