using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GameServer;

namespace Game.Tests
{
	/// <summary>
	/// One run of the game as the README starts it: the game-server stand-in in this process on a
	/// free loopback port, the player as its own program (a game runs once per process) on a copy
	/// of data/, driven by its typed commands.
	/// </summary>
	public sealed class PlayerProcess : IDisposable
	{
		public readonly StandInServer Server;
		public readonly string DataFolder;
		readonly Process process;
		readonly List<string> output = new List<string>();

		/// <param name="dataFolder">The game's data folder, e.g. one an earlier run left (a restart); else a copy of data/.</param>
		/// <param name="server">The stand-in an earlier run played against (a restart of the client while it runs); else a new one.</param>
		/// <param name="arguments">More of the player's arguments (e.g. the release: --publisher, --release).</param>
		public PlayerProcess(string seedFolder = null, string dataFolder = null, StandInServer server = null, params string[] arguments)
		{
			string repo = RepoRoot();
			Server = server ?? new StandInServer(FreePort(), seedFolder ?? Path.Combine(repo, "stubs", "GameServer", "data"), Path.Combine(repo, "data", "config"));
			int port = Server.Port;
			Server.Log = TextWriter.Null;
			Server.Start();
			DataFolder = dataFolder ?? CopyFolder(Path.Combine(repo, "data"));
			ProcessStartInfo start = new ProcessStartInfo("dotnet")
			{
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false,
			};
			foreach (string a in new[] { Path.Combine(AppContext.BaseDirectory, "Player.dll"), "--data", DataFolder, "--port", port.ToString() }.Concat(arguments)) start.ArgumentList.Add(a);
			process = Process.Start(start);
		}

		/// <summary>A loopback port that no one listens on.</summary>
		public static int FreePort()
		{
			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			int port = ((IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			return port;
		}

		public static string RepoRoot()
		{
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Game.csproj"))) dir = Path.GetDirectoryName(dir);
			return dir;
		}

		/// <summary>A copy of folder in a new temporary folder.</summary>
		public static string CopyFolder(string source)
		{
			string target = Path.Combine(Path.GetTempPath(), "game-data-" + Guid.NewGuid().ToString("N"));
			foreach (string file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
			{
				string to = Path.Combine(target, Path.GetRelativePath(source, file));
				Directory.CreateDirectory(Path.GetDirectoryName(to));
				File.Copy(file, to);
			}
			return target;
		}

		/// <summary>Sends one command and returns the lines it printed (the game's log lines left out), its answer last.</summary>
		public List<string> Command(string line)
		{
			bool show = line.StartsWith("show");
			process.StandardInput.WriteLine(line);
			if (show) process.StandardInput.WriteLine("frames 0");
			process.StandardInput.Flush();
			List<string> lines = new List<string>();
			string read;
			while ((read = process.StandardOutput.ReadLine()) != null)
			{
				output.Add(read);
				if (read.StartsWith("[") || read.StartsWith("   at ") || read.StartsWith("---")) continue;
				if (show && read.StartsWith("ok frames")) break;
				lines.Add(read);
				if (!show && (read.StartsWith("ok ") || read.StartsWith("timeout ") || read.StartsWith("no ") || read.StartsWith("unknown "))) break;
			}
			return lines;
		}

		bool Ok(string line) { List<string> lines = Command(line); return lines.Count > 0 && lines[lines.Count - 1].StartsWith("ok "); }
		public bool Wait(string text) { return Ok("wait " + text); }
		public bool Click(string path) { return Ok("click " + path); }
		public bool Type(string path, string text) { return Ok("type " + path + " " + text); }
		public void Frames(int count) { Command("frames " + count); }
		/// <summary>Runs frames, twenty at a time, until time has passed in real time (the client's own clock), however long a frame takes.</summary>
		public void FramesFor(TimeSpan time)
		{
			Stopwatch clock = Stopwatch.StartNew();
			while (clock.Elapsed < time) Frames(20);
		}
		/// <summary>The objects shown under path, one "path  \"texts\"" line each.</summary>
		public List<string> Show(string path) { return Command("show " + path); }
		public bool Shows(string path) { return Show(path).Exists(l => l.StartsWith(path)); }

		/// <summary>Everything the player printed so far, log lines included.</summary>
		public string Output { get { return string.Join("\n", output); } }

		public void Dispose()
		{
			try
			{
				process.StandardInput.WriteLine("quit");
				process.StandardInput.Close();
				if (!process.WaitForExit(10000)) process.Kill();
			}
			catch (Exception) { }
			Server.Dispose();
			try { Directory.Delete(DataFolder, true); } catch (IOException) { }
		}
	}
}
