/*
 * Runs an in-game trader at one fixed map point, built on LemonUI menus. The trader sells bribes,
 * timed invincibility, timed off-radar, and vehicles, which spawn 25 units ahead of the player; it
 * also offers assassination missions that pay out when the target dies. The constructor calls
 * Setup once to build the blip, menus and activation handlers, then subscribes onTick, onKeyDown
 * and OnShutdown. Each tick processes the menu pool, opens the menu when the player is close,
 * spawns or removes the vendor ped, counts down the two 120-second bribes, refreshes the
 * wanted-level price and checks the mission target. Handlers and the tick share state through
 * fields: the Price/Model strings, the bribe flags and timers, and the Enemy/EnemyPed mission set.
 */
using System;
using GTA;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime;
using System.IO;
using GTA.Math;

namespace MilitaryTrailer
{
    /// <summary>
    /// Script subclass: the host constructs it, fires Tick at the Interval set in the constructor,
    /// forwards key presses to KeyDown and raises Aborted when the script is unloaded.
    /// </summary>
    public class MilitaryTraderScript : Script
    {
        /// <summary>
        /// Set to false by the constructor.
        /// </summary>
        public bool CreatePeds;
        /// <summary>
        /// Filled by LoadIniFile from the vehicle catalogue file; stays null if ScriptSettings.Load
        /// throws, because the catch only shows a notification.
        /// </summary>
        ScriptSettings Config;
        public bool boughtvehicle;
        /// <summary>
        /// Written only by onKeyDown: 1 when G is pressed within 4 units of Agent while no menu in
        /// the pool is visible, otherwise 0.
        /// </summary>
        public int num;

        /// <summary>
        /// World position of the trader: the blip, the vendor ped and every proximity test in
        /// onTick and onKeyDown measure from here (2 units to show the prompt, 100 to spawn the
        /// ped, 101 to delete it, 4 for the G key).
        /// </summary>
        public static Vector3 Agent = new Vector3(1713.17f, 3229f, 41.45f);


        /// <summary>
        /// Every menu must be added to this pool, because onTick calls Process on it each tick;
        /// that call draws the visible menus and raises item Activated and ItemChanged events. A
        /// menu that was only attached with AddSubMenu but never added here would not be drawn or
        /// respond.
        /// </summary>
        ObjectPool modLemonUIObjectPool;
        /// <summary>
        /// Root menu, whose Visible flag onTick flips when the player presses the grenade control
        /// beside Agent.
        /// </summary>
        NativeMenu mainMenu;
        NativeItem ResetWantedLevel;
        NativeMenu vehicleMenu;
        NativeMenu weaponsMenu;
        NativeMenu Missions;
        NativeMenu Bribes;
        NativeMenu MK2Pumpshotgun;
        NativeMenu MK2SNSPistol;
        NativeMenu MK2Revolver;
        NativeMenu Mk2SpecialCarbine;
        NativeMenu MK2Bullpup;
        NativeMenu MK2MarksmanRifle;
        NativeMenu MK2Pistol;
        NativeMenu MK2SMG;
        NativeMenu MK2LMG;
        NativeMenu MK2Carbine;
        NativeMenu MK2AssaultRifle;
        NativeMenu MK2Sniper;


        /// <summary>
        /// Price for clearing the current wanted level. onTick sets it every tick from the star
        /// count (0, 200, 2500, 10000, 100000, 3000000 for 0 to 5 stars), and the Clear Wanted
        /// Level handler reads it when it is activated, not when it was created.
        /// </summary>
        public int wantedlevelprice;
        /// <summary>
        /// Set by the invincibility bribe; while it is true, onTick adds Game.LastFrameTime to
        /// invunrabletimer and clears invincibility once 120 seconds have built up.
        /// </summary>
        public bool invunrablewait;
        public float invunrabletimer;
        /// <summary>
        /// Set by the off-radar bribe; while it is true, onTick forces the wanted level to 0 every
        /// tick and adds frame time to offradartimer until it reaches 120 seconds.
        /// </summary>
        public bool offradarbool;
        public float offradartimer;
        public bool mobileoptions;



        /// <summary>
        /// Mission state shared between the three mission handlers and onTick: the red marker
        /// placed at the target's spawn point.
        /// </summary>
        private Blip Enemy;
        /// <summary>
        /// Current mission target. A new mission deletes the previous target before it creates this
        /// one.
        /// </summary>
        private Ped EnemyPed;
        /// <summary>
        /// Remembers which target has already been ordered to attack, so the "you found the target"
        /// notice and FightAgainst happen once per target rather than every tick inside the
        /// 100-unit range.
        /// </summary>
        private Ped FoundEnemyPed;
        private Vector3 EnemyLoc;
        /// <summary>
        /// True from the moment a mission target spawns until onTick pays for its death; onTick
        /// reads EnemyPed only while this is true.
        /// </summary>
        public bool EnemySetup;
        /// <summary>
        /// Mission tier, 1 to 3: it decides the payout (25000, 100000 or 250000) and whether the
        /// target attacks on approach (tiers 2 and 3 only).
        /// </summary>
        public int Chooseenemynum;

        /// <summary>
        /// Guards the vendor ped so onTick creates at most one while the player stays within range;
        /// it is cleared when the player moves beyond 101 units and the ped is deleted.
        /// </summary>
        public bool createdPed;
        public Ped ClayPed;
        public int PurchasedSecondBusiness;

        /// <summary>
        /// Map blip for the trader, created by DrawBlip and removed in OnShutdown.
        /// </summary>
        public Blip blip;

        /// <summary>
        /// Lets onTick show the load notifications on the first tick only.
        /// </summary>
        bool firstTime = true;
        /// <summary>
        /// Used as the title of every menu, in the blip name and in the load notice.
        /// </summary>
        string ModName = "Military Trader";
        string Developer = "CALVANOR";
        string Version = "1";

        /// <summary>
        /// Setup runs before the handlers are subscribed, so the menus and blip already exist when
        /// the first Tick or KeyDown arrives.
        /// </summary>
        public MilitaryTraderScript()
        {
            Setup();

            Tick += onTick;
            KeyDown += onKeyDown;

            // Interval is the minimum gap in milliseconds between ticks. A value of 1 makes onTick
            // run about once per frame, which the help text and the menu processing rely on.
            Interval = 1;

            CreatePeds = false;

            // OnShutdown removes the blip and the vendor ped when the script is aborted.
            Aborted += OnShutdown;
        }

        /// <summary>
        /// Set to 0 here.
        /// </summary>
        public int purchasedvehicle = 0;
        /// <summary>
        /// Builds the whole menu tree in a fixed order: the pool first, then the root and its four
        /// submenus, then the blip, the vehicle menus, the weapon menus, the bribes and the
        /// missions. Each builder attaches to a submenu created earlier, so these steps cannot be
        /// reordered freely. If the catalogue file read by SetupVehicles is absent,
        /// File.ReadAllLines throws and the exception leaves Setup and the constructor.
        /// </summary>
        private void Setup()
        {

            // The pool must exist before any menu is added to it below.
            modLemonUIObjectPool = new ObjectPool(); 

           mainMenu = new NativeMenu(ModName, "Select an Option");
            modLemonUIObjectPool.Add(mainMenu);

            

           // Each submenu is both linked to its parent, so it opens from there, and added to the
           // pool, so it is processed.
           Missions = new NativeMenu(ModName, "Missions");
            mainMenu.AddSubMenu(Missions);
            modLemonUIObjectPool.Add(Missions);

            Bribes = new NativeMenu(ModName, "Bribes");
            mainMenu.AddSubMenu(Bribes);
            modLemonUIObjectPool.Add(Bribes);

            weaponsMenu = new NativeMenu(ModName, "Weapons");
            mainMenu.AddSubMenu(weaponsMenu);
            modLemonUIObjectPool.Add(weaponsMenu);

            vehicleMenu = new NativeMenu(ModName, "Vehicles");
            mainMenu.AddSubMenu(vehicleMenu);
            modLemonUIObjectPool.Add(vehicleMenu);


            // The blip is placed at Agent as soon as the script loads, whatever the player's
            // distance.
            DrawBlip();
            SetupVehicles();

            // WeaponMenuSetup.SetupWeapons receives the pool, the Weapons submenu and an empty
            // list; the weapon entries under that submenu come from that helper, not from this
            // class.
            var ModHelper = new HKHModHelperNew.WeaponMenuSetup();

            var WeaponsMenuList = new List<NativeMenu>();

            ModHelper.SetupWeapons(modLemonUIObjectPool, weaponsMenu,WeaponsMenuList);
       
            SetupBribes();
            setupmissions();
        }
        /// <summary>
        /// Price from the last catalogue parse, kept as a float; the purchase handlers cast it back
        /// to int when they subtract it.
        /// </summary>
        public float ParsedPrice = 0;
        /// <summary>
        /// Strings taken from the selected catalogue line (full list, or search results for the
        /// ...2 fields). The defaults "000" and "" stay in place until a selection parses, and
        /// "000" parses to a price of 0.
        /// </summary>
        public string Price = "000";
        public string Model = "";
        public string Price2 = "000";
        public string Model2 = "";
        /// <summary>
        /// Shared by both catalogue lists: whichever list changed its selection last wrote it.
        /// </summary>
        public string VehicleFullName = "";

        /// <summary>
        /// Short-range blips show on the minimap only when the player is nearby, not across the
        /// whole map.
        /// </summary>
        public void DrawBlip()
        {
            blip = World.CreateBlip(Agent);
            blip.Sprite = BlipSprite.AmmuNation;
            blip.Color = BlipColor.Blue;
            blip.Name = "First " + ModName;
            blip.IsShortRange = true;
        }
        /// <summary>
        /// Removes the blip and, if one exists, the vendor ped, so neither is left in the world
        /// after the script stops.
        /// </summary>
        void OnShutdown(object sender, EventArgs e)
        {
            if (true)
            {
                if (true)
                {
                    blip.Remove();
                }
                if (ClayPed != null)
                {
                    ClayPed.Delete();
                }
            }

        }
        /// <summary>
        /// Creates three mission items. Each one deletes any current target, spawns a new wandering
        /// ped at fixed coordinates, marks it and sets Chooseenemynum; onTick does the rest. Only
        /// one target exists at a time.
        /// </summary>
        private void setupmissions()
        {

            NativeMenu Assassination = new NativeMenu(ModName, "Assassination Missions");
            Missions.AddSubMenu(Assassination);
            modLemonUIObjectPool.Add(Assassination);

            NativeItem mission1 = new NativeItem("Mission 1: pay out = 25000");
            Assassination.Add(mission1);

            NativeItem mission2 = new NativeItem("Mission 1: pay out = 100000");
            Assassination.Add(mission2);

            NativeItem mission3 = new NativeItem("Mission 1: pay out = 250000");
            Assassination.Add(mission3);



            // Tier 1: the target gets no weapon, and onTick never orders it to fight.
            mission1.Activated += (sender, item) =>
            {
                // Enemy stays non-null after a completed mission, because onTick only calls
                // Remove, so starting any later mission also deletes the previous, dead target
                // here.
                if (Enemy != null)
                {

                    Enemy.Remove();
                    EnemyPed.Delete();


                }
                EnemyLoc = new Vector3(-486.84f, 263f, 83f);
                EnemyPed = World.CreatePed(new Model(-1111799518), EnemyLoc);
                EnemyPed.Task.WanderAround();

                // World.CreateBlip with a position makes a fixed-position marker, so it marks
                // where the target spawned, not where it wanders to afterwards.
                Enemy = World.CreateBlip(EnemyPed.Position);
                Enemy.Sprite = BlipSprite.Drop;

                Enemy.Color = BlipColor.Red;
                // Enables the mission checks in onTick; they need EnemyPed, Enemy and
                // Chooseenemynum to be set, which all happen in this handler.
                EnemySetup = true;
                UI.Notify("Agent 14: OK i got an easy target, $25000 pay out");
                Chooseenemynum = 1;



            };

            // Tier 2: as tier 1, but the target carries an SMG with 9999 rounds, and onTick makes
            // it fight the player once they come within 100 units.
            mission2.Activated += (sender, item) =>
            {
                if (Enemy != null)
                {

                    Enemy.Remove();
                    EnemyPed.Delete();


                }
                EnemyLoc = new Vector3(-1715.58f, -219.9f, 57.94f);
                EnemyPed = World.CreatePed(new Model(-1111799518), EnemyLoc);
                EnemyPed.Task.WanderAround();
                EnemyPed.Weapons.Give(WeaponHash.SMG, 9999, true, true);

                Enemy = World.CreateBlip(EnemyPed.Position);
                Enemy.Sprite = BlipSprite.Drop;

                Enemy.Color = BlipColor.Red;
                EnemySetup = true;
                UI.Notify("Agent 14: OK i got an easy target, $100000 pay out");
                Chooseenemynum = 2;



            };

            // Tier 3: uses a different ped model and gives the weapon through the
            // GIVE_WEAPON_TO_PED native with the hash cast to uint; the target also attacks within
            // 100 units.
            mission3.Activated += (sender, item) =>
            {
                if (Enemy != null)
                {

                    Enemy.Remove();
                    EnemyPed.Delete();


                }
                EnemyLoc = new Vector3(-0.17f, -303.9f, 45.94f);
                EnemyPed = World.CreatePed(new Model(1825562762), EnemyLoc);
                EnemyPed.Task.WanderAround();
                Function.Call(Hash.GIVE_WEAPON_TO_PED, EnemyPed, (uint)WeaponHash.CombatMGMk2, 999999, true, true);



                Enemy = World.CreateBlip(EnemyPed.Position);
                Enemy.Sprite = BlipSprite.Drop;

                Enemy.Color = BlipColor.Red;
                EnemySetup = true;
                UI.Notify("Agent 14: OK i got an medium target, $250000 pay out");
                Chooseenemynum = 3;



            };
        }

        /// <summary>
        /// Builds the Player bribes submenu. Every paid item uses the same pattern: check the
        /// money, deduct, apply the effect, notify. Each check uses a strict greater-than, so a
        /// player holding exactly the price is refused. For example, with $5,000 the armour check
        /// 5000 &gt; 5000 fails.
        /// </summary>
        private void SetupBribes()
        {
            NativeMenu PlayerBribes = new NativeMenu(ModName, "Player");
            Bribes.AddSubMenu(PlayerBribes);
            NativeItem ClearWantedLevel0;
            modLemonUIObjectPool.Add(PlayerBribes);

            NativeItem WantedLevelPrices = new NativeItem("Clear Wanted Level Prices");
            PlayerBribes.Add(WantedLevelPrices);


            NativeItem BodyArmourButton = new NativeItem("Give Body Armour: $5,000");
            PlayerBribes.Add(BodyArmourButton);

            NativeItem InvincibleButton = new NativeItem("invunrable for 2 minute: $1,000,000");
            PlayerBribes.Add(InvincibleButton);

            NativeItem offradar = new NativeItem("Off Radar for 2 minute: $500,000");
           PlayerBribes.Add(offradar);
            NativeItem healbutton = new NativeItem("Heal: $1,000");
            PlayerBribes.Add(healbutton);



            NativeItem parachute = new NativeItem("Parachute: $2,000");
           PlayerBribes.Add(parachute);

            // With $2,001 the player pays $2,000 and keeps $1; the parachute is given with 1 unit
            // of ammo and equipped.
            parachute.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2000)
                {
                    Game.Player.Money = Game.Player.Money - 2000;
                    Game.Player.Character.Weapons.Give(WeaponHash.Parachute, 1, true, true);

                    UI.Notify("Agent 14: Here you go , i hope this works");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase a parachute!");
                }

            };

            // Only shows the price table; it charges nothing. The amounts match the table that
            // onTick writes into wantedlevelprice.
            WantedLevelPrices.Activated += (sender, item) =>
            {
                UI.Notify("Agent 14: 1 star = $200");
                UI.Notify("Agent 14: 2 star = $2,500");
                UI.Notify("Agent 14: 3 star = $10,000");
                UI.Notify("Agent 14: 4 star = $100,000");
                UI.Notify("Agent 14: 5 star = $3,000,000");


            };

            // Turns invincibility on at once and starts the 120-second countdown in onTick. Buying
            // again while it is active charges again but leaves invunrabletimer running, so the
            // first purchase's 120 seconds still decide when it ends.
            InvincibleButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1000000)
                {
                    Game.Player.Money = Game.Player.Money - 1000000;
                    Game.Player.Character.IsInvincible = true;
                    invunrablewait = true;

                    UI.Notify("Agent 14: Here you go , i hope this works");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase body armour!");
                }

            };

            // Clears the wanted level now; onTick then holds it at 0 every tick for 120 seconds.
            // As with invincibility, a repeat purchase charges again without restarting
            // offradartimer.
            offradar.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 500000)
                {
                    Game.Player.Money = Game.Player.Money - 500000;
                    Game.Player.WantedLevel = 0;
                    offradarbool = true;



                    UI.Notify("Agent 14: Here you go , i hope this works");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase go off radar!");
                }

            };


            // Sets armour to the absolute value 500 rather than adding to the current armour.
            BodyArmourButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 5000)
                {
                    Game.Player.Money = Game.Player.Money - 5000;
                    Game.Player.Character.Armor = 500;




                    UI.Notify("Agent 14: Here you go , i hope it fits");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase to become invincible!");
                }

            };

            // Sets health to the absolute value 100 rather than adding a fixed amount.
            healbutton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1000)
                {
                    Game.Player.Money = Game.Player.Money - 1000;
                    Game.Player.Character.Health = 100;




                    UI.Notify("Agent 14: Here you go , i hope it fits");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase body armour!");
                }

            };







            // Adds exactly one Clear Wanted Level item, chosen by the wanted level when Setup runs
            // (only 0 to 5 have a branch). The star count at build time does not fix the price:
            // every variant reads wantedlevelprice when activated, and onTick keeps that field
            // current. For example, an item built at 0 stars, activated later at 3 stars, needs
            // more than $10,000 and deducts $10,000.
            if (Game.Player.WantedLevel == 0)
            {
                wantedlevelprice = 0;
                ClearWantedLevel0 = new NativeItem("Clear Wanted Level");
                PlayerBribes.Add(ClearWantedLevel0);

                ClearWantedLevel0.Activated += (sender, item) =>
                {
                    // At 0 stars the price is 0, so any positive balance passes and the wanted
                    // level is set to 0, where it already was.
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;

                        UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");
                    }
                    else
                    {
                        UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }

                };



            }
            // Same handler as the 0-star case: the value set here is replaced on the next tick.
            if (Game.Player.WantedLevel == 1)
            {
                wantedlevelprice = 200;
                NativeItem ClearWantedLevel1 = new NativeItem("Clear Wanted Level");
                PlayerBribes.Add(ClearWantedLevel1);

                ClearWantedLevel1.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;

                        UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");
                    }
                    else
                    {
                        UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }

                };
            }
            else if (Game.Player.WantedLevel == 2)
            {
                wantedlevelprice = 2500;
                NativeItem ClearWantedLevel2 = new NativeItem("Clear Wanted Level");
               PlayerBribes.Add(ClearWantedLevel2);

                ClearWantedLevel2.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;

                        UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");
                    }
                    else
                    {
                        UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }

                };
            }
            else if (Game.Player.WantedLevel == 3)
            {
                wantedlevelprice = 10000;
                NativeItem ClearWantedLevel3 = new NativeItem("Clear Wanted Level");
               PlayerBribes.Add(ClearWantedLevel3);

                ClearWantedLevel3.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;

                        UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");
                    }
                    else
                    {
                        UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }

                };
            }
            else if (Game.Player.WantedLevel == 4)
            {
                wantedlevelprice = 100000;
                NativeItem ClearWantedLevel4 = new NativeItem("Clear Wanted Level");
               PlayerBribes.Add(ClearWantedLevel4);

                ClearWantedLevel4.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;

                        UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");
                    }
                    else
                    {
                        UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }

                };
            }
            else if (Game.Player.WantedLevel == 5)
            {
                wantedlevelprice = 3000000;
                NativeItem ClearWantedLevel5 = new NativeItem("Clear Wanted Level");
               PlayerBribes.Add(ClearWantedLevel5);

                ClearWantedLevel5.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;

                        UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");
                    }
                    else
                    {
                        UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }

                };
            }
        }
        /// <summary>
        /// Loads a model by name before use. Request(250) starts the load; if the model is valid
        /// and present in the game files, the loop waits in 50 ms steps until IsLoaded is true,
        /// which pauses this script but not the game. Otherwise the model is released and still
        /// returned. An empty or unknown name, such as the default Model field, takes this second
        /// path.
        /// </summary>
        public Model RequestModel(string Name)
        {
            var model = new Model(Name);
            model.Request(250);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Script.Wait(50);
                return model;
            }
            else
            {
                model.MarkAsNoLongerNeeded();
                return model;
            }
        }

        /// <summary>
        /// Loads the named file into Config. Any exception is reduced to a red notification, and
        /// the message names Config.ini whatever file was passed.
        /// </summary>
        void LoadIniFile(string iniName)
        {
            try
            {
                Config = ScriptSettings.Load(iniName);
            }
            catch (System.Exception ex)
            {
                UI.Notify("~r~Error~w~: Config.ini Failed To Load.");
            }
        }

        /// <summary>
        /// Same loading rule as the string overload, for a ped hash; onTick uses it to load the
        /// vendor model before spawning.
        /// </summary>
        public Model RequestModel(PedHash pedHash)
        {
            var model = new Model(pedHash);
            model.Request(250);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Script.Wait(50);
                return model;
            }
            else
            {
                model.MarkAsNoLongerNeeded();
                return model;
            }
        }

        /// <summary>
        /// Builds the Vehicles submenus. The "All" menu is driven by the AllVehicles.ini catalogue
        /// and has a full list and a search list, each with its own purchase item. The fixed
        /// Weaponized, Armoured, Air and Misc items have hard-coded prices and models.
        /// </summary>
        private void SetupVehicles()
        {
            NativeMenu Weaponvehicles = new NativeMenu(ModName, "Weaponized");
            vehicleMenu.AddSubMenu(Weaponvehicles);
            modLemonUIObjectPool.Add(Weaponvehicles);




            NativeMenu Armouredvehicles = new NativeMenu(ModName, "Armoured");
            vehicleMenu.AddSubMenu(Armouredvehicles);
            modLemonUIObjectPool.Add(Armouredvehicles);

            NativeMenu AirVehicles = new NativeMenu(ModName, "Air");
            vehicleMenu.AddSubMenu(AirVehicles);
            modLemonUIObjectPool.Add(AirVehicles);

            NativeMenu Misc = new NativeMenu(ModName, "Misc");
            vehicleMenu.AddSubMenu(Misc);
            
            modLemonUIObjectPool.Add(Misc);




            // Each raw line of the catalogue becomes one entry. VehicleList and VehicleLines keep
            // the same order, so a list index maps straight to a file line. The relative path
            // resolves against the game's working directory.
            List<object> VehicleList = new List<object>();

            // VehicleLines is also captured by the search handler below, which scans it on every
            // search.
            var VehicleLines = File.ReadAllLines(@"scripts\HKHModHelper\AllVehicles.ini");
            foreach (var str in VehicleLines)
            {
               VehicleList.Add(str);
            }



          // Reads the same catalogue again as settings into Config; a failure here only shows a
          // notification, while the menu still uses the lines read above.
          LoadIniFile(@"scripts\HKHModHelper\AllVehicles.ini");


            var VehicleType = new List<object>();
            VehicleType.Add("None");
            VehicleType.Add("Super");
            VehicleType.Add("Sport");
            VehicleType.Add("Armoured");
            VehicleType.Add("SportClassic");
            VehicleType.Add("Compact");
            VehicleType.Add("Coupe");
            VehicleType.Add("Bikes");
            VehicleType.Add("Offroad");
            VehicleType.Add("Sedan");
            VehicleType.Add("Suv");
            VehicleType.Add("Vans");



            NativeMenu all = new NativeMenu(ModName, "All");
            vehicleMenu.AddSubMenu(all);
            modLemonUIObjectPool.Add(all);

            // Shows each whole catalogue line as a choice; ItemChanged splits the selected line
            // into name, price and model.
            NativeListItem<object> VehicleListItem = new NativeListItem<object>("Vehicle : ", VehicleList.ToArray());
            all.Add(VehicleListItem);

            // Placeholder titles: they stay until the first selection change, and until then Price
            // is "000" and Model is empty.
            NativeItem VDName = new NativeItem("Vehicle Spawn Name  : Dukes2");
            all.Add(VDName);
            NativeItem VName = new NativeItem("Vehicle Full Name  : Imponte Dukes");
            all.Add(VName);

            NativeItem PuchaseV = new NativeItem("Purchase Vehicle : $0");
            all.Add(PuchaseV);




            // Six "NULL" placeholders so the search list has entries before any search. They also
            // come back when a search finds nothing.
            List<object> VehicleList2 = new List<object>();
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
           




            NativeItem Separator = new NativeItem("-----------------------------------------------------------");
            all.Add(Separator);

            NativeItem SearchForVehicles = new NativeItem("Enter Vehicle Name");
            all.Add(SearchForVehicles);

            // Reads from VehicleList2 by index, so VehicleList2 must hold the same entries, in the
            // same order, as the item's Items.
            NativeListItem<object> VehicleListItem2 = new NativeListItem<object>("Vehicle : ", VehicleList2.ToArray());
            all.Add(VehicleListItem2);


            NativeItem LastSearch = new NativeItem("Search Term  : NULL");
            all.Add(LastSearch);

            NativeItem VDName2 = new NativeItem("Vehicle Spawn Name  : NULL");
            all.Add(VDName2);
            NativeItem VName2 = new NativeItem("Vehicle Full Name  : NULL");
            all.Add(VName2);

            NativeItem PuchaseV2 = new NativeItem("Purchase Vehicle : NULL");
            all.Add(PuchaseV2);

            // Splits the selected line on " = " and "," with empty parts dropped. A line such as
            // "Name = 1000,model" gives words ["Name", "1000", "model"], so words[0] is the full
            // name, words[1] the price and words[2] the spawn name. The loop assigns the same
            // three values on every pass. A line with fewer than three parts, such as "NULL",
            // throws IndexOutOfRangeException, and the catch resets the price and model and shows
            // NULL titles.
            VehicleListItem.ItemChanged += (sender, item) =>
            {
                try
                {
                    string[] separators = {
                        " = ",
                                  ","
                    };


                    string[] words = (VehicleList[VehicleListItem.SelectedIndex] as string).Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < words.Length; i++)
                    {
                        Price = words[1];
                        Model = words[2];
                        VehicleFullName = words[0];
                        VDName.Title = "Vehicle Spawn Name : " + Model;
                        VName.Title = "Vehicle Full Name  : " + VehicleFullName;


                        PuchaseV.Title = "Purchase Vehicle : " + Price;

                    }
                }
                catch
                {
                    // The reset price "000" parses to 0 and the empty model fails to load, so a
                    // purchase after a bad line spawns nothing. The purchase handler charges only
                    // when CreateVehicle returns a vehicle.
                    Price = "000";
                    Model = "";
                    VDName.Title = "Vehicle Spawn Name : NULL";
                    VName.Title = "Vehicle Full Name  : NULL";
                    PuchaseV.Title = "Purchase Vehicle : NULL";
                };




            };

            // Same parsing as the full list, applied to the search results, into Price2 and
            // Model2. It also writes the shared VehicleFullName field.
            VehicleListItem2.ItemChanged += (sender, item) =>
            {
                try
                {
                    string[] separators = {
                        " = ",
                                  ","
                    };


                    string[] words = (VehicleList2[VehicleListItem2.SelectedIndex] as string).Split(separators, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < words.Length; i++)
                    {
                        Price2 = words[1];
                        Model2 = words[2];
                        VehicleFullName = words[0];
                        VDName2.Title = "Vehicle Spawn Name : " + Model2;
                        VName2.Title = "Vehicle Full Name  : " + VehicleFullName;


                        PuchaseV2.Title = "Purchase Vehicle : " + Price2;

                    }
                }
                catch
                {
                    Price2 = "000";
                    Model2 = "";
                    VDName2.Title = "Vehicle Spawn Name : NULL";
                    VName2.Title = "Vehicle Full Name  : NULL";
                    PuchaseV2.Title = "Purchase Vehicle : NULL";
                };


            };



            // Prompts for a term and rebuilds the search list from every catalogue line that
            // contains it, ignoring case. An empty term matches every line. The term is compared
            // with the whole line, so it can hit the name, the price or the spawn name.
            SearchForVehicles.Activated += (sender, item) =>
            {
                try
                {
                    // Parses the full-list Price into ParsedPrice and ignores a failure. Both
                    // purchase handlers parse again before they compare, so this value does not
                    // decide any purchase.
                    ParsedPrice = int.Parse(Price);
                }
                catch (Exception ex)
                {

                }

                // Any exception while reading the input, matching or replacing the items is caught
                // here and shown as an invalid search term.
                try
                {
                    if (VehicleList2.Count > 0)
                    {
                        VehicleList2.Clear();
                    }

                    // Opens the on-screen keyboard with a 32-character limit; this call holds the
                    // handler until the keyboard closes.
                    string SearchTerm = GTA.Game.GetUserInput(32);

                    SearchTerm = SearchTerm.ToUpper();

                    UI.Notify("Search Term : " + SearchTerm);



                    bool FoundMatch = false;

                    foreach (var e in VehicleLines)
                    {
                        if (e.ToUpper().Contains(SearchTerm))
                        {
                            UI.Notify("Found Match");
                            // One "Found Match" notice is shown per matching line, so a broad term
                            // can produce many notices.
                            VehicleList2.Add(e);
                            FoundMatch = true;

                        }

                    }
                    if (FoundMatch == false)
                    {
                        UI.Notify("Found No Match");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                    }
                    // Items gets a copy of VehicleList2, and VehicleList2 itself stays the list
                    // that ItemChanged indexes. Both hold the same entries in the same order.
                    VehicleListItem2.Items = new List<object>(VehicleList2);

                }
                catch (Exception ex)
                {
                    UI.Notify("Invalid Search Term Entered");
                }

            };


            // Buys the vehicle picked from the search results. Price2 is parsed into ParsedPrice;
            // if the parse fails, ParsedPrice keeps its value from an earlier parse.
            PuchaseV2.Activated += (sender, item) =>
            {
                try
                {
                    ParsedPrice = int.Parse(Price2);
                }
                catch (Exception ex)
                {

                }

                // Strict comparison against the float price: with a Price2 of "500000", $500,000
                // is refused and $500,001 is accepted.
                if (Game.Player.Money > ParsedPrice)
                {
                    try
                    {
                        // The vehicle spawns 25 units along the player's forward axis (local Y).
                        // Money is taken only when CreateVehicle returns a non-null vehicle. Any
                        // exception, including one from RequestModel, is swallowed without a
                        // notice, and no money is taken.
                        if (World.CreateVehicle(RequestModel(Model2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f))) != null)
                        {
                            Game.Player.Money = Game.Player.Money - (int)ParsedPrice;
                            UI.Notify("Agent 14: Have fun with your new, ~g~" + Model2);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Same purchase flow for the full-catalogue selection, using Price and Model instead
            // of Price2 and Model2.
            PuchaseV.Activated += (sender, item) =>
            {
                try
                {
                    ParsedPrice = int.Parse(Price);
                }
                catch (Exception ex)
                {

                }

                if (Game.Player.Money > ParsedPrice)
                {
                    try
                    {
                        if (World.CreateVehicle(RequestModel(Model), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f))) != null)
                        {
                            Game.Player.Money = Game.Player.Money - (int)ParsedPrice;
                            UI.Notify("Agent 14: Have fun with your new, ~g~" + Model);
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };



            // Fixed catalogue: each title shows a price, and the handler below repeats that amount
            // as separate literals in its check and its deduction. A price change has to be made
            // in all three places.
            NativeItem DeluxoButton = new NativeItem("Deluxo: $3,550,000");
            Weaponvehicles.Add(DeluxoButton);
            NativeItem OppressorButton = new NativeItem("Oppressor: $2,650,000");
            Weaponvehicles.Add(OppressorButton);
            NativeItem Oppressor2Button = new NativeItem("Oppressor  MK2: $2,950,000");
            Weaponvehicles.Add(Oppressor2Button);
            NativeItem TampaButton = new NativeItem("Weaponized Tampa: $1,585,000");
            Weaponvehicles.Add(TampaButton);
            NativeItem DuneButton = new NativeItem("Dune FAV : $850,000");
            Weaponvehicles.Add(DuneButton);
            NativeItem RuinerButton = new NativeItem("Ruiner 2000 : $4,320,000");
            Weaponvehicles.Add(RuinerButton);
            NativeItem RampButton = new NativeItem("Ramp Buggy : $2,400,000");
            Weaponvehicles.Add(RampButton);
            NativeItem WedgeButton = new NativeItem("Phantom Wedge : $1,920,000");
            Weaponvehicles.Add(WedgeButton);
            NativeItem BlazerButton = new NativeItem("Aqua Blazer : $1,320,000");
            Weaponvehicles.Add(BlazerButton);
            NativeItem LimoButton = new NativeItem("Turreted Limo : $1,650,000");
            Weaponvehicles.Add(LimoButton);

            NativeItem InsurgentpickupButton = new NativeItem("Insurgent Pickup: $645,000");
            Armouredvehicles.Add(InsurgentpickupButton);
            NativeItem InsurgentButton = new NativeItem("Insurgent : $600,000");
            Armouredvehicles.Add(InsurgentButton);
            NativeItem Armoured_Kuruma = new NativeItem("Armoured Kuruma : $525,000");
            Armouredvehicles.Add(Armoured_Kuruma);
            NativeItem NightSharkButton = new NativeItem("Nightshark : $1,245,000");
            Armouredvehicles.Add(NightSharkButton);
            NativeItem RhinoButton = new NativeItem("Rhino : $3,000,000");
            Armouredvehicles.Add(RhinoButton);
            NativeItem ChernobogButton = new NativeItem("Chernobog : $2,490,000");
            Armouredvehicles.Add(ChernobogButton);
            NativeItem BarrageButton = new NativeItem("Barrage : $1,595,000");
            Armouredvehicles.Add(BarrageButton);
            NativeItem MenacerButton = new NativeItem("Menacer : $1,775,000");
            Armouredvehicles.Add(MenacerButton);
            NativeItem BoxvilleButton = new NativeItem("Armoured Boxville : $2,200,000");
            Armouredvehicles.Add(BoxvilleButton);
            NativeItem Technical1Button = new NativeItem("Technical : $950,000");
            Armouredvehicles.Add(Technical1Button);
            NativeItem Technical2Button = new NativeItem("Technical Aqua : $1,120,000");
            Armouredvehicles.Add(Technical2Button);
            NativeItem Technical3Button = new NativeItem("Technical Custom: $1,200,000");
            Armouredvehicles.Add(Technical3Button);

            NativeItem ApcButton = new NativeItem("APC: $2,325,000");
            Armouredvehicles.Add(ApcButton);
            NativeItem HalfTrackButton = new NativeItem("Half Track: $1,695,000");
            Armouredvehicles.Add(HalfTrackButton);
            NativeItem KhanjaliButton = new NativeItem("TM-02 Khanjali: $2,895,000 ");
            Armouredvehicles.Add(KhanjaliButton);

            NativeItem ValkyrieButton = new NativeItem("Valkyrie : $2,850,000");
            AirVehicles.Add(ValkyrieButton);
            NativeItem SavageButton = new NativeItem("Savage: $1,950,000");
            AirVehicles.Add(SavageButton);
            NativeItem BuzzardButton = new NativeItem("Buzzard: $1,750,000");
            AirVehicles.Add(BuzzardButton);
            NativeItem FH1Button = new NativeItem("FH-1 Hunter : $3,100,000");
            AirVehicles.Add(FH1Button);
            NativeItem AkulaButton = new NativeItem("Akula : $2,785,000");
            AirVehicles.Add(AkulaButton);
            NativeItem MolotokButton = new NativeItem("V-65 Molatok : $3,600,000");
            AirVehicles.Add(MolotokButton);
            NativeItem LazerButton = new NativeItem("P-996 LAZER : $6,500,000");
            AirVehicles.Add(LazerButton);
            NativeItem HydraButton = new NativeItem("Hydra : $3,000,000");
            AirVehicles.Add(HydraButton);
            NativeItem PyroButton = new NativeItem("Pyro : $3,350,000 ");
            AirVehicles.Add(PyroButton);
            NativeItem BombushkaButton = new NativeItem("RM-10 Bombushka : $4,450,000 ");
            AirVehicles.Add(BombushkaButton);
            NativeItem TitanButton = new NativeItem("Titan : $2,000,000 ");
            AirVehicles.Add(TitanButton);
            NativeItem StarlingButton = new NativeItem("LF-22 Starling : $2,750,000 ");
            AirVehicles.Add(StarlingButton);
            NativeItem NokotaButton = new NativeItem("P-45 Nokota : $1,995,000 ");
            AirVehicles.Add(NokotaButton);
            NativeItem HavokButton = new NativeItem("Havok : $1,730,000 ");
            AirVehicles.Add(HavokButton);
            NativeItem AvengerButton = new NativeItem("Avenger : $3,450,000 ");
            AirVehicles.Add(AvengerButton);
            NativeItem RogueButton = new NativeItem("Rogue : $1,200,000  ");
            AirVehicles.Add(RogueButton);
            NativeItem TulaButton = new NativeItem("Tula : $3,890,000  ");
            AirVehicles.Add(TulaButton);
            NativeItem UltralightButton = new NativeItem("Ultralight : $500,000  ");
            AirVehicles.Add(UltralightButton);
            NativeItem VolatolButton = new NativeItem("Volatol : $2,800,000  ");
            AirVehicles.Add(VolatolButton);
            NativeItem ThrusterButton = new NativeItem("Thruster : $2,750,000  ");
            AirVehicles.Add(ThrusterButton);
            NativeItem SparrowButton = new NativeItem("Sea Sparrow : $1,815,000  ");
            AirVehicles.Add(SparrowButton);
            NativeItem AnnihilatorButton = new NativeItem("Annihilator : $1,825,000");
            AirVehicles.Add(AnnihilatorButton);
            NativeItem StrikeforceButton = new NativeItem("Strikeforce : $3,800,000");
            AirVehicles.Add(StrikeforceButton);

            NativeItem AATrailerButton = new NativeItem("AA Trailer : $1,400,000");
            Misc.Add(AATrailerButton);
            NativeItem WastelanderButton = new NativeItem("Wastelander : $495,000");
            Misc.Add(WastelanderButton);









            // Fixed-vehicle pattern: if money is strictly above the price, deduct it and spawn the
            // model 25 units ahead; otherwise notify. This model is given as a raw integer hash
            // rather than a VehicleHash member; the call does not check whether the spawn
            // succeeded.
            LimoButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1650000)
                {
                    Game.Player.Money = Game.Player.Money - 1650000;
                    World.CreateVehicle(new Model(-114627507), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };








            // Deducts first, then spawns. With exactly $3,550,000 the check fails and nothing
            // changes; with $3,550,001 the player keeps $1.
            DeluxoButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3550000)
                {
                    Game.Player.Money = Game.Player.Money - 3550000;
                    World.CreateVehicle(new Model(VehicleHash.Deluxo), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Same pattern, with the price 2,650,000 in both the check and the deduction.
            OppressorButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2650000)
                {
                    Game.Player.Money = Game.Player.Money - 2650000;
                    World.CreateVehicle(new Model(VehicleHash.Oppressor), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Same pattern at 2,950,000. The VehicleHash member supplies the model.
            Oppressor2Button.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2950000)
                {
                    Game.Player.Money = Game.Player.Money - 2950000;
                    World.CreateVehicle(new Model(VehicleHash.Oppressor2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Same pattern at 1,585,000, matching the title.
            TampaButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1585000)
                {
                    Game.Player.Money = Game.Player.Money - 1585000;
                    World.CreateVehicle(new Model(VehicleHash.Tampa3), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; price 850,000, matching the title.
            DuneButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 850000)
                {
                    Game.Player.Money = Game.Player.Money - 850000;
                    World.CreateVehicle(new Model(1897744184), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Highest price in the Weaponized menu: 4,320,000, deducted before the spawn.
            RuinerButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 4320000)
                {
                    Game.Player.Money = Game.Player.Money - 4320000;
                    World.CreateVehicle(new Model(VehicleHash.Ruiner2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash at 2,400,000.
            RampButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2400000)
                {
                    Game.Player.Money = Game.Player.Money - 2400000;
                    World.CreateVehicle(new Model(-312295511), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Same pattern at 1,920,000.
            WedgeButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1920000)
                {
                    Game.Player.Money = Game.Player.Money - 1920000;
                    World.CreateVehicle(new Model(VehicleHash.Phantom2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash at 1,320,000.
            BlazerButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1320000)
                {
                    Game.Player.Money = Game.Player.Money - 1320000;
                    World.CreateVehicle(new Model(-1590337689), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };


            // Sits under Armoured but keeps the deduct-then-spawn order of the weaponized items;
            // price 600,000.
            InsurgentButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 600000)
                {
                    Game.Player.Money = Game.Player.Money - 600000;
                    World.CreateVehicle(new Model(VehicleHash.Insurgent2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));


                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };


            // From here on, each handler spawns before deducting. Both steps happen in the same
            // call with no check in between, so the balance ends the same either way.
            InsurgentpickupButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 645000)
                {

                    World.CreateVehicle(new Model(VehicleHash.Insurgent), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 645000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };



            // Spawns, then deducts 525,000; uses the fully qualified VehicleHash name.
            Armoured_Kuruma.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 525000)
                {
                    World.CreateVehicle(new Model(GTA.Native.VehicleHash.Kuruma2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 525000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,245,000.
            NightSharkButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1245000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Nightshark), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1245000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 3,000,000, the same amount as the Hydra below.
            RhinoButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3000000)
                {
                    World.CreateVehicle(new Model(GTA.Native.VehicleHash.Rhino), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3000000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,775,000.
            MenacerButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1775000)
                {
                    World.CreateVehicle(new Model(GTA.Native.VehicleHash.Menacer), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1775000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };


            // Spawn then deduct, at 2,490,000.
            ChernobogButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2490000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Chernobog), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2490000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,595,000.
            BarrageButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1595000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Barrage), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1595000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 2,200,000.
            BoxvilleButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2200000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Boxville5), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2200000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 950,000.
            Technical1Button.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 950000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Technical), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 950000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 1,120,000.
            Technical2Button.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1120000)
                {
                    World.CreateVehicle(new Model(1180875963), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1120000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 1,200,000.
            Technical3Button.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1200000)
                {
                    World.CreateVehicle(new Model(1356124575), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1200000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 2,325,000.
            ApcButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2325000)
                {
                    World.CreateVehicle(new Model(562680400), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2325000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 1,695,000.
            HalfTrackButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1695000)
                {
                    World.CreateVehicle(new Model(-32236122), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1695000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash. The title ends with a space, but the amount charged is the
            // literal 2,895,000.
            KhanjaliButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2895000)
                {
                    World.CreateVehicle(new Model(-1435527158), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2895000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // First of the Air handlers; same spawn-then-deduct order, at 1,950,000.
            SavageButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1950000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Savage), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1950000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 2,850,000.
            ValkyrieButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2850000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Valkyrie), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2850000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,750,000.
            BuzzardButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1750000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Buzzard), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1750000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 2,785,000.
            AkulaButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2785000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Akula), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2785000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 3,100,000, matching the FH-1 title.
            FH1Button.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3100000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Hunter), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3100000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,825,000.
            AnnihilatorButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1825000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Annihilator), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1825000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 3,800,000.
            StrikeforceButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3800000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Strikeforce), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3800000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };
            


            // Raw integer model hash; spawn then deduct, at 3,600,000.
            MolotokButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3600000)
                {
                    World.CreateVehicle(new Model(1565978651), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3600000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Most expensive fixed item: it needs more than 6,500,000.
            LazerButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 6500000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Lazer), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 6500000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 3,000,000.
            HydraButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3000000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Hydra), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3000000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 3,350,000.
            PyroButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3350000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Pyro), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3350000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 4,450,000.
            BombushkaButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 4450000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Bombushka), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 4450000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 2,000,000.
            TitanButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2000000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Titan), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2000000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 2,750,000, the same as the Thruster.
            StarlingButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2750000)
                {
                    World.CreateVehicle(new Model(-1700874274), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2750000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,995,000.
            NokotaButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1995000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Nokota), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1995000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,730,000.
            HavokButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1730000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Havok), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1730000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 3,450,000.
            AvengerButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3450000)
                {
                    World.CreateVehicle(new Model(-2118308144), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3450000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 1,200,000.
            RogueButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1200000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Rogue), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1200000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 3,890,000.
            TulaButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3890000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Tula), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3890000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; the cheapest Air item, at 500,000.
            UltralightButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 500000)
                {
                    World.CreateVehicle(new Model(-1763555241), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 500000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 2,800,000.
            VolatolButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2800000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Volatol), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2800000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Spawn then deduct, at 2,750,000.
            ThrusterButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2750000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Thruster), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2750000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Raw integer model hash; spawn then deduct, at 1,815,000.
            SparrowButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1815000)
                {
                    World.CreateVehicle(new Model(-726768679), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1815000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Misc menu, raw integer model hash; spawn then deduct, at 1,400,000.
            AATrailerButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1400000)
                {
                    World.CreateVehicle(new Model(-1881846085), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1400000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Cheapest fixed item: it needs more than 495,000.
            WastelanderButton.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 495000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Wastelander), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 495000;

                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };
        }


        /// <summary>
        /// Shows a help-text box through the begin/add/end native sequence, with the text passed as
        /// a single substring component. The box lasts only for the current frame, so onTick calls
        /// this every tick while the player stands in range.
        /// </summary>
        void DisplayHelpTextThisFrame(string text)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
        }



        /// <summary>
        /// Per-tick driver. It shows the load notices once, processes the menus, handles the trader
        /// prompt and the vendor ped, advances the two bribe timers, refreshes the wanted-level
        /// price and checks the mission target, in that order.
        /// </summary>
        void onTick(object sender, EventArgs e)
        {
            if (firstTime)
            {
                UI.Notify(ModName +" " + Version + " by " + Developer + " Loaded");
                UI.Notify(ModName + ": Thank you for downloading!!");
                firstTime = false;
            }
            // Must run every tick: it draws any visible menu and turns player input into the
            // Activated and ItemChanged events wired in Setup.
            modLemonUIObjectPool.Process();


            // Within 2 units, the prompt shows and a fresh press of the grenade control (control
            // group 2) toggles the root menu. IsControlJustPressed is true for one tick only, so
            // holding the button does not make the menu flicker.
            if (World.GetDistance(Game.Player.Character.Position, Agent) < 2)
            {
                DisplayHelpTextThisFrame("Press ~INPUT_THROW_GRENADE~ to Open Menu");
                if (Game.IsControlJustPressed(2, GTA.Control.ThrowGrenade))
                {
                    mainMenu.Visible = !mainMenu.Visible;
                }
            }


            // The ped spawns below 100 units and is deleted above 101, and createdPed allows one
            // spawn per visit. The gap means a player standing at, say, 100.5 units neither spawns
            // a second ped nor deletes the current one.
            if (World.GetDistance(Game.Player.Character.Position, Agent) < 100 && createdPed == false)
            {
                // RequestModel waits until the model is loaded, so CreatePed receives a loaded
                // model. The unchecked cast turns the negative integer into a PedHash.
                ClayPed = World.CreatePed(RequestModel(unchecked((PedHash)(-67533719))), Agent);

                // BlockPermanentEvents keeps the vendor from reacting to world events such as
                // gunfire, so it stays at Agent.
                ClayPed.BlockPermanentEvents = true;
                ClayPed.RelationshipGroup = 1;
                createdPed = true;
            }
            if (World.GetDistance(Game.Player.Character.Position, Agent) > 101 && createdPed)
            {
                if (ClayPed != null)
                {
                    ClayPed.Delete();
                }
                createdPed = false;
            }


            // Game.LastFrameTime is the previous frame's duration in seconds, so the timer counts
            // real seconds. At 60 fps it gains about 0.0167 per tick and reaches 120 after about
            // 7200 ticks.
            if (invunrablewait)
            {

                invunrabletimer += Game.LastFrameTime;
            }
            // Once 120 seconds have built up, the flag and timer are reset and invincibility is
            // turned off, so the next purchase starts a fresh 120 seconds.
            if (invunrablewait && invunrabletimer >= 120)
            {
                invunrablewait = false;
                invunrablewait = false;
                invunrabletimer = 0;

                UI.Notify("Agent 14: ok thats it, invunrability has worn off");
                Game.Player.Character.IsInvincible = false;

            }

            // Forcing the wanted level to 0 every tick makes any crime during these 120 seconds
            // clear on the next tick.
            if (offradarbool)
            {

                offradartimer += Game.LastFrameTime;
                Game.Player.WantedLevel = 0;
            }
            // When 120 seconds have passed, the forcing stops and the timer resets; any wanted
            // level earned after that stays.
            if (offradarbool && offradartimer >= 120)
            {
                offradarbool = false;
                offradartimer = 0;
                UI.Notify("Agent 14: ok thats it, you are back on the radar ");
            }






            // Keeps wantedlevelprice in step with the current star count, so the single Clear
            // Wanted Level item charges the right amount whatever the level was when it was built.
            // Levels outside 0 to 5 leave the previous value.
            if (Game.Player.WantedLevel == 0)
            {
                wantedlevelprice = 0;
            }
            else
                if (Game.Player.WantedLevel == 1)
            {
                wantedlevelprice = 200;
            }
            else if (Game.Player.WantedLevel == 2)
            {
                wantedlevelprice = 2500;
            }
            else if (Game.Player.WantedLevel == 3)
            {
                wantedlevelprice = 10000;
            }
            else if (Game.Player.WantedLevel == 4)
            {
                wantedlevelprice = 100000;
            }
            else if (Game.Player.WantedLevel == 5)
            {
                wantedlevelprice = 3000000;
            }

            // Runs only while a mission target exists; EnemyPed and Enemy are set together with
            // EnemySetup, so they can be read here.
            if (EnemySetup)
            {

                if (Chooseenemynum == 2 || Chooseenemynum == 3)
                {
                    // Tiers 2 and 3 only. The distance is truncated to int, so 100.9 counts as 100
                    // and triggers. Because FoundEnemyPed is set to this target, the notice and
                    // the attack order happen once for each target.
                    if ((int)Game.Player.Character.Position.DistanceTo(EnemyPed.Position) <= 100 && FoundEnemyPed != EnemyPed)
                    {
                        UI.Notify("Agent 14: right, you found the target");
                        EnemyPed.Task.FightAgainst(Game.Player.Character);
                        FoundEnemyPed = EnemyPed;
                    }
                }


                // Any death pays, whoever caused it. Clearing EnemySetup makes the payout happen
                // once. The blip is removed, but the dead ped stays until the next mission deletes
                // it. Example: a tier-2 target dies and the player gains 100000 on that tick.
                if (EnemyPed.IsAlive == false)
                {
                    if (Chooseenemynum == 1)
                    {
                        Enemy.Remove();
                        Game.Player.Money = Game.Player.Money + 25000;
                        EnemySetup = false;
                        UI.Notify("Agent 14: right, job done here is your cash");
                    }
                    else if (Chooseenemynum == 2)
                    {
                        Enemy.Remove();
                        Game.Player.Money = Game.Player.Money + 100000;
                        EnemySetup = false;
                        UI.Notify("Agent 14: right, job done here is your cash");

                    }
                    // Separate if rather than else-if: tiers are exclusive, so at most one branch
                    // pays.
                    if (Chooseenemynum == 3)
                    {
                        Enemy.Remove();
                        Game.Player.Money = Game.Player.Money + 250000;
                        EnemySetup = false;
                        UI.Notify("Agent 14: right, job done here is your cash");

                    }


                }
            }


        }

        /// <summary>
        /// Sets num to 1 when G is pressed within 4 units of Agent while no pool menu is visible;
        /// every other key, or G pressed with a menu open, sets it to 0. The early return is the
        /// last statement, so setting num is the only effect.
        /// </summary>
        void onKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.G) && !modLemonUIObjectPool.AreAnyVisible)
            {
                num = Game.Player.Character.Position.DistanceTo(Agent) < 4 ? 1 : 0;
            }
            else num = 0;
            if (num == 0)
                return;
        }


    }


}
