using System;

using Dratavo.MobiControl.Entities;
using Dratavo.MobiControl.Entities.Utility;
using Dratavo.MobiControl.Exceptions;

namespace Dratavo.MobiControl.Apple.DeviceEnrollmentProgram.Model
{
    /// <summary>
    /// Defines the Apple DEP configurable fields/options.
    /// </summary>
    [Export((ExportDestinations)15)]
    [Flags]
    public enum ShowOptions
    {
        /// <summary>
        /// when none of the flags are true then no buttons will show which is NOT acceptable. 
        /// DEP devices must have at least one of these buttons.
        /// </summary>
        None = 0,

        /// <summary>
        /// Indicates whether passcode page will be shown or not.
        /// </summary>
        ShowPasscode = 1 << 0,

        /// <summary>
        /// Indicates whether registration page will be shown or not.
        /// </summary>
        EnableRegistration = 1 << 1,

        /// <summary>
        /// Indicates whether location page will be shown or not
        /// </summary>
        EnableLocation = 1 << 2,

        /// <summary>
        /// Indicates whether restore page will be shown or not
        /// </summary>
        EnableRestore = 1 << 3,

        /// <summary>
        /// Indicates whether apple id page will be shown or not
        /// </summary>
        EnableAppleId = 1 << 4,

        /// <summary>
        /// Indicates whether terms and condition will be shown or not
        /// </summary>
        ShowTermConditions = 1 << 5,

        /// <summary>
        /// Indicates whether siri page will be shown or not.
        /// </summary>
        EnableSiri = 1 << 6,

        /// <summary>
        /// Indicates whether diagnostics page will be shown or not
        /// </summary>
        EnableDiagnostics = 1 << 7,

        /// <summary>
        /// Indicates whether apple pay page will be shown or not
        /// </summary>
        EnableApplePay = 1 << 8,

        /// <summary>
        /// Indicates whether touch id page will be shown or not.
        /// </summary>
        EnableTouchId = 1 << 9,

        /// <summary>
        /// Indicates whether android migration page will be shown or not
        /// </summary>
        EnableAndroidMigration = 1 << 10,

        /// <summary>
        /// Indicates whether zoom page will be shown or not
        /// </summary>
        EnableZoom = 1 << 11,

        /// <summary>
        /// Indicates whether file vault(disk encryption) page will be shown or not
        /// </summary>
        EnableFileVault = 1 << 12,
    }

    /// <summary>
    /// Represents DEP profile in TelnoNex.
    /// </summary>
    public class EnrollmentProfile : IIdentityAssignable, IIdentifiable
    {
        /// <summary>
        /// Used only by the internal parameterless constructor. The value is 1 | 256 | 512 | 1024 |
        /// 2048 = 3841.
        /// </summary>
        private const ShowOptions DefaultShowOptions = ShowOptions.ShowPasscode | ShowOptions.EnableApplePay | ShowOptions.EnableTouchId | ShowOptions.EnableAndroidMigration | ShowOptions.EnableZoom;

        /// <summary>
        /// Initializes a new instance of the <see cref="EnrollmentProfile"/> class.
        /// </summary>
        /// <param name="profileName">Name of the profile.</param>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="requireEnrollment">if set to <c>true</c> [require enrollment].</param>
        /// <param name="superviseDevice">if set to <c>true</c> [supervise device].</param>
        /// <param name="preventUnenrollment">if set to <c>true</c> [prevent unenrollment].</param>
        /// <param name="allowHostingPairing">if set to <c>true</c> [allow hosting pairing].</param>
        /// <param name="showOptions">ShowOptions.</param>
        public EnrollmentProfile(string profileName, int? ruleId, bool requireEnrollment, bool superviseDevice, bool preventUnenrollment, bool allowHostingPairing, ShowOptions showOptions)
            : this(id: 0, externalId: null, profileName: profileName, ruleId: ruleId, requireEnrollment: requireEnrollment, superviseDevice: superviseDevice, preventUnenrollment: preventUnenrollment, allowHostingPairing: allowHostingPairing, showOptions: showOptions) { }

        /// <summary>
        /// Defaults to the strictest enrollment: required, supervised, not removable, with host
        /// pairing off. Name and rule stay null until they are set.
        /// </summary>
        internal EnrollmentProfile()
            : this(id: 0, externalId: null, profileName: null, ruleId: null, requireEnrollment: true, superviseDevice: true, preventUnenrollment: true, allowHostingPairing: false, showOptions: DefaultShowOptions) { }

        /// <summary>
        /// Id 0 and a null ExternalId mark a profile not yet persisted or uploaded. ShowOptions is
        /// stored without the at-least-one-flag check that the None comment calls for.
        /// </summary>
        internal EnrollmentProfile(int id, string externalId, string profileName, int? ruleId, bool requireEnrollment, bool superviseDevice, bool preventUnenrollment, bool allowHostingPairing, ShowOptions showOptions)
        {
            this.Id = id;
            this.ExternalId = externalId;
            this.ProfileName = profileName;
            this.RuleId = ruleId;
            this.RequireEnrollment = requireEnrollment;
            this.SuperviseDevice = superviseDevice;
            this.PreventUnenrollment = preventUnenrollment;
            this.AllowHostingPairing = allowHostingPairing;
            this.ProfileShowOptions = showOptions;
        }

        /// <summary>
        /// Gets the external identifier.
        /// </summary>
        /// <value>
        /// The external identifier.
        /// </value>
        public string ExternalId { get; private set; }

        /// <summary>
        /// Gets the name of the profile.
        /// </summary>
        /// <value>
        /// The name of the profile.
        /// </value>
        public string ProfileName { get; private set; }

        /// <summary>
        /// Gets the rule identifier.
        /// </summary>
        /// <value>
        /// The rule identifier.
        /// </value>
        public int? RuleId { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [require enrollment].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [require enrollment]; otherwise, <c>false</c>.
        /// </value>
        public bool RequireEnrollment { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [supervise device].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [supervise device]; otherwise, <c>false</c>.
        /// </value>
        public bool SuperviseDevice { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [prevent unenrollment].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [prevent unenrollment]; otherwise, <c>false</c>.
        /// </value>
        public bool PreventUnenrollment { get; private set; }

        /// <summary>
        /// Gets a value indicating whether [allow hosting pairing].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [allow hosting pairing]; otherwise, <c>false</c>.
        /// </value>
        public bool AllowHostingPairing { get; private set; }

        /// <summary>
        /// Gets the profile show options.
        /// </summary>
        /// <value>
        /// The profile show options.
        /// </value>
        public ShowOptions ProfileShowOptions { get; private set; }

        /// <summary>
        /// Gets the identifier.
        /// </summary>
        /// <value>
        /// The identifier.
        /// </value>
        public int Id { get; private set; }

        /// <summary>
        /// Updates the specified rule identifier.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="profileName">Name of the profile.</param>
        /// <param name="requireEnrollment">if set to <c>true</c> [require enrollment].</param>
        /// <param name="superviseDevice">if set to <c>true</c> [supervise device].</param>
        /// <param name="preventUnenrollment">if set to <c>true</c> [prevent unenrollment].</param>
        /// <param name="allowHostingPairing">if set to <c>true</c> [allow hosting pairing].</param>
        /// <param name="showOptions">Show options.</param>
        public void Update(int? ruleId, string profileName, bool requireEnrollment, bool superviseDevice, bool preventUnenrollment, bool allowHostingPairing, ShowOptions showOptions)
        {
            // Whole-profile overwrite. ExternalId is left alone, so the upload link survives an
            // edit.
            this.RuleId = ruleId;
            this.ProfileName = profileName;
            this.RequireEnrollment = requireEnrollment;
            this.SuperviseDevice = superviseDevice;
            this.PreventUnenrollment = preventUnenrollment;
            this.AllowHostingPairing = allowHostingPairing;
            this.ProfileShowOptions = showOptions;
        }

        /// <summary>
        /// Updates the external identifier.
        /// </summary>
        /// <param name="externalId">The external identifier.</param>
        public void UpdateExternalId(string externalId)
        {
            // Null is accepted, which clears the external link.
            this.ExternalId = externalId;
        }

        /// <summary>
        /// Updates the rule identifier.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        public void UpdateRuleId(int? ruleId)
        {
            this.RuleId = ruleId;
        }

        /// <summary>
        /// Explicit interface implementation, so only code working through IIdentityAssignable can
        /// set the id.
        /// </summary>
        void IIdentityAssignable.AssignId(int id)
        {
            // Zero and negative ids are rejected because 0 means "not yet assigned".
            if (id <= 0)
            {
                throw new ArgumentException("Id must be a positive number");
            }

            // An id can be assigned once only. The exception message names the profile by name,
            // which may be null.
            if (this.Id > 0)
            {
                throw new InternalLogicException("Cannot assign Id. Enrollment profile '{0}' already has one.", this.ProfileName);
            }

            this.Id = id;
        }
    }
}
