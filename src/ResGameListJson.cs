/*
 * Serializable shapes for game resource lists. One shape gives a channel's games, each naming its
 * resource lists. The other gives a version's games, each listing file paths with their md5
 * values. Collections and most strings start empty rather than null.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class ResGameAll
{
    public int channel;
    public string platform;
    public string server = string.Empty;
    public List<ResGameAllItem> games = new List<ResGameAllItem>();
}

[Serializable]
public class ResGameAllItem
{
    public string name = string.Empty;
    public string id = string.Empty;
    public List<string> res_list = new List<string>();
}

[Serializable]
public class ResListJson
{
    public string version = string.Empty;
    public string modify_time = string.Empty;
    public List<ResListGameItem> games = new List<ResListGameItem>();
}

[Serializable]
public class ResListGameItem
{
    public string name = string.Empty;
    public List<ResItem> res_list = new List<ResItem>();
}

[Serializable]
public class ResItem
{
    public string path = string.Empty;
    public string md5 = string.Empty;
}
