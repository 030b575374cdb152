using net.telderix.common;
using Telderix.UI;

namespace Telderix.ElnolinUsdk
{
	/// <summary>
	/// Takes the loading overlay down when a publisher kit step fails, so the retry dialog is not
	/// hidden behind it.
	/// </summary>
	public class DismissLoadingManager : GecaoMonoBehaviourSingleton4UnityGolbal<DismissLoadingManager>
	{
		/// <summary>
		/// Closes the LoadingWindow if it is open; otherwise does nothing.
		/// </summary>
		public void Stop()
		{
			LoadingWindow loadingWindow = CaltariaWinManager.GetWindow<LoadingWindow>();
			if (loadingWindow != null && loadingWindow.IsOpened())
			{
				loadingWindow.Close();
			}
		}
	}
}
