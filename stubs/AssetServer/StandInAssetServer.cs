// Stand-in for the asset server: answers GET requests on 127.0.0.1 with the files of one folder
// (the address's path under the folder), 404 for anything else.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;

namespace AssetServer
{
	public class StandInAssetServer : IDisposable
	{
		public const int DefaultPort = 40002;
		public readonly int Port;
		public readonly string Folder;
		public TextWriter Log = Console.Out;
		/// <summary>The paths asked for, in order (e.g. "/version.txt", "/update/2.zip").</summary>
		public readonly List<string> Requests = new List<string>();
		HttpListener listener;

		/// <summary>The address to give the client: http://127.0.0.1:PORT/ (ends in "/").</summary>
		public string Address { get { return "http://127.0.0.1:" + Port + "/"; } }

		public StandInAssetServer(int port, string folder)
		{
			Port = port;
			Folder = Path.GetFullPath(folder);
		}

		public void Start()
		{
			listener = new HttpListener();
			listener.Prefixes.Add(Address);
			listener.Start();
			WriteLog("serving " + Folder + " at " + Address);
			HttpListener l = listener;
			new Thread(() => Serve(l)) { IsBackground = true }.Start();
		}

		public void Stop()
		{
			if (listener == null) return;
			listener.Close();
			listener = null;
		}

		public void Dispose() { Stop(); }

		void Serve(HttpListener l)
		{
			while (l.IsListening)
			{
				HttpListenerContext context;
				try { context = l.GetContext(); }
				catch (Exception) { return; }
				string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
				lock (Requests) Requests.Add(path);
				string file = Path.GetFullPath(Path.Combine(Folder, path.TrimStart('/')));
				HttpListenerResponse response = context.Response;
				try
				{
					if (context.Request.HttpMethod == "GET" && file.StartsWith(Folder + Path.DirectorySeparatorChar) && File.Exists(file))
					{
						byte[] bytes = File.ReadAllBytes(file);
						response.ContentLength64 = bytes.Length;
						response.OutputStream.Write(bytes, 0, bytes.Length);
						WriteLog("GET " + path + " 200 " + bytes.Length);
					}
					else
					{
						response.StatusCode = 404;
						WriteLog("GET " + path + " 404");
					}
					response.Close();
				}
				catch (Exception e) { WriteLog("error " + path + ": " + e.Message); }
			}
		}

		void WriteLog(string line)
		{
			TextWriter w = Log;
			if (w != null) lock (w) w.WriteLine(line);
		}
	}
}
