using System;
using System.IO;
using UnityEngine;
using Xunit;
using XLua;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test runs Lua on the host's own start: both wraps registered, the scene's two managers
// made, sdk and channel bound to them. Files go to a folder of the test's own; what the
// platform and the engine print is kept in Output.
public abstract class LuaTest : IDisposable
{
    // The HTTP server that .ci/run starts on this machine, serving tests/data.
    protected const string Server = "http://127.0.0.1:8765/";
    protected static readonly string Data = Path.Combine(AppContext.BaseDirectory, "data");

    protected readonly string folder = Directory.CreateTempSubdirectory().FullName;
    protected readonly LuaEnv env;
    readonly StringWriter output = new StringWriter();
    readonly TextWriter console = Console.Out;
    readonly string streamingAssets = Application.streamingAssetsPath;

    protected LuaTest()
    {
        Console.SetOut(output);
        Application.persistentDataPath = folder;
        SDKManager.path = folder;
        env = Host.Start();
        env.DoString("sdk = CS.SDKManager.getInstance() channel = CS.GameChannel.ChannelManager.instance");
    }

    protected string Output => output.ToString();

    // Runs chunk, then frames until no coroutine is left.
    protected void Run(string chunk)
    {
        Host.Run(env, chunk, "test");
    }

    protected object Eval(string expression)
    {
        return env.DoString("return " + expression)[0];
    }

    public void Dispose()
    {
        env.Dispose();
        Console.SetOut(console);
        Application.streamingAssetsPath = streamingAssets;
        Directory.Delete(folder, true);
    }
}
