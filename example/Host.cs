// The host's part of the engine: it makes the Lua state, registers both wraps, creates the one
// ChannelManager and the one SDKManager as the scene does when it loads, hands scripts the
// scene's UI root as the global uiRoot, runs a Lua file and then the frame loop until no
// coroutine is left.
using System;
using System.IO;
using System.Threading;
using UnityEngine;
using XLua;

public static class Host
{
    public static LuaEnv Start()
    {
        LuaEnv env = new LuaEnv();
        XLua.CSObjectWrap.SDKManagerWrap.__Register(env.L);
        XLua.CSObjectWrap.GameChannelChannelManagerWrap.__Register(env.L);
        new GameChannel.ChannelManager().Awake();
        new SDKManager().Awake();
        env.SetGlobal("uiRoot", new Transform("UIRoot"));
        return env;
    }

    public static void Run(LuaEnv env, string chunk, string chunkName)
    {
        env.DoString(chunk, chunkName);
        while (MonoBehaviour.RunFrame())
        {
            Thread.Sleep(1);
        }
    }

    public static int Main(string[] args)
    {
        using (LuaEnv env = Start())
        {
            try
            {
                Run(env, File.ReadAllText(args[0]), "@" + args[0]);
            }
            catch (LuaException e)
            {
                Console.Error.WriteLine("lua error: " + e.Message);
                return 1;
            }
        }
        return 0;
    }
}
