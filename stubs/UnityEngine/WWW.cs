// Stand-in for the Unity engine's WWW: file:// addresses and plain paths (Application's folders,
// which on the device are jar:file:// addresses) are read from disk, http:// ones
// fetched (the only servers are the project's stand-ins on this machine); a coroutine that yields
// it waits until it is done.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class WWW : CustomYieldInstruction, IDisposable
	{
		static readonly HttpClient client = new HttpClient();
		readonly string address;
		volatile bool done;
		byte[] data;
		string errorText;

		public WWW(string url) : this(url, (byte[])null) { }
		public WWW(string url, WWWForm form) : this(url, form == null ? null : form.data) { }
		public WWW(string url, byte[] postData)
		{
			address = url;
			if (url != null && (url.StartsWith("file://") || Path.IsPathRooted(url)))
			{
				string path = url.StartsWith("file://") ? Uri.UnescapeDataString(url.Substring("file://".Length)) : url;
				if (File.Exists(path)) data = File.ReadAllBytes(path);
				else errorText = "Couldn't open file " + path;
				done = true;
			}
			else
			{
				Task.Run(async () =>
				{
					try
					{
						HttpResponseMessage response = postData == null ? await client.GetAsync(address) : await client.PostAsync(address, new ByteArrayContent(postData));
						data = await response.Content.ReadAsByteArrayAsync();
						if (!response.IsSuccessStatusCode) errorText = (int)response.StatusCode + " " + response.ReasonPhrase;
					}
					catch (Exception e)
					{
						errorText = e.Message;
					}
					done = true;
				});
			}
		}

		public override bool keepWaiting { get { return !done; } }
		public bool isDone { get { return done; } }
		public string url { get { return address; } }
		public string error { get { return done ? errorText : null; } }
		public byte[] bytes { get { return done && data != null ? data : new byte[0]; } }
		public string text { get { return Encoding.UTF8.GetString(bytes); } }
		public int bytesDownloaded { get { return done && data != null ? data.Length : 0; } }
		public float progress { get { return done ? 1f : 0f; } }
		/// <summary>A bundle of placeholders named after the address's file, once the download succeeded.</summary>
		public AssetBundle assetBundle
		{
			get { return done && errorText == null ? new AssetBundle(System.IO.Path.GetFileName(address.Split('?')[0])) : null; }
		}
		public void Dispose() { }
		public static string EscapeURL(string s) { return Uri.EscapeDataString(s); }
		public static string UnEscapeURL(string s) { return Uri.UnescapeDataString(s); }
	}

	public class WWWForm
	{
		readonly StringBuilder fields = new StringBuilder();
		public void AddField(string fieldName, string value)
		{
			if (fields.Length > 0) fields.Append('&');
			fields.Append(Uri.EscapeDataString(fieldName)).Append('=').Append(Uri.EscapeDataString(value ?? ""));
		}
		public void AddField(string fieldName, int i) { AddField(fieldName, i.ToString()); }
		public byte[] data { get { return Encoding.UTF8.GetBytes(fields.ToString()); } }
	}
}
