/*
 * Static switches decide whether the sample calls enter their guarded blocks.
 */
using UnityEngine;

public class ProfileSample
{
	/// <summary>
	/// BeginSampleの有効/無効スイッチ
	/// </summary>
	public static bool EnableProfilerSample = true;

	/// <summary>
	/// string.Formatの出力スイッチ
	/// </summary>
	public static bool EnableFormatStringOutput = true;

	public static void BeginSample(string name)
	{
		if(EnableProfilerSample)
		{
		}
	}

	public static void BeginSample(string formatName, params object[] args)
	{
		// The formatted overload enters its block only when both switches are on, while the other
		// two calls need just EnableProfilerSample.
		if(EnableProfilerSample && EnableFormatStringOutput)
		{
		}
	}

	public static void EndSample()
	{
		if(EnableProfilerSample)
		{
		}
	}
}
