/// <summary>
/// One row of the channel table. Fields are filled by matching header names, so renaming a field
/// drops its column.
/// </summary>
public class AppChannelConfig : AppConfigBase
{
    public string ID;
    public string name;
    public string appIcon;
    public bool has_splash;
    public int androidsdk;
    public int refChannelSdkId;
    public string appName;
    public string packageName;
    public string topon_app_id;
    public string topon_app_key;
    public string wx_app_id;
    public string wx_app_secret;
    public string gvoice_app_id;
    public string gvoice_app_secret;
    public string shu_meng_apiKey;
    public string alipay_app_id;
    public string qiyu_app_id;
    public string union_app_id;
    public string zhuzuo;
    public string yuewangwen;
    public bool open_ad;

    public override string GetID()
    {
        return ID;
    }

    public override void ReadSuccess()
    {
        // Turns "$$" back into line breaks, since a CSV cell cannot hold one. An empty cell leaves
        // zhuzuo null, which becomes "".
        zhuzuo = zhuzuo == null ? "" : zhuzuo.Replace("$$", "\n");
    }
}
