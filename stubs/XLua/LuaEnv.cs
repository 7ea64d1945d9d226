// Stand-in for the xLua bridge's Lua environment: the little a host needs to make a Lua state,
// hand it globals and run a script.
namespace XLua
{
    using System;
    using System.Text;
    using KeraLua;
    using KLua = KeraLua.Lua;

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    public class LuaEnv : IDisposable
    {
        internal const string Helpers = "xlua_helpers";

        // The Lua side of the bridge. A C# function returns its error as (mark, message), and
        // wrap raises it in Lua, since an error raised by a long jump out of a C# frame would
        // take .NET down with it.
        const string HelpersChunk = @"
local mark = {}
local function check(first, ...)
    if first == mark then error((...), 0) end
    return first, ...
end
local helpers = { mark = mark }
function helpers.wrap(f)
    return function(...) return check(f(...)) end
end
function helpers.object(meta, methods, getters, setters)
    meta.__index = function(obj, k)
        local m = methods[k]
        if m ~= nil then return m end
        local g = getters[k]
        if g ~= nil then return g(obj) end
    end
    meta.__newindex = function(obj, k, v)
        local s = setters[k]
        if s == nil then error('cannot set ' .. tostring(k), 2) end
        s(obj, v)
    end
end
function helpers.class(cls, meta, getters, setters)
    meta.__index = function(_, k)
        local g = getters[k]
        if g ~= nil then return g() end
    end
    meta.__newindex = function(_, k, v)
        local s = setters[k]
        if s == nil then error('cannot set ' .. tostring(k), 2) end
        s(v)
    end
    setmetatable(cls, meta)
end
return helpers";

        readonly KLua lua;
        public readonly IntPtr L;
        readonly ObjectTranslator translator;

        public LuaEnv()
        {
            lua = new KLua(true);
            L = lua.Handle;
            lua.NewTable();
            lua.SetGlobal("CS");
            lua.LoadString(HelpersChunk, "xlua_helpers");
            lua.Call(0, 1);
            lua.SetField((int)LuaRegistry.Index, Helpers);
            translator = new ObjectTranslator(L);
            ObjectTranslatorPool.Instance.Add(L, translator);
        }

        // Runs chunk and returns what it returns; a Lua error is thrown as a LuaException.
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int top = lua.GetTop();
            if (lua.LoadBuffer(Encoding.UTF8.GetBytes(chunk), chunkName) != LuaStatus.OK || lua.PCall(0, -1, 0) != LuaStatus.OK)
            {
                string message = LuaDLL.Lua.lua_tostring(L, -1);
                lua.SetTop(top);
                throw new LuaException(message);
            }
            object[] results = new object[lua.GetTop() - top];
            for (int i = 0; i < results.Length; i++)
            {
                results[i] = translator.GetObject(L, top + 1 + i, typeof(object));
            }
            lua.SetTop(top);
            return results;
        }

        public void SetGlobal(string name, object value)
        {
            translator.Push(L, value);
            lua.SetGlobal(name);
        }

        public void Dispose()
        {
            lua.Close();
            ObjectTranslatorPool.Instance.Remove(L);
        }
    }
}
