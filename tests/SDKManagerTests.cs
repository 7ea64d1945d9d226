/*
 * Tests that drive SDKManager from Lua: the WeChat app id at init and the share callback that is
 * kept for one answer. They also cover image and APK downloads, screenshots saved as PNG files and
 * converted to base64, device facts and payments. Values the platform returns are set beforehand
 * through PhonePlatform's static fields. Calls that reach the platform or the engine are checked
 * as '[platform]' and '[engine]' lines in Output.
 */
using System;
using System.IO;
using StbImageSharp;
using UnityEngine;
using Xunit;

public class SDKManagerTests : LuaTest
{
    /// <summary>
    /// Decodes bytes as an RGBA image, so a test can compare the width and height of a real PNG.
    /// </summary>
    static ImageResult Png(byte[] bytes)
    {
        return ImageResult.FromMemory(bytes, ColorComponents.RedGreenBlueAlpha);
    }

    [Fact]
    public void InitStartsThePlatformWithTheWeChatAppIdFromTheSettings()
    {
        Run("sdk:init() appId = sdk:GetWXAPPID()");
        Assert.Equal(GameChannel.ChannelManager.GetSetting("WXAPPID"), Eval("appId"));
        Assert.Contains("[platform] init(" + Eval("appId") + ")", Output);
    }

    [Fact]
    public void ShareAnswerReachesTheKeptCallbackOnce()
    {
        // ShareCallBack hands each answer to the callback kept by the last share call, then drops
        // it. So 'again' goes nowhere, and WXWebageCall installs a new callback. WXImageCall
        // passes none, so 'nobody' is lost, leaving exactly two answers.
        Run(@"
            answers = {}
            sdk:WXMessageCall('http://invite', 0, function(a) answers[#answers + 1] = a end)
            sdk:ShareCallBack('shared')
            sdk:ShareCallBack('again')
            sdk:WXWebageCall('id', 'nick', nil, 'gd', 1, function(a) answers[#answers + 1] = 'web ' .. a end)
            sdk:ShareCallBack('done')
            sdk:WXImageCall('/tmp/a.png', 1)
            sdk:ShareCallBack('nobody')
            assert(#answers == 2 and answers[1] == 'shared' and answers[2] == 'web done')");
        Assert.Contains("[platform] WXMessageCall(http://invite, 0)", Output);
        Assert.Contains("[platform] WXWebageCall(id, nick, null, gd, 1)", Output);
        Assert.Contains("[platform] WXImageCall(/tmp/a.png, 1)", Output);
    }

    [Fact]
    public void WebImagesAreFetchedAndShared()
    {
        // Image bytes reach Lua as a string, and '#image' gives their byte count. A missing URL
        // never calls its callback. ShareUrlImage saves the download as ShareUrlImage.png under
        // persistentDataPath, which LuaTest sets to the test's folder, and shares that file.
        Run($@"
            sdk:GetWebImg('{Server}image.png', function(bytes) image = bytes end)
            sdk:GetWebImg('{Server}missing.png', function(bytes) missing = true end)
            sdk:ShareUrlImage('{Server}image.png', 1, function(a) answer = a end)");
        byte[] image = File.ReadAllBytes(Path.Combine(Data, "image.png"));
        Assert.Equal(image.Length, Convert.ToInt32(Eval("#image")));
        Assert.Null(Eval("missing"));
        Assert.Contains("missing.png failed", Output);
        string shared = Path.Combine(folder, "ShareUrlImage.png");
        Assert.Equal(image, File.ReadAllBytes(shared));
        Assert.Contains("[platform] WXImageCall(" + shared + ", 1)", Output);
        Run("sdk:ShareCallBack('ok')");
        Assert.Equal("ok", Eval("answer"));
    }

    [Fact]
    public void ApkIsSavedUnderPathAndHandedToTheInstaller()
    {
        // The failed download writes no file and calls no installer.
        Run($"sdk:downLoadApk('{Server}game.zip', 'game.apk') sdk:downLoadApk('{Server}none.apk', 'none.apk')");
        string apk = Path.Combine(folder, "game.apk");
        Assert.Equal(File.ReadAllBytes(Path.Combine(Data, "game.zip")), File.ReadAllBytes(apk));
        Assert.Contains("[platform] InstallApk(" + apk + ")", Output);
        Assert.False(File.Exists(Path.Combine(folder, "none.apk")));
    }

    [Fact]
    public void ScreenshotsAreRealPngs()
    {
        // screensgot returns the path of the saved shot, and Texture_ScreenshotByUnity later gives
        // the same path. The {x, y} tables serve as the position and size: 64 by 32. TexGzipBegin
        // with 0.5 halves the size to 32 by 16. WeChatTexScreenShotCallBack passes small to the
        // kept screenshot callback, so tex becomes small.
        Run(@"
            shot = sdk:screensgot()
            sdk:Texture_ScreenshotByUnity(20, function(p) later = p end)
            sdk:Texture_Screenshot({x = 10, y = 20}, {x = 64, y = 32}, function(t) tex = t end)
            assert(tex ~= nil)
            small = CS.SDKManager.TexGzipBegin(tex, 0.5)
            base64 = sdk:Texture_ToBase64()
            sdk.WeChatTexScreenShotCallBack(small)
            assert(tex == small)
            fixed = sdk:Texture_FixedToBase64(shot)");
        string shot = (string)Eval("shot");
        Assert.Equal(shot, Eval("later"));
        ImageResult screen = Png(File.ReadAllBytes(shot));
        Assert.Equal((Screen.width, Screen.height), (screen.Width, screen.Height));
        Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(shot)), Eval("fixed"));
        ImageResult part = Png(Convert.FromBase64String((string)Eval("base64")));
        Assert.Equal((64, 32), (part.Width, part.Height));
        Texture2D small = (Texture2D)Eval("small");
        Assert.Equal((32, 16), (small.width, small.height));

        Run("sdk:Texture_ShotDelete()");
        Assert.False(File.Exists(shot));
        // Texture_ShotDelete removes the screenshot file and texture. Converting to base64
        // afterwards fails, and Run raises that error as a LuaException.
        Assert.Throws<XLua.LuaException>(() => Run("sdk:Texture_ToBase64()"));
    }

    [Fact]
    public void DeviceFactsComeFromThePlatform()
    {
        // Each getter returns the value stored here. gpsdata is also filled from GetLocationInfo,
        // and GetPlatformType gives 11.
        PhonePlatform.batteryLevel = 42;
        PhonePlatform.batteryCharging = 1;
        PhonePlatform.networkState = 2;
        PhonePlatform.imei = "860000000000001";
        PhonePlatform.location = "23.1,113.3";
        Run(@"
            assert(sdk:getBatteryLevel() == 42 and sdk:getBatteryCharging() == 1 and sdk:getNetworkState() == 2)
            assert(sdk:GetIMEI() == '860000000000001')
            assert(sdk:GetLocationInfo() == '23.1,113.3' and sdk.gpsdata == '23.1,113.3')
            assert(sdk:GetPlatformType() == 11)
            stamp = sdk:getTimeStamp()
            sdk:CopyToClipboard('room 1234')
            sdk:PlatformLog('hello')
            sdk:OpenReportLink('http://report')");
        // getTimeStamp gives Unix seconds, which must fall in the last five seconds.
        Assert.InRange((double)Eval("stamp"), DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
        Assert.Contains("[platform] CopyToClipboard(room 1234)", Output);
        Assert.Contains("[platform] PlatformLog(hello)", Output);
        Assert.Contains("[engine] OpenURL(http://report)", Output);
    }

    [Fact]
    public void PaymentsReachThePlatformAndStayUnpaid()
    {
        Run(@"
            sdk:WXMessageCall('u', 0, function(a) answer = a end)
            sdk:IAPPay('gems_60')
            sdk:WX_Pay('{""prepayid"":""1""}')
            sdk:AliPay('order=7')");
        Assert.Contains("[platform] IAPPay(gems_60)", Output);
        Assert.Contains("[platform] WX_Pay({\"prepayid\":\"1\"})", Output);
        Assert.Contains("[platform] AliPay(order=7)", Output);
        // None of the payment calls invokes the callback kept from WXMessageCall, so answer stays
        // nil.
        Assert.Null(Eval("answer"));
    }

    [Fact]
    public void StatsAndInviteLinkComeFromThePlatform()
    {
        // Both answers come from these fields. ClearQueryString returns an empty string and also
        // empties the next read.
        PhonePlatform.statAnswer = "counted";
        PhonePlatform.queryString = "roomId=1234";
        Run(@"
            assert(sdk:UMengUserStat('open_room') == 'counted')
            assert(sdk:GetQueryIntoRoomString() == 'roomId=1234')
            assert(sdk:ClearQueryString() == '')
            assert(sdk:GetQueryIntoRoomString() == '')");
        Assert.Contains("[platform] UMengUserStat(open_room)", Output);
    }
}
