namespace Dratavo.MobiControl.Entities.Providers.ChangeTracking
{
    using System;
    using System.CodeDom.Compiler;

    using Dratavo.MobiControl.AndroidWork.Model;
    using Dratavo.MobiControl.Entities;

    [GeneratedCode("T4 Template Generator", "1.0")]
    public class ProductChange : Change<Product>
    {
        /// <summary>
        /// Creates a new instance of the <see cref="ProductChange"/> class.
        /// </summary>
        /// <param name="productOldValue">The old value of the Product.</param>
        /// <param name="productNewValue">The new value of the Product.</param>
        /// <param name="titleChange">The change to the Title property.</param>
        /// <param name="iconUrlChange">The change to the IconUrl property.</param>
        /// <param name="detailsUrlChange">The change to the DetailsUrl property.</param>
        /// <param name="authorNameChange">The change to the AuthorName property.</param>
        /// <param name="versionChange">The change to the Version property.</param>
        /// <param name="descriptionChange">The change to the Description property.</param>
        /// <param name="isPrivateChange">The change to the IsPrivate property.</param>
        /// <param name="productRestrictionsChanges">The collection of changes to the ProductRestrictions property.</param>
        public ProductChange(Product productOldValue, Product productNewValue, Change<string> titleChange, Change<Uri> iconUrlChange, Change<Uri> detailsUrlChange, Change<string> authorNameChange, Change<string> versionChange, Change<string> descriptionChange, Change<bool> isPrivateChange, ProductRestrictionChange[] productRestrictionsChanges) :
            base(productOldValue, productNewValue, ChangeType.Modified)
        {
            TitleChange = titleChange;
            IconUrlChange = iconUrlChange;
            DetailsUrlChange = detailsUrlChange;
            AuthorNameChange = authorNameChange;
            VersionChange = versionChange;
            DescriptionChange = descriptionChange;
            IsPrivateChange = isPrivateChange;
            ProductRestrictionsChanges = productRestrictionsChanges;
        }

        private ProductChange(Product productOldValue, Product productNewValue, ChangeType changeType) :
            base(productOldValue, productNewValue, changeType)
        {
            TitleChange = Change<string>.Empty;
            
            IconUrlChange = Change<Uri>.Empty;
            
            DetailsUrlChange = Change<Uri>.Empty;
            
            AuthorNameChange = Change<string>.Empty;
            
            VersionChange = Change<string>.Empty;
            
            DescriptionChange = Change<string>.Empty;
            
            IsPrivateChange = Change<bool>.Empty;
            
            ProductRestrictionsChanges = new ProductRestrictionChange[0];
            
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ProductChange"/> class with a <see cref="ChangeType"/> of <see cref="ChangeType.Added"/>
        /// </summary>
        /// <param name="product">The Product that was added.</param>
        /// <returns>A new instance of the <see cref="ProductChange"/> class.</returns>
        public static ProductChange CreateAsAdded(Product product)
        {
            return new ProductChange(null, product, ChangeType.Added);
        }

        /// <summary>
        /// Creates a new instance of the <see cref="ProductChange"/> class with a <see cref="ChangeType"/> of <see cref="ChangeType.Removed"/>
        /// </summary>
        /// <param name="product">The Product that was removed.</param>
        /// <returns>A new instance of the <see cref="ProductChange"/> class.</returns>
        public static ProductChange CreateAsRemoved(Product product)
        {
            return new ProductChange(product, null, ChangeType.Removed);
        }

        /// <summary>
        /// Gets the change to the Title property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the Title property.
        /// </value>
        public Change<string> TitleChange { get; private set; }
        /// <summary>
        /// Gets the change to the IconUrl property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the IconUrl property.
        /// </value>
        public Change<Uri> IconUrlChange { get; private set; }
        /// <summary>
        /// Gets the change to the DetailsUrl property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the DetailsUrl property.
        /// </value>
        public Change<Uri> DetailsUrlChange { get; private set; }
        /// <summary>
        /// Gets the change to the AuthorName property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the AuthorName property.
        /// </value>
        public Change<string> AuthorNameChange { get; private set; }
        /// <summary>
        /// Gets the change to the Version property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the Version property.
        /// </value>
        public Change<string> VersionChange { get; private set; }
        /// <summary>
        /// Gets the change to the Description property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the Description property.
        /// </value>
        public Change<string> DescriptionChange { get; private set; }
        /// <summary>
        /// Gets the change to the IsPrivate property.
        /// </summary>
        /// <value>
        /// An instance of the <see cref="Change{T}"/> class describing the change to the IsPrivate property.
        /// </value>
        public Change<bool> IsPrivateChange { get; private set; }
        /// <summary>
        /// Gets the collection of changes to the ProductRestrictions property.
        /// </summary>
        /// <value>
        /// A collection of instances of the <see cref="Change{T}"/> class describing the changes to the ProductRestrictions property.
        /// </value>
        public ProductRestrictionChange[] ProductRestrictionsChanges { get; private set; }
    }
}
