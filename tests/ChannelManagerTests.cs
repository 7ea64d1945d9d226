/*
 * Tests that drive GameChannel.ChannelManager from Lua. The first test writes a settings file,
 * then checks that Init reads it and that CreateChannel picks channels by name. Later tests check
 * that SDK start and login answers reach Lua callbacks, that pay and logo calls arrive, and that a
 * game package is downloaded, installed or failed. A test server and a listener that never answers
 * are used for that.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

public class ChannelManagerTests : LuaTest
{
    [Fact]
    public void InitReadsTheSettingsAndCreatesTheChannel()
    {
        // Init reads settings.txt from streamingAssetsPath, and Dispose puts the old path back.
        // Spaces around '=' are allowed, as in the channelName line.
        Application.streamingAssetsPath = folder;
        File.WriteAllLines(Path.Combine(folder, "settings.txt"), new[] {
            "channelName = BaseChannel", "appID=20002", "appVersion=2.0.1", "resVersion=2.0.7",
            "noticeVersion=9", "isAuditState=true", "startUpDataUrl0=http://127.0.0.1/start0" });
        // CreateChannel gives nil for an unknown name and for the manager's own class name.
        Run(@"
            channel:Init()
            assert(channel.channelName == 'BaseChannel' and channel.appVersion == '2.0.1')
            assert(channel.resVersion == '2.0.7' and channel.noticeVersion == '9' and channel.isAuditState)
            assert(channel:GetAppID() == '20002')
            assert(channel:GetServerTypeByDefine() == 0 and channel:IsInternalVersion() == false)
            assert(channel:getStartUpDataUrl() == 'http://127.0.0.1/start0')
            assert(channel:CreateChannel('BaseChannel') ~= nil)
            assert(channel:CreateChannel('Nowhere') == nil)
            assert(channel:CreateChannel('ChannelManager') == nil)");
    }

    [Fact]
    public void SdkStartAndLoginAnswersReachTheScript()
    {
        // A login answer is 'code|uid|token' and is split into the three callback arguments.
        // 'broken', which has no separators, must raise.
        Run(@"
            channel:Init()
            channel:InitSDK(function() started = true end)
            channel:InitSDKComplete('ok')
            logins = {}
            channel:Login(function(code, uid, token) logins[#logins + 1] = code .. ' ' .. uid .. ' ' .. token end, 'x')
            channel:SDKLoginBack('0|10086|abc')
            channel:SDKTDLoginBack('1|10087|def')
            channel:Logout()
            assert(started and logins[1] == '0 10086 abc' and logins[2] == '1 10087 def')
            assert(not pcall(channel.SDKLoginBack, channel, 'broken'))
            assert(channel:UrlEncode('a b&c') == 'a%20b%26c')");
        Assert.Contains("[platform] InitSDK()", Output);
        Assert.Contains("[platform] Login(x)", Output);
        Assert.Contains("[platform] Logout()", Output);
    }

    [Fact]
    public void PayReachesThePlatformWithAllItsArguments()
    {
        Run("channel:Init() channel:SDKPay('gems_60', 6, 0.5, true, nil)");
        // The C# bool prints as True, and the Lua nil arrives as null.
        Assert.Contains("[platform] Pay(gems_60, 6, 0.5, True, null)", Output);
    }

    [Fact]
    public void LogoIsPutUnderTheTransform()
    {
        Run("channel:Init() channel:LoadLogo(uiRoot)");
        Transform logo = ((Transform)Eval("uiRoot")).Find("Logo");
        // Init must be called before LoadLogo, which adds a child named Logo with a 256 by 128
        // texture.
        Assert.Equal((256, 128), (logo.texture.width, logo.texture.height));
    }

    [Fact]
    public void GamePackageDownloadsAndInstalls()
    {
        string package = Path.Combine(folder, "game.zip");
        // Run keeps stepping frames until no coroutine is left, so the download has ended when it
        // returns. The last progress value reported is 1.
        Run($@"
            fractions = {{}}
            channel:StartDownLoadGame('{Server}game.zip', function() done = 'ok' end, function() done = 'fail' end,
                function(fraction) fractions[#fractions + 1] = fraction end, '{package}')");
        Run(@"
            assert(done == 'ok' and fractions[#fractions] == 1, tostring(done))
            channel:InstallGame(function() installed = true end, function() installed = false end)
            assert(installed)");
        // The saved package is byte for byte the served game.zip. The install unpacked its
        // version.txt under GameData/game.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Data, "game.zip")), File.ReadAllBytes(package));
        Assert.Equal("1.0.1\n", File.ReadAllText(Path.Combine(folder, "GameData", "game", "version.txt")));

        Run($@"
            channel:StartDownLoadGame('{Server}missing.zip', function() done = 'ok' end, function() done = 'fail' end)");
        Run($@"
            assert(done == 'fail')
            channel:StartDownLoadGame('{Server}broken.zip')");
        // broken.zip cannot be installed, so the failure callback runs and installed becomes
        // false.
        Run("channel:InstallGame(function() installed = true end, function() installed = false end) assert(installed == false)");

        // A server that never answers: once the client times out, both downloads fail.
        TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
        silent.Start();
        string url = "http://127.0.0.1:" + ((IPEndPoint)silent.LocalEndpoint).Port + "/";
        Run($@"
            done = nil
            channel:StartDownLoadGame('{url}game.zip', function() done = 'ok' end, function() done = 'fail' end,
                function(fraction, error) failure = error end)
            sdk:GetWebImg('{url}image.png', function() image = true end)");
        silent.Stop();
        // The download's error callback gets 'timed out', and the image callback never runs; only
        // a log line reports the failure.
        Run("assert(done == 'fail' and failure == 'timed out' and image == nil)");
        Assert.Contains("image.png failed: timed out", Output);
    }
}
