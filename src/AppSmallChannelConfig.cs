/// <summary>
/// A config row keyed by its integer ID as text; it needs no post-processing after reading.
/// </summary>
public class AppSmallChannelConfig : AppConfigBase
{
    public int ID;
    public string name;
    public bool open_apprentice;
    public bool open_charge;
    public bool open_ci_liu;
    public bool open_api;
    public bool has_yww;

    public override string GetID() {
        return ID.ToString();
    }

    public override void ReadSuccess()
    {
    }
}
