using System.Runtime.Serialization;

namespace Dratavo.MobiControlStage.Contracts.Data.Android
{   
    /// <summary>
    /// Mobicontrol settings class
    /// </summary>
    [DataContract]
    public sealed class MobiControlSettingsAndroid : OtherSetting
    {
        /// <summary>
        /// Name of profile of type android mobicontrol settings
        /// </summary>
        [DataMember]
        public string AndroidEnrollmentName { get; set; }

        /// <summary>
        /// The Constants keys for these members match the property names, apart from the enrolment
        /// certificate fields, which also match.
        /// </summary>
        [DataMember]
        public string SiteName { get; set; }

        /// <summary>
        /// Stored as free text, so it is not parsed or validated as an address here.
        /// </summary>
        [DataMember]
        public string ServerAddress { get; set; }

        /// <summary>
        /// An empty string and a null are distinct values once serialized.
        /// </summary>
        [DataMember]
        public string RuleTag { get; set; }

        /// <summary>
        /// Import Certificate File Name		
        /// </summary>
        [DataMember]
        public string CertImportFileName { get; set; }

        /// <summary>
        /// Data value of cert import file.
        /// </summary>
        [DataMember]
        public string CertImportData { get; set; }
    }
}
