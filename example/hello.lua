-- Runs through both wraps: `dotnet run --project example -- example/hello.lua`
local sdk = CS.SDKManager.getInstance()
local channel = CS.GameChannel.ChannelManager.instance
print("the host's managers", sdk ~= nil and sdk ~= CS.SDKManager(), channel ~= CS.GameChannel.ChannelManager())

channel:Init()
print("channel", channel.channelName, "app", channel.appVersion, "res", channel.resVersion, "audit", channel.isAuditState)
print("app id", channel:GetAppID(), "wechat app id", sdk:GetWXAPPID(), "android class", CS.SDKManager.UnityAndroidPath)
print("start-up data", channel:getStartUpDataUrl(), "encoded", channel:UrlEncode("a b&c"))

sdk.gpsdata = "23.1,113.3"
CS.SDKManager.ip = "127.0.0.1"
print("gps", sdk.gpsdata, "ip", CS.SDKManager.ip, "files under", CS.SDKManager.path)

sdk:init()
sdk:WXMessageCall("https://example.com/invite", 0, function(answer) print("share answered", answer) end)
sdk:ShareCallBack("ok")

channel:Login(function(code, uid, token) print("login", code, uid, token) end, "")
channel:SDKLoginBack("0|10086|token")

print("battery", sdk:getBatteryLevel(), "network", sdk:getNetworkState(), "time", sdk:getTimeStamp())
print("screenshot", sdk:screensgot())
sdk:Texture_ScreenshotByUnity(100, function(path) print("screenshot later", path) end)

print("constructor with an argument:", pcall(CS.SDKManager, 1))
print("share with a string flag:", pcall(sdk.WXMessageCall, sdk, "https://example.com", "chat"))
