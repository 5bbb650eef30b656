/// <summary>
/// Where an ad is in its life. A class with one instance per state, so that Lua holds and compares it as
/// an object (the wraps pass it as one).
/// </summary>
public sealed class AdState
{
    public static readonly AdState None = new AdState("None");
    public static readonly AdState Loading = new AdState("Loading");
    public static readonly AdState Loaded = new AdState("Loaded");
    public static readonly AdState LoadFailed = new AdState("LoadFailed");
    public static readonly AdState Showing = new AdState("Showing");
    public static readonly AdState Closed = new AdState("Closed");

    private readonly string mName;

    private AdState(string name)
    {
        mName = name;
    }

    public override string ToString()
    {
        return mName;
    }
}
