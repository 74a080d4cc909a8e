using UnityEngine;
using UnityEngine.Advertisements;
using LuaInterface;

/// <summary>
/// Video ads for Lua (App.API_Advertisement): Lua sets gameId, calls Init, then shows an ad and is
/// told how the show ended by its function, with the result's name ("Finished", "Skipped", "Failed").
/// </summary>
public class API_Advertisement : MonoBehaviour
{
    public string gameId;
    public LuaFunction FuncCallBack;

    public void Init()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize(gameId);
        }
    }

    public void ShowAd(LuaFunction func)
    {
        ShowRewardedAd(null, func);
    }

    /// <summary>
    /// A null placement shows the default one.
    /// </summary>
    public void ShowRewardedAd(string placement, LuaFunction func)
    {
        FuncCallBack = func;
        ShowOptions options = new ShowOptions();
        options.resultCallback = OnShowResult;
        Advertisement.Show(placement, options);
    }

    public bool IsSupported()
    {
        return Advertisement.isSupported;
    }

    public bool IsInitialized()
    {
        return Advertisement.isInitialized;
    }

    public bool AdIsReady()
    {
        return Advertisement.IsReady(null);
    }

    public bool RewardedAdIsReady(string placement)
    {
        return Advertisement.IsReady(placement);
    }

    void OnShowResult(ShowResult result)
    {
        Debug.Log("Ad show result: " + result);
        if (FuncCallBack != null)
        {
            FuncCallBack.Call(result.ToString());
        }
    }
}
