namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public class CardSpecInfo
    {
        private string nameField;

        private int numRowsField;

        private int numColumnsField;

        private int cellSizeField;

        private string[] cellAlphabetField;

        private CellReplacement[] cellReplacementsField;

        private int challengeSizeField;

        private int minChallengeSizeField;

        private int maxChallengeSizeField;

        private long lifetimeField;

        private long supersedeField;

        private bool sortChallengeField;

        private bool userInfoInChallengeField;

        private bool disableChallengeRetentionField;

        private int challengeLifetimeField;

        private bool updateLockoutForReplacedChallengeField;

        private bool disableAnonymousAuthField;

        private ChallengeGenAlg challengeGenAlgField;

        private bool gatherUsageStatisticsField;

        private int leastUsedCellsPerChallengeField;

        private int challengeCountWarningThresholdField;

        private int challengeCountReplacementThresholdField;

        private int leastUsedCellWarningThresholdField;

        private int leastUsedCellReplacementThresholdField;

        private string[] rolesGrantingAccessField;

        private string commentField;

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 0)]
        public string name
        {
            get
            {
                return this.nameField;
            }
            set
            {
                this.nameField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 1)]
        public int numRows
        {
            get
            {
                return this.numRowsField;
            }
            set
            {
                this.numRowsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 2)]
        public int numColumns
        {
            get
            {
                return this.numColumnsField;
            }
            set
            {
                this.numColumnsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 3)]
        public int cellSize
        {
            get
            {
                return this.cellSizeField;
            }
            set
            {
                this.cellSizeField = value;
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 4)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] cellAlphabet
        {
            get
            {
                return this.cellAlphabetField;
            }
            set
            {
                this.cellAlphabetField = value;
            }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 5)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public CellReplacement[] cellReplacements
        {
            get
            {
                return this.cellReplacementsField;
            }
            set
            {
                this.cellReplacementsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 6)]
        public int challengeSize
        {
            get
            {
                return this.challengeSizeField;
            }
            set
            {
                this.challengeSizeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public int minChallengeSize
        {
            get
            {
                return this.minChallengeSizeField;
            }
            set
            {
                this.minChallengeSizeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 8)]
        public int maxChallengeSize
        {
            get
            {
                return this.maxChallengeSizeField;
            }
            set
            {
                this.maxChallengeSizeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 9)]
        public long lifetime
        {
            get
            {
                return this.lifetimeField;
            }
            set
            {
                this.lifetimeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 10)]
        public long supersede
        {
            get
            {
                return this.supersedeField;
            }
            set
            {
                this.supersedeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 11)]
        public bool sortChallenge
        {
            get
            {
                return this.sortChallengeField;
            }
            set
            {
                this.sortChallengeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 12)]
        public bool userInfoInChallenge
        {
            get
            {
                return this.userInfoInChallengeField;
            }
            set
            {
                this.userInfoInChallengeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 13)]
        public bool disableChallengeRetention
        {
            get
            {
                return this.disableChallengeRetentionField;
            }
            set
            {
                this.disableChallengeRetentionField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 14)]
        public int challengeLifetime
        {
            get
            {
                return this.challengeLifetimeField;
            }
            set
            {
                this.challengeLifetimeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 15)]
        public bool updateLockoutForReplacedChallenge
        {
            get
            {
                return this.updateLockoutForReplacedChallengeField;
            }
            set
            {
                this.updateLockoutForReplacedChallengeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 16)]
        public bool disableAnonymousAuth
        {
            get
            {
                return this.disableAnonymousAuthField;
            }
            set
            {
                this.disableAnonymousAuthField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 17)]
        public ChallengeGenAlg challengeGenAlg
        {
            get
            {
                return this.challengeGenAlgField;
            }
            set
            {
                this.challengeGenAlgField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 18)]
        public bool gatherUsageStatistics
        {
            get
            {
                return this.gatherUsageStatisticsField;
            }
            set
            {
                this.gatherUsageStatisticsField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 19)]
        public int leastUsedCellsPerChallenge
        {
            get
            {
                return this.leastUsedCellsPerChallengeField;
            }
            set
            {
                this.leastUsedCellsPerChallengeField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 20)]
        public int challengeCountWarningThreshold
        {
            get { return this.challengeCountWarningThresholdField; }
            set { this.challengeCountWarningThresholdField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 21)]
        public int challengeCountReplacementThreshold
        {
            get { return this.challengeCountReplacementThresholdField; }
            set { this.challengeCountReplacementThresholdField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 22)]
        public int leastUsedCellWarningThreshold
        {
            get { return this.leastUsedCellWarningThresholdField; }
            set { this.leastUsedCellWarningThresholdField = value; }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 23)]
        public int leastUsedCellReplacementThreshold
        {
            get { return this.leastUsedCellReplacementThresholdField; }
            set { this.leastUsedCellReplacementThresholdField = value; }
        }

        [XmlArray(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 24)]
        [XmlArrayItem("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public string[] rolesGrantingAccess
        {
            get
            {
                return this.rolesGrantingAccessField;
            }
            set
            {
                this.rolesGrantingAccessField = value;
            }
        }

        [XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, Order = 25)]
        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }
    }
}
