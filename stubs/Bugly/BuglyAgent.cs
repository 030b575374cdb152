// Stand-in for the Bugly crash-report SDK's BuglyAgent: it keeps the user id and scene data it is given and reports nothing.
using System.Collections.Generic;

public static class BuglyAgent
{
	static readonly Dictionary<string, string> sceneData = new Dictionary<string, string>();
	static string appId;
	static string userId;
	static bool debugMode;
	static bool exceptionHandlerEnabled;

	public static void ConfigDebugMode(bool enable) { debugMode = enable; }

	public static void InitWithAppId(string id) { appId = id; }

	public static void EnableExceptionHandler() { exceptionHandlerEnabled = true; }

	public static void SetUserId(string id) { userId = id; }

	public static void AddSceneData(string key, string value)
	{
		if (key != null) sceneData[key] = value;
	}
}
