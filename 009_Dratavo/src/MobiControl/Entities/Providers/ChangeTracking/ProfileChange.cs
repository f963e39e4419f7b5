namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.DeviceConfiguration.Model;
using Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProfileChange : Change<Profile>
    {

        /// <summary>
        /// Used for reporting change
        /// </summary>
        public ProfileChange(Profile profileOldValue, Profile profileNewValue, Change<string> nameChange, Change<string> descriptionChange, ProfileVersionChange[] profileVersionsChanges, Change<Int32?> lastModifiedByChange, Change<DateTime?> lastModifiedChange, Change<Boolean> isDeletedChange)
            : base(profileOldValue, profileNewValue, ChangeType.Modified)
        {
            NameChange = nameChange;
            DescriptionChange = descriptionChange;
            ProfileVersionsChanges = profileVersionsChanges;
            LastModifiedByChange = lastModifiedByChange;
            LastModifiedChange = lastModifiedChange;
            IsDeletedChange = isDeletedChange;            
        }

        /// <summary>
        /// Used for reporting creation and removal
        /// </summary>
        private ProfileChange(Profile profileOldValue, Profile profileNewValue, ChangeType changeType)
            : base(profileOldValue, profileNewValue, changeType)
        {
            NameChange = Change<string>.Empty;
            DescriptionChange = Change<string>.Empty;
            ProfileVersionsChanges = new ProfileVersionChange[0];
            LastModifiedByChange = Change<Int32?>.Empty;
            LastModifiedChange = Change<DateTime?>.Empty;
            IsDeletedChange = Change<Boolean>.Empty;
        }

        public static new ProfileChange CreateAsAdded(Profile profile)
        {
            return new ProfileChange(null, profile, ChangeType.Added);
        }

        public static new ProfileChange CreateAsRemoved(Profile profile)
        {
            return new ProfileChange(profile, null, ChangeType.Removed);
        }
        public Change<String> NameChange { get; private set; }
        public Change<String> DescriptionChange { get; private set; }
        public ProfileVersionChange[] ProfileVersionsChanges { get; private set; }
        public Change<Int32?> LastModifiedByChange { get; private set; }
        public Change<DateTime?> LastModifiedChange { get; private set; }
        public Change<Boolean> IsDeletedChange { get; private set; }
    }
}
