/*
 * Models one assignment of a profile version to a target, with a status lifecycle and audit
 * fields. A new assignment starts NotAssigned with Id 0, and AssignId later gives it a positive
 * identity once. Assign locks the target and moves it to Scheduled or Active depending on
 * AutoAssignDate. Retire supersedes an Active assignment or abandons a pending one, and Revoke is
 * allowed only from Active or Scheduled and throws otherwise. Each of the change, assign, retire
 * and revoke methods ends by stamping LastModified with the UTC time and the acting user.
 */
namespace Dratavo.MobiControl.DeviceConfiguration.Model
{
    using System;

    using Dratavo.MobiControl.Entities;
    using Dratavo.MobiControl.Entities.DeviceConfiguration.Common;
    using Dratavo.MobiControl.Exceptions;

    /// <summary>
    /// Represents a profile assignment.
    /// </summary>
    public class ProfileAssignment : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Creates a new, unsaved assignment: Id 0 marks it as having no identity yet, status
        /// starts at NotAssigned, and the same user and the current UTC time fill both the created
        /// and last-modified fields.
        /// </summary>
        internal ProfileAssignment(Target target, string filterExpression, ProfileAssignmentOptions profileAssignmentOptions, int userId)
            : this(
                0,
                ProfileAssignmentStatus.NotAssigned,
                target,
                filterExpression,
                profileAssignmentOptions,
                DateTime.UtcNow,
                userId,
                DateTime.UtcNow,
                userId)
        {
        }

        /// <summary>
        /// Full constructor for an assignment with known state; only target is checked, and null
        /// options are replaced by defaults.
        /// </summary>
        internal ProfileAssignment(
            int id,
            ProfileAssignmentStatus profileAssignmentStatus,
            Target target,
            string filterExpression,
            ProfileAssignmentOptions profileAssignmentOptions,
            DateTime createdDate,
            int createdBy,
            DateTime? lastModified,
            int? lastModifiedBy)
        {
            if (target == null)
            {
                throw BusinessLogicException.MissingMandatoryParameter("target");
            }

            Id = id;
            ProfileAssignmentStatus = profileAssignmentStatus;
            Target = target;
            FilterExpression = filterExpression;
            // Defaults when no options are given: silent install, no assign, disable or revoke
            // dates, check-in requested, default network restriction and no package options.
            // ChangeProfileAssignment applies the same defaults.
            ProfileAssignmentOptions = profileAssignmentOptions ?? new ProfileAssignmentOptions(
                                                                      true,
                                                                      null,
                                                                      null,
                                                                      null,
                                                                      true,
                                                                      NetworkRestrictionType.Default,
                                                                      null);
            CreatedDate = createdDate;
            CreatedBy = createdBy;
            LastModified = lastModified;
            LastModifiedBy = lastModifiedBy;
        }

        /// <summary>
        /// Used to identify a profile assignment.
        /// Useful for linking record.
        /// </summary>
        public int Id { get; private set; }

        /// <summary>
        /// It indicates the current status of the ProfileAssignment, e.g., Scheduled, Active or Superseded.
        /// </summary>
        public ProfileAssignmentStatus ProfileAssignmentStatus { get; private set; }

        /// <summary>
        /// Used to identify device group via ID.
        /// </summary>
        public Target Target { get; private set; }

        /// <summary>
        /// Rules to filter the group.
        /// </summary>
        public string FilterExpression { get; private set; }

        /// <summary>
        /// Contains options for profile assignment
        /// e.g., silent install, assign date, etc.
        /// </summary>
        public ProfileAssignmentOptions ProfileAssignmentOptions { get; private set; }

        /// <summary>
        /// Gets the created date of the records.
        /// </summary>
        public DateTime CreatedDate { get; private set; }

        /// <summary>
        /// Gets the identifier of the user it was created by.
        /// </summary>
        public int CreatedBy { get; private set; }

        /// <summary>
        /// Gets the last modified date.
        /// </summary>
        public DateTime? LastModified { get; private set; }

        /// <summary>
        /// Gets the identifier of the user it was last modified by.
        /// </summary>
        public int? LastModifiedBy { get; private set; }

        /// <summary>
        /// Replaces target, filter and options in place, keeping Id, status and creation fields;
        /// ProfileVersion.AddAssignement calls it only while the assignment is still NotAssigned.
        /// </summary>
        internal void ChangeProfileAssignment(
            Target target,
            string filterExpression,
            ProfileAssignmentOptions profileAssignmentOptions,
            int userId)
        {
            Target = target;
            FilterExpression = filterExpression;
            ProfileAssignmentOptions = profileAssignmentOptions ?? new ProfileAssignmentOptions(
                                                                      true,
                                                                      null,
                                                                      null,
                                                                      null,
                                                                      true,
                                                                      NetworkRestrictionType.Default,
                                                                      null);

            SetLastModifiedUser(userId);
        }

        /// <summary>
        /// Locks the target first, then picks the status from the options: an AutoAssignDate later
        /// than now gives Scheduled, and a missing or past date gives Active. For example, a date
        /// one hour ahead yields Scheduled.
        /// </summary>
        internal void Assign(int? userId)
        {
           Target.Lock();

            if (ProfileAssignmentOptions
                != null && ProfileAssignmentOptions.AutoAssignDate.HasValue
                && ProfileAssignmentOptions.AutoAssignDate > DateTime.UtcNow)
            {
                ProfileAssignmentStatus = ProfileAssignmentStatus.Scheduled;
            }
            else
            {
                ProfileAssignmentStatus = ProfileAssignmentStatus.Active;
            }

            SetLastModifiedUser(userId);
        }

        /// <summary>
        /// If Active, the status will be changed to Superseded.
        /// If Scheduled, the status will be changed to Abandoned.
        /// </summary>
        internal void Retire(int? userId)
        {
            if (ProfileAssignmentStatus == ProfileAssignmentStatus.Active)
            {
                ProfileAssignmentStatus = ProfileAssignmentStatus.Superseded;
            }
            else if (IsPending())
            {
                // Pending covers both NotAssigned and Scheduled, so an assignment that was never
                // assigned also ends as Abandoned.
                ProfileAssignmentStatus = ProfileAssignmentStatus.Abandoned;
            }

            // Runs even when the status was left unchanged, for example when retiring an already
            // Superseded or Revoked assignment.
            SetLastModifiedUser(userId);
        }

        /// <summary>
        /// True for assignments that have not yet taken effect, NotAssigned or Scheduled;
        /// ProfileVersion expects at most one such assignment at a time.
        /// </summary>
        internal bool IsPending()
        {
            return ProfileAssignmentStatus == ProfileAssignmentStatus.NotAssigned
                   || ProfileAssignmentStatus == ProfileAssignmentStatus.Scheduled;
        }

        internal void Revoke(int? userId)
        {
            if (CanBeRevoked)
            {
                ProfileAssignmentStatus = ProfileAssignmentStatus.Revoked;
            }
            else
            {
                // The status is checked before the change, so an invalid call throws without
                // touching the modification fields.
                throw ProfileManagementException.ProfileAssignmentHasInvalidStateForOperation("Revoke", ProfileAssignmentStatus.ToString());
            }

            SetLastModifiedUser(userId);
        }

        /// <summary>
        /// Only Active and Scheduled assignments can be revoked; Revoke throws for any other
        /// status.
        /// </summary>
        internal bool CanBeRevoked
        {
            get
            {
                return ProfileAssignmentStatus == ProfileAssignmentStatus.Active
                       || ProfileAssignmentStatus == ProfileAssignmentStatus.Scheduled;
            }
        }

        /// <summary>
        /// Identifier assignment
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            // Identity can be given once: the id must be positive and the assignment must not
            // already hold a positive Id, otherwise an exception is thrown.
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            if (Id > 0)
            {
                throw new InternalLogicException("Cannot take identity. {0} already has an identity.", "Profile Assignment");
            }

            Id = id;
        }
        /// <summary>
        /// A null user clears LastModifiedBy while LastModified still gets the current UTC time.
        /// </summary>
        private void SetLastModifiedUser(int? userId)
        {
            LastModifiedBy = userId;
            LastModified = DateTime.UtcNow;
        }
    }
}
