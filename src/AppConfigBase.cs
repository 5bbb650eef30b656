public abstract class AppConfigBase
{
    /// <summary>
    /// Key the row is stored under. A later row with the same key is dropped.
    /// </summary>
    public abstract string GetID();

    /// <summary>
    /// Runs after every column of the row has been set.
    /// </summary>
    public abstract void ReadSuccess();
}

/// <summary>
/// Called once a registered table has been read.
/// </summary>
public delegate void OnAppReadSuccess();
