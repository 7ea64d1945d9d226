using UnityEngine;

namespace GameChannel
{
    /// <summary>
    /// The default distribution channel: its SDK lives on the phone's native side, reached
    /// through the activity.
    /// </summary>
    public class BaseChannel
    {
        readonly AndroidJavaObject activity = new AndroidJavaClass(SDKManager.UnityAndroidPath).GetStatic<AndroidJavaObject>(SDKManager.CurrentActivity);

        public void InitSDK()
        {
            activity.Call("InitSDK");
        }

        public void Login(string extraInfo)
        {
            activity.Call("Login", extraInfo);
        }

        public void Logout()
        {
            activity.Call("Logout");
        }

        public void Pay(object[] args)
        {
            activity.Call("Pay", args);
        }

        public string GetAppID()
        {
            return ChannelManager.GetSetting("appID");
        }
    }
}
