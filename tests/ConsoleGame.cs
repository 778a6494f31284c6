using System;
using System.Diagnostics;
using System.IO;

namespace MilitaryTrader.Tests
{
    // Runs the built console game in the game folder, as the README starts it, with the player's lines as input.
    static class ConsoleGame
    {
        static readonly string folder = FindGameFolder();

        public static string Play(params string[] lines)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "ScriptHookVDotNet2.exe")
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process game = Process.Start(start))
            {
                game.StandardInput.Write(string.Join("\n", lines) + "\n");
                game.StandardInput.Close();
                string output = game.StandardOutput.ReadToEnd();
                game.WaitForExit();
                return output.Replace("\r", "");
            }
        }

        static string FindGameFolder()
        {
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "game", "ScriptHookVDotNet2.exe")))
                {
                    return Path.Combine(dir.FullName, "game");
                }
            }
            throw new DirectoryNotFoundException("build the game folder first (dotnet build)");
        }
    }
}
