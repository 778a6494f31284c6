// Stand-in for ScriptHookVDotNet 2's world: GTA.World and the entities, blips, models, tasks and weapons the
// scripts use. The console game keeps them in these lists and prints them with `status`.
using System.Collections.Generic;
using GTA.Math;
using GTA.Native;

namespace GTA
{
    public enum BlipSprite
    {
        Drop = 94,
        AmmuNation = 110,
        Enemy = 270
    }

    public enum BlipColor
    {
        Red = 1,
        Blue = 3
    }

    public static class World
    {
        internal static readonly List<Ped> Peds = new List<Ped>();
        internal static readonly List<Vehicle> Vehicles = new List<Vehicle>();
        internal static readonly List<Blip> Blips = new List<Blip>();

        public static Blip CreateBlip(Vector3 position)
        {
            Blip blip = new Blip { Position = position };
            Blips.Add(blip);
            return blip;
        }

        public static Ped CreatePed(Model model, Vector3 position)
        {
            // Any model gives a ped here, even hash 0. SHVDN 2 returns null for a model it cannot
            // load as a ped.
            Ped ped = new Ped(model, position);
            Peds.Add(ped);
            return ped;
        }

        // As SHVDN 2 does, no vehicle comes of a model the game does not have.
        public static Vehicle CreateVehicle(Model model, Vector3 position)
        {
            if (!model.IsValid)
            {
                return null;
            }
            Vehicle vehicle = new Vehicle { Model = model, Position = position };
            Vehicles.Add(vehicle);
            return vehicle;
        }

        public static float GetDistance(Vector3 origin, Vector3 destination)
        {
            return origin.DistanceTo(destination);
        }
    }

    public sealed class Model
    {
        public Model(int hash)
        {
            Hash = hash;
        }

        public Model(string name) : this(Game.GenerateHash(name))
        {
        }

        public Model(PedHash hash) : this((int)hash)
        {
        }

        public Model(VehicleHash hash) : this((int)hash)
        {
        }

        public int Hash { get; }
        /// <summary>
        /// Any nonzero hash counts as valid here, and IsInCdImage follows it. SHVDN asks the game
        /// whether the model exists.
        /// </summary>
        public bool IsValid => Hash != 0;
        public bool IsInCdImage => IsValid;
        public bool IsLoaded { get; private set; }

        public void Request(int timeout)
        {
            // The model is loaded at once, and the timeout is ignored. SHVDN 2's Request starts an
            // asynchronous load, waits up to the timeout, and returns whether the model loaded.
            IsLoaded = IsValid;
        }

        public void MarkAsNoLongerNeeded()
        {
            IsLoaded = false;
        }

        public static implicit operator Model(VehicleHash hash)
        {
            return new Model(hash);
        }

        public override string ToString()
        {
            return Game.NameOf(Hash, typeof(VehicleHash), typeof(PedHash));
        }
    }

    public abstract class Entity
    {
        public Model Model { get; internal set; }
        public Vector3 Position { get; set; }
        // As SHVDN 2 counts it, above the point where the entity dies: 100 is a full player (the game's 200).
        public int Health { get; set; } = 100;
        public bool IsInvincible { get; set; }
        public bool IsAlive => Health > 0;

        // The player always faces north here, so an offset is added as it stands.
        public Vector3 GetOffsetInWorldCoords(Vector3 offset)
        {
            return Position + offset;
        }

        public void Delete()
        {
            World.Peds.Remove(this as Ped);
            World.Vehicles.Remove(this as Vehicle);
        }
    }

    public sealed class Vehicle : Entity
    {
    }

    public sealed class Ped : Entity
    {
        internal Ped(Model model, Vector3 position)
        {
            Model = model;
            Position = position;
            Task = new Tasks();
            Weapons = new WeaponCollection();
        }

        public int Armor { get; set; }
        public bool BlockPermanentEvents { get; set; }
        public int RelationshipGroup { get; set; }
        public Tasks Task { get; }
        public WeaponCollection Weapons { get; }
    }

    public sealed class Tasks
    {
        internal string Current { get; private set; } = "none";

        public void WanderAround()
        {
            Current = "wander";
        }

        public void FightAgainst(Ped target)
        {
            Current = target == Game.Player.Character ? "fight player" : "fight " + target.Model;
        }
    }

    public sealed class Blip
    {
        public Vector3 Position { get; internal set; }
        public BlipSprite Sprite { get; set; }
        public BlipColor Color { get; set; }
        public string Name { get; set; }
        public bool IsShortRange { get; set; }

        public void Remove()
        {
            World.Blips.Remove(this);
        }
    }

    public sealed class Weapon
    {
        internal Weapon(WeaponHash hash)
        {
            Hash = hash;
        }

        public WeaponHash Hash { get; }
        public int Ammo { get; internal set; }

        // No weapon in the stand-in is fitted with components.
        public bool IsComponentActive(WeaponComponent component)
        {
            return false;
        }

        public override string ToString()
        {
            return Game.NameOf((uint)Hash, typeof(WeaponHash)) + " (" + Ammo + ")";
        }
    }

    public sealed class WeaponCollection
    {
        internal readonly List<Weapon> All = new List<Weapon>();
        internal Weapon Current { get; private set; }

        public Weapon Give(WeaponHash hash, int ammoCount, bool equipNow, bool isAmmoLoaded)
        {
            Weapon weapon = All.Find(w => w.Hash == hash);
            if (weapon == null)
            {
                weapon = new Weapon(hash);
                All.Add(weapon);
            }
            weapon.Ammo += ammoCount;
            if (equipNow)
            {
                Current = weapon;
            }
            return weapon;
        }
    }
}
