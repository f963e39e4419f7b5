using System;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using Dratavo.MobiControl.AndroidWork.Model;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("T4 Template Generator", "1.0")]
    public  class DeviceChangeTracker 
    {
        #region Instance Variables

        private Device _oldValue;
        private readonly Func<Device> _getter;

        #endregion Instance Variables

        #region Constructors

        public DeviceChangeTracker(Device device)
        {
			if (device == null)
            {
                throw new ArgumentNullException("device");
            }

			_oldValue = device;
			
			
            InstalledProductsTracker = new InstalledProductsChangeTracker(()=>_oldValue.InstalledProducts);

            DeviceIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>(()=>_oldValue == null ? default(Nullable<Int32>) :_oldValue.DeviceId);
        }
		
		
        public DeviceChangeTracker(Func<Device> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }

            _getter = getter;
			_oldValue = getter();
			
			
           InstalledProductsTracker = new InstalledProductsChangeTracker(()=>_oldValue == null ? null : _oldValue.InstalledProducts);

           DeviceIdTracker = new PrimitivePropertyTracker<Nullable<Int32>>(()=>_oldValue == null ? default(Nullable<Int32>) :_oldValue.DeviceId);
        }
		
        #endregion Constructors

        #region Properties

        public InstalledProductsChangeTracker InstalledProductsTracker { get; private set; }

        public PrimitivePropertyTracker<Nullable<Int32>> DeviceIdTracker { get; private set; }

        #endregion Properties

        #region Public Methods

        public DeviceChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Device>.Empty as DeviceChange;
            }
			
            return new DeviceChange(
                _oldValue,
                _getter == null ? _oldValue : _getter(),
                InstalledProductsTracker.GetChanges(),
                DeviceIdTracker.GetChange());
        }

        public Boolean HasChanges
        {
            get
            {
                if (_getter != null && !Object.ReferenceEquals(_oldValue, _getter()))
                {
                    return true;
                }
				
				if (
				InstalledProductsTracker.HasChanges || 
				DeviceIdTracker.HasChanges)
                {
                    return true;
                }

                return false;
            }
        }

        public void Refresh()
        {
            if (_getter != null)
            {
                _oldValue = _getter();
            }

            InstalledProductsTracker.Refresh();
            DeviceIdTracker.Refresh();
        }

        #endregion Public Methods
    }
}
