using System.CodeDom.Compiler;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class UserProductCollectionChange : Change<UserProductCollection>
    {
        public UserProductCollectionChange(UserProductCollection userProductCollectionOldValue, UserProductCollection userProductCollectionNewValue, Change<bool> shouldBeViewedChange, Change<bool> isViewedChange)
            : base(userProductCollectionOldValue, userProductCollectionNewValue, ChangeType.Modified)
        {
            ShouldBeViewedChange = shouldBeViewedChange;
            IsViewedChange = isViewedChange;
        }
        
		private UserProductCollectionChange(UserProductCollection userProductCollectionOldValue, UserProductCollection userProductCollectionNewValue, ChangeType changeType)
            : base(userProductCollectionOldValue, userProductCollectionNewValue, changeType)
        {
            ShouldBeViewedChange = Change<bool>.Empty;
            IsViewedChange = Change<bool>.Empty;
        }
		
		public static UserProductCollectionChange CreateAsAdded(UserProductCollection userProductCollection)
		{
			return new UserProductCollectionChange(null, userProductCollection, ChangeType.Added);
		}
		
		public static UserProductCollectionChange CreateAsRemoved(UserProductCollection userProductCollection)
		{
			return new UserProductCollectionChange(userProductCollection, null, ChangeType.Removed);
		}

        public Change<bool> ShouldBeViewedChange { get; private set; }

        public Change<bool> IsViewedChange { get; private set; }
    }
}
