using System.Collections;

namespace StormUtility.AutoRunner
{
/// <summary>
/// 基础自动Test的单元
/// </summary>
public abstract class AutoRunnerUnit
{
		/// <summary>
		/// Name and priority are plain fields, not read anywhere in these files.
		/// </summary>
		public string name;
		public int priority;

	/// <summary>
	/// 开始测试
	/// </summary>
	/// <returns></returns>
	public IEnumerator DoTest()
	{
			OnStartTest();
			// OnStartTest runs on the coroutine's first step, not at the moment DoTest is called.
			yield return OnDoTest();
	}

	/// <summary>
	/// 停止Test
	/// </summary>
	public void Stop()
	{
			OnStopTest();
	}

	/// <summary>
	/// 绘制GUI
	/// </summary>
	public void DrawGUI()
	{
			OnGUI();
	}

	protected virtual void OnStartTest()
	{
	}

	protected virtual void OnStopTest()
	{
	}

	protected virtual void OnGUI()
	{
	}

	protected abstract IEnumerator OnDoTest();
}
}
