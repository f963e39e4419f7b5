using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class RoleFilter
    {
        private bool? systemRoleField;
        private string[] permissionsField;
        private bool? allPermissionsField;
        private string[] policiesField;
        private bool? allPoliciesField;
        private string[] groupsField;
        private bool? allGroupsField;
        private bool? ownGroupField;
        private string[] rolesField;
        private bool? allRolesField;
        private string[] smartCredentialDefinitionsField;
        private bool? allSmartCredentialDefinitionsField;
        private string[] smartCredentialPrintModulesField;
        private bool? allSmartCredentialPrintModulesField;

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=0)]
        public bool? systemRole
        {
            get
            {
                return this.systemRoleField;
            }
            set
            {
                this.systemRoleField = value;
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=1), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] permissions
        {
            get
            {
                return this.permissionsField;
            }
            set
            {
                this.permissionsField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=2)]
        public bool? allPermissions
        {
            get
            {
                return this.allPermissionsField;
            }
            set
            {
                this.allPermissionsField = value;
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=3), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] policies
        {
            get
            {
                return this.policiesField;
            }
            set
            {
                this.policiesField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=4)]
        public bool? allPolicies
        {
            get
            {
                return this.allPoliciesField;
            }
            set
            {
                this.allPoliciesField = value;
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=5), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] groups
        {
            get
            {
                return this.groupsField;
            }
            set
            {
                this.groupsField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=6)]
        public bool? allGroups
        {
            get
            {
                return this.allGroupsField;
            }
            set
            {
                this.allGroupsField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=7)]
        public bool? ownGroup
        {
            get
            {
                return this.ownGroupField;
            }
            set
            {
                this.ownGroupField = value;
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=8), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] roles
        {
            get
            {
                return this.rolesField;
            }
            set
            {
                this.rolesField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=9)]
        public bool? allRoles
        {
            get
            {
                return this.allRolesField;
            }
            set
            {
                this.allRolesField = value;
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=10), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] SmartCredentialDefinitions
        {
            get
            {
                return this.smartCredentialDefinitionsField;
            }
            set
            {
                this.smartCredentialDefinitionsField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=11)]
        public bool? allSmartCredentialDefinitions
        {
            get
            {
                return this.allSmartCredentialDefinitionsField;
            }
            set
            {
                this.allSmartCredentialDefinitionsField = value;
            }
        }

        [XmlArray(Form=XmlSchemaForm.Unqualified, IsNullable=true, Order=12), XmlArrayItem("item", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] SmartCredentialPrintModules
        {
            get
            {
                return this.smartCredentialPrintModulesField;
            }
            set
            {
                this.smartCredentialPrintModulesField = value;
            }
        }

        [XmlElement(IsNullable=true, Form=XmlSchemaForm.Unqualified, Order=13)]
        public bool? allSmartCredentialPrintModules
        {
            get
            {
                return this.allSmartCredentialPrintModulesField;
            }
            set
            {
                this.allSmartCredentialPrintModulesField = value;
            }
        }
    }
}
