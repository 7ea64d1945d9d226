/*
 * Exposes GameChannel.ChannelManager to Lua through xLua: __Register fills the type's method,
 * getter and setter tables with static callbacks, then gives the class table a constructor and a
 * static instance getter. The instance callbacks share one pattern: find the ObjectTranslator for
 * the Lua state, read the ChannelManager at stack index 1, convert the remaining stack values to
 * C# arguments, call the matching member and push any result. On success a callback returns the
 * number of values it left for Lua. A C# exception inside any callback is caught and raised as a
 * Lua error carrying the exception text. This class holds no fields; all data lives on the
 * ChannelManager objects and the translator.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using XLua;

    /// <summary>
    /// Holds only static callbacks; the public constructor does nothing, and every callback takes
    /// its state from the Lua stack it is given.
    /// </summary>
    public class GameChannelChannelManagerWrap
    {
        public GameChannelChannelManagerWrap()
        {
        }

        /// <summary>
        /// Must run for a Lua state before Lua code uses ChannelManager members there. The Begin
        /// and End calls bracket the object and class registrations, and the negative indices below
        /// refer to tables the Begin calls leave on the stack.
        /// </summary>
        public static void __Register(IntPtr L)
        {
            // The translator maps this Lua state to its C# objects; every callback repeats this
            // lookup, so a callback finds the right translator whichever state calls it.
            ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Type type = typeof(GameChannel.ChannelManager);
            // The counts 20, 8 and 7 match the RegisterFunc calls that follow: 20 methods at -3, 8
            // getters at -2 and 7 setters at -1. Adding or removing a registration means changing
            // the matching count here.
            Utils.BeginObjectRegister(type, L, objectTranslator, 0, 20, 8, 7, -1);
            // The name string is the member name Lua code uses, such as mgr:Awake(); it maps that
            // name to the callback given last.
            Utils.RegisterFunc(L, -3, "Awake", _m_Awake);
            Utils.RegisterFunc(L, -3, "Init", _m_Init);
            Utils.RegisterFunc(L, -3, "LoadLogo", _m_LoadLogo);
            Utils.RegisterFunc(L, -3, "GetServerTypeByDefine", _m_GetServerTypeByDefine);
            Utils.RegisterFunc(L, -3, "CreateChannel", _m_CreateChannel);
            Utils.RegisterFunc(L, -3, "getStartUpDataUrl", _m_getStartUpDataUrl);
            Utils.RegisterFunc(L, -3, "InitSDK", _m_InitSDK);
            Utils.RegisterFunc(L, -3, "InitSDKComplete", _m_InitSDKComplete);
            Utils.RegisterFunc(L, -3, "StartDownLoadGame", _m_StartDownLoadGame);
            Utils.RegisterFunc(L, -3, "DownLoadGameEnd", _m_DownLoadGameEnd);
            Utils.RegisterFunc(L, -3, "DownLoadGameProgress", _m_DownLoadGameProgress);
            Utils.RegisterFunc(L, -3, "InstallGame", _m_InstallGame);
            Utils.RegisterFunc(L, -3, "IsInternalVersion", _m_IsInternalVersion);
            Utils.RegisterFunc(L, -3, "Login", _m_Login);
            Utils.RegisterFunc(L, -3, "Logout", _m_Logout);
            Utils.RegisterFunc(L, -3, "SDKLoginBack", _m_SDKLoginBack);
            Utils.RegisterFunc(L, -3, "UrlEncode", _m_UrlEncode);
            Utils.RegisterFunc(L, -3, "SDKTDLoginBack", _m_SDKTDLoginBack);
            Utils.RegisterFunc(L, -3, "SDKPay", _m_SDKPay);
            Utils.RegisterFunc(L, -3, "GetAppID", _m_GetAppID);
            // channelName gets a getter but no setter, so Lua can read it but not assign it; the
            // other seven fields registered here are both readable and writable.
            Utils.RegisterFunc(L, -2, "channelName", _g_get_channelName);
            Utils.RegisterFunc(L, -2, "noticeVersion", _g_get_noticeVersion);
            Utils.RegisterFunc(L, -2, "resVersion", _g_get_resVersion);
            Utils.RegisterFunc(L, -2, "appVersion", _g_get_appVersion);
            Utils.RegisterFunc(L, -2, "downLoadGameSucceed", _g_get_downLoadGameSucceed);
            Utils.RegisterFunc(L, -2, "downLoadGameFail", _g_get_downLoadGameFail);
            Utils.RegisterFunc(L, -2, "downLoadGameProgress", _g_get_downLoadGameProgress);
            Utils.RegisterFunc(L, -2, "isAuditState", _g_get_isAuditState);
            // Setter names repeat getter names, so one Lua field such as mgr.resVersion is read
            // through the -2 table and written through the -1 table.
            Utils.RegisterFunc(L, -1, "noticeVersion", _s_set_noticeVersion);
            Utils.RegisterFunc(L, -1, "resVersion", _s_set_resVersion);
            Utils.RegisterFunc(L, -1, "appVersion", _s_set_appVersion);
            Utils.RegisterFunc(L, -1, "downLoadGameSucceed", _s_set_downLoadGameSucceed);
            Utils.RegisterFunc(L, -1, "downLoadGameFail", _s_set_downLoadGameFail);
            Utils.RegisterFunc(L, -1, "downLoadGameProgress", _s_set_downLoadGameProgress);
            Utils.RegisterFunc(L, -1, "isAuditState", _s_set_isAuditState);
            Utils.EndObjectRegister(type, L, objectTranslator, null, null, null, null, null);
            // The class table gets __CreateInstance as its constructor; the last two counts allow
            // one static getter and no static setters, matching the single instance registration
            // below.
            Utils.BeginClassRegister(type, L, __CreateInstance, 1, 1, 0);
            // instance is registered only as a getter, so Lua reads the shared
            // ChannelManager.instance but cannot replace it.
            Utils.RegisterFunc(L, -2, "instance", _g_get_instance);
            Utils.EndClassRegister(type, L, objectTranslator);
        }

        /// <summary>
        /// Runs when Lua calls the class table. No constructor arguments are accepted: only a stack
        /// depth of exactly 1, the value the call passes first, builds a new ChannelManager and
        /// pushes it as the single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int __CreateInstance(IntPtr L)
        {
            try
            {
                // The lookup sits inside the try, so a failure here also becomes a Lua error
                // instead of escaping into native code.
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // Any other depth, for example ChannelManager(x) giving depth 2, skips this branch
                // and reaches the invalid-arguments error at the end.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    objectTranslator.Push(L, new GameChannel.ChannelManager());
                    return 1;
                }
            }
            catch (Exception ex)
            {
                // luaL_error raises the error in the calling Lua code; the message uses the
                // exception's ToString text, stack trace included.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameChannel.ChannelManager constructor!");
        }

        /// <summary>
        /// Lua calls this with colon syntax, so index 1 is the ChannelManager itself; it returns 0
        /// because nothing is pushed for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Awake(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                // If index 1 holds an object of another type, the cast throws and the catch below
                // turns it into a Lua error.
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.Awake();
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Same shape as Awake: no arguments beyond self and no results, and extra Lua arguments
        /// are never read.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Init(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.Init();
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Takes one argument, a Transform at index 2, and returns no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_LoadLogo(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // GetObject converts the stack value using the target type, so the value must be a
                // Transform or convertible to one for the cast to succeed.
                UnityEngine.Transform transform = (UnityEngine.Transform)objectTranslator.GetObject(L, 2, typeof(UnityEngine.Transform));
                channelManager.LoadLogo(transform);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Returns one Lua integer.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetServerTypeByDefine(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // xlua_pushinteger takes a C# int, so Lua receives GetServerTypeByDefine's int
                // result unchanged.
                XLua.LuaDLL.Lua.xlua_pushinteger(L, channelManager.GetServerTypeByDefine());
                result = 1;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Returns whatever CreateChannel produces as one value pushed through the translator; a
        /// null result reaches Lua as nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_CreateChannel(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // lua_tostring gives null for nil and converts a Lua number to its text, so
                // mgr:CreateChannel(5) passes "5".
                string typeName = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                objectTranslator.Push(L, channelManager.CreateChannel(typeName));
                result = 1;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the startup data URL as one Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_getStartUpDataUrl(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // lua_pushstring pushes nil when the C# string is null, so Lua sees nil rather
                // than an empty string.
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.getStartUpDataUrl());
                result = 1;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// The Lua function at index 2 is not called here; it runs only when the ChannelManager
        /// invokes the Action it receives.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitSDK(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // GetDelegate wraps the Lua function at index 2 in a C# Action tied to this Lua
                // state.
                Action complete = objectTranslator.GetDelegate<Action>(L, 2);
                channelManager.InitSDK(complete);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Forwards one string from index 2 to InitSDKComplete and returns no results; nil becomes
        /// null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InitSDKComplete(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                string explainStr = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                channelManager.InitSDKComplete(explainStr);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// StartDownLoadGame takes optional trailing parameters, so the wrapper picks a call by
        /// stack depth. Depth 6 passes all five arguments, and each lower depth from 5 down to 2
        /// drops one more argument from the end and passes null in its place.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_StartDownLoadGame(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                int paramCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // Each branch checks every slot it reads: the URL and save-path slots must be nil
                // or a Lua string, and the callback slots must be assignable to the delegate type
                // at that position. A number in the URL slot fails the check, even though
                // lua_tostring could convert it.
                if (paramCount == 6 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<Action>(L, 3) && objectTranslator.Assignable<Action>(L, 4) && objectTranslator.Assignable<Action<float, string>>(L, 5) && (XLua.LuaDLL.Lua.lua_isnil(L, 6) || XLua.LuaDLL.Lua.lua_type(L, 6) == XLua.LuaTypes.LUA_TSTRING))
                {
                    // A nil URL becomes null here and is passed on as null.
                    string url = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    Action succeed = objectTranslator.GetDelegate<Action>(L, 3);
                    Action fail = objectTranslator.GetDelegate<Action>(L, 4);
                    Action<float, string> progress = objectTranslator.GetDelegate<Action<float, string>>(L, 5);
                    string savePath = XLua.LuaDLL.Lua.lua_tostring(L, 6);
                    channelManager.StartDownLoadGame(url, succeed, fail, progress, savePath);
                    result = 0;
                }
                else if (paramCount == 5 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<Action>(L, 3) && objectTranslator.Assignable<Action>(L, 4) && objectTranslator.Assignable<Action<float, string>>(L, 5))
                {
                    string url = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    Action succeed = objectTranslator.GetDelegate<Action>(L, 3);
                    Action fail = objectTranslator.GetDelegate<Action>(L, 4);
                    Action<float, string> progress = objectTranslator.GetDelegate<Action<float, string>>(L, 5);
                    // Depth 5 omits the save path, so null is passed for it.
                    channelManager.StartDownLoadGame(url, succeed, fail, progress, null);
                    result = 0;
                }
                else if (paramCount == 4 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<Action>(L, 3) && objectTranslator.Assignable<Action>(L, 4))
                {
                    string url = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    Action succeed = objectTranslator.GetDelegate<Action>(L, 3);
                    Action fail = objectTranslator.GetDelegate<Action>(L, 4);
                    // Depth 4, as in mgr:StartDownLoadGame(url, ok, bad): the progress callback
                    // and the save path are both null.
                    channelManager.StartDownLoadGame(url, succeed, fail, null, null);
                    result = 0;
                }
                else if (paramCount == 3 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING) && objectTranslator.Assignable<Action>(L, 3))
                {
                    string url = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    Action succeed = objectTranslator.GetDelegate<Action>(L, 3);
                    // Depth 3, as in mgr:StartDownLoadGame(url, ok): only the success callback is
                    // set.
                    channelManager.StartDownLoadGame(url, succeed, null, null, null);
                    result = 0;
                }
                else if (paramCount == 2 && (XLua.LuaDLL.Lua.lua_isnil(L, 2) || XLua.LuaDLL.Lua.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING))
                {
                    string url = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                    // Depth 2 passes just the URL, with all four later arguments null.
                    channelManager.StartDownLoadGame(url, null, null, null, null);
                    result = 0;
                }
                else
                {
                    // Reached for depth 1 (self only), for a depth above 6, or for a slot of the
                    // wrong type, such as a table where a callback goes.
                    result = XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameChannel.ChannelManager.StartDownLoadGame!");
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by StartDownLoadGame itself also end here, separate from the
                // invalid-arguments branch.
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownLoadGameEnd(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // lua_toboolean follows Lua truth: only nil and false give false, so
                // mgr:DownLoadGameEnd(0) passes true.
                bool isSuccess = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
                channelManager.DownLoadGameEnd(isSuccess);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_DownLoadGameProgress(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // xlua_tointeger keeps only the low 32 bits of the Lua integer, so lengths above
                // 2147483647 wrap. For example, 3000000000 arrives as -1294967296.
                int length = XLua.LuaDLL.Lua.xlua_tointeger(L, 2);
                // The error text is null when index 3 is nil or no third argument was passed.
                string error = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                channelManager.DownLoadGameProgress(length, error);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Takes two Lua functions as success and failure callbacks; neither is invoked by this
        /// wrapper.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_InstallGame(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // Both delegates are read by fixed position with no argument-count check, unlike
                // StartDownLoadGame and Login.
                Action gameDataComplete = objectTranslator.GetDelegate<Action>(L, 2);
                Action failed = objectTranslator.GetDelegate<Action>(L, 3);
                channelManager.InstallGame(gameDataComplete, failed);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Returns IsInternalVersion's result as one Lua boolean.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_IsInternalVersion(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushboolean(L, channelManager.IsInternalVersion());
                result = 1;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Login has an optional extra-info string chosen by stack depth: depth 3 passes the string
        /// at index 3, and depth 2 passes string.Empty.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Login(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                int paramCount = XLua.LuaDLL.Lua.lua_gettop(L);
                // Index 2 must be assignable to Action<int, string, string>, and index 3 must be
                // nil or a Lua string; a number at index 3 is rejected.
                if (paramCount == 3 && objectTranslator.Assignable<Action<int, string, string>>(L, 2) && (XLua.LuaDLL.Lua.lua_isnil(L, 3) || XLua.LuaDLL.Lua.lua_type(L, 3) == XLua.LuaTypes.LUA_TSTRING))
                {
                    Action<int, string, string> loginAction = objectTranslator.GetDelegate<Action<int, string, string>>(L, 2);
                    // An explicit nil, as in mgr:Login(cb, nil), gives null here, while leaving
                    // the argument out gives string.Empty in the next branch, so the two calls
                    // reach Login with different values.
                    string extraInfo = XLua.LuaDLL.Lua.lua_tostring(L, 3);
                    channelManager.Login(loginAction, extraInfo);
                    result = 0;
                }
                else if (paramCount == 2 && objectTranslator.Assignable<Action<int, string, string>>(L, 2))
                {
                    Action<int, string, string> loginAction = objectTranslator.GetDelegate<Action<int, string, string>>(L, 2);
                    channelManager.Login(loginAction, string.Empty);
                    result = 0;
                }
                else
                {
                    // Any other depth, such as mgr:Login() at depth 1, or a value at index 2 that
                    // fails the delegate check, ends here.
                    result = XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to GameChannel.ChannelManager.Login!");
                }
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// No arguments beyond self and no results.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_Logout(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.Logout();
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Forwards the string at index 2 to SDKLoginBack; nil becomes null and a number becomes
        /// its text.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SDKLoginBack(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                string str = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                channelManager.SDKLoginBack(str);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Returns UrlEncode's result as one Lua string.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_UrlEncode(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                string str = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                // A null result from UrlEncode reaches Lua as nil.
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.UrlEncode(str));
                result = 1;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Same shape as SDKLoginBack: one string at index 2, no results, but the call goes to
        /// SDKTDLoginBack.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SDKTDLoginBack(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                string str = XLua.LuaDLL.Lua.lua_tostring(L, 2);
                channelManager.SDKTDLoginBack(str);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// SDKPay takes a variable argument list: every stack value from index 2 to the top is
        /// gathered into one object array.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_SDKPay(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // mgr:SDKPay(a, b, c) yields a three-element array, and mgr:SDKPay() with nothing
                // after self yields an empty one.
                object[] args = objectTranslator.GetParams<object>(L, 2);
                channelManager.SDKPay(args);
                result = 0;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Returns GetAppID's string as one Lua value, or nil when it is null.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _m_GetAppID(IntPtr L)
        {
            int result;
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.GetAppID());
                result = 1;
            }
            catch (Exception ex)
            {
                result = XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return result;
        }

        /// <summary>
        /// Static getter: it reads no self from the stack and pushes the shared
        /// ChannelManager.instance; a null instance reaches Lua as nil.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_instance(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                objectTranslator.Push(L, GameChannel.ChannelManager.instance);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            // On success the getter reports one result, the value pushed inside the try block.
            return 1;
        }

        /// <summary>
        /// Instance getter: index 1 holds the ChannelManager, and the pushed field value is the
        /// single result.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_channelName(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.channelName);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_noticeVersion(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.noticeVersion);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_resVersion(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.resVersion);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_appVersion(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                XLua.LuaDLL.Lua.lua_pushstring(L, channelManager.appVersion);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_downLoadGameSucceed(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // The stored delegate is pushed through the translator like any object; when none
                // is set, Lua reads nil.
                objectTranslator.Push(L, channelManager.downLoadGameSucceed);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_downLoadGameFail(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, channelManager.downLoadGameFail);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_downLoadGameProgress(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                objectTranslator.Push(L, channelManager.downLoadGameProgress);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _g_get_isAuditState(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // Pushes isAuditState as a Lua boolean, the value the isAuditState setter below
                // writes with Lua truth rules.
                XLua.LuaDLL.Lua.lua_pushboolean(L, channelManager.isAuditState);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 1;
        }

        /// <summary>
        /// Setter: the object is at index 1 and the new value at index 2; it returns 0 because it
        /// leaves nothing for Lua.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_noticeVersion(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // Assigning nil stores null, and assigning a number stores its text, so
                // mgr.noticeVersion = 3 stores "3".
                channelManager.noticeVersion = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_resVersion(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.resVersion = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_appVersion(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.appVersion = XLua.LuaDLL.Lua.lua_tostring(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        /// <summary>
        /// Assigning a Lua function replaces the stored Action outright rather than adding to it,
        /// so any earlier handler is dropped.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_downLoadGameSucceed(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.downLoadGameSucceed = objectTranslator.GetDelegate<Action>(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_downLoadGameFail(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.downLoadGameFail = objectTranslator.GetDelegate<Action>(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_downLoadGameProgress(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                // The Lua function is wrapped as Action<float, string>, so it receives a float and
                // a string when the delegate is invoked.
                channelManager.downLoadGameProgress = objectTranslator.GetDelegate<Action<float, string>>(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }

        /// <summary>
        /// Uses Lua truth: assigning 0 or an empty string sets isAuditState to true, and only nil
        /// or false clears it.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        private static int _s_set_isAuditState(IntPtr L)
        {
            try
            {
                ObjectTranslator objectTranslator = ObjectTranslatorPool.Instance.Find(L);
                GameChannel.ChannelManager channelManager = (GameChannel.ChannelManager)objectTranslator.FastGetCSObj(L, 1);
                channelManager.isAuditState = XLua.LuaDLL.Lua.lua_toboolean(L, 2);
            }
            catch (Exception ex)
            {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + ex);
            }
            return 0;
        }
    }
}
