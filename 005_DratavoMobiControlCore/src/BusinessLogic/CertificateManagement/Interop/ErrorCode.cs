namespace Dratavo.MobiControl.Core.BusinessLogic.CertificateManagement.Interop
{
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Serializable()]
    [GeneratedCode("svcutil", "4.0.30319.1")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:entrust.com:ig:adminV8:wsdl")]
    public enum ErrorCode {
        
        /// <remarks/>
        USER_NOT_EXIST,
        
        /// <remarks/>
        USER_EXIST,
        
        /// <remarks/>
        USERNAME_NOT_UNIQUE,
        
        /// <remarks/>
        CARD_NOT_EXIST,
        
        /// <remarks/>
        CARD_EXIST,
        
        /// <remarks/>
        PIN_NOT_EXIST,
        
        /// <remarks/>
        PIN_EXIST,
        
        /// <remarks/>
        PVN_CHANGE_REQUIRED,
        
        /// <remarks/>
        PVN_INVALID,
        
        /// <remarks/>
        TOKEN_NOT_EXIST,
        
        /// <remarks/>
        TOKEN_EXIST,
        
        /// <remarks/>
        OBJECT_NOT_EXIST,
        
        /// <remarks/>
        OBJECT_EXIST,
        
        /// <remarks/>
        INVALID_CARD_STATE,
        
        /// <remarks/>
        INVALID_TOKEN_STATE,
        
        /// <remarks/>
        INVALID_ARGUMENT,
        
        /// <remarks/>
        CHALLENGE_NOT_EXIST,
        
        /// <remarks/>
        INVALID_RESPONSE,
        
        /// <remarks/>
        NOT_LOGGED_IN,
        
        /// <remarks/>
        INVALID_USERID_PASSWORD,
        
        /// <remarks/>
        ADMIN_LOCKED,
        
        /// <remarks/>
        PASSWORD_CHANGE_REQUIRED,
        
        /// <remarks/>
        SESSION_EXPIRED,
        
        /// <remarks/>
        ADMIN_INACTIVE,
        
        /// <remarks/>
        REPOSITORY_ACCOUNT_DISABLED,
        
        /// <remarks/>
        REPOSITORY_ACCOUNT_EXPIRED,
        
        /// <remarks/>
        LOGIN_FAILED_ADMIN_LOCKED,
        
        /// <remarks/>
        MISC,
        
        /// <remarks/>
        NOT_PERMITTED,
        
        /// <remarks/>
        INVALID_LICENSE,
        
        /// <remarks/>
        NOT_SUPPORTED,
        
        /// <remarks/>
        USER_LOCKED,
        
        /// <remarks/>
        AUTH_FAILED_USER_LOCKED,
        
        /// <remarks/>
        OTP_EXPIRED,
        
        /// <remarks/>
        FEDERATION_EXIST,
        
        /// <remarks/>
        FUTURE_ERROR,
    }
}
