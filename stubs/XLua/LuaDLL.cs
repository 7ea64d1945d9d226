// Stand-in for the xLua bridge's native layer: the Lua C API calls the wraps make, handed on to
// the Lua 5.4 VM of NuGet's KeraLua.
namespace XLua.LuaDLL
{
    using System;
    using System.Text;
    using KLua = KeraLua.Lua;

    public delegate int lua_CSFunction(IntPtr L);

    public static class Lua
    {
        // The message luaL_error left for the function that is returning; the error is raised
        // in Lua once that C# function has returned (see ObjectTranslator.Call).
        internal static string pendingError;

        public static int lua_gettop(IntPtr L)
        {
            return KLua.FromIntPtr(L).GetTop();
        }

        public static bool lua_isnil(IntPtr L, int index)
        {
            return KLua.FromIntPtr(L).IsNil(index);
        }

        public static LuaTypes lua_type(IntPtr L, int index)
        {
            return (LuaTypes)KLua.FromIntPtr(L).Type(index);
        }

        public static string lua_tostring(IntPtr L, int index)
        {
            byte[] text = KLua.FromIntPtr(L).ToBuffer(index, false);
            return text == null ? null : Encoding.UTF8.GetString(text);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            if (str == null)
            {
                KLua.FromIntPtr(L).PushNil();
            }
            else
            {
                KLua.FromIntPtr(L).PushBuffer(Encoding.UTF8.GetBytes(str));
            }
        }

        public static bool lua_toboolean(IntPtr L, int index)
        {
            return KLua.FromIntPtr(L).ToBoolean(index);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            KLua.FromIntPtr(L).PushBoolean(value);
        }

        public static double lua_tonumber(IntPtr L, int index)
        {
            return KLua.FromIntPtr(L).ToNumber(index);
        }

        public static void lua_pushnumber(IntPtr L, double number)
        {
            KLua.FromIntPtr(L).PushNumber(number);
        }

        public static int xlua_tointeger(IntPtr L, int index)
        {
            return unchecked((int)KLua.FromIntPtr(L).ToInteger(index));
        }

        public static void xlua_pushinteger(IntPtr L, int value)
        {
            KLua.FromIntPtr(L).PushInteger(value);
        }

        /// <summary>
        /// Unlike the Lua C API's luaL_error, which raises the error at once and never returns,
        /// this one only stores the message and returns 0, so the calling C# code keeps running
        /// after it.
        /// </summary>
        public static int luaL_error(IntPtr L, string message)
        {
            pendingError = message;
            return 0;
        }
    }
}

namespace XLua
{
    using System;

    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }
}
