using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    [GeneratedCode("svcutil", "4.0.30319.1"), DebuggerStepThrough, DesignerCategory("code"), Serializable, XmlType(Namespace = "urn:entrust.com:ig:adminV8:wsdl")]
    public class CertificateResponse
    {
        private CertificateEncoding certificateEncodingField;
        private byte[] certificateField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public CertificateEncoding CertificateEncoding
        {
            get
            {
                return this.certificateEncodingField;
            }
            set
            {
                this.certificateEncodingField = value;
            }
        }

        [XmlElement(DataType="base64Binary", Form=XmlSchemaForm.Unqualified, Order=1)]
        public byte[] Certificate
        {
            get
            {
                return this.certificateField;
            }
            set
            {
                this.certificateField = value;
            }
        }
    }
}
