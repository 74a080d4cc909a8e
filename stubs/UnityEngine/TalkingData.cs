// Stand-in for the TalkingData analytics SDK (TalkingDataGA, TDGAItem, TDGAMission, TDGAVirtualCurrency): one log line per call.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class TalkingDataGA
{
    /// <summary>
    /// A placeholder id made from the machine name: "TD" and 32 hex digits, the same on every call.
    /// </summary>
    public static string GetDeviceId()
    {
        // This stub hashes the machine name with MD5 in place of the SDK's own device id, so every
        // run on one machine gets the same id.
        byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName));
        string id = "TD" + BitConverter.ToString(hash).Replace("-", "");
        Debug.Log("TalkingDataGA.GetDeviceId " + id);
        return id;
    }

    /// <summary>
    /// Every call in this stub only writes a log line, while the real SDK records the data and
    /// reports it to its analytics service.
    /// </summary>
    public static void OnStart(string appId, string channelId)
    {
        Debug.Log("TalkingDataGA.OnStart " + appId + " " + channelId);
    }

    public static void OnEnd()
    {
        Debug.Log("TalkingDataGA.OnEnd");
    }

    public static void OnKill()
    {
        Debug.Log("TalkingDataGA.OnKill");
    }

    public static void OnEvent(string actionId, Dictionary<string, object> parameters)
    {
        Debug.Log("TalkingDataGA.OnEvent " + actionId + " (" + (parameters == null ? 0 : parameters.Count) + " parameters)");
    }

    public static void SetVerboseLogDisabled()
    {
        Debug.Log("TalkingDataGA.SetVerboseLogDisabled");
    }
}

public class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency)
    {
        Debug.Log("TDGAItem.OnPurchase " + item + " " + itemNumber + " " + priceInVirtualCurrency);
    }

    public static void OnUse(string item, int itemNumber)
    {
        Debug.Log("TDGAItem.OnUse " + item + " " + itemNumber);
    }
}

public class TDGAMission
{
    public static void OnBegin(string missionId)
    {
        Debug.Log("TDGAMission.OnBegin " + missionId);
    }

    public static void OnCompleted(string missionId)
    {
        Debug.Log("TDGAMission.OnCompleted " + missionId);
    }

    public static void OnFailed(string missionId, string cause)
    {
        Debug.Log("TDGAMission.OnFailed " + missionId + " " + cause);
    }
}

public class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType)
    {
        Debug.Log("TDGAVirtualCurrency.OnChargeRequest " + orderId + " " + iapId + " " + currencyAmount + " " + currencyType + " " + virtualCurrencyAmount + " " + paymentType);
    }

    public static void OnChargeSuccess(string orderId)
    {
        Debug.Log("TDGAVirtualCurrency.OnChargeSuccess " + orderId);
    }

    public static void OnReward(double virtualCurrencyAmount, string reason)
    {
        Debug.Log("TDGAVirtualCurrency.OnReward " + virtualCurrencyAmount + " " + reason);
    }
}
