/*
 * Tests the Lua startup and binding layer. The main script passed to ClientRun runs at start and
 * can reach bound C# classes. A bad call surfaces as a Lua error that pcall catches. Objects
 * pushed to Lua keep their identity. A Lua callback is removed when the same function is passed
 * back.
 */
using System.Collections.Generic;
using Xunit;

public class StartTests
{
    [Fact]
    public void TheStartRunsTheLuaMainFileThatReachesBoundClasses()
    {
        using (ClientRun run = new ClientRun(@"
            net = App.instance.cltNet
            api = GuanDanAgm.ClientApi.Instance
            appName = com.pelneno.manager.Const.AppName"))
        {
            Assert.True(run.RunUntil(() => run.App.isLoading));
            // Assert.Same shows that the binding hands back the same object, not a copy.
            Assert.Same(run.App.cltNet, run.Lua("net"));
            Assert.Same(GuanDanAgm.ClientApi.Instance, run.Lua("api"));
            Assert.Equal(com.pelneno.manager.Const.AppName, run.Lua("appName"));
        }
    }

    [Fact]
    public void AWrongCallComesBackAsALuaErrorThatPcallCatches()
    {
        // Search(1) is the wrong call; collectgarbage and a later bound call follow the caught
        // error, and that call must still give a result.
        using (ClientRun run = new ClientRun(@"
            ok, msg = pcall(function() return GuanDanAgm.ClientApi.Instance:Search(1) end)
            collectgarbage()
            after = GuanDanAgm.ClientApi.Instance:GetCardCount(1)"))
        {
            run.RunUntil(() => run.App.isLoading);
            Assert.Equal(false, run.Lua("ok"));
            Assert.Contains("Search", (string)run.Lua("msg"));
            // Lua numbers come back as double, so 0 is compared as 0.0.
            Assert.Equal(0.0, run.Lua("after"));
        }
    }

    [Fact]
    public void AnObjectPushedToLuaComesBackAsItself()
    {
        using (ClientRun run = new ClientRun(@"
            hand = GuanDanAgm.CardResult.New().normalCards
            hand:Add(0x15)
            seq = GuanDanAgm.CardSeq.New(GuanDanAgm.CardPatternEnum.DanPai, hand)"))
        {
            run.RunUntil(() => run.App.isLoading);
            GuanDanAgm.CardSeq seq = (GuanDanAgm.CardSeq)run.Lua("seq");
            // Passing hand into CardSeq.New keeps the very same list object as listCards.
            Assert.Same(run.Lua("hand"), seq.listCards);
            Assert.Equal(new List<int> { 0x15 }, seq.listCards);
        }
    }

    [Fact]
    public void ALuaCallbackIsRemovedByAnEqualReference()
    {
        using (ClientRun run = new ClientRun(@"
            net = App.instance.cltNet
            net:Init(true)
            function onMsg(buffer) end
            net:AddLuaCallback('Protocol.LuaTest', onMsg)
            net:AddLuaCallback('Protocol.NewTest', onMsg)
            net:RemoveLuaCallback('Protocol.LuaTest', onMsg)"))
        {
            run.RunUntil(() => run.App.isLoading);
            Dictionary<uint, NetSystem.MsgReg> regs = run.App.cltNet.m_msgRegs;
            // Removing with onMsg clears only the LuaTest entry; the NewTest entry registered with
            // the same function stays.
            Assert.False(regs.ContainsKey(NetSystem.HashMsgIdByFullMsgName("Protocol.LuaTest")));
            Assert.True(regs.ContainsKey(NetSystem.HashMsgIdByFullMsgName("Protocol.NewTest")));
        }
    }
}
