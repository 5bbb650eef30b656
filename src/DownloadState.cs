/// <summary>
/// Declares two enumerations of named states: download and unzip stages, and update outcomes.
/// </summary>
public enum DownloadState
{
    Downloading,
    DownloadSucceed,
    DownloadFailed,
    NotEnoughSpace,
    Unzipping,
    UnzipSucceed,
    UnzipFailed,
    DONE,
}

public enum HOT_UPDATE_STATE
{
    NOT_FIND,
    DOWNLOADING,
    ERROR,
    DONT_NEED,
    SUCCESS,
}
