using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
	#region userPreferenceGet

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPreferenceGetRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPreferenceGetCallParms userPreferenceGetCallParms;

        public userPreferenceGetRequest()
        {
        }

        public userPreferenceGetRequest(UserPreferenceGetCallParms userPreferenceGetCallParms)
        {
            this.userPreferenceGetCallParms = userPreferenceGetCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPreferenceGetResponse
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public NameValue userPreferenceGetReturn;

        public userPreferenceGetResponse()
        {
        }

        public userPreferenceGetResponse(NameValue userPreferenceGetReturn)
        {
            this.userPreferenceGetReturn = userPreferenceGetReturn;
        }
    }

	#endregion

	#region userPreferenceSet

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPreferenceSetRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPreferenceSetCallParms userPreferenceSetCallParms;

        public userPreferenceSetRequest()
        {
        }

        public userPreferenceSetRequest(UserPreferenceSetCallParms userPreferenceSetCallParms)
        {
            this.userPreferenceSetCallParms = userPreferenceSetCallParms;
        }
    }
	#endregion

	#region userPreferenceList

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPreferenceListRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPreferenceListCallParms userPreferenceListCallParms;

        public userPreferenceListRequest()
        {
        }

        public userPreferenceListRequest(UserPreferenceListCallParms userPreferenceListCallParms)
        {
            this.userPreferenceListCallParms = userPreferenceListCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPreferenceListResponse
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        [XmlArrayItemAttribute("item", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=false)]
        public NameValue[] userPreferenceListReturn;

        public userPreferenceListResponse()
        {
        }

        public userPreferenceListResponse(NameValue[] userPreferenceListReturn)
        {
            this.userPreferenceListReturn = userPreferenceListReturn;
        }
    }

	#endregion

	#region userOTPCreate

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPCreateRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserOTPCreateCallParms userOTPCreateCallParms;

        public userOTPCreateRequest()
        {
        }

        public userOTPCreateRequest(UserOTPCreateCallParms userOTPCreateCallParms)
        {
            this.userOTPCreateCallParms = userOTPCreateCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPCreateResponse
    {

        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        [XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public UserOTPInfo[] userOTPCreateReturn;

        public userOTPCreateResponse()
        {
        }

		public userOTPCreateResponse(UserOTPInfo[] userOTPCreateReturn)
        {
            this.userOTPCreateReturn = userOTPCreateReturn;
        }
    }

	#endregion

	#region userOTPDelete

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPDeleteRequest
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        public UserOTPDeleteCallParms userOTPDeleteCallParms;

        public userOTPDeleteRequest()
        {
        }

        public userOTPDeleteRequest(UserOTPDeleteCallParms userOTPDeleteCallParms)
        {
            this.userOTPDeleteCallParms = userOTPDeleteCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPDeleteResponse
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        public int userOTPDeleteReturn;

        public userOTPDeleteResponse()
        {
        }

		public userOTPDeleteResponse(int userOTPDeleteReturn)
        {
            this.userOTPDeleteReturn = userOTPDeleteReturn;
        }
    }

	#endregion

	#region userOTPGet

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPGetRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserOTPGetCallParms userOTPGetCallParms;

        public userOTPGetRequest()
        {
        }

        public userOTPGetRequest(UserOTPGetCallParms userOTPGetCallParms)
        {
            this.userOTPGetCallParms = userOTPGetCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPGetResponse
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        [XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public UserOTPInfo[] userOTPGetReturn;

        public userOTPGetResponse()
        {
        }

		public userOTPGetResponse(UserOTPInfo[] userOTPGetReturn)
        {
            this.userOTPGetReturn = userOTPGetReturn;
        }
    }

	#endregion

	#region userOTPSet

	[MessageContract(IsWrapped = false)]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPSetRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserOTPSetCallParms userOTPSetCallParms;

        public userOTPSetRequest()
        {
        }

        public userOTPSetRequest(UserOTPSetCallParms userOTPSetCallParms)
        {
            this.userOTPSetCallParms = userOTPSetCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userOTPSetResponse
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userOTPSetReturn;

        public userOTPSetResponse()
        {
        }

        public userOTPSetResponse(int userOTPSetReturn)
        {
            this.userOTPSetReturn = userOTPSetReturn;
        }
    }

	#endregion

	#region userPasswordCreate

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPasswordCreateRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserPasswordCreateCallParms userPasswordCreateCallParms;

        public userPasswordCreateRequest()
        {
        }

        public userPasswordCreateRequest(UserPasswordCreateCallParms userPasswordCreateCallParms)
        {
            this.userPasswordCreateCallParms = userPasswordCreateCallParms;
        }
    }
	#endregion

	#region userPVNCreate

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPVNCreateRequest
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        public UserPVNCreateCallParms userPVNCreateCallParms;

        public userPVNCreateRequest()
        {
        }

        public userPVNCreateRequest(UserPVNCreateCallParms userPVNCreateCallParms)
        {
            this.userPVNCreateCallParms = userPVNCreateCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPVNSetResponse
    {
        public userPVNSetResponse()
        {
        }
    }

	#endregion

	#region userPVNDelete
	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userPVNDeleteRequest
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        public UserPVNDeleteCallParms userPVNDeleteCallParms;

        public userPVNDeleteRequest()
        {
        }

        public userPVNDeleteRequest(UserPVNDeleteCallParms userPVNDeleteCallParms)
        {
            this.userPVNDeleteCallParms = userPVNDeleteCallParms;
        }
    }
	#endregion

	#region userCardCreate

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardCreateRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardCreateCallParms userCardCreateCallParms;

        public userCardCreateRequest()
        {
        }

        public userCardCreateRequest(UserCardCreateCallParms userCardCreateCallParms)
        {
            this.userCardCreateCallParms = userCardCreateCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardCreateResponse
    {
        public userCardCreateResponse()
        {
        }
    }

	#endregion

	#region userCardDelete

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardDeleteResponse
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        public int userCardDeleteReturn;

        public userCardDeleteResponse()
        {
        }

		public userCardDeleteResponse(int userCardDeleteReturn)
        {
            this.userCardDeleteReturn = userCardDeleteReturn;
        }
    }

	#endregion

	#region userCardGet

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardGetResponse
    {
        [MessageBodyMember(Namespace = "urn:entrust.com:ig:adminV8:wsdl", Order = 0)]
        [XmlArrayItemAttribute("item", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = false)]
        public UserCardInfo[] userCardGetReturn;

        public userCardGetResponse()
        {
        }

		public userCardGetResponse(UserCardInfo[] userCardGetReturn)
        {
            this.userCardGetReturn = userCardGetReturn;
        }
    }

	#endregion

	#region userCardSet

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardSetRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardSetCallParms userCardSetCallParms;

        public userCardSetRequest()
        {
        }

        public userCardSetRequest(UserCardSetCallParms userCardSetCallParms)
        {
            this.userCardSetCallParms = userCardSetCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardSetResponse
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public int userCardSetReturn;

        public userCardSetResponse()
        {
        }

        public userCardSetResponse(int userCardSetReturn)
        {
            this.userCardSetReturn = userCardSetReturn;
        }
    }
	#endregion

	#region userCardList

	[MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardListRequest
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardListCallParms userCardListCallParms;

        public userCardListRequest()
        {
        }

        public userCardListRequest(UserCardListCallParms userCardListCallParms)
        {
            this.userCardListCallParms = userCardListCallParms;
        }
    }

    [MessageContract(IsWrapped = false)]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class userCardListResponse
    {
        [MessageBodyMember(Namespace="urn:entrust.com:ig:adminV8:wsdl", Order=0)]
        public UserCardListResult userCardListReturn;

        public userCardListResponse()
        {
        }

        public userCardListResponse(UserCardListResult userCardListReturn)
        {
            this.userCardListReturn = userCardListReturn;
        }
    }
	#endregion
}
