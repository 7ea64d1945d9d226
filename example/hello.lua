-- Runs through both wraps: `dotnet run --project example -- example/hello.lua`
local sdk = CS.SDKManager.getInstance()
local channel = CS.GameChannel.ChannelManager.instance

channel:Init()
print("channel", channel.channelName, "app", channel.appVersion, "res", channel.resVersion, "audit", channel.isAuditState)
print("app id", channel:GetAppID(), "wechat app id", sdk:GetWXAPPID())
print("start-up data", channel:getStartUpDataUrl(), "encoded", channel:UrlEncode("a b&c"))

sdk:init()
sdk:WXMessageCall("https://example.com/invite", 0, function(answer) print("share answered", answer) end)
sdk:ShareCallBack("ok")

channel:Login(function(code, uid, token) print("login", code, uid, token) end, "")
channel:SDKLoginBack("0|10086|token")

print("battery", sdk:getBatteryLevel(), "network", sdk:getNetworkState(), "time", sdk:getTimeStamp())
print("screenshot", sdk:screensgot())
sdk:Texture_ScreenshotByUnity(100, function(path) print("screenshot later", path) end)

local ok, err = pcall(function() return CS.SDKManager(1) end)
print("constructor with an argument:", ok, err)
