namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
	using System.CodeDom.Compiler;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Xml.Schema;

	using System.ServiceModel;

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class transactionCertificateExportRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public TransactionCertificateExportCallParms transactionCertificateExportCallParms;

		public transactionCertificateExportRequest() {
		}

		public transactionCertificateExportRequest(TransactionCertificateExportCallParms transactionCertificateExportCallParms) {
			this.transactionCertificateExportCallParms = transactionCertificateExportCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class transactionCertificateImportVerifyResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public TransactionCertificateImportVerifyResult transactionCertificateImportVerifyReturn;

		public transactionCertificateImportVerifyResponse() {
		}

		public transactionCertificateImportVerifyResponse(TransactionCertificateImportVerifyResult transactionCertificateImportVerifyReturn) {
			this.transactionCertificateImportVerifyReturn = transactionCertificateImportVerifyReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class transactionCertificateImportRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public TransactionCertificateImportCallParms transactionCertificateImportCallParms;

		public transactionCertificateImportRequest() {
		}

		public transactionCertificateImportRequest(TransactionCertificateImportCallParms transactionCertificateImportCallParms) {
			this.transactionCertificateImportCallParms = transactionCertificateImportCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class transactionCertificateImportResponse
	{
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class caCertificateGetResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public CACertificateInfo caCertificateGetReturn;

		public caCertificateGetResponse() {
		}

		public caCertificateGetResponse(CACertificateInfo caCertificateGetReturn) {
			this.caCertificateGetReturn = caCertificateGetReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class caCertificateDeleteRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public CACertificateDeleteCallParms caCertificateDeleteCallParms;

		public caCertificateDeleteRequest() {
		}

		public caCertificateDeleteRequest(CACertificateDeleteCallParms caCertificateDeleteCallParms) {
			this.caCertificateDeleteCallParms = caCertificateDeleteCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class caCertificateSetRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public CACertificateSetCallParms caCertificateSetCallParms;

		public caCertificateSetRequest() {
		}

		public caCertificateSetRequest(CACertificateSetCallParms caCertificateSetCallParms) {
			this.caCertificateSetCallParms = caCertificateSetCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class caCertificateExportRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public CACertificateExportCallParms caCertificateExportCallParms;

		public caCertificateExportRequest() {
		}

		public caCertificateExportRequest(CACertificateExportCallParms caCertificateExportCallParms) {
			this.caCertificateExportCallParms = caCertificateExportCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class caCertificateLoadVerifyResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public CACertificateLoadVerifyResult caCertificateLoadVerifyReturn;

		public caCertificateLoadVerifyResponse() {
		}

		public caCertificateLoadVerifyResponse(CACertificateLoadVerifyResult caCertificateLoadVerifyReturn) {
			this.caCertificateLoadVerifyReturn = caCertificateLoadVerifyReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportDefinitionGetResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportDefinitionInfo reportDefinitionGetReturn;

		public reportDefinitionGetResponse() {
		}

		public reportDefinitionGetResponse(ReportDefinitionInfo reportDefinitionGetReturn) {
			this.reportDefinitionGetReturn = reportDefinitionGetReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportDefinitionListRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		[XmlArrayItemAttribute("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public NameValue[] reportDefinitionListCallParms;

		public reportDefinitionListRequest() {
		}

		public reportDefinitionListRequest(NameValue[] reportDefinitionListCallParms) {
			this.reportDefinitionListCallParms = reportDefinitionListCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportDefinitionListResponse
	{
			
		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportDefinitionListResult reportDefinitionListReturn;

		public reportDefinitionListResponse() {
		}

		public reportDefinitionListResponse(ReportDefinitionListResult reportDefinitionListReturn) {
			this.reportDefinitionListReturn = reportDefinitionListReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportCreateRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportCreateCallParms reportCreateCallParms;

		public reportCreateRequest() {
		}

		public reportCreateRequest(ReportCreateCallParms reportCreateCallParms) {
			this.reportCreateCallParms = reportCreateCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportGetResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportInfo reportGetReturn;

		public reportGetResponse() {
		}

		public reportGetResponse(ReportInfo reportGetReturn) {
			this.reportGetReturn = reportGetReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportListRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportListCallParms reportListCallParms;

		public reportListRequest() {
		}

		public reportListRequest(ReportListCallParms reportListCallParms) {
			this.reportListCallParms = reportListCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportListResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportListResult reportListReturn;

		public reportListResponse() {
		}

		public reportListResponse(ReportListResult reportListReturn) {
			this.reportListReturn = reportListReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class reportDeleteRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public ReportDeleteCallParms reportDeleteCallParms;

		public reportDeleteRequest() {
		}

		public reportDeleteRequest(ReportDeleteCallParms reportDeleteCallParms) {
			this.reportDeleteCallParms = reportDeleteCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationDeleteRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public UserFederationDeleteCallParms userFederationDeleteCallParms;

		public userFederationDeleteRequest() {
		}

		public userFederationDeleteRequest(UserFederationDeleteCallParms userFederationDeleteCallParms) {
			this.userFederationDeleteCallParms = userFederationDeleteCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationDeleteResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public int userFederationDeleteReturn;

		public userFederationDeleteResponse() {
		}

		public userFederationDeleteResponse(int userFederationDeleteReturn) {
			this.userFederationDeleteReturn = userFederationDeleteReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationGetRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public UserFederationGetCallParms userFederationGetCallParms;

		public userFederationGetRequest() {
		}

		public userFederationGetRequest(UserFederationGetCallParms userFederationGetCallParms) {
			this.userFederationGetCallParms = userFederationGetCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationGetResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		[XmlArrayItemAttribute("item", Form = XmlSchemaForm.Unqualified, IsNullable = false)]
		public UserFederationInfo[] userFederationGetReturn;

		public userFederationGetResponse() {
		}

		public userFederationGetResponse(UserFederationInfo[] userFederationGetReturn) {
			this.userFederationGetReturn = userFederationGetReturn;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationSetRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public UserFederationSetCallParms userFederationSetCallParms;

		public userFederationSetRequest() {
		}

		public userFederationSetRequest(UserFederationSetCallParms userFederationSetCallParms) {
			this.userFederationSetCallParms = userFederationSetCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationListRequest
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public UserFederationListCallParms userFederationListCallParms;

		public userFederationListRequest() {
		}

		public userFederationListRequest(UserFederationListCallParms userFederationListCallParms) {
			this.userFederationListCallParms = userFederationListCallParms;
		}
	}

	[MessageContractAttribute(IsWrapped = false)]
	[DebuggerStepThroughAttribute()]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	[GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
	public class userFederationListResponse
	{

		[MessageBodyMemberAttribute(Namespace = @"urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
		public UserFederationListResult userFederationListReturn;

		public userFederationListResponse() {
		}

		public userFederationListResponse(UserFederationListResult userFederationListReturn) {
			this.userFederationListReturn = userFederationListReturn;
		}
	}
}
