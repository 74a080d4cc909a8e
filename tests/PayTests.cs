/*
 * Tests the payment, share and ad paths that Lua drives when no payment SDK answers. A purchase
 * started from Lua ends reported failed and cancelled. Success messages sent to the App object
 * reach Lua as a new order and then as that order's payment. PayLua installs Lua callbacks that
 * store each result in a global, which the assertions read back.
 */
using System;
using System.IO;
using com.pelneno.manager;
using UnityEngine;
using Xunit;

public class PayTests
{
    /// <summary>
    /// The first pay callback is nil; the others record the new order, the cancelled key, and the
    /// paid key and order.
    /// </summary>
    const string PayLua = @"
        pay = App.instance.bmobPay
        App.instance:SetLuaFuncs(function(ok, msg) payOk, payMsg = ok, msg end)
        pay:SetLuaFuncs(nil, function(key, order) newOrder = order end,
            function(key, order) cancelled = key end, function(key, order) paidKey, paidOrder = key, order end)";

    [Fact]
    public void APaymentFromLuaStaysUnpaidAndIsReportedFailed()
    {
        using (ClientRun run = new ClientRun(PayLua + @"
            pay:GetBuyKey('k1', 'Gold', 6, '600 gold')
            pay:AndroidAlipayPay('order', 'sign', function(r) alipayStatus = com.pelneno.manager.AlipayResult.New(r):GetResultStatus() end)"))
        {
            // Both the App-level result and the Alipay callback must have arrived before anything
            // is asserted.
            Assert.True(run.RunUntil(() => run.Lua("payMsg") != null && run.Lua("alipayStatus") != null));
            Assert.Equal(false, run.Lua("payOk"));
            Assert.Equal("k1", run.Lua("cancelled"));
            Assert.Equal("4000", run.Lua("alipayStatus"));

            // The check of a pending order does not pass either: the order is cancelled.
            run.App.bmobPay.SetUnfinishedOrder("k2", "o2");
            // Works on the k2/o2 order set just before it; cancelled turning to k2 while paidOrder
            // stays nil shows that the order was cancelled rather than paid.
            run.App.bmobPay.CheckByOrderNum();
            Assert.True(run.RunUntil(() => "k2".Equals(run.Lua("cancelled"))));
            Assert.Null(run.Lua("paidOrder"));
        }
    }

    [Fact]
    public void ThePaySdksSuccessMessagesToAppReachLuaAsANewOrderAndThenAsItsPayment()
    {
        using (ClientRun run = new ClientRun(PayLua))
        {
            Assert.True(run.RunUntil(() => run.Lua("pay") != null));
            // strKey is set by hand because no GetBuyKey call comes before these messages;
            // OnCheckByOrderNumSuccess reports it back as paidKey.
            run.App.bmobPay.strKey = "k1";
            // SendMessage calls the named method on the App object's components directly, standing
            // in for the SDK; the order number reaches both the App callback and the new-order
            // callback.
            run.App.gameObject.SendMessage("OnPaySuccess", "o1");
            Assert.Equal(new object[] { true, "o1", "o1" }, new object[] { run.Lua("payOk"), run.Lua("payMsg"), run.Lua("newOrder") });
            run.App.gameObject.SendMessage("OnCheckByOrderNumSuccess", "SUCCESS");
            Assert.Equal(new object[] { "k1", "o1" }, new object[] { run.Lua("paidKey"), run.Lua("paidOrder") });
        }
    }

    [Fact]
    public void AnAlipayResultIsReadIntoItsPartsAndAnEmptyOneIntoEmptyParts()
    {
        // Each part is taken from between the braces after its key, so the result part keeps its
        // inner quotes and ampersand intact.
        string full = "resultStatus={9000};memo={ok};result={partner=\"2088\"&success=\"true\"}";
        AlipayResult r = new AlipayResult(full);
        Assert.Equal("9000", r.GetResultStatus());
        Assert.Equal("ok", r.GetMemo());
        Assert.Equal("partner=\"2088\"&success=\"true\"", r.GetResult());
        Assert.Equal(full, r.ToString());

        AlipayResult empty = new AlipayResult("");
        Assert.Equal("", empty.GetResultStatus() + empty.GetMemo() + empty.GetResult());
    }

    [Fact]
    public void AShareAndAnAdFromLuaTellTheirCallbacksTheyWereNotDone()
    {
        // Console output is captured because the share result shows only in the log; finally
        // restores the writer so later tests write to the real console.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try
        {
            using (ClientRun run = new ClientRun(@"
                App.instance.socialMgr:ShareWithScreenShot('http://127.0.0.1/share', 'come and play')
                App.instance.API_Advertisement:ShowAd(function(result) adResult = result end)"))
            {
                Assert.True(run.RunUntil(() => run.Lua("adResult") != null && log.ToString().Contains("Share answers")));
                Assert.Equal("Failed", run.Lua("adResult"));
                Assert.Contains("Share answers WEIXIN -1", log.ToString());
                // The share also leaves a screenshot under persistentDataPath, with this exact
                // file name.
                Assert.True(File.Exists(Application.persistentDataPath + "/Sceenshot.png"));
            }
        }
        finally
        {
            Console.SetOut(console);
        }
    }
}
