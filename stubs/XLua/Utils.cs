// Stand-in for the xLua bridge's registration helpers, with the stack layout the wraps' comments
// give: BeginObjectRegister leaves the metatable, methods, getters and setters at -4 to -1;
// BeginClassRegister the class table, its metatable, static getters and setters at -4 to -1.
namespace XLua
{
    using System;
    using KeraLua;
    using KLua = KeraLua.Lua;

    public static class Utils
    {
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int meta_count, int method_count, int getter_count, int setter_count, int type_id)
        {
            KLua lua = KLua.FromIntPtr(L);
            lua.CreateTable(0, meta_count + 3);
            lua.CreateTable(0, method_count);
            lua.CreateTable(0, getter_count);
            lua.CreateTable(0, setter_count);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, LuaDLL.lua_CSFunction func)
        {
            KLua lua = KLua.FromIntPtr(L);
            int table = lua.AbsIndex(idx);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, func);
            lua.SetField(table, name);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object obj)
        {
            KLua lua = KLua.FromIntPtr(L);
            int table = lua.AbsIndex(idx);
            translator.Push(L, obj);
            lua.SetField(table, name);
        }

        // The arguments after translator are parts of the real bridge that the wraps pass as null.
        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, LuaDLL.lua_CSFunction csIndexer, LuaDLL.lua_CSFunction csNewIndexer, Type base_type, LuaDLL.lua_CSFunction arrayIndexer, LuaDLL.lua_CSFunction arrayNewIndexer)
        {
            CallHelper(L, "object");
            translator.SetTypeMeta(L, type);
        }

        public static void BeginClassRegister(Type type, IntPtr L, LuaDLL.lua_CSFunction creator, int class_field_count, int static_getter_count, int static_setter_count)
        {
            KLua lua = KLua.FromIntPtr(L);
            lua.CreateTable(0, class_field_count);
            lua.NewTable();
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, creator);
            lua.SetField(-2, "__call");
            lua.CreateTable(0, static_getter_count);
            lua.CreateTable(0, static_setter_count);
        }

        // Makes the class table reachable as CS.<full name of type>.
        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            KLua lua = KLua.FromIntPtr(L);
            CallHelper(L, "class");
            lua.GetGlobal("CS");
            string[] names = type.FullName.Split('.');
            for (int i = 0; i < names.Length - 1; i++)
            {
                if (lua.GetField(-1, names[i]) != LuaType.Table)
                {
                    lua.Pop(1);
                    lua.NewTable();
                    lua.PushCopy(-1);
                    lua.SetField(-3, names[i]);
                }
                lua.Remove(-2);
            }
            lua.PushCopy(-2);
            lua.SetField(-2, names[names.Length - 1]);
            lua.Pop(2);
        }

        // Calls the Lua helper with the four tables at -4 to -1, then leaves only the first.
        static void CallHelper(IntPtr L, string helper)
        {
            KLua lua = KLua.FromIntPtr(L);
            lua.GetField(LuaRegistry.Index, LuaEnv.Helpers);
            lua.GetField(-1, helper);
            lua.Remove(-2);
            for (int i = 0; i < 4; i++)
            {
                lua.PushCopy(-5);
            }
            lua.Call(4, 0);
            lua.Pop(3);
        }
    }
}
