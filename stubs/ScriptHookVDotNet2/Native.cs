// Stand-in for ScriptHookVDotNet 2's GTA.Native: Function.Call and the natives the scripts call, doing their work
// on the console game's world, and the hash enums with the members the code names. Each VehicleHash and
// WeaponHash member is the game's hash of its name (Game.GenerateHash).
using System;
using System.Collections.Generic;

namespace GTA.Native
{
    /// <summary>
    /// Only six natives are named here, whereas ScriptHookVDotNet's Hash enum lists thousands of
    /// them.
    /// </summary>
    public enum Hash : ulong
    {
        BEGIN_TEXT_COMMAND_DISPLAY_HELP = 0x8509B634FBE7DA11,
        ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME = 0x6C188BE134E074AA,
        END_TEXT_COMMAND_DISPLAY_HELP = 0x238FFE5C7B0498A6,
        GIVE_WEAPON_TO_PED = 0xBF0FD6E56C964FCB,
        SET_PED_WEAPON_COMPONENT_TINT_INDEX = 0x9FE5633880ECD8ED,
        GET_PED_WEAPON_COMPONENT_TINT_INDEX = 0xF0A60040BE558F2D
    }

    public enum PedHash : uint
    {
    }

    public enum VehicleHash : uint
    {
        Akula = 1181327175,
        Annihilator = 837858166,
        Barrage = 4081974053,
        Bombushka = 4262088844,
        Boxville5 = 682434785,
        Buzzard = 788747387,
        Chernobog = 3602674979,
        Deluxo = 1483171323,
        Havok = 2310691317,
        Hunter = 4252008158,
        Hydra = 970385471,
        Insurgent = 2434067162,
        Insurgent2 = 2071877360,
        Kuruma2 = 410882957,
        Lazer = 3013282534,
        Menacer = 2044532910,
        Nightshark = 433954513,
        Nokota = 1036591958,
        Oppressor = 884483972,
        Oppressor2 = 2069146067,
        Phantom2 = 2645431192,
        Pyro = 2908775872,
        Rhino = 782665360,
        Rogue = 3319621991,
        Ruiner2 = 941494461,
        Savage = 4212341271,
        Strikeforce = 1692272545,
        Tampa3 = 3084515313,
        Technical = 2198148358,
        Thruster = 1489874736,
        Titan = 1981688531,
        Tula = 1043222410,
        Valkyrie = 2694714877,
        Volatol = 447548909,
        Wastelander = 2382949506
    }

    public enum WeaponHash : uint
    {
        SMG = 736523883,
        Parachute = 4222310262,
        PistolMk2 = 3219281620,
        SNSPistolMk2 = 2285322324,
        RevolverMk2 = 3415619887,
        SMGMk2 = 2024373456,
        PumpShotgunMk2 = 1432025498,
        CarbineRifleMk2 = 4208062921,
        AssaultRifleMk2 = 961495388,
        SpecialCarbineMk2 = 2526821735,
        BullpupRifleMk2 = 2228681469,
        MarksmanRifleMk2 = 1785463520,
        CombatMGMk2 = 3686625920,
        HeavySniperMk2 = 177293209
    }

    public sealed class InputArgument
    {
        InputArgument(object value)
        {
            Value = value;
        }

        internal object Value { get; }

        public static implicit operator InputArgument(int value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(uint value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(bool value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(string value)
        {
            return new InputArgument(value);
        }

        public static implicit operator InputArgument(Entity value)
        {
            return new InputArgument(value);
        }
    }

    public static class Function
    {
        static readonly Dictionary<Tuple<object, object, object>, int> tints = new Dictionary<Tuple<object, object, object>, int>();
        static string helpText;

        public static void Call(Hash hash, params InputArgument[] arguments)
        {
            Call<object>(hash, arguments);
        }

        /// <summary>
        /// Any hash other than the six handled below does nothing here and returns default(T),
        /// whereas ScriptHookVDotNet runs the native in the game.
        /// </summary>
        public static T Call<T>(Hash hash, params InputArgument[] arguments)
        {
            switch (hash)
            {
                case Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP:
                    helpText = "";
                    break;
                case Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME:
                    helpText += (string)arguments[0].Value;
                    break;
                case Hash.END_TEXT_COMMAND_DISPLAY_HELP:
                    Game.ShowHelp(helpText);
                    break;
                case Hash.GIVE_WEAPON_TO_PED:
                    ((Ped)arguments[0].Value).Weapons.Give((WeaponHash)unchecked((uint)Convert.ToInt64(arguments[1].Value)),
                        (int)arguments[2].Value, (bool)arguments[3].Value, (bool)arguments[4].Value);
                    break;
                case Hash.SET_PED_WEAPON_COMPONENT_TINT_INDEX:
                    // Tints are stored in this dictionary, keyed by the first three argument
                    // values, instead of being applied to the game's weapon. A tint that was never
                    // set therefore reads back as 0.
                    tints[Tuple.Create(arguments[0].Value, arguments[1].Value, arguments[2].Value)] = (int)arguments[3].Value;
                    break;
                case Hash.GET_PED_WEAPON_COMPONENT_TINT_INDEX:
                    int tint;
                    tints.TryGetValue(Tuple.Create(arguments[0].Value, arguments[1].Value, arguments[2].Value), out tint);
                    return (T)(object)tint;
            }
            return default(T);
        }
    }
}
