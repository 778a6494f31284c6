using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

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
            // Makes Mono match file paths regardless of case and slash direction, as Windows does.
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process game = Process.Start(start))
            {
                // All input goes in at once. Closing it makes the game's ReadLine return null,
                // which ends its loop as `quit` would.
                game.StandardInput.Write(string.Join("\n", lines) + "\n");
                game.StandardInput.Close();
                // Output is read to the end before waiting, since a full pipe would stall the game
                // and the wait with it.
                string output = game.StandardOutput.ReadToEnd();
                game.WaitForExit();
                // Dropping \r lets the asserts match lines by \n alone.
                return output.Replace("\r", "");
            }
        }

        // Plays the lines with the script's main menu open: at the trader for MT and ST, by phone for MO and GL.
        public static string AtMenu(string script, params string[] lines)
        {
            string[] open;
            switch (script)
            {
                case "MilitaryTraderScript":
                    open = new[] { "goto 1713.17 3229 41.45", "key G" };
                    break;
                case "Second_Trader":
                    open = new[] { "goto -947.125 -3446.45 14", "key G" };
                    break;
                case "MobileTrader":
                    open = new[] { "key Up", "key Enter", "wait 30" };
                    break;
                default:
                    open = new[] { "key Up", "key Down", "key Enter", "wait 30" };
                    break;
            }
            return Play(open.Concat(lines).ToArray());
        }

        // The output cut at each `status`: part i+1 starts with the i-th status.
        public static string[] Statuses(string output)
        {
            // The lookbehind keeps the newline on the earlier part, so a split falls only where a
            // line starts with `player at `.
            return Regex.Split(output, "(?<=\n)player at ");
        }

        public static int Count(string text, string part)
        {
            // For example, "a-b-a" split on "a" gives 3 pieces, so the count is 2.
            return text.Split(new[] { part }, StringSplitOptions.None).Length - 1;
        }

        static string FindGameFolder()
        {
            // Walks up from the test assembly's folder to the first one holding
            // game/ScriptHookVDotNet2.exe.
            for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "game", "ScriptHookVDotNet2.exe")))
                {
                    return Path.Combine(dir.FullName, "game");
                }
            }
            // This runs from a static initializer, so every test then fails with a
            // TypeInitializationException wrapping it.
            throw new DirectoryNotFoundException("build the game folder first (dotnet build)");
        }
    }
}
