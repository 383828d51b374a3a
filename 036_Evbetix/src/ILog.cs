public interface ILog
{
    void Debug(string message);

    void Error(string message);

    void Fatal(string message);

    void Info(string message);

    void Warn(string message);

    IAppender GetAppender();
}

public interface IAppender
{
    void Append(string message);

    /// <summary>
    /// The method name is kept exactly as spelled because implementers must match it.
    /// </summary>
    void WriteNeweastLogFilePathToTmpFile();
}

public interface ILayout
{
    string Format(Severity severity, string message);
}

public enum Severity
{
    /// <summary>
    /// All messages is logged
    /// </summary>
    All,

    /// <summary>
    /// Debug info
    /// </summary>
    Debug,

    /// <summary>
    /// Info
    /// </summary>
    Info,

    /// <summary>
    /// Warning
    /// </summary>
    Warning,

    /// <summary>
    /// Error
    /// </summary>
    Error,

    /// <summary>
    /// Fatal error
    /// </summary>
    Fatal
}
