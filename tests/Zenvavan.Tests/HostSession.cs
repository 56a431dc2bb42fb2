using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Zenvavan.Tests
{
	/// <summary>
	/// The stand-in server, in this process, and the host program, run as a player runs it: its lines typed on standard input,
	/// the screen read through its `show` command.
	/// </summary>
	public sealed class HostSession : IDisposable
	{
		public static readonly string Root = FindRoot();
		public readonly GameServer.Server m_server;
		public readonly string m_persistent = Path.Combine(Path.GetTempPath(), "zenvavan-test-" + Guid.NewGuid().ToString("N"));
		readonly string m_http = Path.Combine(Path.GetTempPath(), "zenvavan-http-" + Guid.NewGuid().ToString("N"));
		readonly Process m_host;
		readonly List<string> m_output = new List<string>();
		/// <summary>Whether this session started the server and the CDN copy (a second player's session joins them).</summary>
		readonly bool m_owner = true;

		/// <param name="data">the data folder the host reads (default: the repository's data/)</param>
		public HostSession(string data = null)
		{
			data = data ?? Path.Combine(Root, "data");
			m_server = new GameServer.Server();
			StartServer(m_server, data, m_http);
			m_host = StartHost(data);
		}

		/// <summary>
		/// Starts the server, without the login bonus (attendance) popup or gift on entering town but in the tests of that job, its
		/// login server on a free port, and copies the CDN files that name it into http with that port, so sessions don't share a port.
		/// </summary>
		internal static void StartServer(GameServer.Server server, string data, string http)
		{
			server.m_world.m_bAttendance = false;
			System.Net.Sockets.TcpListener free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			ushort port = (ushort)((System.Net.IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			server.Start(port, data);
			server.RunInBackground();
			foreach (string file in Directory.GetFiles(Path.Combine(data, "http"), "*", SearchOption.AllDirectories))
			{
				string copy = Path.Combine(http, Path.GetRelativePath(Path.Combine(data, "http"), file));
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				if (file.EndsWith(".xml")) File.WriteAllText(copy, File.ReadAllText(file).Replace(GameServer.Server.DefaultLoginPort.ToString(), port.ToString()));
				else File.Copy(file, copy);
			}
		}

		/// <summary>
		/// Another player: another host, on its own device, against the server and CDN copy of the session given (which stay the
		/// first's); it starts once that session's host has printed (a host copies a table file into the data folder as it starts).
		/// </summary>
		public HostSession(HostSession first, string device)
		{
			m_server = first.m_server;
			m_http = first.m_http;
			m_owner = false;
			for (DateTime end = DateTime.UtcNow.AddSeconds(60); first.Printed.Length == 0 && DateTime.UtcNow < end; Thread.Sleep(100)) { }
			m_host = StartHost(Path.Combine(Root, "data"), device);
		}

		/// <summary>
		/// The same player's game started again on its device once the first session's host has ended: the first's server, CDN copy
		/// and persistent folder (its PlayerPrefs).
		/// </summary>
		public HostSession(HostSession first)
		{
			m_server = first.m_server;
			m_http = first.m_http;
			m_persistent = first.m_persistent;
			m_owner = false;
			m_host = StartHost(Path.Combine(Root, "data"));
		}

		/// <summary>
		/// A developer's play of one scene in the editor: the host plays that scene (--scene), with no server, so that the game reads
		/// no NetworkManager made and plays offline. The persistent folder holds the unpacked patch's assetsinfo.xml, as after a
		/// run of the game on that machine.
		/// </summary>
		public HostSession(string data, string scene)
		{
			m_owner = false;
			Directory.CreateDirectory(Path.Combine(m_persistent, "assetbundles"));
			File.Copy(Path.Combine(data, "http", "bundle", "android", "Patch_1", "assetbundles", "assetsinfo.xml"), Path.Combine(m_persistent, "assetbundles", "assetsinfo.xml"));
			m_host = StartHost(data, null, scene);
		}

		Process StartHost(string data, string device = null, string scene = null)
		{
			Directory.CreateDirectory(m_persistent);
			string config = new DirectoryInfo(AppContext.BaseDirectory).Parent.Name;
			ProcessStartInfo start = new ProcessStartInfo("dotnet");
			start.ArgumentList.Add(Path.Combine(Root, "host", "bin", config, "net10.0", "Host.dll"));
			start.ArgumentList.Add(data);
			start.ArgumentList.Add(m_persistent);
			start.ArgumentList.Add(m_http);
			if (device != null) start.ArgumentList.Add(device);
			if (scene != null) { start.ArgumentList.Add("--scene"); start.ArgumentList.Add(scene); }
			start.RedirectStandardInput = true;
			start.RedirectStandardOutput = true;
			start.UseShellExecute = false;
			Process host = Process.Start(start);
			host.OutputDataReceived += (s, e) => { if (e.Data != null) lock (m_output) m_output.Add(e.Data); };
			host.BeginOutputReadLine();
			return host;
		}

		public void Type(string line)
		{
			m_host.StandardInput.WriteLine(line);
			m_host.StandardInput.Flush();
		}

		/// <summary>Asks `show` until a shown line contains the text; returns that screen.</summary>
		public string WaitFor(string text, int seconds = 60)
		{
			DateTime end = DateTime.UtcNow.AddSeconds(seconds);
			string screen = "";
			while (DateTime.UtcNow < end)
			{
				int from;
				lock (m_output) from = m_output.Count;
				Type("show");
				Thread.Sleep(300);
				lock (m_output) screen = Screen(m_output.Skip(from));
				if (screen.Contains(text))
				{
					return screen;
				}
			}
			Assert.Fail("not shown within " + seconds + " s: " + text + "\nlast screen:\n" + screen + "\nlast output:\n" + string.Join("\n", m_output.Skip(Math.Max(0, m_output.Count - 40))));
			return null;
		}

		/// <summary>The screen lines among the printed ones: each label (with the further lines of a text of several) and button.</summary>
		static string Screen(IEnumerable<string> printed)
		{
			List<string> screen = new List<string>();
			bool label = false;
			foreach (string line in printed)
			{
				label = line.StartsWith("label ") || (label && !line.StartsWith("button ") && !line.StartsWith("["));
				if (label || line.StartsWith("button ")) screen.Add(line);
			}
			return string.Join("\n", screen);
		}

		/// <summary>Waits until the host has printed a line (its log included) that contains the text.</summary>
		public void WaitForPrint(string text, int seconds = 60)
		{
			for (DateTime end = DateTime.UtcNow.AddSeconds(seconds); DateTime.UtcNow < end; Thread.Sleep(100))
			{
				lock (m_output) if (m_output.Any(l => l.Contains(text))) return;
			}
			Assert.Fail("not printed within " + seconds + " s: " + text);
		}

		/// <summary>All the host has printed so far (its log included).</summary>
		public string Printed
		{
			get { lock (m_output) return string.Join("\n", m_output); }
		}

		/// <summary>Whether the host program ends (the game quit) within the time.</summary>
		public bool Exits(int seconds = 10)
		{
			return m_host.WaitForExit(seconds * 1000);
		}

		public void Dispose()
		{
			try { m_host.Kill(); } catch (InvalidOperationException) { }
			m_host.WaitForExit();
			if (Directory.Exists(m_persistent)) Directory.Delete(m_persistent, true);
			if (m_owner)
			{
				m_server.Dispose();
				Directory.Delete(m_http, true);
			}
		}

		static string FindRoot()
		{
			for (DirectoryInfo dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
			{
				if (File.Exists(Path.Combine(dir.FullName, "Zenvavan.sln")))
				{
					return dir.FullName;
				}
			}
			throw new DirectoryNotFoundException("Zenvavan.sln");
		}
	}
}
