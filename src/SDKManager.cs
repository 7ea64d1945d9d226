using System;
using System.Collections;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

/// <summary>
/// The phone platform's services for the game: WeChat share, screenshots, device facts, payments
/// and invite links. Requests go to the phone's native side through the activity; its answers
/// arrive on the one-string methods such as ShareCallBack.
/// </summary>
public class SDKManager : MonoBehaviour
{
    public const string UnityAndroidPath = "com.unity3d.player.UnityPlayer";
    public const string CurrentActivity = "currentActivity";

    public delegate void WeChatTexScreenShotDelegate(Texture2D tex);

    public static string ip;
    // Where downloads and screenshots are saved.
    public static string path = Application.persistentDataPath;

    static SDKManager instance;
    static readonly HttpClient http = new HttpClient();

    public string gpsdata;
    public WeChatTexScreenShotDelegate WeChatTexScreenShotCallBack;

    readonly AndroidJavaObject activity = new AndroidJavaClass(UnityAndroidPath).GetStatic<AndroidJavaObject>(CurrentActivity);
    Action<string> shareCallBack;
    Texture2D shotTexture;
    string shotPath;

    public static SDKManager getInstance()
    {
        return instance;
    }

    public void Awake()
    {
        instance = this;
    }

    public void init()
    {
        activity.Call("init", GetWXAPPID());
    }

    public string GetWXAPPID()
    {
        return GameChannel.ChannelManager.GetSetting("WXAPPID");
    }

    // The platform's answer to the last share; the share's callback gets it once.
    public void ShareCallBack(string msg)
    {
        Action<string> cb = shareCallBack;
        shareCallBack = null;
        if (cb != null) cb(msg);
    }

    public void PlatformLog(string log)
    {
        activity.Call("PlatformLog", log);
    }

    // flag: 0 shares to a chat, 1 to moments.
    public void WXMessageCall(string url, int flag, Action<string> cb)
    {
        shareCallBack = cb;
        activity.Call("WXMessageCall", url, flag);
    }

    public void WXImageCall(string url, int flag, Action<string> cb)
    {
        shareCallBack = cb;
        activity.Call("WXImageCall", url, flag);
    }

    public void WXWebageCall(string openid, string nickname, string headimgurl, string province, int flag, Action<string> cb)
    {
        shareCallBack = cb;
        activity.Call("WXWebageCall", openid, nickname, headimgurl, province, flag);
    }

    public void GetWebImg(string imgurl, Action<byte[]> cb)
    {
        StartCoroutine(Download(imgurl, cb));
    }

    public void ShareUrlImage(string url, int flag, Action<string> cb)
    {
        StartCoroutine(Download(url, bytes => WXImageCall(Save("ShareUrlImage.png", bytes), flag, cb)));
    }

    public void downLoadApk(string DownLoadUrl, string fileName)
    {
        StartCoroutine(Download(DownLoadUrl, bytes => activity.Call("InstallApk", Save(fileName, bytes))));
    }

    // Fetches url over HTTP and hands its bytes to done on the script's thread; a failure or a
    // timeout is logged and done is not called.
    IEnumerator Download(string url, Action<byte[]> done)
    {
        Task<byte[]> get = http.GetByteArrayAsync(url);
        while (!get.IsCompleted) yield return null;
        if (!get.IsCompletedSuccessfully)
        {
            Debug.Log("download of " + url + " failed: " + (get.IsCanceled ? "timed out" : get.Exception.InnerException.Message));
        }
        else if (done != null)
        {
            done(get.Result);
        }
    }

    static string Save(string fileName, byte[] bytes)
    {
        Directory.CreateDirectory(path);
        string file = Path.Combine(path, fileName);
        File.WriteAllBytes(file, bytes);
        return file;
    }

    // Saves the whole screen as a PNG under path and returns the file's path.
    public string screensgot()
    {
        Texture2D screen = new Texture2D(Screen.width, Screen.height);
        screen.ReadPixels(new Rect(0, 0, Screen.width, Screen.height), 0, 0);
        shotPath = Save("screenshot.png", screen.EncodeToPNG());
        return shotPath;
    }

    // interval is in milliseconds.
    public void Texture_ScreenshotByUnity(int interval, Action<string> cb)
    {
        StartCoroutine(ScreenshotAfter(interval, cb));
    }

    IEnumerator ScreenshotAfter(int interval, Action<string> cb)
    {
        DateTime due = DateTime.Now.AddMilliseconds(interval);
        while (DateTime.Now < due) yield return null;
        string file = screensgot();
        if (cb != null) cb(file);
    }

    // Captures the rectangle of the screen whose top left corner is LeftTop.
    public void Texture_Screenshot(Vector2 LeftTop, Vector2 WidthHeight, WeChatTexScreenShotDelegate callback)
    {
        WeChatTexScreenShotCallBack = callback;
        shotTexture = new Texture2D((int)WidthHeight.x, (int)WidthHeight.y);
        shotTexture.ReadPixels(new Rect(LeftTop.x, Screen.height - LeftTop.y - WidthHeight.y, WidthHeight.x, WidthHeight.y), 0, 0);
        if (WeChatTexScreenShotCallBack != null) WeChatTexScreenShotCallBack(shotTexture);
    }

    public string Texture_ToBase64()
    {
        return Convert.ToBase64String(shotTexture.EncodeToPNG());
    }

    public string Texture_FixedToBase64(string filePath)
    {
        return Convert.ToBase64String(File.ReadAllBytes(filePath));
    }

    public void Texture_ShotDelete()
    {
        if (shotPath != null) File.Delete(shotPath);
        shotPath = null;
        shotTexture = null;
    }

    // A copy of tex scaled by resize_factor, nearest pixel.
    public static Texture2D TexGzipBegin(Texture2D tex, float resize_factor)
    {
        Texture2D result = new Texture2D((int)(tex.width * resize_factor), (int)(tex.height * resize_factor));
        Color32[] from = tex.GetPixels32();
        Color32[] to = new Color32[result.width * result.height];
        for (int y = 0; y < result.height; y++)
        {
            for (int x = 0; x < result.width; x++)
            {
                to[y * result.width + x] = from[y * tex.height / result.height * tex.width + x * tex.width / result.width];
            }
        }
        result.SetPixels32(to);
        return result;
    }

    public string GetLocationInfo()
    {
        gpsdata = activity.Call<string>("GetLocationInfo");
        return gpsdata;
    }

    public void CopyToClipboard(string str)
    {
        activity.Call("CopyToClipboard", str);
    }

    public int getNetworkState()
    {
        return activity.Call<int>("getNetworkState");
    }

    public int getBatteryLevel()
    {
        return activity.Call<int>("getBatteryLevel");
    }

    public int getBatteryCharging()
    {
        return activity.Call<int>("getBatteryCharging");
    }

    // Seconds since 1970 by the clock.
    public double getTimeStamp()
    {
        return DateTimeOffset.UtcNow.ToUnixTimeSeconds();
    }

    public string GetIMEI()
    {
        return activity.Call<string>("GetIMEI");
    }

    public int GetPlatformType()
    {
        return (int)Application.platform;
    }

    public void OpenReportLink(string link)
    {
        Application.OpenURL(link);
    }

    public void IAPPay(string productId)
    {
        activity.Call("IAPPay", productId);
    }

    public void WX_Pay(string payInfo)
    {
        activity.Call("WX_Pay", payInfo);
    }

    public void AliPay(string payInfo)
    {
        activity.Call("AliPay", payInfo);
    }

    public string UMengUserStat(string eventId)
    {
        return activity.Call<string>("UMengUserStat", eventId);
    }

    // The room query the app was opened with, from an invite link.
    public string GetQueryIntoRoomString()
    {
        return activity.Call<string>("GetQueryIntoRoomString");
    }

    public string ClearQueryString()
    {
        activity.Call("ClearQueryString");
        return GetQueryIntoRoomString();
    }
}
