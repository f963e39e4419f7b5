/*
 * One flat record of statistics data; RmlStatisticsRenderer links the records by Id and ParentId
 * into a tree and renders each one as an XML element named by Name.
 */
using System.Globalization;
using Dratavo.Utilities.Extensions;

namespace Dratavo.MobiControl.Entities.Honeywell.Statistics
{
    public sealed class RmlStatisticsItem
    {
        public RmlStatisticsItem()
        {
        }

        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// Null marks a top-level item; otherwise the value must equal the Id of another item in
        /// the same collection.
        /// </summary>
        public int? ParentId
        {
            get;
            set;
        }

        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Raw attribute text such as a="1" b="2", which the renderer parses into XML attributes.
        /// </summary>
        public string Attributes
        {
            get;
            set;
        }

        /// <summary>
        /// Rendered as the element's text, placed ahead of any child elements.
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}. Id = {1}, Name = {2}, ParentId = {3}",
                GetType().Name, Id, Name.ToUIString(), ParentId.ToUIString());
        }
    }
}
