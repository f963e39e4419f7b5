/*
 * Models one numbered version of a profile: its payloads, package payloads, status and the
 * assignments that deploy it. A version starts as Draft with Id 0. AddAssignement keeps at most
 * one pending assignment by editing a NotAssigned one in place or abandoning a Scheduled one.
 * Assign turns the pending assignment live and marks the version Assigned, while Retire or Revoke
 * close out assignments and set the matching version status. PendingAssignment and
 * ActiveAssignment are computed from ProfileAssignments on each read, so each method sees current
 * assignment states.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.Extensions;
    using Dratavo.MobiControl.Exceptions;

    public class ProfileVersion : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Supplied through SetErrorFunc; HasError calls it on each read and is false while it is
        /// null.
        /// </summary>
        private Func<bool> hasErrorFunc;

        internal ProfileVersion(
            int id,
            int versionNumber,
            string name,
            string description,
            ICollection<Payload> payloads,
            ProfileVersionStatus profileVersionStatus,
            ICollection<ProfileAssignment> profileAssignments,
            ICollection<PackagePayload> packagePayloads)
        {
            Id = id;
            VersionNumber = versionNumber;
            Name = name;
            Description = description;
            // Each collection passes through AsWritable before being stored; Configure,
            // SetPackagePayloads and AddAssignement then clear or add to these collections in
            // place.
            Payloads = payloads.AsWritable();
            ProfileVersionStatus = profileVersionStatus;
            ProfileAssignments = profileAssignments.AsWritable();
            PackagePayloads = packagePayloads.AsWritable();
        }

        /// <summary>
        /// New draft version with no identity yet and null collections handed to AsWritable.
        /// </summary>
        internal ProfileVersion(int versionNumber, string name, string description)
            : this(0, versionNumber, name, description, null, ProfileVersionStatus.Draft, null, null)
        {
        }

        void IIdentityAssignable.AssignId(int id)
        {
            // Same one-time identity rule as ProfileAssignment: a positive id, accepted only while
            // Id is not already positive.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot take identity. {0} already has an identity.", "Profile Version");
            }

            Id = id;
        }

        public int Id { get; private set; }

        public int VersionNumber { get; private set; }

        /// <summary>
        /// Name given to this profile
        /// </summary>
        public string Name { get; private set; }

        /// <summary>
        /// Description giving the user of this profile hints what settings are included in this profile
        /// </summary>
        public string Description { get; private set; }

        public bool HasError
        {
            get { return hasErrorFunc != null && hasErrorFunc(); }
        }

        public ICollection<Payload> Payloads { get; private set; }

        public ICollection<PackagePayload> PackagePayloads { get; private set; }

        public ProfileVersionStatus ProfileVersionStatus { get; private set; }

        public ICollection<ProfileAssignment> ProfileAssignments { get; private set; }

        public ProfileAssignment PendingAssignment
        {
            get
            {
                // SingleOrDefault throws if two assignments are pending at once, so callers depend
                // on the one-pending rule that AddAssignement maintains.
                return ProfileAssignments.SingleOrDefault(a => a.IsPending());
            }
        }

        public ProfileAssignment ActiveAssignment
        {
            get
            {
                // Also throws if two assignments are Active; Assign reads this before activating
                // the new assignment for that reason.
                return ProfileAssignments.SingleOrDefault(a => a.ProfileAssignmentStatus == ProfileAssignmentStatus.Active);
            }
        }

        public ProfileAssignment LastProfileAssignment
        {
            get
            {
                // Newest by creation time whatever its status; null when there are no assignments.
                return ProfileAssignments.OrderByDescending(o => o.CreatedDate).FirstOrDefault();
            }
        }

        internal bool IsAssigned()
        {
            // Disabled counts as assigned, so a disabled version can still be revoked.
            return ProfileVersionStatus == ProfileVersionStatus.Assigned || ProfileVersionStatus == ProfileVersionStatus.Disabled;
        }

        internal void Update(string name, string description)
        {
            Name = name;
            Description = description;
        }

        internal void Configure(ICollection<Payload> payloads)
        {
            // Replaces the payload set in place rather than swapping the collection, so the
            // instance held by Payloads stays the same.
            Payloads.Clear();

            foreach (Payload payload in payloads)
            {
                Payloads.Add(payload);
            }
        }

        internal void SetPackagePayloads(IEnumerable<PackagePayload> packagePayloads)
        {
            PackagePayloads.Clear();

            foreach (PackagePayload current in packagePayloads)
            {
                PackagePayloads.Add(current);
            }
        }

        internal void AddAssignement(
            Target target,
            string filterExpression,
            ProfileAssignmentOptions profileAssignmentOptions,
            int userId)
        {
            // Read before validation, but nothing changes until the options pass
            // ValidateAssignmentOptions, so invalid options leave the assignments untouched.
            ProfileAssignment pendingAssignment = PendingAssignment;
            ValidateAssignmentOptions(profileAssignmentOptions);

            // Three cases: a NotAssigned pending assignment is edited in place; a Scheduled one is
            // abandoned and a new NotAssigned assignment is added; with no pending assignment a
            // new one is simply added.
            if (CanJustModifyAssignment(pendingAssignment))
            {
                pendingAssignment.ChangeProfileAssignment(target, filterExpression, profileAssignmentOptions, userId);
            }
            else
            {
                if (MustRetireAssignment(pendingAssignment))
                {
                    pendingAssignment.Retire(userId);
                }

                ProfileAssignments.Add(new ProfileAssignment(target, filterExpression, profileAssignmentOptions, userId));
            }
        }

        internal void Assign(int? userId)
        {
            // Expects a pending assignment to exist; with none, assignment is null and the call
            // below fails.
            ProfileAssignment assignment = PendingAssignment;
            // Captured before the pending assignment is assigned, because once it turns Active two
            // Active assignments would make ActiveAssignment throw.
            ProfileAssignment activeAssignment = ActiveAssignment;
            assignment.Assign(userId);
            
            foreach (Payload payload in Payloads)
            {
                // Each payload is locked once the version is assigned.
                payload.Lock();
            }

            ProfileVersionStatus = ProfileVersionStatus.Assigned;

            if (activeAssignment != null)
            {
                // Assign leaves the new assignment Active or Scheduled, so a prior active
                // assignment is superseded either way, even if the new one only takes effect
                // later.
                if ((assignment.ProfileAssignmentStatus == ProfileAssignmentStatus.Active)
                    || (assignment.ProfileAssignmentStatus == ProfileAssignmentStatus.Scheduled))
                {
                    activeAssignment.Retire(userId);
                }
            }
        }

        internal void Retire(int? userId)
        {
            // Prefers the active assignment and falls back to the pending one, so only one of them
            // is retired; the version is marked Retired even if neither exists.
            ProfileAssignment assignment = ActiveAssignment ?? PendingAssignment;

            if (assignment != null)
            {
                assignment.Retire(userId);
            }

            ProfileVersionStatus = ProfileVersionStatus.Retired;
        }

        internal void Disable()
        {
            // Changes only the version status; assignments keep their states.
            ProfileVersionStatus = ProfileVersionStatus.Disabled;
        }

        internal bool CanBeRevoked()
        {
            return
                IsAssigned()
                && ProfileAssignments.Any(a => a.CanBeRevoked);
        }

        internal void Revoke(int? userId)
        {
            // Each Active or Scheduled assignment becomes Revoked, and the version is marked
            // Revoked even when none matched.
            foreach (ProfileAssignment assignment in ProfileAssignments.Where(a => a.CanBeRevoked))
            {
                assignment.Revoke(userId);
            }

            ProfileVersionStatus = ProfileVersionStatus.Revoked;
        }

        internal void SetErrorFunc(Func<bool> func)
        {
            hasErrorFunc = func;
        }

        private static bool MustRetireAssignment(ProfileAssignment assignment)
        {
            // Only a Scheduled pending assignment is retired, which makes it Abandoned.
            return assignment != null && assignment.ProfileAssignmentStatus == ProfileAssignmentStatus.Scheduled;
        }

        private static bool CanJustModifyAssignment(ProfileAssignment assignment)
        {
            return assignment != null
                   && assignment.ProfileAssignmentStatus == ProfileAssignmentStatus.NotAssigned;
        }

        /// <summary>
        /// Null options pass, since ProfileAssignment then uses its defaults. Otherwise each given
        /// date must lie in the future and the order must be AutoAssignDate, then DisableDate, then
        /// RevokeDate, each strictly later; absent dates are skipped. For example, AutoAssignDate
        /// and DisableDate both one hour ahead throw DisableDateMustBeAfterAssignDate because equal
        /// values are rejected.
        /// </summary>
        private static void ValidateAssignmentOptions(ProfileAssignmentOptions profileAssignmentOptions)
        {
            if (profileAssignmentOptions == null)
            {
                return;
            }

            if (profileAssignmentOptions.AutoAssignDate.HasValue && profileAssignmentOptions.AutoAssignDate.Value <= DateTime.UtcNow)
            {
                throw ProfileManagementException.AssignmentOptionDateMustBeInFuture("AutoAssignDate");
            }

            if (profileAssignmentOptions.DisableDate.HasValue)
            {
                if (profileAssignmentOptions.AutoAssignDate.HasValue && profileAssignmentOptions.DisableDate.Value <= profileAssignmentOptions.AutoAssignDate.Value)
                {
                    throw ProfileManagementException.DisableDateMustBeAfterAssignDate();
                }

                if (profileAssignmentOptions.DisableDate.Value <= DateTime.UtcNow)
                {
                    throw ProfileManagementException.AssignmentOptionDateMustBeInFuture("DisableDate");
                }
            }

            if (profileAssignmentOptions.RevokeDate.HasValue)
            {
                if (profileAssignmentOptions.DisableDate.HasValue && profileAssignmentOptions.RevokeDate.Value <= profileAssignmentOptions.DisableDate.Value)
                {
                    throw ProfileManagementException.RevokeDateMustBeAfterDisableDate();
                }

                if (profileAssignmentOptions.AutoAssignDate.HasValue && profileAssignmentOptions.RevokeDate.Value <= profileAssignmentOptions.AutoAssignDate.Value)
                {
                    throw ProfileManagementException.RevokeDateMustBeAfterAssignDate();
                }

                if (profileAssignmentOptions.RevokeDate.Value <= DateTime.UtcNow)
                {
                    throw ProfileManagementException.AssignmentOptionDateMustBeInFuture("RevokeDate");
                }
            }
        }
    }
}
