/*
 * Tests startup configuration and content updating against a small HTTP server on this machine.
 * The local config names a remote one, and a game is downloaded from its files list. Version files
 * bring the data path up to date, and texts are read from a bundle. The stale-file checks count
 * and fetch only files inside the data path. WebRoot serves the Files map and records each path
 * requested, so tests can tell how often a file was fetched.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using Xunit;

public class UpdateTests
{
    /// <summary>
    /// Every WebRoot server and every config URL in these tests uses this fixed loopback address.
    /// </summary>
    const string Url = "http://127.0.0.1:38095";

    /// <summary>A web server on this machine serving Files by path; Asked lists the paths asked for.</summary>
    sealed class WebRoot : IDisposable
    {
        public readonly Dictionary<string, string> Files = new Dictionary<string, string>();
        public readonly List<string> Asked = new List<string>();
        readonly HttpListener m_listener = new HttpListener();

        public WebRoot()
        {
            m_listener.Prefixes.Add(Url + "/");
            m_listener.Start();
            // Requests are served on a background thread, so a server left blocked in GetContext
            // does not keep the test process alive.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            try
            {
                while (true)
                {
                    // GetContext blocks until a request arrives; once Dispose closes the listener
                    // it throws, and the catch ends the loop quietly.
                    HttpListenerContext c = m_listener.GetContext();
                    string path = c.Request.Url.AbsolutePath, text;
                    // Asked is locked because Count reads it from the test thread while this
                    // thread appends to it.
                    lock (Asked) Asked.Add(path);
                    // Unknown paths get a 404 with an empty body; known ones are written out as
                    // UTF-8.
                    if (!Files.TryGetValue(path, out text)) c.Response.StatusCode = 404;
                    else c.Response.OutputStream.Write(Encoding.UTF8.GetBytes(text));
                    c.Response.Close();
                }
            }
            catch (Exception) { }
        }

        public int Count(string path)
        {
            lock (Asked) return Asked.FindAll(p => p == path).Count;
        }

        public void Dispose()
        {
            m_listener.Close();
        }
    }

    static string Md5(string text)
    {
        // Lowercase hex of the MD5 of the UTF-8 bytes, the form used by the files lists and
        // version files in these tests.
        return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
    }

    [Fact]
    public void TheLocalConfigThenTheRemoteOneAreReadAndGetGivesEveryValue()
    {
        using (WebRoot web = new WebRoot())
        {
            web.Files["/RemoteConfig.txt"] = "RemoteVersion=2016-05-01\nLogServer=127.0.0.1:9100\n";
            // Gateway appears twice in the local config; Get returns every value, and gw[1], the
            // first in Lua's indexing, is the later 9002 entry.
            using (ClientRun run = new ClientRun("gw = App.instance.config:Get('Gateway')",
                "URL=" + Url + "/RemoteConfig.txt\nLocalVersion=2016-04-20\nGateway=127.0.0.1:9001\nGateway=127.0.0.1:9002\n"))
            {
                Assert.True(run.RunUntil(() => run.App.isLoading));
                Assert.Equal("127.0.0.1:9002", run.Lua("gw[1]"));
                Assert.Equal(9100, run.App.config.LogServer[0].port);
                // The remote version is shown in a message box, written as 2016.5.1.
                WindowMsgBox box = (WindowMsgBox)UnityEngine.Object.FindObjectsOfType(typeof(WindowMsgBox))[0];
                Assert.Contains("2016.5.1", box.m_text);
            }
        }
    }

    [Fact]
    public void AGameIsDownloadedAtTheStartThenSkipped()
    {
        using (WebRoot web = new WebRoot())
        {
            web.Files["/data/game/a.txt"] = "aaa";
            web.Files["/data/game/b.txt"] = "bbbb";
            // Each files.txt line is path|md5|size; the sizes 3 and 4 add up to the DownloadSize
            // of 7 checked below.
            web.Files["/data/game/files.txt"] = "/game/a.txt|" + Md5("aaa") + "|3\n/game/b.txt|" + Md5("bbbb") + "|4\n";
            using (ClientRun run = new ClientRun(@"
                size = UpdateManager.instance.DownloadSize
                UpdateManager.instance:DownloadGame('" + Url + "/data/game/files.txt', function(ok) done = ok end)",
                "RemoteDataUrl=" + Url + "/data\nUpdatePath=game\nDownloadMode=true\n"))
            {
                Assert.True(run.RunUntil(() => true.Equals(run.Lua("done"))));
                Assert.Equal(7.0, run.Lua("size"));
                Assert.Equal("bbbb", File.ReadAllText(run.Root + "/data/game/b.txt"));
                // a.txt was requested exactly once during the run.
                Assert.Equal(1, web.Count("/data/game/a.txt"));
            }
        }
    }

    [Fact]
    public void TheVersionFilesBringTheDataPathUpToDate()
    {
        using (WebRoot web = new WebRoot())
        {
            web.Files["/ver/lua/a.lua"] = "x = 1";
            web.Files["/ver/version.xml"] = "<files><file path=\"lua/a.lua\" md5=\"" + Md5("x = 1") + "\"/></files>";
            // version.md5 holds the MD5 of version.xml and is saved into the data folder after the
            // update.
            web.Files["/ver/version.md5"] = Md5(web.Files["/ver/version.xml"]);
            using (ClientRun run = new ClientRun("", "UpdateUrl=" + Url + "/ver\n"))
            {
                Assert.True(run.RunUntil(() => run.App.isLoading));
                Assert.Equal("x = 1", File.ReadAllText(run.Root + "/data/lua/a.lua"));
                Assert.Equal(web.Files["/ver/version.md5"], File.ReadAllText(run.Root + "/data/version.md5"));
            }
            // The second run serves version.xml with a leading byte order mark and a matching new
            // md5; the file must still be read and a.lua must stay correct.
            web.Files["/ver/version.xml"] = "\uFEFF" + web.Files["/ver/version.xml"];
            web.Files["/ver/version.md5"] = Md5(web.Files["/ver/version.xml"]);
            using (ClientRun run = new ClientRun("", "UpdateUrl=" + Url + "/ver\n"))
            {
                Assert.True(run.RunUntil(() => run.App.isLoading));
                Assert.Equal("x = 1", File.ReadAllText(run.Root + "/data/lua/a.lua"));
            }
        }
    }

    [Fact]
    public void ATextOfABundleIsReadThenTheBundleIsRemoved()
    {
        using (ClientRun run = new ClientRun(@"
            txt = App.instance.txtMgr
            txt:LoadAssetBundleLua('/game/texts.assetbundle', function()
                text = txt:GetTxt('/game/texts.assetbundle', 'hello')
                txt:RemoveAssetBundle('/game/texts.assetbundle')
                removed = not pcall(function() return txt:GetTxt('/game/texts.assetbundle', 'hello') end)
            end)"))
        {
            // The text bundle is a zip holding hello.txt, placed at the path the script loads.
            Directory.CreateDirectory(run.Root + "/data/game");
            using (ZipArchive zip = ZipFile.Open(run.Root + "/data/game/texts.assetbundle", ZipArchiveMode.Create))
            using (StreamWriter w = new StreamWriter(zip.CreateEntry("hello.txt").Open()))
            {
                w.Write("hello");
            }
            // removed becomes true only when GetTxt fails after RemoveAssetBundle, which pcall
            // reports by returning false.
            Assert.True(run.RunUntil(() => true.Equals(run.Lua("removed"))));
            Assert.Equal("hello", run.Lua("text"));
        }
    }

    [Fact]
    public void OnlyStaleFilesInsideTheDataPathAreCountedAndFetched()
    {
        using (WebRoot web = new WebRoot())
        {
            web.Files["/data/game/b.txt"] = "new";
            web.Files["/out.txt"] = "out";
            // a.txt already matches locally and b.txt is stale, while the path that climbs out
            // with .. must not be fetched, so only b's size of 2 is counted.
            web.Files["/data/game/files.txt"] = "/game/a.txt|" + Md5("a") + "|1\n/game/b.txt|" + Md5("new") + "|2\n/../out.txt|" + Md5("out") + "|4\n";
            web.Files["/ver/version.xml"] = "<files><file path=\"../out.txt\" md5=\"" + Md5("out") + "\"/></files>";
            web.Files["/ver/version.md5"] = "1";
            using (ClientRun run = new ClientRun("", "RemoteDataUrl=" + Url + "/data\nUpdatePath=game\nDownloadMode=true\nUpdateUrl=" + Url + "/ver\n"))
            {
                Directory.CreateDirectory(run.Root + "/data/game");
                File.WriteAllText(run.Root + "/data/game/a.txt", "a");
                File.WriteAllText(run.Root + "/data/game/b.txt", "old");
                Assert.True(run.RunUntil(() => run.App.isLoading));
                Assert.Equal(2f, UpdateManager.instance.DownloadSize);
                Assert.Equal("new", File.ReadAllText(run.Root + "/data/game/b.txt"));
                Assert.Equal(0, web.Count("/data/game/a.txt"));
                // Neither the files list nor version.xml may write outside the data path, even
                // though both name ../out.txt.
                Assert.False(File.Exists(run.Root + "/out.txt"));
                Assert.False(File.Exists(run.Root + "/data/version.xml"));
                // GetGameSize adds up every size listed for the game: 1 + 2 + 4 = 7, including
                // entries that were not fetched.
                Assert.Equal(7, UpdateManager.instance.GetGameSize("game"));
            }
        }
    }
}
