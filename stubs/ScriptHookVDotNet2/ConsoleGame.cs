// The console game: the stand-in for GTA V itself. Started in the game folder, it loads every assembly in
// scripts/, creates each GTA.Script subclass in it as SHVDN does, ticks them, and takes the player's commands,
// one a line, from standard input (README.md lists them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GTA.Math;

namespace GTA
{
    static class ConsoleGame
    {
        internal const int TickMilliseconds = 100;

        static readonly List<Script> scripts = new List<Script>();

        // GTA V's PC default keys for the controls the scripts read.
        static readonly Dictionary<Keys, Control[]> bindings = new Dictionary<Keys, Control[]>
        {
            { Keys.G, new[] { Control.ThrowGrenade } },
            { Keys.Up, new[] { Control.FrontendUp, Control.Phone } },
            { Keys.Down, new[] { Control.FrontendDown } },
            { Keys.Left, new[] { Control.FrontendLeft } },
            { Keys.Right, new[] { Control.FrontendRight } },
            { Keys.Enter, new[] { Control.FrontendAccept } },
            { Keys.Back, new[] { Control.FrontendCancel } }
        };

        static void Main()
        {
            // Only compiled .dll files are loaded here. SHVDN also compiles .cs and .vb script
            // files it finds in the scripts folder.
            foreach (string file in Directory.GetFiles("scripts", "*.dll").OrderBy(f => f, StringComparer.Ordinal))
            {
                foreach (Type type in Assembly.LoadFrom(file).GetTypes().Where(t => t.IsSubclassOf(typeof(Script)) && !t.IsAbstract))
                {
                    try
                    {
                        scripts.Add((Script)Activator.CreateInstance(type, true));
                        Console.WriteLine("[game] loaded " + type.FullName);
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine("[error] " + type.FullName + ": " + (e.InnerException ?? e).Message);
                    }
                }
            }
            RunTick();
            string line;
            while ((line = Console.In.ReadLine()) != null && line.Trim() != "quit")
            {
                try
                {
                    Command(line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
                }
                catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
                {
                    Console.WriteLine("[game] cannot read: " + line);
                }
            }
            foreach (Script script in scripts)
            {
                script.RaiseAborted();
            }
            Console.WriteLine("[game] scripts aborted");
            Status();
        }

        static void Command(string[] words)
        {
            Ped player = Game.Player.Character;
            switch (words.Length == 0 ? "" : words[0])
            {
                case "":
                    break;
                case "goto":
                    player.Position = new Vector3(Number(words[1]), Number(words[2]), Number(words[3]));
                    break;
                case "money":
                    Game.Player.Money = int.Parse(words[1]);
                    break;
                case "wanted":
                    Game.Player.WantedLevel = System.Math.Max(0, System.Math.Min(5, int.Parse(words[1])));
                    break;
                case "key":
                    foreach (string name in words.Skip(1))
                    {
                        Press((Keys)Enum.Parse(typeof(Keys), name, true));
                    }
                    break;
                case "wait":
                    for (int i = int.Parse(words[1]); i > 0; i--)
                    {
                        RunTick();
                    }
                    break;
                case "kill":
                    Ped target = World.Peds.Where(p => p.IsAlive).OrderBy(p => p.Position.DistanceTo(player.Position)).FirstOrDefault();
                    if (target != null)
                    {
                        target.Health = 0;
                    }
                    Console.WriteLine(target == null ? "[game] nobody to kill" : "[game] killed " + target.Model + " at " + target.Position);
                    break;
                case "status":
                    Status();
                    break;
                default:
                    Console.WriteLine("[game] commands: goto X Y Z, money N, wanted N, key K..., wait N, kill, status, quit");
                    break;
            }
        }

        static float Number(string text)
        {
            return float.Parse(text, CultureInfo.InvariantCulture);
        }

        static void Press(Keys key)
        {
            foreach (Script script in scripts.ToList())
            {
                Run(script, () => script.RaiseKeyDown(key));
            }
            Control[] controls;
            if (bindings.TryGetValue(key, out controls))
            {
                Game.Pressed.UnionWith(controls);
            }
            RunTick();
        }

        static void RunTick()
        {
            // Every script ticks on every tick, whatever its Interval is. SHVDN waits Interval
            // milliseconds between a script's ticks.
            foreach (Script script in scripts.ToList())
            {
                Run(script, script.RaiseTick);
            }
            // Game time always advances a fixed 100 ms per tick, unlike the game, where it follows
            // real frame time.
            Game.EndTick(TickMilliseconds);
        }

        // As SHVDN does, a script that throws is reported and stopped.
        static void Run(Script script, Action action)
        {
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("[error] " + script.GetType().FullName + " stopped: " + e.Message);
                scripts.Remove(script);
            }
        }

        static void Status()
        {
            Player player = Game.Player;
            Ped ped = player.Character;
            Console.WriteLine("player at " + ped.Position + " money " + player.Money + " wanted " + player.WantedLevel + " health " + ped.Health
                + " armour " + ped.Armor + " invincible " + ped.IsInvincible);
            Console.WriteLine("  weapons: " + string.Join(", ", ped.Weapons.All) + "; in hand: " + (ped.Weapons.Current == null ? "nothing" : ped.Weapons.Current.ToString()));
            foreach (Ped p in World.Peds)
            {
                Console.WriteLine("ped " + p.Model + " at " + p.Position + " task " + p.Task.Current + " alive " + p.IsAlive + " weapons: " + string.Join(", ", p.Weapons.All));
            }
            foreach (Vehicle vehicle in World.Vehicles)
            {
                Console.WriteLine("vehicle " + vehicle.Model + " at " + vehicle.Position);
            }
            foreach (Blip blip in World.Blips)
            {
                Console.WriteLine("blip \"" + blip.Name + "\" " + blip.Sprite + " " + blip.Color + " at " + blip.Position);
            }
        }
    }
}
