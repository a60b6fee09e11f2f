/*
 * Numeric error codes grouped by area: template errors 1-2, SMTP 10-20, mobile access 30-35, AMS
 * 40-41, server API 50-60, visitor 70-78, bulk delete 100-105, person 170-176 and configuration
 * 201.
 */
namespace Ixdalin.Ace.CredentialManagement.Contracts;

public enum ErrorCode
{
    /// <summary>
    /// Value 0, so an unset ErrorCode reads as NoError.
    /// </summary>
    NoError = 0,

    #region Email(Smtp) Template Error

    EmailTemplateIncorrect = 1,

    TemplatePlaceholderIncorrect = 2,

    #endregion Email(Smtp) Template Error

    #region Smtp Server Error

    SmtpIncorrect = 10,

    NoSuchHostKnown = 11,

    AuthenticationInvalidCredentials = 12,

    EstablishSSLorTLSConnection = 13,

    SmtpProtocolIncorrect = 14,

    NotSupportAthentification = 15,

    InvalidAddress = 16,

    SocketTimeOut = 17,

    SocketGeneralException = 18,

    ConnectionRefused = 19,

    NotHavePermissionAsSender = 20,

    #endregion Smtp Server Error

    #region Mobile access

    InviteLinkIncorrect = 30,

    ErrorInviteToken = 31,

    MobileAccessBackendUnavailable = 32,

    MobileBackendNotConfigured = 33,

    ErrorLicenseMobile = 34,

    ErrorLicenseMaxLicense = 35,

    #endregion Mobile access

    #region AMS

    AceApiError = 40,

    AceApiVisitorIdNotFound = 41,

    #endregion AMS

    #region Server API Error

    GeneralException = 50, //- Exception ---
    ArgumentIsNull = 51,
    ItemNotFound = 52,

    SendEmailError = 53,

    AnError = 54,
    ErrorLicense = 55,
    ErrorLogAccess = 56,
    ErrorGeneral = 57,
    Unauthorized = 58,
    AccessDenied = 59,
    
    ConcurrentDataChange = 60,

    #endregion Server API Error

    #region Visitor

    CardNotFound = 72,
    CardAlreadyWasDeassigned = 73,
    
    AMS_NOT_AssignmentCards = 75,
    
    /// <summary>
    /// Declared out of numeric order after 72-75; each value is set explicitly, so the order of the
    /// lines does not matter.
    /// </summary>
    VisitorHasBeenDeleted = 70,
    TwoActiveVisit = 71,
    AMSVisitorNotFound = 74,
    DuplicateVisit = 76,
    ErrorHostWithoutPerson = 77,
    ErrorHostWithoutCard = 78,

    #endregion

    #region Person

    PersonHasBeenDeleted = 170,
    PersonNotFound = 171,
    AMSPersonNotFound = 174,
    PersonCanNotAddToBlacklist = 176,

    #endregion

    #region Special

    #endregion

    #region Id Management Configuration
    
    PinInvalid = 201,

    #endregion

    #region BulkDelete

    /// <summary>
    /// Follows the 201 block in the source, but the numbering puts it between the visitor and
    /// person ranges.
    /// </summary>
    FileNotUploaded = 100,
    BulkDeleteNotFound = 101,
    /// <summary>
    /// Success and warning outcomes also live in this enum, so a nonzero code does not always mean
    /// failure.
    /// </summary>
    BulkDeleteSuccessful = 102,
    BulkDeleteWarning = 103,
    BulkDeleteUnable = 104,
    FileCanNotBeEmpty = 105

    #endregion
}
