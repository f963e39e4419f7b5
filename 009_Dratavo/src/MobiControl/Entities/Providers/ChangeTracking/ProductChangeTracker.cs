using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using Dratavo.MobiControl.AndroidWork.Model;
using Dratavo.MobiControl.Entities;

namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProductChangeTracker
    {

        private Product _oldValue;
        private readonly Func<Product> _getter;

        /// <summary>
        /// Gets the title change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.String> TitleTracker { get; private set; }

        /// <summary>
        /// Gets the icon url change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.Uri> IconUrlTracker { get; private set; }

        /// <summary>
        /// Gets the details url change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.Uri> DetailsUrlTracker { get; private set; }

        /// <summary>
        /// Gets the author name change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.String> AuthorNameTracker { get; private set; }

        /// <summary>
        /// Gets the version change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.String> VersionTracker { get; private set; }

        /// <summary>
        /// Gets the description change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.String> DescriptionTracker { get; private set; }

        /// <summary>
        /// Gets the is private change tracker.
        /// </summary>
        public PrimitivePropertyTracker<System.Boolean> IsPrivateTracker { get; private set; }

        /// <summary>
        /// Gets the product restrictions change tracker.
        /// </summary>
        public ProductRestrictionsChangeTracker ProductRestrictionsTracker { get; private set; }

        /// <summary>
        /// Creates a <see cref="ProductChangeTracker"/> based on an existing product.
        /// </summary>
        /// <param name="product">The source product.</param>
        public ProductChangeTracker(Product product)
        {
            if (product == null)
            {
                throw new ArgumentNullException("product");
            }
            _oldValue = product;

            TitleTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.Title);
            IconUrlTracker = new PrimitivePropertyTracker<System.Uri>(() => _oldValue == null ? null : _oldValue.IconUrl);
            DetailsUrlTracker = new PrimitivePropertyTracker<System.Uri>(() => _oldValue == null ? null : _oldValue.DetailsUrl);
            AuthorNameTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.AuthorName);
            VersionTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.Version);
            DescriptionTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.Description);
            IsPrivateTracker = new PrimitivePropertyTracker<System.Boolean>(() => _oldValue == null ? false : _oldValue.IsPrivate);
            ProductRestrictionsTracker = new ProductRestrictionsChangeTracker(() => _oldValue.ProductRestrictions);

        }

        /// <summary>
        /// Creates a <see cref="ProductChangeTracker"/> based on a function that returns the latest status of Product
        /// </summary>
        /// <param name="getter">The function that provides the latest status for the Product.</param>
        public ProductChangeTracker(Func<Product> getter)
        {
            if (getter == null)
            {
                throw new ArgumentNullException("getter");
            }
            _getter = getter;

            _oldValue = getter();
            TitleTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.Title);
            IconUrlTracker = new PrimitivePropertyTracker<System.Uri>(() => _oldValue == null ? null : _oldValue.IconUrl);
            DetailsUrlTracker = new PrimitivePropertyTracker<System.Uri>(() => _oldValue == null ? null : _oldValue.DetailsUrl);
            AuthorNameTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.AuthorName);
            VersionTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.Version);
            DescriptionTracker = new PrimitivePropertyTracker<System.String>(() => _oldValue == null ? null : _oldValue.Description);
            IsPrivateTracker = new PrimitivePropertyTracker<System.Boolean>(() => _oldValue == null ? false : _oldValue.IsPrivate);
            ProductRestrictionsTracker = new ProductRestrictionsChangeTracker(() => _oldValue == null ? null : _oldValue.ProductRestrictions);

        }

        /// <summary>
        /// Gets a <see cref="ProductChange"/> object by querying the property changes since the instantiate of this instance or the last Refresh call.
        /// </summary>
        /// <returns>The changes, <see cref="ProductChange.Empty"/> if there is no change.</returns>
        public ProductChange GetChange()
        {
            if (!HasChanges)
            {
                return Change<Product>.Empty as ProductChange;
            }
            return new ProductChange(
                _oldValue, _getter == null ? _oldValue : _getter(), 
                TitleTracker.GetChange(), 
                IconUrlTracker.GetChange(), 
                DetailsUrlTracker.GetChange(), 
                AuthorNameTracker.GetChange(), 
                VersionTracker.GetChange(), 
                DescriptionTracker.GetChange(), 
                IsPrivateTracker.GetChange(), 
                ProductRestrictionsTracker.GetChanges()
            );
        }

        /// <summary>
        /// Gets a value indicating whether the instance has changes
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return (_getter != null && !ReferenceEquals(_oldValue, _getter())) ||
                    TitleTracker.HasChanges || 
                    IconUrlTracker.HasChanges || 
                    DetailsUrlTracker.HasChanges || 
                    AuthorNameTracker.HasChanges || 
                    VersionTracker.HasChanges || 
                    DescriptionTracker.HasChanges || 
                    IsPrivateTracker.HasChanges || 
                    ProductRestrictionsTracker.HasChanges;
            }
        }

        /// <summary>
        /// Refreshes this instance with the latest property values.
        /// </summary>
        public void Refresh()
        {
            _oldValue = _getter == null ? _oldValue : _getter();
            TitleTracker.Refresh();
            IconUrlTracker.Refresh();
            DetailsUrlTracker.Refresh();
            AuthorNameTracker.Refresh();
            VersionTracker.Refresh();
            DescriptionTracker.Refresh();
            IsPrivateTracker.Refresh();
            ProductRestrictionsTracker.Refresh();
        }
    }
}
