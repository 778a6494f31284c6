/*
 * Runs a weapons and vehicle dealer in the game world as a script. It places a map blip, and
 * spawns a dealer ped with a parked vehicle only while the player is within about 100 units. Near
 * the dealer it opens a LemonUI menu tree. The constructor builds every menu once through Setup
 * and gives each item an Activated lambda. Each lambda checks Game.Player.Money, deducts a price,
 * and then spawns a vehicle, grants a weapon or effect, or starts an assassination target. onTick
 * then acts on the shared state those lambdas leave behind: the two 120-second bribe timers, the
 * wanted-level price that the clear-wanted item charges, and the mission target whose death pays
 * out according to Chooseenemynum. The vehicle browser reads scripts/HKHModHelper/AllVehicles.ini
 * once at construction and parses a line into full name, price and spawn name only when that line
 * is selected.
 */
using System;
using HKHModHelperNew;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using GTA;
using GTA.Math;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;
using System.Diagnostics;

namespace MilitaryTrailer
{
    /// <summary>
    /// A ScriptHookVDotNet Script: once constructed, Tick runs onTick every Interval milliseconds,
    /// and KeyDown and Aborted go to the handlers attached in the constructor.
    /// </summary>
    class Second_Trader : Script
    {
        public bool CreatePeds;
        public bool boughtvehicle;
        /// <summary>
        /// Written only by onKeyDown: 1 when G was pressed with no pooled menu open and within 4
        /// units of Agent, otherwise 0.
        /// </summary>
        public int num;
        #region GTATrade
        /// <summary>
        /// Also the centre point for every distance check in onTick and onKeyDown: 2 units for the
        /// prompt, 4 for the key check, and 100 and 101 for dealer spawn and despawn.
        /// </summary>
        public static Vector3 Agent = new Vector3(-947.125f, -3446.450f, 14.000f); //The vector I use to spawn the first ped

        /// <summary>
        /// Used once per spawn cycle in onTick, where an Insurgent is created here beside the
        /// dealer.
        /// </summary>
        public static Vector3 VehiclePosition = new Vector3(-947.690f, -3447.860f, 14.000f); //The vector I use to spawn the trader's vehicle


        /// <summary>
        /// Every menu must be added to this pool, because onTick calls Process on the pool each
        /// frame; a menu left out would never draw or take input, even if it is linked as a
        /// submenu.
        /// </summary>
        LemonUI.ObjectPool modLemonUIObjectPool;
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
        /// The price the clear-wanted item charges. onTick rewrites it every frame from the current
        /// wanted level, so the handler always charges for the stars the player has at the moment
        /// of activation.
        /// </summary>
        public int wantedlevelprice;

        //Bribes
        public bool invunrablewait;
        /// <summary>
        /// Seconds of invincibility elapsed, summed from Game.LastFrameTime on each tick while
        /// invunrablewait is set, and reset to 0 when it reaches 120.
        /// </summary>
        public float invunrabletimer;
        public bool offradarbool;
        /// <summary>
        /// Seconds spent off radar, accumulated the same way while offradarbool is set, and reset
        /// to 0 at 120.
        /// </summary>
        public float offradartimer;
        public bool mobileoptions;
        //Mission
        Blip Enemy;
        /// <summary>
        /// Target ped of the current assassination mission. Each mission activation replaces it,
        /// deleting the previous ped first whenever Enemy is not null.
        /// </summary>
        Ped EnemyPed;
        /// <summary>
        /// The last target already told to attack. Comparing it with EnemyPed limits the found
        /// notice and the FightAgainst task to once per target.
        /// </summary>
        Ped FoundEnemyPed;
        Vector3 EnemyLoc;
        /// <summary>
        /// True from mission activation until onTick sees the target dead and pays out. While it is
        /// true, onTick dereferences EnemyPed every frame.
        /// </summary>
        public bool EnemySetup;
        /// <summary>
        /// Selects the payout in onTick: 1 pays 25,000, 2 pays 100,000 and 3 pays 250,000. Values 2
        /// and 3 also make the target fight once the player is within 100 units.
        /// </summary>
        public int Chooseenemynum;

        /// <summary>
        /// Requests the model with a 250 ms timeout. If the name exists in the game files and is
        /// valid, it blocks this script in 50 ms waits until the model is loaded. Otherwise it
        /// releases the request and still returns the unloaded Model, so the outcome is decided by
        /// the caller's spawn call; the list purchase handlers wrap that call in a null check and a
        /// catch.
        /// </summary>
        public Model RequestModel(string Name)
        {
            Model model = new Model(Name);
            model.Request(250);
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Wait(50);
                return model;
            }
            else
            {
                // Releasing the request lets the game drop a model that will not load. The Model
                // object is returned anyway so that callers take a single path.
                model.MarkAsNoLongerNeeded();
                return model;

            }


        }

        /// <summary>
        /// Same flow as the string overload but keyed by a PedHash; onTick uses it to load the
        /// dealer ped before creating it.
        /// </summary>
        public Model RequestModel(PedHash pedHash)
        {
            Model model = new Model(pedHash);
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
        /// Guards the dealer spawn in onTick. It is set after the ped and vehicle are created
        /// within 100 units, and cleared after they are deleted beyond 101 units.
        /// </summary>
        public bool createdPed;
        /// <summary>
        /// The dealer ped standing at Agent. It is deleted by the despawn in onTick and by
        /// OnShutdown.
        /// </summary>
        public Ped ClayPed;
        /// <summary>
        /// The parked Insurgent beside the dealer. It shares ClayPed's lifetime: it is spawned and
        /// deleted in the same blocks.
        /// </summary>
        public Vehicle VehicleSpawned;
        public int PurchasedSecondBusiness;
        /// <summary>
        /// Map blip for the dealer. It is created once in Setup and removed only in OnShutdown, so
        /// it stays while the ped is despawned.
        /// </summary>
        public Blip blip;

        /// <summary>
        /// Settings loaded from the vehicle ini by LoadIniFile; it stays null if loading throws.
        /// </summary>
        private ScriptSettings Config;

        /// <summary>
        /// Wraps ScriptSettings.Load so that a load failure shows a red notification instead of
        /// throwing out of Setup. The earlier ReadAllLines of the same path has no such guard.
        /// </summary>
        private void LoadIniFile(string iniName)
        {
            try
            {
                Config = ScriptSettings.Load(iniName);
            }
            catch (Exception)
            {
                UI.Notify("~r~Error~w~: Config.ini Failed To Load.");
            }
        }
        private Boolean firstTime = true;
        public int purchasedvehicle = 0;
        /// <summary>
        /// The last successfully parsed price, as a float. A failed int.Parse leaves the previous
        /// value in place, so the next purchase compares money against whatever was parsed last.
        /// </summary>
        public float VehiclePriceValue = 0f;
        /// <summary>
        /// Price, Model and VehicleFullName hold the three pieces of the line selected in the full
        /// list. Price starts as "000", which int.Parse turns into 0.
        /// </summary>
        public string Price = "000";
        public string Model = "";
        /// <summary>
        /// The same pair for the search results. VehicleFullName is shared with the full list, so
        /// whichever list changed selection last sets it.
        /// </summary>
        public string Price2 = "000";
        public string Model2 = "";
        public string VehicleFullName = "";

        #endregion

        #region Setup

        /// <summary>
        /// Setup runs before the handlers attach, so every menu and item exists before the first
        /// tick calls Process. Interval = 1 asks for a tick about every millisecond, which keeps
        /// the per-frame help text and the frame-time timers running each frame.
        /// </summary>
        public Second_Trader()
        {
            Setup();
            Tick += onTick;
            KeyDown += onKeyDown;
            Aborted += OnShutdown;
            Interval = 1;
            CreatePeds = false;

        }
        /// <summary>
        /// Builds the menu tree from the top down: each submenu is created, linked with AddSubMenu
        /// and added to the pool. weaponsMenu and vehicleMenu must exist before SetupWeapons and
        /// SetupVehicles attach children to them, and Bribes and Missions must exist before
        /// SetupBribes and setupmissions.
        /// </summary>
        void Setup()
        {
            #region Civilian Area
            // The pool is created first because every later Add call needs it.
            modLemonUIObjectPool = new ObjectPool();
            mainMenu = new NativeMenu("Military Trader", "Select an Option");
            modLemonUIObjectPool.Add(mainMenu);



            #region Missions Sub Menu
            Missions = new NativeMenu("Military Trader", "Missions");
            mainMenu.AddSubMenu(Missions);
            modLemonUIObjectPool.Add(Missions);

            #endregion


            #region Add Bribes

            Bribes = new NativeMenu("Military Trader", "Bribes");
            mainMenu.AddSubMenu(Bribes);
            modLemonUIObjectPool.Add(Bribes);
            #endregion

            #endregion

            #region Weapons Trader Area
            weaponsMenu = new NativeMenu("Military Trader", "Weapons");
            mainMenu.AddSubMenu(weaponsMenu);
            modLemonUIObjectPool.Add(weaponsMenu);
            #endregion

            #region Vehicle Trader Area
            vehicleMenu = new NativeMenu("Military Trader", "Vehicles");
            mainMenu.AddSubMenu(vehicleMenu);
            modLemonUIObjectPool.Add(vehicleMenu);
            #endregion
            // The blip is created here, outside the 100-unit spawn cycle, so it exists even while
            // the dealer ped is despawned.
            DrawBlip();
            #region Weapons Trader Setup
            SetupVehicles();
            // WeaponMenuSetup comes from HKHModHelperNew. It receives the shared pool, the weapons
            // menu and a fresh List<NativeMenu> that this method does not read afterwards.
            WeaponMenuSetup ModHelper = new WeaponMenuSetup();

            List<NativeMenu> WeaponsMenuList = new List<NativeMenu>();
            ModHelper.SetupWeapons(modLemonUIObjectPool, weaponsMenu, WeaponsMenuList);

            #endregion
            #region Add Bribes setup
            // Bribes are built after the vehicle and weapon menus. The menu order comes from the
            // AddSubMenu calls above, not from this order.
            SetupBribes();

            #endregion
            setupmissions();
        }

        /// <summary>
        /// Places a red blip at Agent. IsShortRange makes the game show it on the radar only when
        /// the player is nearby.
        /// </summary>
        public void DrawBlip()
        {
            blip = World.CreateBlip(Agent);
            blip.Sprite = BlipSprite.AmmuNation;
            blip.Color = BlipColor.Red;
            blip.Name = "Second Military Trader";
            blip.IsShortRange = true;
        }
        #region OnShutdown
        /// <summary>
        /// Runs on Aborted and deletes the dealer ped, its vehicle and the blip so they do not
        /// remain in the world. Purchased vehicles and any mission target are not tracked by this
        /// class and are left in place.
        /// </summary>
        void OnShutdown(object sender, EventArgs e)
        {
            // ShutDownOn is a local set to true, so the block below always runs; each object is
            // null-checked because it may never have been created.
            bool ShutDownOn = true;
            if (ShutDownOn)
            {
                if (ClayPed != null)
                {
                    ClayPed.Delete();
                }

                if (VehicleSpawned != null)
                {
                    VehicleSpawned.Delete();
                }



                if (blip != null)
                {
                    blip.Remove();
                }

            }
        }
        #endregion
        #endregion

        #region Missions
        /// <summary>
        /// Adds three assassination items under Missions. Each activation clears any previous
        /// target, spawns a new ped at a fixed point with a wander task, and marks it with a red
        /// enemy blip. It then sets EnemySetup and Chooseenemynum so onTick can watch for the
        /// death. Only one target exists at a time: starting a mission abandons the current one
        /// with no payout.
        /// </summary>
        private void setupmissions()
        {
            NativeMenu Assassination = new NativeMenu("Military Trader", "Assassination Missions");
            this.Missions.AddSubMenu(Assassination);
            modLemonUIObjectPool.Add(Assassination);
            //pay out = 25K
            NativeItem Mission1 = new NativeItem("Mission 1: pay out = 25000");

            Assassination.Add(Mission1);

            //pay out = 100K
            NativeItem Mission2 = new NativeItem("Mission 1: pay out = 100000");

            Assassination.Add(Mission2);

            //pay out = 250K
            NativeItem Mission3 = new NativeItem("Mission 1: pay out = 250000");

            Assassination.Add(Mission3);

            // Enemy stays non-null after a completed mission, because onTick only calls Remove on
            // it. This branch therefore also runs after a finished job and deletes the old dead
            // ped.
            Mission1.Activated += (sender, item) =>
            {
                if (Enemy != null)
                {
                    Enemy.Remove();
                    EnemyPed.Delete();
                }
                EnemyLoc = new Vector3(-486.84f, 263, 83f);
                EnemyPed = World.CreatePed(new Model(-1111799518), EnemyLoc);
                EnemyPed.Task.WanderAround();
                // The blip is created at the spawn point rather than attached to the ped, so it
                // stays where the target appeared as the target wanders off.
                Enemy = World.CreateBlip(EnemyPed.Position); //Now the blip
                Enemy.Sprite = BlipSprite.Enemy;
                Enemy.Color = BlipColor.Red;
                EnemySetup = true;
                GTA.UI.Notify("Agent 14: OK i got an easy target, $25000 pay out");
                // Mission 1 gives no weapon, and onTick only orders types 2 and 3 to fight, so
                // this target keeps wandering even when the player is close.
                Chooseenemynum = 1;
            };
            Mission2.Activated += (sender, item) =>
            {
                if (Enemy != null)
                {
                    Enemy.Remove();
                    EnemyPed.Delete();
                }
                EnemyLoc = new Vector3(-1715.58f, -219.90f, 57.94f);
                EnemyPed = World.CreatePed(new Model(-1111799518), EnemyLoc);
                EnemyPed.Task.WanderAround();
                // Gives the target an SMG with 9999 rounds, so it can shoot back once onTick sets
                // FightAgainst.
                EnemyPed.Weapons.Give(WeaponHash.SMG, 9999, true, true);
                Enemy = World.CreateBlip(EnemyPed.Position); //Now the blip
                Enemy.Sprite = BlipSprite.Enemy;
                Enemy.Color = BlipColor.Red;
                EnemySetup = true;
                GTA.UI.Notify("Agent 14: OK i got an easy target, $100000 pay out");
                Chooseenemynum = 2;
            };
            Mission3.Activated += (sender, item) =>
            {
                if (Enemy != null)
                {
                    Enemy.Remove();
                    EnemyPed.Delete();
                }
                EnemyLoc = new Vector3(-0.17f, -303.90f, 45.94f);
                EnemyPed = World.CreatePed(new Model(1825562762), EnemyLoc);
                EnemyPed.Task.WanderAround();
                // Gives the weapon through the native call instead of Weapons.Give. The WeaponHash
                // is cast to uint for the native argument, with 999999 rounds.
                Function.Call(Hash.GIVE_WEAPON_TO_PED, EnemyPed, (uint)WeaponHash.CombatMGMk2, 999999, true, true);
                Enemy = World.CreateBlip(EnemyPed.Position); //Now the blip
                Enemy.Sprite = BlipSprite.Enemy;
                Enemy.Color = BlipColor.Red;
                EnemySetup = true;
                GTA.UI.Notify("Agent 14: OK i got an medium target, $250000 pay out");
                // Choosing 3 selects the 250,000 payout and the fight-on-approach behaviour in
                // onTick.
                Chooseenemynum = 3;
            };

        }


        /// <summary>
        /// Builds the Player submenu under Bribes. Every paid item follows one rule: the purchase
        /// goes through only when money is strictly greater than the price, so a balance equal to
        /// the price is refused. The price is deducted before the effect is applied. The
        /// clear-wanted item is added once, here, based on the wanted level at construction.
        /// </summary>
        private void SetupBribes()
        {


            NativeMenu NearbyPlayerBribes = new NativeMenu("Military Trader", "Player");
            this.Bribes.AddSubMenu(NearbyPlayerBribes);
            modLemonUIObjectPool.Add(NearbyPlayerBribes);

            // Informational only: activating it posts five notices listing the star prices, which
            // match the table onTick writes into wantedlevelprice.
            NativeItem WantedLevelInfo = new NativeItem("Clear Wanted Level Prices");
            NearbyPlayerBribes.Add(WantedLevelInfo);
            //Body Armour
            NativeItem BodyArmour = new NativeItem("Give Body Armour: $5,000");
            NearbyPlayerBribes.Add(BodyArmour);
            //Invunrablity
            NativeItem Invunrablity = new NativeItem("invunrable for 2 minute: $1,000,000");
            NearbyPlayerBribes.Add(Invunrablity);
            //Not be on Radar
            NativeItem Offradar = new NativeItem("Off Radar for 2 minute: $500,000");
            NearbyPlayerBribes.Add(Offradar);
            //Heal
            NativeItem Heal = new NativeItem("Heal: $1,000");
            NearbyPlayerBribes.Add(Heal);

            NativeItem Para = new NativeItem("Parachute: $2,000");
            NearbyPlayerBribes.Add(Para);

            // Example: with exactly 2,000 the check fails; with 2,001 the parachute is given and 1
            // remains.
            Para.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2000)
                {
                    Game.Player.Money = Game.Player.Money - 2000;
                    Game.Player.Character.Weapons.Give(WeaponHash.Parachute, 1, true, true);
                    GTA.UI.Notify("Agent 14: Here you go , i hope this works");
                }
                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase a parachute!");
                }
            };


            WantedLevelInfo.Activated += (sender, item) =>
            {
                GTA.UI.Notify("Agent 14: 1 star = $200");
                GTA.UI.Notify("Agent 14: 2 star = $2,500");
                GTA.UI.Notify("Agent 14: 3 star = $10,000");
                GTA.UI.Notify("Agent 14: 4 star = $100,000");
                GTA.UI.Notify("Agent 14: 5 star = $3,000,000");

            };

            // Invincibility is not timed here. Setting invunrablewait starts the timer in onTick,
            // which clears IsInvincible after 120 accumulated seconds. Buying again while it is
            // active charges again but does not reset the timer.
            Invunrablity.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1000000)
                {
                    Game.Player.Money = Game.Player.Money - 1000000;
                    Game.Player.Character.IsInvincible = true;

                    invunrablewait = true;
                    GTA.UI.Notify("Agent 14: Here you go , i hope this works");

                }
                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase body armour!");
                }


            };

            // Clears the wanted level now and sets offradarbool, which makes onTick force the
            // level back to 0 on every frame for the next 120 seconds.
            Offradar.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 500000)
                {
                    Game.Player.Money = Game.Player.Money - 500000;
                    Game.Player.WantedLevel = 0;
                    offradarbool = true;
                    GTA.UI.Notify("Agent 14: Here you go , i hope this works");

                }
                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase go off radar!");
                }


            };

            // Replaces the current armour value with 500 rather than adding to it.
            BodyArmour.Activated += (sender, item) =>
            {

                if (Game.Player.Money > 5000)
                {
                    Game.Player.Money = Game.Player.Money - 5000;
                    Game.Player.Character.Armor = 500;
                    GTA.UI.Notify("Agent 14: Here you go , i hope it fits");

                }
                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase to become invincible!");
                }

            };

            // Replaces the current health value with 100 rather than adding to it.
            Heal.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1000)
                {
                    Game.Player.Money = Game.Player.Money - 1000;
                    Game.Player.Character.Health = 100;
                    GTA.UI.Notify("Agent 14: Here you go , i hope it fits");

                }
                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase body armour!");
                }

            };




            // Only one of these branches adds an item, chosen by the wanted level when Setup runs,
            // so the menu carries a single clear-wanted item. Its handler reads the field
            // wantedlevelprice at activation, not the value assigned here, because onTick
            // refreshes that field every frame.
            if (Game.Player.WantedLevel == 0)
            {
                wantedlevelprice = 0;
                NativeItem ClearWantedLevel0 = new NativeItem("Clear Wanted Level");
                NearbyPlayerBribes.Add(ClearWantedLevel0);
                // At 0 stars the price is 0, so any positive balance passes and the item only sets
                // the level to 0.
                ClearWantedLevel0.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;
                        GTA.UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");

                    }
                    else
                    {
                        GTA.UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }


                };
            }

            // A separate if chain after the level-0 check. Levels 1 to 5 each add an identical
            // item; only the starting price assigned before it differs.
            if (Game.Player.WantedLevel == 1)
            {
                wantedlevelprice = 200;
                NativeItem ClearWantedLevel1 = new NativeItem("Clear Wanted Level");
                NearbyPlayerBribes.Add(ClearWantedLevel1);
                // The lambda captures the field, not the constant above. Example: if the game
                // started at 1 star and the player now has 3, activation charges 10,000.
                ClearWantedLevel1.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;
                        GTA.UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");

                    }
                    else
                    {
                        GTA.UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }


                };
            }
            else if (Game.Player.WantedLevel == 2)
            {
                wantedlevelprice = 2500;
                NativeItem ClearWantedLevel2 = new NativeItem("Clear Wanted Level");
                NearbyPlayerBribes.Add(ClearWantedLevel2);
                ClearWantedLevel2.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;
                        GTA.UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");

                    }
                    else
                    {
                        GTA.UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }


                };
            }
            else if (Game.Player.WantedLevel == 3)
            {
                wantedlevelprice = 10000;
                NativeItem ClearWantedLevel3 = new NativeItem("Clear Wanted Level");
                NearbyPlayerBribes.Add(ClearWantedLevel3);
                ClearWantedLevel3.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;
                        GTA.UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");

                    }
                    else
                    {
                        GTA.UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }


                };
            }
            else if (Game.Player.WantedLevel == 4)
            {
                wantedlevelprice = 100000;
                NativeItem ClearWantedLevel4 = new NativeItem("Clear Wanted Level");
                NearbyPlayerBribes.Add(ClearWantedLevel4);
                ClearWantedLevel4.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;
                        GTA.UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");

                    }
                    else
                    {
                        GTA.UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }


                };
            }
            else if (Game.Player.WantedLevel == 5)
            {
                // Example: with exactly 3,000,000 the strict check refuses; with 3,000,001 the
                // stars clear and 1 remains.
                wantedlevelprice = 3000000;
                NativeItem ClearWantedLevel5 = new NativeItem("Clear Wanted Level");
                NearbyPlayerBribes.Add(ClearWantedLevel5);
                ClearWantedLevel5.Activated += (sender, item) =>
                {
                    if (Game.Player.Money > wantedlevelprice)
                    {
                        Game.Player.Money = Game.Player.Money - wantedlevelprice;
                        Game.Player.WantedLevel = 0;
                        GTA.UI.Notify("Agent 14: Fine i'll do it , deverting the cops to a new target");

                    }
                    else
                    {
                        GTA.UI.Notify("Agent 14: you do not have enought money to clear your wanted level!");
                    }


                };
            }


        }

        #endregion
        #region Vehicle Setup
        /// <summary>
        /// Creates the Weaponized, Armoured, Air, Misc and All submenus under vehicleMenu. Each
        /// fixed-price item in the first four spawns one hard-coded model. All instead offers the
        /// whole ini list plus a text search, through the Price and Model fields that ItemChanged
        /// fills and the purchase items read.
        /// </summary>
        private void SetupVehicles()
        {
            // Captured by the search lambda and overwritten on each search.
            string SearchTerm;




            #region Setup Vehicle Class Areas

            NativeMenu Weaponized = new NativeMenu("Military Trader", "Weaponized");
            vehicleMenu.AddSubMenu(Weaponized);
            modLemonUIObjectPool.Add(Weaponized);




            NativeMenu Armored = new NativeMenu("Military Trader", "Armoured");
            vehicleMenu.AddSubMenu(Armored);
            modLemonUIObjectPool.Add(Armored);




            NativeMenu Air = new NativeMenu("Military Trader", "Air");
            vehicleMenu.AddSubMenu(Air);
            modLemonUIObjectPool.Add(Air);


            NativeMenu Misc = new NativeMenu("Military Trader", "Misc");
            vehicleMenu.AddSubMenu(Misc);
            modLemonUIObjectPool.Add(Misc);


            #endregion

            List<object> VehicleList = new List<object>();
            // Each line of the ini becomes one list entry as it stands, including blank lines;
            // parsing happens only when an entry is selected. ReadAllLines throws if the file is
            // missing, and nothing here catches it, so Setup and the constructor stop at this
            // point.
            string[] VehicleLines = System.IO.File.ReadAllLines(@"scripts/HKHModHelper/AllVehicles.ini");


            foreach (string line in VehicleLines)
            {
                VehicleList.Add(line);
            }

            // Loads the same file again, this time as settings into Config; a failure here only
            // shows a notification.
            LoadIniFile(@"scripts/HKHModHelper/AllVehicles.ini");
            List<object> VehicleType = new List<object>();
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



            NativeMenu All = new NativeMenu("Military Trader", "All");
            vehicleMenu.AddSubMenu(All);
            modLemonUIObjectPool.Add(All);
            #region Selected Vehicle
            // Shows raw ini lines. The three items below start with fixed titles until the first
            // ItemChanged rewrites them.
            NativeListItem<object> VehicleListItem = new NativeListItem<object>("Vehicle : ", VehicleList.ToArray());
            All.Add(VehicleListItem);
            NativeItem VDName = new NativeItem("Vehicle Spawn Name  : Dukes2");
            All.Add(VDName);
            NativeItem VName = new NativeItem("Vehicle Full Name  : Imponte Dukes");
            All.Add(VName);
            NativeItem PuchaseV = new NativeItem("Purchase Vehicle : $0");
            All.Add(PuchaseV);
            #endregion
            #region Search for Vehilces
            //create list to put in veh search list
            List<object> VehicleList2 = new List<object>();
            // Six NULL entries seed the search list so it is not empty. Selecting one splits to a
            // single word, words[1] throws, and the catch shows the NULL titles.
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");

            //search for vehilces 
            NativeItem Separator = new NativeItem("-----------------------------------------------------------");
            All.Add(Separator);
            NativeItem SearchForVehicles = new NativeItem("Enter Vehicle Name");
            All.Add(SearchForVehicles);
            // The displayed items start as a copy of VehicleList2, and the search handler later
            // replaces them with a new copy. VehicleList2 itself remains the list that ItemChanged
            // indexes.
            NativeListItem<object> VehicleListItem2 = new NativeListItem<object>("Vehicle : ", VehicleList2.ToArray());
            All.Add(VehicleListItem2);
            NativeItem LastSearch = new NativeItem("Search Term  : NULL");
            All.Add(LastSearch);

            NativeItem VDName2 = new NativeItem("Vehicle Spawn Name  : NULL");
            All.Add(VDName2);
            NativeItem VName2 = new NativeItem("Vehicle Full Name  : NULL");
            All.Add(VName2);
            NativeItem PuchaseV2 = new NativeItem("Purchase Vehicle : NULL");
            All.Add(PuchaseV2);
            #endregion
            // Splits the selected line on " = " and ",". Example: "Full Name = 150000,model" gives
            // the words "Full Name", "150000" and "model", which become VehicleFullName, Price and
            // Model. A line with fewer than three pieces throws an index error, and the catch
            // resets Price to "000" and Model to empty. A blank line splits to no words, the loop
            // never runs, and the previous values stay.
            VehicleListItem.ItemChanged += (sender, item) =>
            {
                try
                {



                    string[] separators = { " = ", "," };

                    // Indexes VehicleList rather than the list item's Items. Both hold the same
                    // lines in the same order, so SelectedIndex lines up.
                    string[] words = VehicleList[VehicleListItem.SelectedIndex].ToString().Split(separators, StringSplitOptions.RemoveEmptyEntries);

                    // The loop body does not use i and assigns the same fields on every pass, so
                    // one pass or many give the same result.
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
                    // "000" makes the next purchase parse a price of 0, and the empty Model is
                    // what that purchase would request.
                    Price = "000";
                    Model = "";
                    VDName.Title = "Vehicle Spawn Name : NULL";
                    VName.Title = "Vehicle Full Name  : NULL";
                    PuchaseV.Title = "Purchase Vehicle : NULL";
                }




            };

            // Same parsing for the search results. The search handler refills VehicleList2 and
            // then gives Items a copy of it, so SelectedIndex here points at the matching line of
            // VehicleList2.
            VehicleListItem2.ItemChanged += (sender, item) =>
            {
                try
                {



                    string[] separators = { " = ", "," };

                    string[] words = VehicleList2[VehicleListItem2.SelectedIndex].ToString().Split(separators, StringSplitOptions.RemoveEmptyEntries);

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
                    // Reset the same way as the full list, so a NULL search entry shows NULL
                    // titles and a price of "000".
                    Price2 = "000";
                    Model2 = "";
                    VDName2.Title = "Vehicle Spawn Name : NULL";
                    VName2.Title = "Vehicle Full Name  : NULL";
                    PuchaseV2.Title = "Purchase Vehicle : NULL";
                }




            };
            // Replaces the search results with every ini line that contains the typed text. Both
            // sides are upper-cased, so the match is a case-insensitive substring anywhere in the
            // line, including the price or the spawn name.
            SearchForVehicles.Activated += (sender, item) =>
            {
                try
                {

                    // Parses the full-list Price into VehiclePriceValue. The search itself does
                    // not read the value, and a parse failure is ignored.
                    VehiclePriceValue = int.Parse(Price);
                }
                catch (Exception)
                {


                }
                try
                {

                    // The list is cleared before input is read. If anything below throws,
                    // VehicleList2 stays empty while Items still shows the old results, so a later
                    // selection lands in the ItemChanged catch.
                    if (VehicleList2.Count > 0)
                    {
                        VehicleList2.Clear();
                    }

                    // Opens the on-screen keyboard with a 32-character limit. If the returned text
                    // is null, ToUpper throws and the catch reports an invalid search term.
                    SearchTerm = Game.GetUserInput(32);
                    SearchTerm = SearchTerm.ToUpper();
                    UI.Notify("Search Term : " + SearchTerm);

                    bool found = false;

                    // Every matching line posts its own "Found Match" notification, so a short
                    // term such as a single letter can post many.
                    foreach (string s in VehicleLines)
                    {
                        if (s.ToUpper().Contains(SearchTerm))
                        {
                            UI.Notify("Found Match");
                            VehicleList2.Add(s);
                            found = true;
                        }
                    }

                    // With no match, the six NULL entries are restored, keeping the list item
                    // non-empty.
                    if (!found)
                    {
                        UI.Notify("Found No Match");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                    }

                    // Items gets a new list copied from VehicleList2, so the display and the list
                    // that ItemChanged indexes hold the same entries.
                    VehicleListItem2.Items = new List<object>(VehicleList2);

                }
                catch (Exception)
                {
                    UI.Notify("Invalid Search Term Entered");

                }

            };

            // Buys the selected search result. It parses Price2, and only when money exceeds that
            // value does it spawn Model2 25 units in front of the player. Money is deducted only
            // if CreateVehicle returns a vehicle, and any exception from loading or spawning is
            // swallowed with no message.
            PuchaseV2.Activated += (sender, item) =>
            {
                try
                {

                    // If Price2 is not a whole number, VehiclePriceValue keeps the last parsed
                    // price. For example, a price written as $150000 fails to parse and leaves the
                    // earlier value.
                    VehiclePriceValue = int.Parse(Price2);
                }
                catch (Exception)
                {


                }
                if (Game.Player.Money > VehiclePriceValue)
                {


                    try
                    {
                        // GetOffsetInWorldCoords turns (0, 25, 0) in the player's local frame into
                        // a world point 25 units ahead. Every purchase in this file spawns at that
                        // point.
                        if (World.CreateVehicle(RequestModel(Model2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f))) != null)
                        {
                            // The float price is cast back to int for the deduction. Example:
                            // money 200,000 and price 150000 leaves 50,000.
                            Game.Player.Money = Game.Player.Money - (int)VehiclePriceValue;
                            UI.Notify("Agent 14: Have fun with your new, ~g~" + Model2);
                        }

                    }

                    catch (Exception)
                    {

                    }


                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Same purchase flow as the search item, using Price and Model from the full list. The
            // string overload of RequestModel blocks until a valid model has loaded.
            PuchaseV.Activated += (sender, item) =>
            {
                try
                {

                    VehiclePriceValue = int.Parse(Price);
                }
                catch (Exception)
                {


                }
                if (Game.Player.Money > VehiclePriceValue)
                {


                    try
                    {
                        if (World.CreateVehicle(RequestModel(Model), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f))) != null)
                        {
                            Game.Player.Money = Game.Player.Money - (int)VehiclePriceValue;
                            UI.Notify("Agent 14: Have fun with your new, ~g~" + Model);
                        }

                    }

                    catch (Exception)
                    {

                    }


                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }



            };



            #region Weaponized
            // Fixed-price items: the label only displays the price. Each handler below has its own
            // literal amount and model, and these are what is checked and charged.
            NativeItem Deluxo = new NativeItem("Deluxo: $3,550,000");
            Weaponized.Add(Deluxo);


            NativeItem Oppressor = new NativeItem("Oppressor: $2,650,000");
            Weaponized.Add(Oppressor);


            NativeItem Oppressor2 = new NativeItem("Oppressor  MK2: $2,950,000");
            Weaponized.Add(Oppressor2);


            NativeItem Weaponised_Tampa = new NativeItem("Weaponized Tampa: $1,585,000");
            Weaponized.Add(Weaponised_Tampa);


            NativeItem Dune_FAV = new NativeItem("Dune FAV : $850,000");
            Weaponized.Add(Dune_FAV);

            NativeItem Ruiner2000 = new NativeItem("Ruiner 2000 : $4,320,000");
            Weaponized.Add(Ruiner2000);


            NativeItem Ramp_Buggy = new NativeItem("Ramp Buggy : $2,400,000");
            Weaponized.Add(Ramp_Buggy);

            NativeItem Phantom_Wedge = new NativeItem("Phantom Wedge : $1,920,000");
            Weaponized.Add(Phantom_Wedge);


            NativeItem Aqua_Blazer = new NativeItem("Aqua Blazer : $1,320,000");
            Weaponized.Add(Aqua_Blazer);


            NativeItem Limo2 = new NativeItem("Turreted Limo : $1,650,000");
            Weaponized.Add(Limo2);
            #endregion




            #region Armoured

            // Armoured items, in menu order; their handlers follow the Weaponized ones below.
            NativeItem Insurgent_Pickup_Armored = new NativeItem("Insurgent Pickup: $645,000");
            Armored.Add(Insurgent_Pickup_Armored);

            NativeItem Insurgent_Armored = new NativeItem("Insurgent : $600,000");
            Armored.Add(Insurgent_Armored);

            NativeItem Armored_Kuruma = new NativeItem("Armoured Kuruma : $525,000");
            Armored.Add(Armored_Kuruma);


            NativeItem Nightshark = new NativeItem("Nightshark : $1,245,000");
            Armored.Add(Nightshark);

            NativeItem Rhino = new NativeItem("Rhino : $3,000,000");
            Armored.Add(Rhino);


            NativeItem Chernobog = new NativeItem("Chernobog : $2,490,000");
            Armored.Add(Chernobog);


            NativeItem Barrage = new NativeItem("Barrage : $1,595,000");
            Armored.Add(Barrage);



            NativeItem Menacer = new NativeItem("Menacer : $1,775,000");
            Armored.Add(Menacer);


            NativeItem Armored_Boxville = new NativeItem("Armoured Boxville : $2,200,000");
            Armored.Add(Armored_Boxville);

            NativeItem Technical = new NativeItem("Technical : $950,000");
            Armored.Add(Technical);


            NativeItem Technical_Aqua = new NativeItem("Technical Aqua : $1,120,000");
            Armored.Add(Technical_Aqua);

            NativeItem Technical_Custom = new NativeItem("Technical Custom: $1,200,000");

            Armored.Add(Technical_Custom);


            NativeItem APC = new NativeItem("APC: $2,325,000");
            Armored.Add(APC);

            NativeItem Half_Track = new NativeItem("Half Track: $1,695,000");
            Armored.Add(Half_Track);


            NativeItem Khanjali = new NativeItem("TM-02 Khanjali: $2,895,000 ");
            Armored.Add(Khanjali);

            #endregion



            #region Air
            // Air items, added in menu order; the handler order below differs and does not affect
            // the menu.
            NativeItem Valkyrie = new NativeItem("Valkyrie : $2,850,000");
            Air.Add(Valkyrie);

            NativeItem Savage = new NativeItem("Savage: $1,950,000");
            Air.Add(Savage);


            NativeItem Buzzard = new NativeItem("Buzzard: $1,750,000");
            Air.Add(Buzzard);


            NativeItem FH_1_Hunter = new NativeItem("FH-1 Hunter : $3,100,000");
            Air.Add(FH_1_Hunter);

            NativeItem Akula = new NativeItem("Akula : $2,785,000");
            Air.Add(Akula);


            NativeItem V_65_Molatok = new NativeItem("V-65 Molatok : $3,600,000");
            Air.Add(V_65_Molatok);

            NativeItem P_996_LAZER = new NativeItem("P-996 LAZER : $6,500,000");
            Air.Add(P_996_LAZER);



            NativeItem Hydra = new NativeItem("Hydra : $3,000,000");
            Air.Add(Hydra);


            NativeItem Pyro = new NativeItem("Pyro : $3,350,000 ");
            Air.Add(Pyro);

            NativeItem RM_10_Bombushka = new NativeItem("RM-10 Bombushka : $4,450,000 ");
            Air.Add(RM_10_Bombushka);


            NativeItem Titan = new NativeItem("Titan : $2,000,000 ");
            Air.Add(Titan);



            NativeItem LF_22_Starling = new NativeItem("LF-22 Starling : $2,750,000 ");
            Air.Add(LF_22_Starling);

            NativeItem P_45_Nokota = new NativeItem("P-45 Nokota : $1,995,000 ");
            Air.Add(P_45_Nokota);



            NativeItem Havok = new NativeItem("Havok : $1,730,000 ");
            Air.Add(Havok);


            NativeItem Avenger = new NativeItem("Avenger : $3,450,000 ");
            Air.Add(Avenger);

            NativeItem Rogue = new NativeItem("Rogue : $1,200,000  ");
            Air.Add(Rogue);


            NativeItem Tula = new NativeItem("Tula : $3,890,000  ");
            Air.Add(Tula);



            NativeItem Ultralight = new NativeItem("Ultralight : $500,000  ");
            Air.Add(Ultralight);


            NativeItem Volatol = new NativeItem("Volatol : $2,800,000  ");
            Air.Add(Volatol);

            NativeItem Thruster = new NativeItem("Thruster : $2,750,000  ");
            Air.Add(Thruster);


            NativeItem Sea_Sparrow = new NativeItem("Sea Sparrow : $1,815,000  ");
            Air.Add(Sea_Sparrow);

            NativeItem Annihilator = new NativeItem("Annihilator : $1,825,000");
            Air.Add(Annihilator);


            NativeItem Strikeforce = new NativeItem("Strikeforce : $3,800,000");
            Air.Add(Strikeforce);
            #endregion

            #region Misc

            // Misc items; their handlers are the last ones wired in this method.
            NativeItem AA_Trailer = new NativeItem("AA Trailer : $1,400,000");
            Misc.Add(AA_Trailer);

            NativeItem Wastelander = new NativeItem("Wastelander : $495,000");
            Misc.Add(Wastelander);

            #endregion



            #region Weaponized
            // Each Weaponized handler deducts the price first and then spawns, without checking
            // what CreateVehicle returns and without going through RequestModel.
            Limo2.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1650000)
                {
                    Game.Player.Money = Game.Player.Money - 1650000;
                    // The model is given as a raw integer hash. The Model constructor accepts both
                    // raw hashes and VehicleHash values, and these handlers mix the two.
                    World.CreateVehicle(new Model(-114627507), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };
            Deluxo.Activated += (sender, item) =>
            {



                // Example: with 4,000,000 the check passes and 450,000 remains after the
                // deduction.
                if (Game.Player.Money > 3550000)
                {
                    Game.Player.Money = Game.Player.Money - 3550000;
                    World.CreateVehicle(new Model(VehicleHash.Deluxo), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Oppressor.Activated += (sender, item) =>
            {



                // Example: with exactly 2,650,000 the strict check refuses and the
                // not-enough-money notice shows.
                if (Game.Player.Money > 2650000)
                {
                    Game.Player.Money = Game.Player.Money - 2650000;
                    World.CreateVehicle(new Model(VehicleHash.Oppressor), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Oppressor2.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2950000)
                {
                    Game.Player.Money = Game.Player.Money - 2950000;
                    World.CreateVehicle(new Model(VehicleHash.Oppressor2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Weaponised_Tampa.Activated += (sender, item) =>
            {



                // Example: with 1,600,000 the check passes and 15,000 remains.
                if (Game.Player.Money > 1585000)
                {
                    Game.Player.Money = Game.Player.Money - 1585000;
                    World.CreateVehicle(new Model(VehicleHash.Tampa3), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Dune_FAV.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 850000)
                {
                    Game.Player.Money = Game.Player.Money - 850000;
                    World.CreateVehicle(new Model(1897744184), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Ruiner2000.Activated += (sender, item) =>
            {



                // The most expensive Weaponized entry. Example: 5,000,000 leaves 680,000 after
                // purchase.
                if (Game.Player.Money > 4320000)
                {
                    Game.Player.Money = Game.Player.Money - 4320000;
                    World.CreateVehicle(new Model(VehicleHash.Ruiner2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Ramp_Buggy.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2400000)
                {
                    Game.Player.Money = Game.Player.Money - 2400000;
                    World.CreateVehicle(new Model(-312295511), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Phantom_Wedge.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1920000)
                {
                    Game.Player.Money = Game.Player.Money - 1920000;
                    World.CreateVehicle(new Model(VehicleHash.Phantom2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Aqua_Blazer.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1320000)
                {
                    Game.Player.Money = Game.Player.Money - 1320000;
                    World.CreateVehicle(new Model(-1590337689), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };
            #endregion
            #region Armoured
            // Insurgent_Armored deducts first. Every armoured, air and misc handler after it
            // spawns first and deducts afterwards, still without checking the spawn result.
            Insurgent_Armored.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 600000)
                {
                    Game.Player.Money = Game.Player.Money - 600000;
                    World.CreateVehicle(new Model(VehicleHash.Insurgent2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Insurgent_Pickup_Armored.Activated += (sender, item) =>
            {



                // Example: with 700,000 the check passes, the pickup spawns, and 55,000 remains.
                if (Game.Player.Money > 645000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Insurgent), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 645000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Armored_Kuruma.Activated += (sender, item) =>
            {



                // Example: 600,000 buys the Kuruma and leaves 75,000.
                if (Game.Player.Money > 525000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Kuruma2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 525000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Nightshark.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1245000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Nightshark), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1245000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Rhino.Activated += (sender, item) =>
            {



                // The strict check means exactly 3,000,000 is refused, while 3,000,001 spawns the
                // tank and leaves 1.
                if (Game.Player.Money > 3000000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Rhino), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3000000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Menacer.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1775000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Menacer), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1775000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };
            Chernobog.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2490000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Chernobog), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2490000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Barrage.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1595000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Barrage), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1595000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Armored_Boxville.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2200000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Boxville5), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2200000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Technical.Activated += (sender, item) =>
            {



                // Example: 1,000,000 passes and leaves 50,000.
                if (Game.Player.Money > 950000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Technical), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 950000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Technical_Aqua.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1120000)
                {
                    World.CreateVehicle(new Model(1180875963), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1120000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Technical_Custom.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1200000)
                {
                    World.CreateVehicle(new Model(1356124575), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1200000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            APC.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2325000)
                {
                    World.CreateVehicle(new Model(562680400), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2325000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Half_Track.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1695000)
                {
                    World.CreateVehicle(new Model(-32236122), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1695000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Khanjali.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2895000)
                {
                    World.CreateVehicle(new Model(-1435527158), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2895000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            #endregion


            #region Air
            // Aircraft spawn at the same point 25 units ahead as ground vehicles, with no height
            // offset.
            Savage.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1950000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Savage), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1950000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Valkyrie.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2850000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Valkyrie), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2850000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Buzzard.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1750000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Buzzard), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1750000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Akula.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2785000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Akula), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2785000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            FH_1_Hunter.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3100000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Hunter), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3100000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Annihilator.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1825000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Annihilator), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1825000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Strikeforce.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3800000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Strikeforce), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3800000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            V_65_Molatok.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3600000)
                {
                    World.CreateVehicle(new Model(1565978651), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3600000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            P_996_LAZER.Activated += (sender, item) =>
            {



                // The highest price in this file. Example: with 7,000,000 the jet spawns and
                // 500,000 remains.
                if (Game.Player.Money > 6500000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Lazer), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 6500000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Hydra.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3000000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Hydra), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3000000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Pyro.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3350000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Pyro), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3350000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            RM_10_Bombushka.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 4450000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Bombushka), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 4450000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Titan.Activated += (sender, item) =>
            {



                // Example: exactly 2,000,000 is refused; 2,500,000 leaves 500,000.
                if (Game.Player.Money > 2000000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Titan), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2000000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            LF_22_Starling.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2750000)
                {
                    World.CreateVehicle(new Model(-1700874274), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2750000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            P_45_Nokota.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1995000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Nokota), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1995000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Havok.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1730000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Havok), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1730000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Avenger.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3450000)
                {
                    World.CreateVehicle(new Model(-2118308144), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3450000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Rogue.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1200000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Rogue), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1200000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Tula.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 3890000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Tula), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3890000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            Ultralight.Activated += (sender, item) =>
            {



                // The cheapest Air entry. Example: 600,000 passes and leaves 100,000.
                if (Game.Player.Money > 500000)
                {
                    World.CreateVehicle(new Model(-1763555241), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 500000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Volatol.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2800000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Volatol), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2800000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Thruster.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 2750000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Thruster), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2750000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Sea_Sparrow.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1815000)
                {
                    World.CreateVehicle(new Model(-726768679), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1815000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };


            #endregion


            #region Misc

            // Misc follows the same spawn-then-deduct order as the armoured and air handlers.
            AA_Trailer.Activated += (sender, item) =>
            {



                if (Game.Player.Money > 1400000)
                {
                    World.CreateVehicle(new Model(-1881846085), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1400000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Wastelander.Activated += (sender, item) =>
            {



                // The cheapest fixed-price vehicle. Example: 495,001 passes and leaves 1.
                if (Game.Player.Money > 495000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Wastelander), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 495000;
                    UI.Notify("Agent 14: Have fun with your new toy");

                }

                else
                {
                    GTA.UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };
            #endregion
        }
        #endregion
        #region General Func
        /// <summary>
        /// Shows text in the help box through the text-command natives: begin with the "STRING"
        /// format, add the text as a substring, then end and display. onTick calls it on every tick
        /// while the player is within 2 units, and the game renders the ~INPUT_...~ token in the
        /// text as the bound control.
        /// </summary>
        private void DisplayHelpTextThisFrame(string text)
        {
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);

        }
        #endregion

        #region Ticks and KeyDown
        /// <summary>
        /// Runs each tick in a fixed order: menu processing, the dealer prompt and menu toggle,
        /// dealer spawn and despawn by distance, the two bribe timers, the wanted-level price
        /// refresh, and then mission tracking. Handlers that fire inside Process set state that the
        /// later blocks read in the same tick.
        /// </summary>
        private void onTick(object sender, EventArgs e)
        {




            // Must run every frame for LemonUI to draw visible menus and handle their input. Item
            // Activated handlers fire from inside this call.
            modLemonUIObjectPool.Process();


            #region CreateVEHICLE
            // Within 2 units the help prompt shows, and the grenade control toggles the main
            // menu's visibility.
            if (World.GetDistance(Game.Player.Character.Position, Agent) < 2f)
            {
                DisplayHelpTextThisFrame("Press ~INPUT_THROW_GRENADE~ to Open Menu");

                // IsControlJustPressed is true only on the frame the press begins, so holding the
                // control toggles the menu once rather than every tick.
                if (Game.IsControlJustPressed(2, GTA.Control.ThrowGrenade))
                {
                    mainMenu.Visible = !mainMenu.Visible;
                }
            }
            // Spawning below 100 units and despawning above 101 leaves a 1-unit band where neither
            // happens, so standing at the edge does not create and delete on alternate ticks.
            // createdPed limits the spawn to once per approach.
            if (World.GetDistance(Game.Player.Character.Position, Agent) < 100f && !createdPed)
            {
                // The ped hash is cast unchecked from a negative int to PedHash, and RequestModel
                // blocks until the model loads.
                ClayPed = World.CreatePed(RequestModel(unchecked((PedHash)(-67533719))), Agent);
                // BlockPermanentEvents stops the dealer reacting to world events, so it stays
                // standing at Agent.
                ClayPed.BlockPermanentEvents = true;
                ClayPed.RelationshipGroup = 1;

                // The vehicle is created directly from VehicleHash.Insurgent without RequestModel.
                VehicleSpawned = World.CreateVehicle(new Model(VehicleHash.Insurgent), VehiclePosition);
                createdPed = true;
            }
            // Deletes the dealer and its vehicle and clears createdPed so that the next approach
            // within 100 units spawns new ones.
            if (World.GetDistance(Game.Player.Character.Position, Agent) > 101f && createdPed)
            {
                if (ClayPed != null)
                {
                    ClayPed.Delete();
                }

                if (VehicleSpawned != null)
                {
                    VehicleSpawned.Delete();
                }

                createdPed = false;
            }
            #endregion CreateVEHICLE
            //Bribes
            if (invunrablewait)
            {
                // LastFrameTime is the previous frame's duration in seconds, so the sum follows
                // real elapsed time whatever the frame rate.
                invunrabletimer += Game.LastFrameTime;
            }
            // Example: at 60 fps each tick adds about 0.0167, reaching 120 after about 7,200
            // ticks. Invincibility is then switched off and the timer restarts from 0.
            if (invunrablewait && invunrabletimer >= 120)
            {
                invunrablewait = false;
                invunrablewait = false;
                invunrabletimer = 0;
                UI.Notify("Agent 14: ok thats it, invunrability has worn off");
                Game.Player.Character.IsInvincible = false;
            }

            if (offradarbool)
            {
                offradartimer += Game.LastFrameTime;
                // Off radar works by zeroing the wanted level on every tick while active, so any
                // stars gained during the 120 seconds vanish on the next frame.
                Game.Player.WantedLevel = 0;
            }
            // Ending the effect only stops the per-frame reset; the wanted level is not changed at
            // this point.
            if (offradarbool && offradartimer >= 120)
            {
                offradarbool = false;
                offradartimer = 0;
                UI.Notify("Agent 14: ok thats it, you are back on the radar ");
            }

            // Rewrites the price every frame from the current stars, and this is what the
            // clear-wanted handler charges: none 0, 1 star 200, 2 stars 2,500, 3 stars 10,000, 4
            // stars 100,000, 5 stars 3,000,000.
            if (Game.Player.WantedLevel == 0)
            {
                wantedlevelprice = 0;

            }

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



            // EnemySetup is only set after EnemyPed has been created, so EnemyPed is assigned
            // whenever this block reads it.
            if (EnemySetup)
            {
                if (Chooseenemynum == 2 || Chooseenemynum == 3)
                {
                    // FoundEnemyPed is compared by reference, so each new target triggers the
                    // found message and FightAgainst once, even if the player leaves and returns
                    // within 100 units.
                    if (Game.Player.Character.Position.DistanceTo(EnemyPed.Position) <= 100 && FoundEnemyPed != EnemyPed)
                    {
                        UI.Notify("Agent 14: right, you found the target");
                        EnemyPed.Task.FightAgainst(Game.Player.Character);
                        FoundEnemyPed = EnemyPed;
                    }
                }
                // Payout happens once per target, because EnemySetup is cleared in the same
                // branch. The blip is removed but Enemy is not set to null, and the dead ped is
                // not deleted here.
                if (!EnemyPed.IsAlive)
                {


                    if (Chooseenemynum == 1)
                    {
                        Enemy.Remove();
                        // Example: a balance of 10,000 becomes 35,000 after the mission 1 payout.
                        Game.Player.Money = Game.Player.Money + 25000;
                        EnemySetup = false;
                        GTA.UI.Notify("Agent 14: right, job done here is your cash");
                    }
                    else if (Chooseenemynum == 2)
                    {
                        Enemy.Remove();
                        Game.Player.Money = Game.Player.Money + 100000;
                        EnemySetup = false;
                        GTA.UI.Notify("Agent 14: right, job done here is your cash");
                    }
                    // This is a separate if rather than else if, but Chooseenemynum holds a single
                    // value, so at most one payout branch runs.
                    if (Chooseenemynum == 3)
                    {
                        Enemy.Remove();
                        Game.Player.Money = Game.Player.Money + 250000;
                        EnemySetup = false;
                        GTA.UI.Notify("Agent 14: right, job done here is your cash");
                    }

                }
            }
        }

        /// <summary>
        /// KeyDown fires for any key. Only G, with no pooled menu open and within 4 units of Agent,
        /// sets num to 1. Any other key event, including G pressed farther away, sets num to 0, so
        /// num reflects only the most recent key press.
        /// </summary>
        private void onKeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.G && !modLemonUIObjectPool.AreAnyVisible)
            {
                num = (Game.Player.Character.Position.DistanceTo(Agent) < 4 ? 1 : 0);
            }
            else num = 0;
        }
        #endregion
    }
}
