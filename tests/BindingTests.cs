/*
 * xUnit tests that run Lua chunks in the environment LuaTest builds and check what the generated
 * wraps of SDKManager and GameChannel.ChannelManager expose. The chunks construct objects through
 * the class tables, read and write fields, statics and constants, and pass Lua functions into
 * delegate fields and C# delegates back out. They also call wrapped methods with wrong arguments
 * and match the errors raised. The last test goes through Host.Main: it runs a script file and
 * checks the exit code and the text written to the console streams.
 */
using System.IO;
using Xunit;

public class BindingTests : LuaTest
{
    [Fact]
    public void ClassesConstructAndReachTheHostsObjects()
    {
        // Calling a class table builds a new object, distinct from the sdk global. After
        // made:Awake(), getInstance returns made, so Awake replaces the singleton. Arguments that
        // match no constructor raise the wrap's constructor message.
        Run(@"
            local made = CS.SDKManager()
            assert(made ~= nil and made ~= sdk)
            assert(CS.GameChannel.ChannelManager() ~= channel)
            assert(CS.SDKManager.getInstance() == CS.SDKManager.getInstance())
            made:Awake()
            assert(CS.SDKManager.getInstance() == made)
            local ok, err = pcall(CS.SDKManager, 1)
            assert(not ok and err == 'invalid arguments to SDKManager constructor!', err)
            ok, err = pcall(CS.GameChannel.ChannelManager, 1)
            assert(not ok and err == 'invalid arguments to GameChannel.ChannelManager constructor!', err)");
        // Pushing the same C# object again yields the same Lua value, so the channel global and
        // ChannelManager.instance compare as identical.
        Assert.Same(GameChannel.ChannelManager.instance, Eval("channel"));
        // The chunk's Awake made another object the instance, so it no longer matches the sdk
        // global bound in the LuaTest constructor.
        Assert.NotSame(SDKManager.getInstance(), Eval("sdk"));
    }

    [Fact]
    public void FieldsStaticsAndConstants()
    {
        // gpsdata and noticeVersion hold strings: the number 12.5 reads back as '12.5', and 1.10
        // as '1.1'. isAuditState is a bool, and in Lua only nil and false are false, so 0 stores
        // true and nil stores false. The wrap rejects writes to channelName.
        Run(@"
            sdk.gpsdata = 12.5
            assert(sdk.gpsdata == '12.5')
            sdk.gpsdata = nil
            assert(sdk.gpsdata == nil)
            CS.SDKManager.ip = 'localhost'
            CS.SDKManager.path = 'saves'
            assert(CS.SDKManager.ip == 'localhost' and CS.SDKManager.path == 'saves')
            assert(CS.SDKManager.UnityAndroidPath == 'com.unity3d.player.UnityPlayer')
            assert(CS.SDKManager.CurrentActivity == 'currentActivity')
            channel.noticeVersion = 1.10
            assert(channel.noticeVersion == '1.1')
            channel.isAuditState = 0
            assert(channel.isAuditState == true)
            channel.isAuditState = nil
            assert(channel.isAuditState == false)
            assert(not pcall(function() channel.channelName = 'other' end))
            assert(CS.GameChannel.ChannelManager.instance == channel)");
        Assert.Equal("localhost", SDKManager.ip);
        Assert.Equal("saves", SDKManager.path);
    }

    [Fact]
    public void CallbacksGoBothWays()
    {
        // The Lua function stored in downLoadGameSucceed runs once when called directly and once
        // through DownLoadGameEnd(true), so calls reaches 2. Once the field is nil,
        // DownLoadGameEnd(true) must not fail. An error raised inside a callback reaches the Lua
        // caller of ShareCallBack. The coroutine check needs the translator lookup to work from a
        // thread other than the main one.
        Run(@"
            local calls = 0
            channel.downLoadGameSucceed = function() calls = calls + 1 end
            channel.downLoadGameSucceed()
            channel:DownLoadGameEnd(true)
            assert(calls == 2)
            channel.downLoadGameProgress = function(fraction, err) got = {fraction, err} end
            channel.downLoadGameProgress(0.5, 'slow')
            assert(got[1] == 0.5 and got[2] == 'slow')
            channel.downLoadGameSucceed = nil
            assert(channel.downLoadGameSucceed == nil)
            channel:DownLoadGameEnd(true)
            local ok, err = pcall(function()
                sdk:WXMessageCall('u', 0, function() error('in callback') end)
                sdk:ShareCallBack('x')
            end)
            assert(not ok and err:find('in callback'), err)
            local co = coroutine.wrap(function() return channel:UrlEncode('a b') end)
            assert(co() == 'a%20b')");
    }

    [Fact]
    public void WrongCallsRaiseTheWrapsErrors()
    {
        // find is called with plain set to true, so the '.' and '!' in the messages match
        // literally. The last two calls get as far as C# and fail there, so only the 'c#
        // exception:' prefix is checked.
        Run(@"
            local function fails(expected, f, ...)
                local ok, err = pcall(f, ...)
                assert(not ok and err:find(expected, 1, true), err)
            end
            fails('invalid arguments to SDKManager.WXMessageCall!', sdk.WXMessageCall, sdk, 'u', '0', nil)
            fails('invalid arguments to SDKManager.WXImageCall!', sdk.WXImageCall, sdk, 'p', 1, 2, 3)
            fails('invalid arguments to SDKManager.WXWebageCall!', sdk.WXWebageCall, sdk, 'a', 'b', 'c', 'd', 'e')
            fails('invalid arguments to SDKManager.Texture_ScreenshotByUnity!', sdk.Texture_ScreenshotByUnity, sdk, 'soon')
            fails('invalid arguments to GameChannel.ChannelManager.StartDownLoadGame!', channel.StartDownLoadGame, channel, 5)
            fails('invalid arguments to GameChannel.ChannelManager.Login!', channel.Login, channel, 'x')
            fails('c# exception:', sdk.getBatteryLevel)
            fails('c# exception:', channel.Init, sdk)");
    }

    [Fact]
    public void TheStartRunsAFileAndFailsOnAnUncaughtError()
    {
        string file = Path.Combine(folder, "run.lua");
        File.WriteAllText(file, "CS.SDKManager.getInstance():PlatformLog('started')");
        // Host.Main returns 0 when the file runs through.
        Assert.Equal(0, Host.Main(new[] { file }));
        Assert.Contains("[platform] PlatformLog(started)", Output);

        File.WriteAllText(file, "CS.SDKManager.getInstance():WXMessageCall('u', 'chat')");
        StringWriter errors = new StringWriter();
        System.Console.SetError(errors);
        // An uncaught Lua error makes Host.Main return 1, and the wrap's message goes to standard
        // error, which is captured here.
        Assert.Equal(1, Host.Main(new[] { file }));
        Assert.Contains("invalid arguments to SDKManager.WXMessageCall!", errors.ToString());
    }
}
