/*
 * Tests the UI-side managers through Lua scripts and direct calls. It covers WindowManager's panel
 * stack, message boxes and loading flag, and ResourceManager's bundle loading with dependencies
 * and variants. It also covers cached animations, notices, toasts, tips, a switch button and the
 * timer. Bundle fakes asset bundles as zip files written into the run's data folder. The tests
 * advance the game with RunUntil or single PlayerLoop frames, because destruction and several
 * callbacks only take effect on a later frame.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using com.pelneno.manager;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScreensTests
{
    /// <summary>Writes an asset bundle (a zip of assets by name) into the run's data folder.</summary>
    static void Bundle(ClientRun run, string name, params string[] entries)
    {
        // A fresh run root may not have a data folder yet.
        Directory.CreateDirectory(run.Root + "/data");
        using (ZipArchive zip = ZipFile.Open(run.Root + "/data/" + name, ZipArchiveMode.Create))
        {
            for (int i = 0; i < entries.Length; i += 2)
            {
                using (StreamWriter w = new StreamWriter(zip.CreateEntry(entries[i]).Open())) w.Write(entries[i + 1]);
            }
        }
    }

    /// <summary>
    /// Reads the Text of each direct child in transform order.
    /// </summary>
    static string[] Texts(GameObject parent)
    {
        List<string> texts = new List<string>();
        foreach (Transform child in parent.transform) texts.Add(child.GetComponent<Text>().text);
        return texts.ToArray();
    }

    [Fact]
    public void ALuaScriptOpensFindsAndClosesPanelsAndAnswersAMessageBox()
    {
        // close() answers the box with 1, pops Lobby by name and then the top panel, ends loading,
        // and reports whether either panel is still in the stack.
        using (ClientRun run = new ClientRun(@"
            wm = App.instance.windowMgr
            wm:CreatePanelCallLua('wm_ui', 'Lobby', function(panel) lobby = panel end)
            wm:CreatePanel('wm_ui', 'Shop', false, 2)
            box = wm:MsgBox('Quit?', function(ret) answer = ret end, 1)
            wm:BeginLoading('loading')
            function close()
                box:GetComponent(App.GetClassType().Assembly:GetType('WindowMsgBox')):Close(1)
                wm:DestroyPanelByName('Lobby')
                wm:DestroyCurrentPanel()
                wm:EndLoading()
                return wm:Contains('Lobby') or wm:Contains('2')
            end"))
        {
            Bundle(run, "wm_ui", "Lobby.prefab", "", "Shop.prefab", "");
            WindowManager wm = run.App.windowMgr;
            Assert.True(run.RunUntil(() => wm.Contains("2")));
            // Shop was created with 2 as its last argument and is found under the name 2, so that
            // argument names the panel in the stack, while Lobby keeps its prefab name.
            Assert.Equal(new string[] { "Lobby", "2" }, new string[] { ((GameObject)run.Lua("lobby")).name, wm.GetCurrentPanel().name });
            // New panels are parented under the scene's Canvas.
            Assert.Same(GameObject.Find("Canvas").transform, wm.GetCurrentPanel().transform.parent);
            Assert.False(wm.m_isEndLoading);
            // close() returns false because neither Lobby nor 2 is left in the stack.
            Assert.Equal(false, run.Lua("close()"));
            // One frame lets the deferred destroys and the box's answer take effect.
            PlayerLoop.RunFrame();
            // Closing the box with 1 comes back to the Lua callback as MsgBoxReturn.Cancel.
            Assert.Equal(MsgBoxReturn.Cancel, run.Lua("answer"));
            Assert.Null(GameObject.Find("MsgBox"));
            Assert.Null(wm.GetCurrentPanel());
            Assert.True(wm.m_isEndLoading);
        }
    }

    [Fact]
    public void PanelsStackByNameAndDestroyingGoesFromTheTop()
    {
        using (ClientRun run = new ClientRun(""))
        {
            WindowManager wm = run.App.windowMgr;
            run.RunUntil(() => run.App.isLoading);
            // Two panels share the name a, so name lookups have to pick one of them.
            GameObject[] panels = { new GameObject("a"), new GameObject("b"), new GameObject("a"), new GameObject("c") };
            foreach (GameObject panel in panels) wm.AddPanel(panel, panel.name);
            // Removes the topmost a, which is panels[2], and leaves c on top.
            wm.DestroyPanelByName("a");
            Assert.Same(panels[3], wm.GetCurrentPanel());
            // Pops c and b above the nearest a and stops at panels[0], which stays current.
            wm.DestroyPanelTo("a");
            Assert.Same(panels[0], wm.GetCurrentPanel());
            // A name that is not in the stack destroys nothing; panels[0] is still alive after the
            // frame.
            wm.DestroyPanelTo("x");
            PlayerLoop.RunFrame();
            // A Unity object converts to false once it has been destroyed, so this reads which
            // panels survived: only panels[0].
            Assert.Equal(new bool[] { true, false, false, false }, System.Array.ConvertAll(panels, p => (bool)p));
            // Opening a window removes the remaining panel from the stack and destroys it, as the
            // next assertion checks after a frame.
            GameObject window = wm.NewWindow("Game");
            PlayerLoop.RunFrame();
            Assert.False(wm.Contains("a") || panels[0]);
            Assert.Same(window, wm.GetCurrentWindow());
        }
    }

    [Fact]
    public void ALuaScriptLoadsAssetsWithTheirDependenciesAndVariantsAndUnloadsThem()
    {
        // load() sets the hd variant before loading, so rm_skin resolves to rm_skin.hd; the
        // trailing x is passed through to the asset callback as its param.
        using (ClientRun run = new ClientRun(@"
            RM = com.pelneno.manager.ResourceManager
            rsc = App.instance.rscMgr
            manifest = RM.Initialize('rm_manifest')
            function load()
                RM.Variants = {'hd'}
                rsc:LoadAsset('rm_ui', 'hello', function(asset, param) text, p = asset.text, param end, 'x')
                rsc:LoadAssetSprite('rm_skin', 'bg', function(sprite) skin = sprite end)
                return true
            end"))
        {
            // The fake manifest lists each bundle with its dependencies after the colon: rm_ui
            // needs rm_common, and rm_skin comes in hd and sd variants.
            Bundle(run, "rm_manifest", "AssetBundleManifest", "rm_ui: rm_common\nrm_skin.hd:\nrm_skin.sd:\n");
            Bundle(run, "rm_ui", "hello.txt", "hello");
            Bundle(run, "rm_common", "font.ttf", "");
            Bundle(run, "rm_skin.hd", "bg.png", "");
            string error;
            try
            {
                // The manifest is loaded at startup by RM.Initialize in the script; load() runs
                // only after that, so the dependency and variant lookups can use it.
                Assert.True(run.RunUntil(() => ResourceManager.GetLoadedAssetBundle("rm_manifest", out error) != null));
                run.Lua("load()");
                Assert.True(run.RunUntil(() => run.Lua("skin") != null && run.Lua("text") != null));
                Assert.Equal(new object[] { "hello", "x" }, new object[] { run.Lua("text"), run.Lua("p") });
                Assert.NotNull(ResourceManager.GetLoadedAssetBundle("rm_skin.hd", out error));
                // Loading rm_ui also loaded its dependency, rm_common.
                Assert.NotNull(ResourceManager.GetLoadedAssetBundle("rm_common", out error));
                ResourceManager.UnloadAssetBundle("rm_ui");
                // Unloading rm_ui takes its dependency rm_common with it, and the failed lookup
                // fills error with a message.
                Assert.Null(ResourceManager.GetLoadedAssetBundle("rm_common", out error));
                Assert.Equal("rm_common is not loaded", error);
            }
            finally
            {
                // Variants is static, so it is reset here for the other tests whatever the
                // outcome.
                ResourceManager.Variants = new string[0];
            }
        }
    }

    [Fact]
    public void ALuaScriptPlaysACachedAnimationUnderTheChosenParentAndIsCalledBackWhenItEnds()
    {
        // The plays run inside the bundle-loaded callback, so the Boom prefab is already cached;
        // SelectParent sets where played objects are placed.
        using (ClientRun run = new ClientRun(@"
            anim = App.instance.animationSystem
            anim:LoadAsstBundleLua('an_fx', function()
                anim:SelectParent('Canvas')
                anim:PlayFromCache('an_fx', 'Boom', function(go) played = go end)
                anim:PlayFromCacheCallBack('an_fx', 'Boom', function() ended = true end)
            end)"))
        {
            Bundle(run, "an_fx", "Boom.prefab", "");
            Assert.True(run.RunUntil(() => run.Lua("played") != null));
            GameObject played = (GameObject)run.Lua("played");
            Assert.Equal("Canvas", played.transform.parent.name);
            // Equals is used so that while ended is still nil the check simply fails instead of
            // throwing on a cast.
            Assert.True(run.RunUntil(() => Equals(run.Lua("ended"), true)));
            // The animation object is still alive after its end callback; only DestroyAllAnimation
            // removes it, one frame later.
            Assert.True(played);
            run.App.animationSystem.DestroyAllAnimation();
            PlayerLoop.RunFrame();
            Assert.False(played);
        }
    }

    [Fact]
    public void ALuaScriptAddsNoticesAToastAndATipAndTogglesASwitch()
    {
        // The toast time is cut to 0.1 so the toast expires during the test, and the tip reads
        // notice.txt from the data folder. The Knob callback places the knob at x 10 and clicks
        // the switch, which turns it off.
        using (ClientRun run = new ClientRun(@"
            NoticeSystem.instance:Add('one')
            NoticeSystem.instance:Add('two')
            PopupMessage.instance.m_time = 0.1
            PopupMessage.instance:Add('toast')
            tip = LoadingSystem.instance.noticel
            tip.url = 'file://' .. Util.DataPath .. '/notice.txt'
            LoadingSystem.instance:SetTipActive(true)
            wm = App.instance.windowMgr
            switch = wm:NewWindow('Settings'):AddComponent(SwitchButton.GetClassType())
            switch:SetCallBackFunc(function(on) switched = on end)
            wm:CreatePanelCallLua('sw_ui', 'On', function(panel) switch.m_bgOn = panel end)
            wm:CreatePanelCallLua('sw_ui', 'Knob', function(panel)
                switch.m_SwitchGO = panel
                panel.transform.localPosition = {x = 10, y = 0, z = 0}
                switch:OnPointerClick(nil)
            end)"))
        {
            Bundle(run, "sw_ui", "On.prefab", "", "Knob.prefab", "");
            // The tips in the file are separated by &, and ChangeTip later shows one of them.
            File.WriteAllText(run.Root + "/data/notice.txt", "tip a&tip b");
            NoticeSystem notices = NoticeSystem.instance;
            Assert.True(run.RunUntil(() => Equals(run.Lua("switched"), false)));
            // Turning the switch off hides its on background.
            Assert.False(((GameObject)run.Lua("switch.m_bgOn")).activeSelf);
            Image toast = PopupMessage.instance.GetComponentsInChildren<Image>()[0];
            Assert.Equal("toast", toast.GetComponentsInChildren<Text>()[0].text);
            // While the notices are showing, the bar sits at 0, -108, 0; once they have finished
            // it moves to 0, 100, 0.
            Assert.Equal(new Vector3(0, -108, 0), notices.GetComponent<RectTransform>().anchoredPosition3D);

            Assert.True(run.RunUntil(() => Texts(notices.MoreTextGrid).Length == 2));
            // The history grid lists the newest notice first.
            Assert.Equal(new string[] { "two", "one" }, Texts(notices.MoreTextGrid));
            // The toast object has been destroyed after its 0.1 time, while PopupMessage itself
            // remains.
            Assert.False(toast);
            Assert.True(PopupMessage.instance);
            // The click moved the knob from x 10 to x -10.
            Assert.Equal(-10f, ((GameObject)run.Lua("switch.m_SwitchGO")).transform.localPosition.x);
            // The fetched tip text is cached in PlayerPrefs under NoticelUIMsg.
            Assert.Equal("tip a&tip b", PlayerPrefs.GetString("NoticelUIMsg"));
            LoadingSystem.instance.ChangeTip();
            Assert.Contains(LoadingSystem.instance.noticel.label.text, new string[] { "tip a", "tip b" });
            PlayerLoop.RunFrame();
            Assert.Equal(new Vector3(0, 100, 0), notices.GetComponent<RectTransform>().anchoredPosition3D);
        }
    }

    [Fact]
    public void NoticesStartOneAFrameWhenThereIsRoomAndTheHistoryKeepsTheLastSix()
    {
        using (ClientRun run = new ClientRun(""))
        {
            run.RunUntil(() => run.App.isLoading);
            NoticeSystem notices = NoticeSystem.instance;
            GameObject box = notices.transform.Find("text box").gameObject;
            notices.Add("abc");
            notices.Add("d");
            notices.Add("e");
            PlayerLoop.RunFrame();
            PlayerLoop.RunFrame();
            // After two frames only abc is showing; d and e wait until there is room and then each
            // starts on its own frame.
            Assert.Equal(new string[] { "abc" }, Texts(box));
            Assert.True(run.RunUntil(() => Texts(box).Length == 2));
            PlayerLoop.RunFrame();
            Assert.Equal(new string[] { "abc", "d", "e" }, Texts(box));
            notices.SetHoldNoticeCount(0);
            notices.AddHistoryNotice("h0");
            // With the history capped at six, adding h1 to h7 keeps only the newest six, newest
            // first, so h0 and h1 are gone.
            notices.SetHoldNoticeCount(6);
            for (int i = 1; i <= 7; i++) notices.AddHistoryNotice("h" + i);
            PlayerLoop.RunFrame();
            Assert.Equal(new string[] { "h7", "h6", "h5", "h4", "h3", "h2" }, Texts(notices.MoreTextGrid));
        }
    }

    [Fact]
    public void AFailedTipRefreshKeepsTheCachedTips()
    {
        using (ClientRun run = new ClientRun(@"
            LoadingSystem.instance.noticel.url = 'file://' .. Util.DataPath .. '/missing.txt'
            LoadingSystem.instance:SetTipActive(true)"))
        {
            // The cached tip is set before the first frame; the missing file makes the refresh
            // fail, and both the cache and the label keep the old text.
            PlayerPrefs.SetString("NoticelUIMsg", "old tip");
            NoticelUILabel tip = LoadingSystem.instance.noticel;
            // Waits for the request to finish, then runs one more frame for its result to be
            // handled.
            Assert.True(run.RunUntil(() => tip.www != null && tip.www.isDone));
            PlayerLoop.RunFrame();
            Assert.Equal("old tip", PlayerPrefs.GetString("NoticelUIMsg"));
            Assert.Equal("old tip", tip.label.text);
        }
    }

    [Fact]
    public void TimersAddedFromLuaFireEachPeriodAndARemovedOneNoLongerFiresEvenWhenReAddedOrAddingInItsCallback()
    {
        // Trigger 1 removes itself in its own callback and adds trigger 3 there. The first round
        // gives a then b, with 3 not yet firing. Re-adding id 2 gives B, and 3 gives c on the next
        // frame. After 3 is removed only B fires, so fired ends as abBcB.
        using (ClientRun run = new ClientRun(@"
            t, fired = App.instance.timer, ''
            function add(id, s) t:AddTriggerEx(id, 0, function(elapse) fired = fired .. s end) end
            add(0, 'z')
            t:AddTriggerEx(1, 0, function() fired = fired .. 'a'; t:RemoveTriggerEx(1); add(3, 'c') end)
            add(2, 'b')"))
        {
            Assert.True(run.RunUntil(() => "ab".Equals(run.Lua("fired"))));
            run.App.m_uluaMgr.DoString("t:RemoveTriggerEx(2) add(2, 'B')");
            PlayerLoop.RunFrame();
            run.App.m_uluaMgr.DoString("t:RemoveTriggerEx(3)");
            PlayerLoop.RunFrame();
            Assert.Equal("abBcB", run.Lua("fired"));
            Assert.Equal("App", run.Lua("App.instance.gameObject.name"));
        }
    }
}
