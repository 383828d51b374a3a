/// <summary>
/// Lets an operation pause incoming client requests and resume them afterwards.
/// </summary>
public interface IServiceController
{
    /// <summary>
    /// Deny the client requests temporary until resume it.
    /// </summary>
    void DenyServiceRequests();

    /// <summary>
    /// Reset the normal service.
    /// </summary>
    void AllowServiceRequests();
}

/// <summary>
/// Codes are grouped in hundreds by area; the explicit numbers must not be changed because callers
/// compare them.
/// </summary>
public enum ResultCode
{
    /// <summary>
    /// Unknown Error.
    /// </summary>
    UnknownError = -1,

    /// <summary>
    /// It's Succeeded.
    /// </summary>
    Succeeded = 0,

    /// <summary>
    /// The operation is started succesfully.
    /// </summary>
    Started = 100,

    /// <summary>
    /// The operation is in progress.
    /// </summary>
    InProgress = 110,

    /// <summary>
    /// The request is invalid.
    /// </summary>
    InvalidRequest = 200,

    /// <summary>
    /// Specified operation doesn't exist.
    /// </summary>
    OperationNotExist = 210,

    /// <summary>
    /// Security verification failure.
    /// </summary>
    VerificationFailed = 300,

    /// <summary>
    /// The B1 client upgrade is failed.
    /// </summary>
    B1ClientUpgradeFailed = 400,

    /// <summary>
    /// Failed to install the specified addon.
    /// </summary>
    AddonInstallFailed = 600,

    /// <summary>
    /// Failed to uninstall the specified addon.
    /// </summary>
    AddonUninstallFailed = 700,
}
