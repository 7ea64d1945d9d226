// Stand-in for the xLua bridge's object translator: moves C# objects, delegates and values
// between C# and the Lua stack, written from how the wraps call it.
namespace XLua
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.InteropServices;
    using KeraLua;
    using KLua = KeraLua.Lua;

    public class ObjectTranslator
    {
        // Native Lua calls these two; static fields keep them alive.
        static readonly LuaFunction call = Call;
        static readonly LuaFunction collect = Collect;

        readonly IntPtr L;
        readonly List<LuaDLL.lua_CSFunction> functions = new List<LuaDLL.lua_CSFunction>();
        readonly Dictionary<Type, int> typeMetas = new Dictionary<Type, int>();
        readonly Dictionary<int, object> objects = new Dictionary<int, object>();
        readonly Dictionary<object, int> ids = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        readonly int cacheRef;
        int nextId;

        public ObjectTranslator(IntPtr L)
        {
            this.L = L;
            KLua lua = KLua.FromIntPtr(L);
            // Userdata by object id, weak, so that one object is one userdata while Lua holds it.
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            cacheRef = lua.Ref(LuaRegistry.Index);
        }

        public void Push(IntPtr L, object o)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (o == null) { lua.PushNil(); return; }
            if (o is string s) { LuaDLL.Lua.lua_pushstring(L, s); return; }
            if (o is byte[] bytes) { lua.PushBuffer(bytes); return; }
            if (o is bool b) { lua.PushBoolean(b); return; }
            // Only int, long, float and double become Lua numbers here. Other numeric types, such
            // as short or byte, end up as userdata, whereas xLua pushes every primitive number as
            // a Lua number.
            if (o is int || o is long) { lua.PushInteger(Convert.ToInt64(o)); return; }
            if (o is float || o is double) { lua.PushNumber(Convert.ToDouble(o)); return; }

            lua.RawGetInteger(LuaRegistry.Index, cacheRef);
            int id;
            if (ids.TryGetValue(o, out id))
            {
                if (lua.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(1);
            }
            else
            {
                id = ++nextId;
                ids[o] = id;
                objects[id] = o;
            }
            Marshal.WriteInt32(lua.NewUserData(sizeof(int)), id);
            lua.RawGetInteger(LuaRegistry.Index, MetaRef(lua, o.GetType()));
            lua.SetMetaTable(-2);
            lua.PushCopy(-1);
            lua.RawSetInteger(-3, id);
            lua.Remove(-2);
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (lua.Type(index) != LuaType.UserData) return null;
            object o;
            objects.TryGetValue(Marshal.ReadInt32(lua.ToUserData(index)), out o);
            return o;
        }

        public object GetObject(IntPtr L, int index, Type type)
        {
            KLua lua = KLua.FromIntPtr(L);
            switch (lua.Type(index))
            {
                case LuaType.Boolean:
                    return lua.ToBoolean(index);
                case LuaType.Number:
                    if (type == typeof(object)) return lua.IsInteger(index) ? (object)lua.ToInteger(index) : lua.ToNumber(index);
                    return Convert.ChangeType(lua.ToNumber(index), type);
                case LuaType.String:
                    if (type == typeof(byte[])) return lua.ToBuffer(index, false);
                    return LuaDLL.Lua.lua_tostring(L, index);
                case LuaType.UserData:
                    return FastGetCSObj(L, index);
                case LuaType.Function:
                    // A function read as a non-delegate type gives null in this stub, where xLua
                    // gives a LuaFunction for object.
                    return typeof(Delegate).IsAssignableFrom(type) ? MakeDelegate(lua, index, type) : null;
                // A Lua table gives null in this stub, unlike xLua, which converts it to a
                // LuaTable or to the requested type.
                default:
                    return null;
            }
        }

        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return (T)GetObject(L, index, typeof(T));
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            KLua lua = KLua.FromIntPtr(L);
            // A Lua string or number never counts as assignable here, since FastGetCSObj returns
            // null for it, whereas xLua's checkers accept them for string and numeric types.
            return lua.IsNil(index) || (lua.IsFunction(index) && typeof(Delegate).IsAssignableFrom(typeof(T)))
                || FastGetCSObj(L, index) is T;
        }

        public T[] GetParams<T>(IntPtr L, int index)
        {
            int top = KLua.FromIntPtr(L).GetTop();
            T[] result = new T[Math.Max(0, top - index + 1)];
            for (int i = index; i <= top; i++)
            {
                result[i - index] = (T)GetObject(L, i, typeof(T));
            }
            return result;
        }

        public void Get(IntPtr L, int index, out UnityEngine.Vector2 val)
        {
            KLua lua = KLua.FromIntPtr(L);
            if (lua.Type(index) != LuaType.Table)
            {
                val = (UnityEngine.Vector2)FastGetCSObj(L, index);
                return;
            }
            lua.GetField(index, "x");
            lua.GetField(index, "y");
            val = new UnityEngine.Vector2((float)lua.ToNumber(-2), (float)lua.ToNumber(-1));
            lua.Pop(2);
        }

        // Pushes f as a Lua function: a closure over Call, wrapped by the Lua helper that raises
        // the error luaL_error left once f has returned.
        internal void PushFunction(IntPtr L, LuaDLL.lua_CSFunction f)
        {
            KLua lua = KLua.FromIntPtr(L);
            functions.Add(f);
            lua.GetField(LuaRegistry.Index, LuaEnv.Helpers);
            lua.GetField(-1, "wrap");
            lua.Remove(-2);
            lua.PushInteger(functions.Count - 1);
            lua.PushCClosure(call, 1);
            lua.Call(1, 1);
        }

        internal void SetTypeMeta(IntPtr L, Type type)
        {
            KLua lua = KLua.FromIntPtr(L);
            lua.PushCFunction(collect);
            lua.SetField(-2, "__gc");
            typeMetas[type] = lua.Ref(LuaRegistry.Index);
        }

        // The metatable of the nearest registered type; objects of other types get a plain one,
        // and delegates one that calls them.
        int MetaRef(KLua lua, Type type)
        {
            Type t = type;
            while (!typeMetas.ContainsKey(t) && t != typeof(object) && t != typeof(Delegate))
            {
                t = t.BaseType;
            }
            if (!typeMetas.ContainsKey(t))
            {
                lua.NewTable();
                if (t == typeof(Delegate))
                {
                    PushFunction(lua.Handle, CallDelegate);
                    lua.SetField(-2, "__call");
                }
                SetTypeMeta(lua.Handle, t);
            }
            return typeMetas[t];
        }

        static int Call(IntPtr L)
        {
            KLua lua = KLua.FromIntPtr(L);
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaDLL.Lua.pendingError = null;
            int results = translator.functions[(int)lua.ToInteger(KLua.UpValueIndex(1))](L);
            string error = LuaDLL.Lua.pendingError;
            if (error == null) return results;
            LuaDLL.Lua.pendingError = null;
            lua.GetField(LuaRegistry.Index, LuaEnv.Helpers);
            lua.GetField(-1, "mark");
            lua.Remove(-2);
            LuaDLL.Lua.lua_pushstring(L, error);
            return 2;
        }

        static int Collect(IntPtr L)
        {
            KLua lua = KLua.FromIntPtr(L);
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            int id = Marshal.ReadInt32(lua.ToUserData(1));
            lua.RawGetInteger(LuaRegistry.Index, translator.cacheRef);
            // A later push may have made a new userdata for the same object.
            bool replaced = lua.RawGetInteger(-1, id) != LuaType.Nil;
            lua.Pop(2);
            object o;
            if (!replaced && translator.objects.Remove(id, out o)) translator.ids.Remove(o);
            return 0;
        }

        static int CallDelegate(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try
            {
                Delegate d = (Delegate)translator.FastGetCSObj(L, 1);
                var parameters = d.GetType().GetMethod("Invoke").GetParameters();
                object[] args = new object[parameters.Length];
                for (int i = 0; i < args.Length; i++)
                {
                    args[i] = translator.GetObject(L, i + 2, parameters[i].ParameterType);
                }
                translator.Push(L, d.DynamicInvoke(args));
                return 1;
            }
            catch (Exception e)
            {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + (e.InnerException ?? e));
            }
        }

        // A delegate of the given type that calls the Lua function at index.
        Delegate MakeDelegate(KLua lua, int index, Type type)
        {
            lua.PushCopy(index);
            LuaCallback callback = new LuaCallback { translator = this, reference = lua.Ref(LuaRegistry.Index) };
            var parameters = type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType)).ToArray();
            var args = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            var body = Expression.Call(Expression.Constant(callback), typeof(LuaCallback).GetMethod("Invoke"), args);
            return Expression.Lambda(type, body, parameters).Compile();
        }

        class LuaCallback
        {
            public ObjectTranslator translator;
            public int reference;

            public void Invoke(object[] args)
            {
                KLua lua = KLua.FromIntPtr(translator.L);
                lua.RawGetInteger(LuaRegistry.Index, reference);
                foreach (object arg in args)
                {
                    translator.Push(translator.L, arg);
                }
                if (lua.PCall(args.Length, 0, 0) != LuaStatus.OK)
                {
                    string message = LuaDLL.Lua.lua_tostring(translator.L, -1);
                    lua.Pop(1);
                    throw new LuaException(message);
                }
            }
        }
    }

    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        // Coroutines find the translator of their main thread.
        public ObjectTranslator Find(IntPtr L)
        {
            ObjectTranslator translator;
            if (!translators.TryGetValue(L, out translator))
            {
                translators.TryGetValue(KeraLua.Lua.FromIntPtr(L).MainThread.Handle, out translator);
            }
            return translator;
        }

        internal void Add(IntPtr L, ObjectTranslator translator)
        {
            translators[L] = translator;
        }

        internal void Remove(IntPtr L)
        {
            translators.Remove(L);
        }
    }
}
