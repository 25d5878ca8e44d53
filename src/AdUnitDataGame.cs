using UnityEngine;
using YPlugins.Common;

public class AdUnitDataGame : AdUnitData
{
    [SerializeField]
    string _urlSite;
    [SerializeField]
    string _urlMoreGames;

    public override string GetUrlSite()
    {
        return _urlSite;
    }

    public override string GetUrlRate()
    {
        return "market://details?id=" + GetStoreIdentifier();
    }

    public override string GetUrlMoreGames()
    {
        return _urlMoreGames;
    }
}
