// Stand-in for the phone's native side: the Android activity that the game reaches through the
// engine's AndroidJavaClass. It prints every request with its arguments and answers device facts
// from the plain values below, which a test may set. It never reports a payment: every payment
// stays unpaid. Its own answers reach the game as the platform's messages do, when a script or a
// test calls ShareCallBack, InitSDKComplete, SDKLoginBack or SDKTDLoginBack.
using System;
using System.Linq;

public static class PhonePlatform
{
    public static int networkState = 1;
    public static int batteryLevel = 100;
    public static int batteryCharging = 0;
    public static string imei = "000000000000000";
    public static string location = "";
    public static string queryString = "";
    public static string statAnswer = "";

    public static object Call(string method, object[] args)
    {
        Console.WriteLine("[platform] " + method + "(" + string.Join(", ", args.Select(arg => arg ?? "null")) + ")");
        switch (method)
        {
            case "getNetworkState": return networkState;
            case "getBatteryLevel": return batteryLevel;
            case "getBatteryCharging": return batteryCharging;
            case "GetIMEI": return imei;
            case "GetLocationInfo": return location;
            case "GetQueryIntoRoomString": return queryString;
            case "ClearQueryString": queryString = ""; return null;
            case "UMengUserStat": return statAnswer;
            default: return null;
        }
    }
}
