using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

// The host started as a player starts it, its commands typed one by one.
public sealed class HostProcess : IDisposable
{
	readonly Process host;

	public HostProcess (string saveFile) {
		ProcessStartInfo start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "Host.dll")) {
			RedirectStandardInput = true, RedirectStandardOutput = true, UseShellExecute = false
		};
		start.Environment["PLAYERPREFS"] = saveFile;
		start.Environment["LANG"] = "en_US.UTF-8";
		host = Process.Start(start);
	}

	// What the command printed: the lines up to the echo of a marker command sent after it.
	public List<string> Say (string command) {
		host.StandardInput.WriteLine(command);
		host.StandardInput.WriteLine("wait 0");
		List<string> lines = new List<string>();
		for (string line = host.StandardOutput.ReadLine(); line != "> wait 0"; line = host.StandardOutput.ReadLine()) {
			if (line == null) throw new InvalidOperationException("the host stopped: " + string.Join("\n", lines));
			lines.Add(line);
		}
		return lines;
	}

	public void Dispose () {
		host.StandardInput.WriteLine("quit");
		host.WaitForExit();
	}
}

public sealed class FloatEquality : IEqualityComparer<float>
{
	public bool Equals (float a, float b) { return Math.Abs(a - b) < 0.0001f; }
	public int GetHashCode (float value) { return 0; }
}
