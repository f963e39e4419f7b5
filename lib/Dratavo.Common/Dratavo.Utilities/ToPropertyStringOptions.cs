namespace Dratavo.Utilities
{
    /// <summary>
    /// How <see cref="Extensions.PropertyStringExtensions.ToPropertyString(object, ToPropertyStringOptions)"/> renders an object.
    /// </summary>
    public class ToPropertyStringOptions
    {
        /// <summary>Render non-public properties too.</summary>
        public bool IncludeNonPublicMembers { get; set; }

        /// <summary>Put the actual type name of the rendered object before its properties.</summary>
        public bool RenderRootActualType { get; set; }

        /// <summary>Render the properties of complex property values too, instead of their ToString.</summary>
        public bool RenderComplexProperties { get; set; }

        /// <summary>Render the properties by name order instead of declaration order.</summary>
        public bool SortMembersAlphabetically { get; set; }
    }
}
