// Stand-in for the Facebook SDK for Unity (Facebook.Unity): FB, AccessToken and the types the project's own Facebook.Unity part names; no Facebook here, so no one is logged in and every dialog answers cancelled.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
	public class AccessToken
	{
		public string TokenString { get; private set; }
		public string UserId { get; private set; }
	}

	public interface IAppInviteResult : IResult
	{
	}

	/// <summary>The SDK's handler of the native side's answers (the project's mobile handler extends it).</summary>
	public interface IFacebookCallbackHandler
	{
	}

	internal interface IFacebook
	{
		string SDKVersion { get; }
	}

	public static class FB
	{
		sealed class Impl : IFacebook
		{
			public string SDKVersion { get { return "stand-in"; } }
		}

		/// <summary>The answer of a dialog that the user closed: cancelled, no error.</summary>
		sealed class CancelledResult : IShareResult, IAppInviteResult
		{
			public string Error { get { return null; } }
			public IDictionary<string, object> ResultDictionary { get; } = new Dictionary<string, object> { { "cancelled", true } };
			public string RawResult { get { return "{\"cancelled\":true}"; } }
			public bool Cancelled { get { return true; } }
			public string PostId { get { return null; } }
		}

		public static string AppId { get; private set; } = string.Empty;
		internal static IFacebook FacebookImpl { get; } = new Impl();

		/// <summary>Initialises at once and reports it through onInitComplete.</summary>
		public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
		{
			if (onInitComplete != null) onInitComplete();
		}

		public static void ActivateApp()
		{
		}

		public static void ShareLink(Uri contentURL = null, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
		{
			if (callback != null) callback(new CancelledResult());
		}

		public static class Mobile
		{
			public static void AppInvite(Uri appLinkUrl, Uri previewImageUrl = null, FacebookDelegate<IAppInviteResult> callback = null)
			{
				if (callback != null) callback(new CancelledResult());
			}
		}
	}
}
