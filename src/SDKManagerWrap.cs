/*
 * Exposes SDKManager to Lua through xLua. __Register fills the Lua-side method, getter and setter
 * tables for instances, and the class table for static members, pointing each name at one of the
 * static callbacks below. Every callback receives the raw Lua state and fetches the
 * ObjectTranslator bound to it. For instance members it reads self from stack slot 1, converts the
 * remaining slots into C# values, calls SDKManager and pushes any result back, returning how many
 * values it pushed. Exceptions are caught and raised again as Lua errors. Members with an optional
 * trailing callback pick a branch by argument count and Lua type, and raise an argument error when
 * no branch matches.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using LuaAPI = XLua.LuaDLL.Lua;

    /// <summary>
    /// Holds no state of its own. Every member besides the empty constructor is static and works
    /// only on the Lua state and translator handed to it.
    /// </summary>
    public class SDKManagerWrap
    {
        public SDKManagerWrap()
        {
        }
        
        /// <summary>
        /// Builds the tables that map each Lua-visible name to a callback here, so it has to run
        /// for a Lua state before Lua code uses SDKManager in that state. The object block and the
        /// class block each open with a Begin call and close with the matching End call.
        /// Registrations made between them go into the tables the Begin call left on the stack, so
        /// they must stay between the two calls.
        /// </summary>
        public static void __Register(System.IntPtr L)
        {
            // Looks up the translator tied to this Lua state. The callbacks repeat this lookup on
            // every call instead of caching it, so the same static wrapper works for any Lua state
            // it is registered in.
            XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
            System.Type type = typeof(SDKManager);
            // The 32, 2 and 2 match the instance methods, getters and setters registered next, and
            // 0 metamethods are added. Keep these counts in step with the registrations when
            // adding or removing a member.
            XLua.Utils.BeginObjectRegister(type, L, translator, 0, 32, 2, 2, -1);
            // Index -3 is the method table, -2 the getter table and -1 the setter table. A Lua
            // call such as mgr:init() finds the name here and passes mgr as stack slot 1 to the
            // callback.
            XLua.Utils.RegisterFunc(L, -3, "init", _m_init);
            XLua.Utils.RegisterFunc(L, -3, "Awake", _m_Awake);
            XLua.Utils.RegisterFunc(L, -3, "ShareCallBack", _m_ShareCallBack);
            XLua.Utils.RegisterFunc(L, -3, "PlatformLog", _m_PlatformLog);
            XLua.Utils.RegisterFunc(L, -3, "WXMessageCall", _m_WXMessageCall);
            XLua.Utils.RegisterFunc(L, -3, "Texture_FixedToBase64", _m_Texture_FixedToBase64);
            XLua.Utils.RegisterFunc(L, -3, "WXImageCall", _m_WXImageCall);
            XLua.Utils.RegisterFunc(L, -3, "WXWebageCall", _m_WXWebageCall);
            XLua.Utils.RegisterFunc(L, -3, "GetLocationInfo", _m_GetLocationInfo);
            XLua.Utils.RegisterFunc(L, -3, "CopyToClipboard", _m_CopyToClipboard);
            XLua.Utils.RegisterFunc(L, -3, "getNetworkState", _m_getNetworkState);
            XLua.Utils.RegisterFunc(L, -3, "getBatteryLevel", _m_getBatteryLevel);
            XLua.Utils.RegisterFunc(L, -3, "getBatteryCharging", _m_getBatteryCharging);
            XLua.Utils.RegisterFunc(L, -3, "getTimeStamp", _m_getTimeStamp);
            XLua.Utils.RegisterFunc(L, -3, "downLoadApk", _m_downLoadApk);
            XLua.Utils.RegisterFunc(L, -3, "Texture_ToBase64", _m_Texture_ToBase64);
            XLua.Utils.RegisterFunc(L, -3, "screensgot", _m_screensgot);
            XLua.Utils.RegisterFunc(L, -3, "Texture_ScreenshotByUnity", _m_Texture_ScreenshotByUnity);
            XLua.Utils.RegisterFunc(L, -3, "Texture_Screenshot", _m_Texture_Screenshot);
            XLua.Utils.RegisterFunc(L, -3, "Texture_ShotDelete", _m_Texture_ShotDelete);
            XLua.Utils.RegisterFunc(L, -3, "GetWebImg", _m_GetWebImg);
            XLua.Utils.RegisterFunc(L, -3, "ShareUrlImage", _m_ShareUrlImage);
            XLua.Utils.RegisterFunc(L, -3, "OpenReportLink", _m_OpenReportLink);
            XLua.Utils.RegisterFunc(L, -3, "IAPPay", _m_IAPPay);
            XLua.Utils.RegisterFunc(L, -3, "WX_Pay", _m_WX_Pay);
            XLua.Utils.RegisterFunc(L, -3, "AliPay", _m_AliPay);
            XLua.Utils.RegisterFunc(L, -3, "GetIMEI", _m_GetIMEI);
            XLua.Utils.RegisterFunc(L, -3, "GetWXAPPID", _m_GetWXAPPID);
            XLua.Utils.RegisterFunc(L, -3, "UMengUserStat", _m_UMengUserStat);
            XLua.Utils.RegisterFunc(L, -3, "GetQueryIntoRoomString", _m_GetQueryIntoRoomString);
            XLua.Utils.RegisterFunc(L, -3, "ClearQueryString", _m_ClearQueryString);
            XLua.Utils.RegisterFunc(L, -3, "GetPlatformType", _m_GetPlatformType);
            // Getters and setters share a name across two tables. Reading mgr.gpsdata runs the
            // getter and assigning mgr.gpsdata runs the setter, and both work on the instance in
            // slot 1.
            XLua.Utils.RegisterFunc(L, -2, "WeChatTexScreenShotCallBack", _g_get_WeChatTexScreenShotCallBack);
            XLua.Utils.RegisterFunc(L, -2, "gpsdata", _g_get_gpsdata);
            XLua.Utils.RegisterFunc(L, -1, "WeChatTexScreenShotCallBack", _s_set_WeChatTexScreenShotCallBack);
            XLua.Utils.RegisterFunc(L, -1, "gpsdata", _s_set_gpsdata);
            // Closes the instance block. The remaining handler slots are passed as null.
            XLua.Utils.EndObjectRegister(type, L, translator, null, null, null, null, null);

            // Opens the static side. __CreateInstance runs when Lua calls SDKManager(...) as a
            // function, and static functions and objects go into the class table at -4.
            XLua.Utils.BeginClassRegister(type, L, __CreateInstance, 5, 2, 2);
            XLua.Utils.RegisterFunc(L, -4, "getInstance", _m_getInstance_xlua_st_);
            XLua.Utils.RegisterFunc(L, -4, "TexGzipBegin", _m_TexGzipBegin_xlua_st_);
            
			
			// RegisterObject stores a fixed value instead of a getter. The class table receives
			// these two literal strings once, at registration, so Lua reads them as plain fields
			// and no SDKManager member is consulted when they are read.
			XLua.Utils.RegisterObject(L, translator, -4, "UnityAndroidPath", "com.unity3d.player.UnityPlayer");
			XLua.Utils.RegisterObject(L, translator, -4, "CurrentActivity", "currentActivity");
			// ip and path are static fields, so their getter and setter go into the class-level
			// tables and take no instance. gpsdata, by contrast, belongs to each instance.
			XLua.Utils.RegisterFunc(L, -2, "ip", _g_get_ip);
            XLua.Utils.RegisterFunc(L, -2, "path", _g_get_path);
            XLua.Utils.RegisterFunc(L, -1, "ip", _s_set_ip);
            XLua.Utils.RegisterFunc(L, -1, "path", _s_set_path);
            XLua.Utils.EndClassRegister(type, L, translator);
        }

        
        /// <summary>
        /// The attribute lets ahead-of-time platforms such as IL2CPP marshal this static method as
        /// a native Lua C function. Every callback in this class carries it for the same reason.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(System.IntPtr L)
        {
            
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                // Accepts only a bare call. When Lua calls SDKManager(), the class table sits in
                // slot 1, so a stack height of exactly 1 means no constructor arguments were
                // given. SDKManager(5) gives height 2, skips this branch and reaches the
                // invalid-arguments error below.
                if (XLua.LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    SDKManager gen_ret = new SDKManager();
                    translator.Push(L, gen_ret);
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // luaL_error raises a Lua error and does not return normally; the return statement
                // only satisfies the C function signature. The message carries the exception's
                // ToString text, which includes its stack trace.
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached only when the height test fails, because the success path returns inside the
            // try.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SDKManager constructor!");
            
        }
        
        /// <summary>
        /// Static, so there is no self slot. Any arguments Lua passes are ignored, and the result
        /// of getInstance is pushed as the single return value.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getInstance_xlua_st_(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                
                    SDKManager gen_ret = SDKManager.getInstance(  );
                    translator.Push(L, gen_ret);
                
                
                
                return 1;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        /// <summary>
        /// Calls init on self with no arguments and returns 0 because nothing is pushed. Extra
        /// arguments from Lua are neither checked nor read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_init(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                // Self comes from slot 1, which Lua fills when the method is called with a colon.
                // If that slot holds some other C# object, the cast throws. If self is null, the
                // call throws. In both cases the catch turns the exception into a Lua error.
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.init(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as init: self only, no arguments read, nothing pushed back.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Awake(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.Awake(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards one message string from slot 2 and returns nothing.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShareCallBack(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    // lua_tostring gives null for nil or a missing argument and converts a Lua
                    // number to its text, so mgr:ShareCallBack(12) passes "12".
                    string msg = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.ShareCallBack( msg );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the log text from slot 2 with no type check. A table or boolean in that slot is
        /// not converted and arrives as null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_PlatformLog(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string log = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.PlatformLog( log );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Chooses between two call shapes by stack height, which includes self. Height 4 means
        /// url, flag and callback. Height 3 means url and flag, with the callback passed as null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WXMessageCall(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Slot 2 may be nil or a string, slot 3 must be a Lua number, and slot 4 must be
                // assignable to Action<string>. A numeric string such as "1" in slot 3 fails the
                // test, because lua_type reports it as a string. For mgr:WXMessageCall("u", 1, f)
                // the height is 4 and this branch runs.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == XLua.LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Action<string>>(L, 4)) 
                {
                    string url = LuaAPI.lua_tostring(L, 2);
                    int flag = LuaAPI.xlua_tointeger(L, 3);
                    // GetDelegate wraps the Lua value in slot 4 as an Action<string> that
                    // SDKManager can invoke.
                    System.Action<string> cb = translator.GetDelegate<System.Action<string>>(L, 4);
                    
                    gen_to_be_invoked.WXMessageCall( url, flag, cb );
                    
                    
                    
                    return 0;
                }
                // mgr:WXMessageCall("u", 1) gives height 3 and lands here. The same method is
                // called with a null callback, so WXMessageCall has to accept cb being null.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == XLua.LuaTypes.LUA_TNUMBER) 
                {
                    string url = LuaAPI.lua_tostring(L, 2);
                    int flag = LuaAPI.xlua_tointeger(L, 3);
                    Action<string> cb = null;
                    
                    gen_to_be_invoked.WXMessageCall( url, flag, cb );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached when neither shape matches, for example height 5, or mgr:WXMessageCall("u",
            // "1") where slot 3 is a string.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SDKManager.WXMessageCall!");
        }
        
        /// <summary>
        /// Reads a file path from slot 2 and pushes the returned string as the single result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Texture_FixedToBase64(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string filePath = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = gen_to_be_invoked.Texture_FixedToBase64( filePath );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same two shapes and checks as WXMessageCall. Height 4 carries a callback in slot 4;
        /// height 3 passes the callback as null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WXImageCall(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Callback form: a string or nil url, a numeric flag, and a value assignable to
                // Action<string>.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == XLua.LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Action<string>>(L, 4)) 
                {
                    string url = LuaAPI.lua_tostring(L, 2);
                    int flag = LuaAPI.xlua_tointeger(L, 3);
                    System.Action<string> cb = translator.GetDelegate<System.Action<string>>(L, 4);
                    
                    gen_to_be_invoked.WXImageCall( url, flag, cb );
                    
                    
                    
                    return 0;
                }
                // Without a callback, only the url and flag types are tested.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 3) == XLua.LuaTypes.LUA_TNUMBER) 
                {
                    string url = LuaAPI.lua_tostring(L, 2);
                    int flag = LuaAPI.xlua_tointeger(L, 3);
                    Action<string> cb = null;
                    
                    gen_to_be_invoked.WXImageCall( url, flag, cb );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised when the height is neither 3 nor 4, or when a slot fails its type test.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SDKManager.WXImageCall!");
        }
        
        /// <summary>
        /// Takes four string-or-nil slots (2 to 5), a number in slot 6 and an optional callback in
        /// slot 7, so the accepted heights are 7 and 6. Passing a number for openid fails the type
        /// test, because lua_type reports LUA_TNUMBER even though lua_tostring could convert it.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WXWebageCall(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // All six type tests must pass together; a single mismatch drops through to the
                // six-argument branch, which also fails when the height is 7.
                if(gen_param_count == 7&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == XLua.LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == XLua.LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == XLua.LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 6) == XLua.LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Action<string>>(L, 7)) 
                {
                    string openid = LuaAPI.lua_tostring(L, 2);
                    string nickname = LuaAPI.lua_tostring(L, 3);
                    string headimgurl = LuaAPI.lua_tostring(L, 4);
                    string province = LuaAPI.lua_tostring(L, 5);
                    int flag = LuaAPI.xlua_tointeger(L, 6);
                    System.Action<string> cb = translator.GetDelegate<System.Action<string>>(L, 7);
                    
                    gen_to_be_invoked.WXWebageCall( openid, nickname, headimgurl, province, flag, cb );
                    
                    
                    
                    return 0;
                }
                // At height 6 every string slot still accepts nil, so mgr:WXWebageCall(nil, nil,
                // nil, nil, 0) is valid and passes four nulls and flag 0 to SDKManager.
                if(gen_param_count == 6&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == XLua.LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 4) || LuaAPI.lua_type(L, 4) == XLua.LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 5) || LuaAPI.lua_type(L, 5) == XLua.LuaTypes.LUA_TSTRING)&& LuaAPI.lua_type(L, 6) == XLua.LuaTypes.LUA_TNUMBER) 
                {
                    string openid = LuaAPI.lua_tostring(L, 2);
                    string nickname = LuaAPI.lua_tostring(L, 3);
                    string headimgurl = LuaAPI.lua_tostring(L, 4);
                    string province = LuaAPI.lua_tostring(L, 5);
                    int flag = LuaAPI.xlua_tointeger(L, 6);
                    Action<string> cb = null;
                    
                    gen_to_be_invoked.WXWebageCall( openid, nickname, headimgurl, province, flag, cb );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Raised for any other height or when a typed slot holds the wrong Lua type.
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SDKManager.WXWebageCall!");
        }
        
        /// <summary>
        /// Reads no arguments and pushes the returned string as the single result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetLocationInfo(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.GetLocationInfo(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes slot 2 unchecked. Called with no argument, the method receives null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_CopyToClipboard(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string str = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.CopyToClipboard( str );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The int result goes through xlua_pushinteger, the integer push path, not lua_pushnumber
        /// as used for getTimeStamp.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getNetworkState(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.getNetworkState(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same pattern as getNetworkState: no arguments and one int result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getBatteryLevel(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.getBatteryLevel(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Returns an int, not a boolean, so Lua gets a number. A test such as if
        /// mgr:getBatteryCharging() then is true even for 0, because Lua treats only nil and false
        /// as false.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getBatteryCharging(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        int gen_ret = gen_to_be_invoked.getBatteryCharging(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// The double is pushed with lua_pushnumber, so fractional parts survive: 1.5 arrives in
        /// Lua as 1.5.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_getTimeStamp(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        double gen_ret = gen_to_be_invoked.getTimeStamp(  );
                        LuaAPI.lua_pushnumber(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the URL from slot 2 and the file name from slot 3, with no type or count checks. A
        /// missing file name reaches SDKManager as null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_downLoadApk(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string DownLoadUrl = LuaAPI.lua_tostring(L, 2);
                    string fileName = LuaAPI.lua_tostring(L, 3);
                    
                    gen_to_be_invoked.downLoadApk( DownLoadUrl, fileName );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments and returns one string. Texture_FixedToBase64, by contrast, takes a
        /// file path.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Texture_ToBase64(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.Texture_ToBase64(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No arguments; the returned string is pushed as one result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_screensgot(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.screensgot(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Two shapes by height. Height 3 means interval and callback; height 2 means interval
        /// only, with a null callback. Slot 2 must be a Lua number in both shapes.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Texture_ScreenshotByUnity(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
            
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                // Callback form: slot 3 must be assignable to Action<string> before GetDelegate
                // converts it.
                if(gen_param_count == 3&& LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER&& translator.Assignable<System.Action<string>>(L, 3)) 
                {
                    int interval = LuaAPI.xlua_tointeger(L, 2);
                    System.Action<string> cb = translator.GetDelegate<System.Action<string>>(L, 3);
                    
                    gen_to_be_invoked.Texture_ScreenshotByUnity( interval, cb );
                    
                    
                    
                    return 0;
                }
                // mgr:Texture_ScreenshotByUnity(2) has height 2 and lands here.
                if(gen_param_count == 2&& LuaAPI.lua_type(L, 2) == XLua.LuaTypes.LUA_TNUMBER) 
                {
                    int interval = LuaAPI.xlua_tointeger(L, 2);
                    Action<string> cb = null;
                    
                    gen_to_be_invoked.Texture_ScreenshotByUnity( interval, cb );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for any other height, or when slot 2 is not a Lua number, such as the string
            // "2".
            return XLua.LuaDLL.Lua.luaL_error(L, "invalid arguments to SDKManager.Texture_ScreenshotByUnity!");
        }
        
        /// <summary>
        /// Unlike the optional-callback members, this one has a single shape and no height or type
        /// checks. Slots 2 and 3 are read as Vector2 values and slot 4 as the screenshot delegate,
        /// all through the translator.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Texture_Screenshot(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    UnityEngine.Vector2 LeftTop;translator.Get(L, 2, out LeftTop);
                    UnityEngine.Vector2 WidthHeight;translator.Get(L, 3, out WidthHeight);
                    // The delegate is passed per call. The same delegate type can also be stored
                    // on the instance through the WeChatTexScreenShotCallBack setter.
                    SDKManager.WeChatTexScreenShotDelegate callback = translator.GetDelegate<SDKManager.WeChatTexScreenShotDelegate>(L, 4);
                    
                    gen_to_be_invoked.Texture_Screenshot( LeftTop, WidthHeight, callback );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Self only; nothing is read and nothing is returned.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_Texture_ShotDelete(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    gen_to_be_invoked.Texture_ShotDelete(  );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Static, so slot 1 holds the texture instead of self. Lua calls it with a dot, as
        /// SDKManager.TexGzipBegin(tex, f), not with a colon.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_TexGzipBegin_xlua_st_(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                
            
            
                {
                    // The explicit cast throws if the translator returns an object of another
                    // type, and the catch reports that as a Lua error.
                    UnityEngine.Texture2D tex = (UnityEngine.Texture2D)translator.GetObject(L, 1, typeof(UnityEngine.Texture2D));
                    // lua_tonumber converts numeric strings and yields 0 for other non-numbers.
                    // The double is then narrowed to float, so 0.5 arrives as 0.5f and "0.5" also
                    // arrives as 0.5f.
                    float resize_factor = (float)LuaAPI.lua_tonumber(L, 2);
                    
                        UnityEngine.Texture2D gen_ret = SDKManager.TexGzipBegin( tex, resize_factor );
                        // The returned texture goes back through the translator as one result.
                        translator.Push(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads the image URL from slot 2 and turns slot 3 into an Action&lt;byte[]&gt;, so the
        /// Lua callback receives a byte array converted by the translator. Neither slot is checked
        /// first.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetWebImg(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string imgurl = LuaAPI.lua_tostring(L, 2);
                    System.Action<byte[]> cb = translator.GetDelegate<System.Action<byte[]>>(L, 3);
                    
                    gen_to_be_invoked.GetWebImg( imgurl, cb );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Reads url, flag and callback from slots 2 to 4 with no height or type checks. Unlike
        /// WXMessageCall, there is only this one shape.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ShareUrlImage(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string url = LuaAPI.lua_tostring(L, 2);
                    int flag = LuaAPI.xlua_tointeger(L, 3);
                    System.Action<string> cb = translator.GetDelegate<System.Action<string>>(L, 4);
                    
                    gen_to_be_invoked.ShareUrlImage( url, flag, cb );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards the link string from slot 2; nothing is returned to Lua.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_OpenReportLink(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string link = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.OpenReportLink( link );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Passes the product id from slot 2. Nothing is pushed back, so the call yields no value
        /// in Lua.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_IAPPay(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string productId = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.IAPPay( productId );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Forwards slot 2 as one string; any structure inside payInfo is left to SDKManager to
        /// read.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_WX_Pay(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string payInfo = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.WX_Pay( payInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Same shape as WX_Pay: one unchecked string from slot 2 and no result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_AliPay(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string payInfo = LuaAPI.lua_tostring(L, 2);
                    
                    gen_to_be_invoked.AliPay( payInfo );
                    
                    
                    
                    return 0;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No arguments; the returned string is pushed as one result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetIMEI(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.GetIMEI(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No arguments; one string result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetWXAPPID(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.GetWXAPPID(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes an event id from slot 2 and, unlike the other single-string members, pushes the
        /// string it returns.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_UMengUserStat(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                {
                    string eventId = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = gen_to_be_invoked.UMengUserStat( eventId );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// No arguments; the returned string is pushed back to Lua.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetQueryIntoRoomString(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.GetQueryIntoRoomString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Takes no arguments yet returns a string, which is pushed as one result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_ClearQueryString(System.IntPtr L)
        {
            try {
            
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
            
            
                
                {
                    
                        string gen_ret = gen_to_be_invoked.ClearQueryString(  );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        /// <summary>
        /// Self only; the int result is pushed through the integer path.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetPlatformType(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
                
                        int gen_ret = gen_to_be_invoked.GetPlatformType(  );
                        LuaAPI.xlua_pushinteger(L, gen_ret);
                    
                    
                    
                    return 1;
            }
            catch(System.Exception gen_e) {
                return XLua.LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        
        /// <summary>
        /// Static getter: there is no self slot, and no translator is needed because a string goes
        /// straight onto the stack.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ip(System.IntPtr L)
        {
            try {
            
                LuaAPI.lua_pushstring(L, SDKManager.ip);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// Pushes the delegate currently stored on the instance; the translator decides how a C#
        /// delegate appears in Lua.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_WeChatTexScreenShotCallBack(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
                translator.Push(L, gen_to_be_invoked.WeChatTexScreenShotCallBack);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Instance getter: self is in slot 1, and the field's string is pushed as the only result.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_gpsdata(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.gpsdata);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        /// <summary>
        /// Static getter like ip: no instance, and the string is pushed directly.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_path(System.IntPtr L)
        {
            try {
            
                LuaAPI.lua_pushstring(L, SDKManager.path);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            } 
            return 1;
        }
        
        /// <summary>
        /// A static setter finds the new value in slot 1 because there is no instance. The instance
        /// setters below read it from slot 2 instead. Assigning nil stores null.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ip(System.IntPtr L)
        {
            try {
                SDKManager.ip = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Replaces the stored delegate with one built from the Lua value in slot 2.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_WeChatTexScreenShotCallBack(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.WeChatTexScreenShotCallBack = translator.GetDelegate<SDKManager.WeChatTexScreenShotDelegate>(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Instance setter: self is in slot 1 and the new string in slot 2, converted by
        /// lua_tostring, so a number becomes its text.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_gpsdata(System.IntPtr L)
        {
            try {
                XLua.ObjectTranslator translator = XLua.ObjectTranslatorPool.Instance.Find(L);
                SDKManager gen_to_be_invoked = (SDKManager)translator.FastGetCSObj(L, 1);
                gen_to_be_invoked.gpsdata = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        /// <summary>
        /// Like ip, path is static, so the value sits in slot 1.
        /// </summary>
        [XLua.MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_path(System.IntPtr L)
        {
            try {
                SDKManager.path = LuaAPI.lua_tostring(L, 1);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
