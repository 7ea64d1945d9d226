using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Threading.Tasks;
using UnityEngine;

namespace GameChannel
{
    /// <summary>
    /// The game's distribution channel: the settings, the channel's SDK start, login and pay, and
    /// the download and install of the game package. The channel's SDK answers on the one-string
    /// methods InitSDKComplete, SDKLoginBack and SDKTDLoginBack.
    /// </summary>
    public class ChannelManager : MonoBehaviour
    {
        public static ChannelManager instance;
        static readonly HttpClient http = new HttpClient();

        public string channelName { get; private set; }
        public string noticeVersion;
        public string resVersion;
        public string appVersion;
        public bool isAuditState;
        public Action downLoadGameSucceed;
        public Action downLoadGameFail;
        public Action<float, string> downLoadGameProgress;

        BaseChannel channel;
        Action initSDKComplete;
        Action<int, string, string> loginAction;
        string gamePackagePath;
        long gameLength;

        // The settings file, settings.txt in the streaming assets: one key=value a line; the
        // first line of a key counts.
        static Dictionary<string, string> ReadSettings()
        {
            Dictionary<string, string> settings = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, "settings.txt")))
            {
                int eq = line.IndexOf('=');
                if (eq > 0) settings.TryAdd(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
            return settings;
        }

        // The value of key in the settings file; null when it has none.
        public static string GetSetting(string key)
        {
            return ReadSettings().GetValueOrDefault(key);
        }

        public void Awake()
        {
            instance = this;
        }

        public void Init()
        {
            Dictionary<string, string> settings = ReadSettings();
            channelName = settings.GetValueOrDefault("channelName");
            appVersion = settings.GetValueOrDefault("appVersion");
            resVersion = settings.GetValueOrDefault("resVersion");
            noticeVersion = settings.GetValueOrDefault("noticeVersion");
            isAuditState = settings.GetValueOrDefault("isAuditState") == "true";
            channel = CreateChannel(channelName);
        }

        // Puts the channel's logo, Resources/Logo/<channelName>.png, under transform.
        public void LoadLogo(Transform transform)
        {
            Transform logo = new Transform("Logo");
            logo.texture = Resources.Load("Logo/" + channelName);
            logo.SetParent(transform);
        }

        // The server the build is for: 2 release, 1 test, 0 development.
        public int GetServerTypeByDefine()
        {
#if SERVER_RELEASE
            return 2;
#elif SERVER_TEST
            return 1;
#else
            return 0;
#endif
        }

        public bool IsInternalVersion()
        {
#if INTERNAL_VERSION
            return true;
#else
            return false;
#endif
        }

        // The channel class of that name in this namespace; null when there is none.
        public BaseChannel CreateChannel(string typeName)
        {
            Type type = typeof(BaseChannel).Assembly.GetType("GameChannel." + typeName);
            if (type == null || !typeof(BaseChannel).IsAssignableFrom(type)) return null;
            return (BaseChannel)Activator.CreateInstance(type);
        }

        public string getStartUpDataUrl()
        {
            return GetSetting("startUpDataUrl" + GetServerTypeByDefine());
        }

        public void InitSDK(Action complete)
        {
            initSDKComplete = complete;
            channel.InitSDK();
        }

        public void InitSDKComplete(string explainStr)
        {
            if (initSDKComplete != null) initSDKComplete();
        }

        // Downloads the game package at url to savePath, by default under the persistent data
        // folder, reporting through DownLoadGameProgress and DownLoadGameEnd.
        public void StartDownLoadGame(string url, Action succeed, Action fail, Action<float, string> progress, string savePath)
        {
            downLoadGameSucceed = succeed;
            downLoadGameFail = fail;
            downLoadGameProgress = progress;
            gamePackagePath = savePath ?? Path.Combine(Application.persistentDataPath, "game.zip");
            StartCoroutine(DownLoadGame(url));
        }

        IEnumerator DownLoadGame(string url)
        {
            Task<HttpResponseMessage> get = http.GetAsync(url, HttpCompletionOption.ResponseHeadersRead);
            while (!get.IsCompleted) yield return null;
            if (!get.IsCompletedSuccessfully || !get.Result.IsSuccessStatusCode)
            {
                DownLoadGameProgress(0, get.IsCompletedSuccessfully ? get.Result.ReasonPhrase : get.IsCanceled ? "timed out" : get.Exception.InnerException.Message);
                DownLoadGameEnd(false);
                yield break;
            }
            gameLength = get.Result.Content.Headers.ContentLength ?? 0;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(gamePackagePath)));
            using (Stream from = get.Result.Content.ReadAsStream())
            using (FileStream to = File.Create(gamePackagePath))
            {
                byte[] buffer = new byte[81920];
                int length = 0;
                while (true)
                {
                    Task<int> read = from.ReadAsync(buffer, 0, buffer.Length);
                    while (!read.IsCompleted) yield return null;
                    if (read.IsFaulted)
                    {
                        DownLoadGameProgress(length, read.Exception.InnerException.Message);
                        DownLoadGameEnd(false);
                        yield break;
                    }
                    if (read.Result == 0) break;
                    to.Write(buffer, 0, read.Result);
                    length += read.Result;
                    DownLoadGameProgress(length, null);
                }
            }
            DownLoadGameEnd(true);
        }

        public void DownLoadGameEnd(bool isSuccess)
        {
            Action end = isSuccess ? downLoadGameSucceed : downLoadGameFail;
            if (end != null) end();
        }

        // length is the bytes downloaded so far; progress gets them as a fraction of the package.
        public void DownLoadGameProgress(int length, string error)
        {
            if (downLoadGameProgress != null) downLoadGameProgress(gameLength > 0 ? (float)length / gameLength : 0f, error);
        }

        // Unpacks the downloaded package into the game data folder.
        public void InstallGame(Action gameDataComplete, Action failed)
        {
            try
            {
                ZipFile.ExtractToDirectory(gamePackagePath, Path.Combine(Application.persistentDataPath, "GameData"), true);
            }
            catch (Exception e)
            {
                Debug.Log("install failed: " + e.Message);
                if (failed != null) failed();
                return;
            }
            if (gameDataComplete != null) gameDataComplete();
        }

        public void Login(Action<int, string, string> loginAction, string extraInfo)
        {
            this.loginAction = loginAction;
            channel.Login(extraInfo);
        }

        public void Logout()
        {
            channel.Logout();
        }

        // The channel SDK's login answer: code|uid|token.
        public void SDKLoginBack(string str)
        {
            string[] answer = str.Split('|');
            if (loginAction != null) loginAction(int.Parse(answer[0]), answer[1], answer[2]);
        }

        public void SDKTDLoginBack(string str)
        {
            SDKLoginBack(str);
        }

        public string UrlEncode(string str)
        {
            return Uri.EscapeDataString(str);
        }

        public void SDKPay(params object[] args)
        {
            channel.Pay(args);
        }

        public string GetAppID()
        {
            return channel.GetAppID();
        }
    }
}
