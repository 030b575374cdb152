namespace net.telderix.common
{
	/// <summary>
	/// The plain singleton under the name the SDK code uses: TSingleton&lt;T&gt;.Instance is the
	/// same object as GecaoSingleton&lt;T&gt;.Instance.
	/// </summary>
	public class TSingleton<T> : GecaoSingleton<T> where T : new()
	{
	}
}
