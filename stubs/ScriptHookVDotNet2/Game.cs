// Stand-in for ScriptHookVDotNet 2's GTA.Game, GTA.Player, GTA.UI and GTA.Control: the player, the clock,
// the controls pressed this tick and the game's keyboard, as the console game keeps them.
using System;
using System.Collections.Generic;

namespace GTA
{
    public enum Control
    {
        Phone = 27,
        ThrowGrenade = 58,
        FrontendDown = 187,
        FrontendUp = 188,
        FrontendLeft = 189,
        FrontendRight = 190,
        FrontendAccept = 201,
        FrontendCancel = 202
    }

    public sealed class Player
    {
        internal Player(Ped character)
        {
            Character = character;
        }

        public Ped Character { get; }
        public int Money { get; set; }
        public int WantedLevel { get; set; }
    }

    public static class UI
    {
        public static void Notify(string message)
        {
            Console.WriteLine("[notify] " + message);
        }
    }

    public static class Game
    {
        static readonly Dictionary<int, string> names = new Dictionary<int, string>();
        internal static readonly HashSet<Control> Pressed = new HashSet<Control>();
        static HashSet<Control> disabled = new HashSet<Control>();
        static HashSet<Control> disabledLastTick = new HashSet<Control>();
        static string help;
        static string helpLastTick;

        public static Player Player { get; } = new Player(new Ped(new Model("player_zero"), new Math.Vector3(-813f, 179f, 72f)));
        public static int GameTime { get; private set; }

        // Seconds, as the game gives them; every frame of the console game lasts one tick.
        public static float LastFrameTime => ConsoleGame.TickMilliseconds / 1000f;

        /// <summary>
        /// The index is ignored here; in the game it picks which group of controls is read.
        /// </summary>
        public static bool IsControlJustPressed(int index, Control control)
        {
            return Pressed.Contains(control) && !disabled.Contains(control) && !disabledLastTick.Contains(control);
        }

        // A control disabled by a script stays out of the player's reach for the rest of this tick and the next,
        // so a menu kept visible holds its keys whichever script ticks first.
        public static void DisableControlThisFrame(int index, Control control)
        {
            disabled.Add(control);
        }

        // The game's on-screen keyboard: the player types the next line.
        public static string GetUserInput(int maxLength)
        {
            string text = Console.In.ReadLine() ?? "";
            return text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }

        // Jenkins one-at-a-time over the lower-cased name, as the game hashes its names.
        public static int GenerateHash(string input)
        {
            uint hash = 0;
            foreach (char c in input.ToLowerInvariant())
            {
                hash += c;
                hash += hash << 10;
                hash ^= hash >> 6;
            }
            hash += hash << 3;
            hash ^= hash >> 11;
            hash += hash << 15;
            names[(int)hash] = input;
            return (int)hash;
        }

        // A hash's name: its member in one of the enums, else the name it was generated from, else the number.
        internal static string NameOf(long hash, params Type[] enums)
        {
            foreach (Type type in enums)
            {
                if (Enum.IsDefined(type, unchecked((uint)hash)))
                {
                    return Enum.GetName(type, unchecked((uint)hash));
                }
            }
            string name;
            return names.TryGetValue(unchecked((int)hash), out name) ? name : hash.ToString();
        }

        internal static void ShowHelp(string text)
        {
            if (text != help && text != helpLastTick)
            {
                Console.WriteLine("[help] " + text);
            }
            help = text;
        }

        internal static void EndTick(int milliseconds)
        {
            Pressed.Clear();
            disabledLastTick = disabled;
            disabled = new HashSet<Control>();
            helpLastTick = help;
            help = null;
            GameTime += milliseconds;
        }
    }
}
