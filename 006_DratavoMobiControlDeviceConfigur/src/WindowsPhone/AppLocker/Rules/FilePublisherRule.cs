namespace Dratavo.MobiControl.DeviceConfiguration.Model.WindowsPhone.AppLocker.Rules
{
    using System.Collections.Generic;
    using Conditions;

    // https://msdn.microsoft.com/en-us/library/windows/desktop/ff547407.aspx
    public class FilePublisherRule : FileRule
    {
        /// <summary>
        /// The collection of file publisher conditions to be included in the FilePublisherCondition. 
        /// Exceptions to the inclusion list are seen in the PublisherExceptions, PathExceptions and 
        /// HashExceptions properties.
        /// </summary>
        public IEnumerable<FilePublisherCondition> Conditions { get; set; }

        /// <summary>
        /// The collection of file publisher exception conditions.
        /// </summary>
        public IEnumerable<FilePublisherCondition> PublisherExceptions { get; set; }

        /// <summary>
        /// The collection of file path exception conditions.
        /// </summary>
        public IEnumerable<FilePathCondition> PathExceptions { get; set; }

        /// <summary>
        /// The collection of file hash exception conditions.
        /// </summary>
        public IEnumerable<FileHashCondition> HashExceptions { get; set; }
    }
}
