using System;
using System.IO;
using UnityEngine;

// Starts a fresh run of the engine and plug-in stand-ins for a test, with its own save folder.
static class TestHost
{
	public static string Boot()
	{
		string dir = Path.Combine(Path.GetTempPath(), "enginetest-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(dir);
		PluginHost.Reset();
		EngineHost.Boot(dir);
		return dir;
	}

	public static void Restart(string dir)
	{
		EngineHost.Shutdown();
		PluginHost.Reset();
		EngineHost.Boot(dir);
	}

	public static T Add<T>(string name) where T : Component
	{
		return new GameObject(name).AddComponent<T>();
	}

	public static T Add<T>(string name, Component parent) where T : Component
	{
		T c = Add<T>(name);
		c.transform.SetParent(parent.transform);
		return c;
	}
}
