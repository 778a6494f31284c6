/*
 * Runs a phone-driven trader: answering a phone contact toggles a LemonUI menu tree from which the
 * player buys vehicles with in-game money or starts assassination jobs. The constructor registers
 * the contact, builds every menu through Setup and hooks Tick. Tick must keep running because it
 * pumps the phone, processes the menu pool and polls job state. Vehicle purchases use either fixed
 * prices written into each handler or prices parsed from lines of a vehicle list file, and every
 * purchase spawns the vehicle 25 m ahead of the player. A started job spawns one target ped with a
 * blip, and onTick turns it hostile on approach for jobs 2 and 3 and pays the reward once it dies.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Blip = GTA.Blip;
using Control = GTA.Control;
using LemonUI;
using LemonUI.Menus;
using GTA;
using GTA.Math;
using GTA.Native;
using iFruitAddon2;
using iFruitContact = iFruitAddon2.iFruitContact;

namespace MilitaryTrailer
{

    /// <summary>
    /// Script subclass whose constructor does all the setup; from then on the class reacts to the
    /// phone contact, menu item events and Tick. Menu handlers and onTick share plain fields such
    /// as prices, model names and the current target rather than passing values, so a handler that
    /// changes one of those fields changes what later ticks or purchases see.
    /// </summary>
    internal class MobileTrader : Script
    {

        /// <summary>
        /// World position of the trader's map blip; DrawBlip reads it once, so changing it after
        /// Setup does not move the existing blip.
        /// </summary>
        public static Vector3 Agent = new Vector3(1713.17f, 3229.0f, 41.45f);

        public bool CreatePeds; public bool boughtvehicle; public int num;

        /// <summary>
        /// Pool holding every menu; onTick drives the UI through this pool's Process call, so a
        /// menu must be added here to be drawn and given input.
        /// </summary>
        private LemonUI.ObjectPool modLemonUIObjectPool;
        private NativeMenu mainMenu;
        private NativeItem ResetWantedLevel;
        private NativeMenu vehicleMenu;
        private NativeMenu weaponsMenu;
        private NativeMenu Missions;
        private NativeMenu Bribes;
 
        private NativeMenu MK2Pumpshotgun;
        private NativeMenu MK2SNSPistol;
        private NativeMenu MK2Revolver;
        private NativeMenu Mk2SpecialCarbine;
        private NativeMenu MK2Bullpup;
        private NativeMenu MK2MarksmanRifle;
        private NativeMenu MK2Pistol;
        private NativeMenu MK2SMG;
        private NativeMenu MK2LMG;
        private NativeMenu MK2Carbine;
        private NativeMenu MK2AssaultRifle;
        private NativeMenu MK2Sniper;

        /// <summary>
        /// Cost tied to the player's current wanted level, recomputed on every tick in onTick from
        /// a fixed table; wanted levels outside 0 to 5 leave the previous value in place.
        /// </summary>
        public int wantedlevelprice;
        /// <summary>
        /// While true, onTick counts invunrabletimer up once per tick and, on reaching 1440, clears
        /// the flag and turns the player's invincibility off.
        /// </summary>
        public bool invunrablewait;
        /// <summary>
        /// Counts ticks, not time, so how many seconds 1440 ticks last depends on how often Tick
        /// fires.
        /// </summary>
        public int invunrabletimer;
        /// <summary>
        /// While true, onTick forces the wanted level to 0 on every tick and counts offradartimer
        /// up to 1440, after which the flag is cleared and the wanted level is no longer held at
        /// zero.
        /// </summary>
        public bool offradarbool;
        public int offradartimer; 
        public bool mobileoptions;
        /// <summary>
        /// Blip for the current assassination target; it stays non-null after Remove, so the next
        /// job start also deletes the previous EnemyPed.
        /// </summary>
        private Blip Enemy;
        private Ped EnemyPed;
        /// <summary>
        /// Last target that has already been ordered to attack the player; comparing it with
        /// EnemyPed keeps the fight task from being reissued on every tick while the player stays
        /// in range.
        /// </summary>
        private Ped FoundEnemyPed;
        private Vector3 EnemyLoc;
        /// <summary>
        /// True while a target is live; onTick checks distance and death only while this is set,
        /// and clears it after paying the reward so the payout happens once.
        /// </summary>
        public bool EnemySetup ;

        /// <summary>
        /// Which job is running: 1, 2 or 3 selects whether the target turns hostile on approach (2
        /// and 3) and the reward paid on its death (25000, 100000 or 250000).
        /// </summary>
        public int Chooseenemynum ;

        /// <summary>
        /// Makes onTick show the loaded notifications on the first tick, after which it is cleared.
        /// </summary>
        private bool firstTime = true;

        private string ModName = "Military Trader";
        private string Developer = "CALVANOR";

        private string Version = "1";


        /// <summary>
        /// Loads a model by name for spawning: it requests the model with a 250 ms timeout and, if
        /// the game knows the name, yields in 50 ms steps until streaming completes. The model is
        /// returned in both branches, so callers get an unloaded model when the name is unknown;
        /// World.CreateVehicle then returns null, which the list-based purchase handlers check
        /// before charging.
        /// </summary>
        public Model RequestModel(string Name)
        {
            Model model = new Model(Name);
            model.Request(250);
            // IsInCdImage is false for names the game does not contain, such as a mistyped model
            // name in the vehicle list.
            if (model.IsInCdImage && model.IsValid)
            {
                while (!model.IsLoaded) Wait(50);
                return model;
            }
            else
            {
                // Releases the request for an unknown name; the model handed back is not loaded.
                model.MarkAsNoLongerNeeded();
                return model;
            }
        }

        public bool createdPed; public Ped ClayPed; public int PurchasedSecondBusiness;

        /// <summary>
        /// Trader map blip, created by DrawBlip and removed by OnShutdown.
        /// </summary>
        public Blip blip;

        /// <summary>
        /// Parses an ini file into Config with the script host's settings loader; on any exception
        /// it shows an error notification and leaves Config as it was.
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
                return;
            }
        }

        /// <summary>
        /// Registers the trader as a phone contact, builds all menus and subscribes the event
        /// handlers. Setup runs before Tick is hooked, so every menu and the blip exist before the
        /// first onTick uses them.
        /// </summary>
        public MobileTrader()
        {


            // Custom phone whose Update is called from onTick on every tick so that the phone and
            // its contacts respond.
            ifruit = new CustomiFruit();
            ifruit.CenterButtonColor = System.Drawing.Color.Orange;
            ifruit.LeftButtonColor = System.Drawing.Color.LimeGreen;
            ifruit.RightButtonColor = System.Drawing.Color.Purple;
            ifruit.CenterButtonIcon = SoftKeyIcon.Fire;
            ifruit.LeftButtonIcon = SoftKeyIcon.Police;
            ifruit.RightButtonIcon = SoftKeyIcon.Website;
            ifruit.SetWallpaper(new Wallpaper("char_facebook"));
            ifruit.SetWallpaper(Wallpaper.BadgerDefault);
            var contact = new iFruitContact("Mobile Trader");
            // Answering the call runs loadMenu, which toggles the main menu.
            contact.Answered += loadMenu;
            // Milliseconds the phone rings before the contact answers.
            contact.DialTimeout = 3000;
            contact.Active = true;
            contact.Icon = ContactIcon.Ammunation;
            contact.Name = "Mobile Trader";
            ifruit.Contacts.Add(contact);

            Setup();

            Tick += onTick;
            Aborted += OnShutdown;
            KeyDown += onKeyDown;

            // Requests the shortest gap between ticks, so the tick counters in onTick advance
            // about once per script frame.
            Interval = 1;
            CreatePeds = false;
        }

        /// <summary>
        /// Builds the menu tree: a main menu with Missions and Vehicles submenus, each added to the
        /// pool, then the trader blip, then the vehicle and mission contents. Missions and
        /// vehicleMenu must exist before SetupVehicles and setupmissions run, because those attach
        /// their own submenus to them.
        /// </summary>
        private void Setup()
        {
            
            modLemonUIObjectPool = new ObjectPool();


            mainMenu = new NativeMenu("Military Trader", "Select an Option");
            // The main menu starts hidden; loadMenu toggles it when the contact answers.
            modLemonUIObjectPool.Add(mainMenu);

            Missions = new NativeMenu("Military Trader", "Missions");
            // AddSubMenu puts a navigating item into the parent, and the separate pool entry lets
            // Process draw the submenu once it is opened; both steps are needed for every submenu.
            mainMenu.AddSubMenu(Missions);
            modLemonUIObjectPool.Add(Missions);

            vehicleMenu = new NativeMenu("Military Trader", "Vehicles");
            mainMenu.AddSubMenu(vehicleMenu);
            modLemonUIObjectPool.Add(vehicleMenu);
 
            // Map marker for the trader; OnShutdown removes it.
            DrawBlip();

            // Reads the vehicle list file from disk; a missing file makes File.ReadAllLines throw
            // here, during construction.
            SetupVehicles(); 

            setupmissions();
        }

        /// <summary>
        /// Creates the short-range blip at Agent with the AmmuNation sprite and stores it in blip
        /// so that OnShutdown can remove it.
        /// </summary>
        public void DrawBlip()
        {
            blip = World.CreateBlip(Agent);
            blip.Sprite = BlipSprite.AmmuNation;
            blip.Color = BlipColor.Blue;
            blip.Name = "First Military Trader";
            // Short-range blips appear on the minimap only when the player is near them.
            blip.IsShortRange = true;
        }

        /// <summary>
        /// Runs when the script is aborted, including on a script reload, and removes the trader
        /// blip so that it does not stay on the map with no script behind it.
        /// </summary>
        private void OnShutdown(object sender, EventArgs e)
        {
            bool shutdown = true;
            if (shutdown)
            {
                blip.Remove();
            }
        }

        public int purchasedvehicle = 0;

        /// <summary>
        /// Price most recently parsed by a purchase handler; both list-based purchase items share
        /// it, and each overwrites it before comparing against the player's money.
        /// </summary>
        public float ParsedPrice = 0.0f;

        /// <summary>
        /// Price text of the selected entry in the full vehicle list, taken from the second field
        /// of the parsed line; reset to "000" when a line cannot be parsed.
        /// </summary>
        public string Price = "000";

        /// <summary>
        /// Spawn model name of the selected entry in the full list, passed to RequestModel by that
        /// list's purchase item.
        /// </summary>
        public string Model = "";

        /// <summary>
        /// Same role as Price, for the search-results list.
        /// </summary>
        public string Price2 = "000";

        /// <summary>
        /// Same role as Model, for the search-results list.
        /// </summary>
        public string Model2 = "";

        /// <summary>
        /// Display name of the last parsed entry; both lists write it, so it holds whichever list
        /// changed most recently.
        /// </summary>
        public string VehicleFullName = "";

        private ScriptSettings Config;

        

        /// <summary>
        /// Adds the Assassination submenu with three job items. Each job handler removes any
        /// previous target and blip, spawns a new wandering ped at a fixed spot, marks it with a
        /// red enemy blip, then sets EnemySetup and Chooseenemynum, which hand the job over to
        /// onTick.
        /// </summary>
        private void setupmissions()
        {
            var Assassination = new NativeMenu("Military Trader", "Assassination Missions");
            Missions.AddSubMenu(Assassination);
            modLemonUIObjectPool.Add(Assassination);


            var Mission1 = new NativeItem("Mission 1: pay out = 25000");
            Assassination.Add(Mission1);

            var Mission2 = new NativeItem("Mission 1: pay out = 100000");
            Assassination.Add(Mission2);


            var Mission3 = new NativeItem("Mission 1: pay out = 250000");
            Assassination.Add(Mission3);

            // Job 1: no weapon is given here and onTick never orders this target to attack, so it
            // keeps wandering until it is killed.
            Mission1.Activated += (sender, item) =>
            {

                // Removing the old blip and ped keeps one target in the world at a time; checking
                // only the blip is enough because every job handler assigns Enemy and EnemyPed
                // together.
                if (Enemy != null)
                {
                    Enemy.Remove();
                    EnemyPed.Delete();
                }
        
                EnemyLoc = new Vector3(-486.84f, 263f, 83.0f);

                // The ped model is identified by a numeric hash rather than by name.
                EnemyPed = World.CreatePed(new Model(-1111799518), EnemyLoc);

                EnemyPed.Task.WanderAround();

                // The blip is created at a position, not attached to the ped, so it marks where
                // the target spawned rather than following it as it wanders.
                Enemy = World.CreateBlip(EnemyPed.Position);

                Enemy.Sprite = BlipSprite.Enemy;

                

                Enemy.Color = BlipColor.Red;

                // Menu events are raised from the pool's Process call inside onTick, so once this
                // flag is set the target checks later in that same tick already see the new ped.
                EnemySetup = true;

                UI.Notify("Agent 14: OK i got an easy target, $25000 pay out");

                // Reward tier read by onTick when the target dies: tier 1 pays 25000.
                Chooseenemynum = 1;
                

            };

            // Job 2: same flow as job 1, but the target carries an SMG and attacks the player once
            // they come within 100 m.
            Mission2.Activated += (sender, item) =>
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

                Enemy.Sprite = BlipSprite.Enemy;

              

                Enemy.Color = BlipColor.Red;

                EnemySetup = true;

                UI.Notify("Agent 14: OK i got an easy target, $100000 pay out");

                
                Chooseenemynum = 2;

            };

            // Job 3: a different ped model and a heavier weapon given through a native call; like
            // job 2 it turns hostile within 100 m, and it pays 250000.
            Mission3.Activated += (sender, item) =>
            {

                if (Enemy != null)
                {
                    Enemy.Remove();
                    EnemyPed.Delete();
                }

                EnemyLoc = new Vector3(-0.17f, -303.9f, 45.94f);


                EnemyPed = World.CreatePed(new Model(1825562762), EnemyLoc);

              
                


                EnemyPed.Task.WanderAround();


                // The weapon is passed to the native as its unsigned hash, together with the ammo
                // count.
                Function.Call(Hash.GIVE_WEAPON_TO_PED, EnemyPed, (uint)WeaponHash.CombatMGMk2, 999999, true, true);

             

                Enemy = World.CreateBlip(EnemyPed.Position);

                Enemy.Sprite = BlipSprite.Enemy;
                
                Enemy.Color = BlipColor.Red;

                // As in the other jobs, the flag is raised only after the ped and its blip exist.
                EnemySetup = true;

                UI.Notify("Agent 14: OK i got an medium target, $250000 pay out");

                // Tier 3 pays 250000 in onTick.
                Chooseenemynum = 3; 

            };
        }

        /// <summary>
        /// Builds the vehicle shop. The Weaponized, Armoured, Air and Misc submenus hold fixed
        /// items whose price is written both into the title text and into the handler's money
        /// check. The All submenu is driven by data: every line of the vehicle list file becomes a
        /// choice in one list item, and a second list item shows the lines matching a typed search.
        /// Selecting a list entry parses it into display name, price and model name, and the
        /// purchase item under each list spends that parsed price.
        /// </summary>
        private void SetupVehicles()
        {
            var Weaponized = new NativeMenu("Military Trader", "Weaponized");
            vehicleMenu.AddSubMenu(Weaponized);
            modLemonUIObjectPool.Add(Weaponized);

            var Armoured = new NativeMenu("Military Trader", "Armoured");
            vehicleMenu.AddSubMenu(Armoured);
            modLemonUIObjectPool.Add(Armoured);

            var Air = new NativeMenu("Military Trader", "Air");
            vehicleMenu.AddSubMenu(Air);
            modLemonUIObjectPool.Add(Air);

            var Misc = new NativeMenu("Military Trader", "Misc");
            vehicleMenu.AddSubMenu(Misc);
            modLemonUIObjectPool.Add(Misc);

         
            // One entry per file line, kept in file order so that a list item's SelectedIndex
            // indexes straight back into it.
            List<object> VehicleList = new List<object>();


            // The path is relative, so it resolves against the process working directory.
            string[] VehicleLines = File.ReadAllLines("scripts\\HKHModHelper\\AllVehicles.ini");

            foreach (string line in VehicleLines)
            {
                VehicleList.Add(line);
            }

            string SearchTerm;

            LoadIniFile("scripts\\HKHModHelper\\AllVehicles.ini");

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

 
            var All = new NativeMenu("Military Trader", "All");
            vehicleMenu.AddSubMenu(All);
            modLemonUIObjectPool.Add(All);

            // The choices are the raw file lines; the ItemChanged handler below splits the
            // selected line into its fields.
            var VehicleListItem = new NativeListItem<object>("Vehicle : ", VehicleList.ToArray());
            All.Add(VehicleListItem);

            // Placeholder titles, replaced on the first selection change.
            var VDName = new NativeItem("Vehicle Spawn Name  : Dukes2");
            All.Add(VDName);

            var VName = new NativeItem("Vehicle Full Name  : Imponte Dukes");
            All.Add(VName);

            var PuchaseV = new NativeItem("Purchase Vehicle : $0");
            All.Add(PuchaseV);
 

            // Six "NULL" placeholders give the search list something to show before any search;
            // selecting one fails to parse and falls back to the NULL labels.
            List<object> VehicleList2 = new List<object>();
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");
            VehicleList2.Add("NULL");

 
            var Separator = new NativeItem("-----------------------------------------------------------");
            All.Add(Separator);

            var SearchForVehicles = new NativeItem("Enter Vehicle Name");
            All.Add(SearchForVehicles);

            // Shows search results; its Items are replaced wholesale after each search.
            var VehicleListItem2 = new NativeListItem<object>("Vehicle : ", VehicleList2.ToArray());
            All.Add(VehicleListItem2);
 
            var LastSearch = new NativeItem("Search Term  : NULL");
            All.Add(LastSearch);

            var VDName2 = new NativeItem("Vehicle Spawn Name  : NULL");
            All.Add(VDName2);

            var VName2 = new NativeItem("Vehicle Full Name  : NULL");
            All.Add(VName2);

            var PuchaseV2 = new NativeItem("Purchase Vehicle : NULL");
            All.Add(PuchaseV2);

 

            // Runs when the selection in the full list moves. The line is split on " = " and ","
            // with empty pieces dropped, and the pieces are read as name, price and model: a line
            // "Some Car = 150000,somecar" gives ["Some Car", "150000", "somecar"], so Price
            // becomes "150000" and Model "somecar".
            VehicleListItem.ItemChanged += (sender, item) =>
            {
                try
                {
                    string[] separators = { " = ", "," };

                    // A line with fewer than three pieces makes words[1] or words[2] throw, which
                    // lands in the catch; "NULL" splits into one piece and takes that path.
                    string[] words = VehicleList[VehicleListItem.SelectedIndex].ToString().Split(separators, StringSplitOptions.RemoveEmptyEntries);

                    for (int i = 0; i < words.Length; i++)
                    {

                        // Every pass assigns the same three fields, so the result depends only on
                        // the first three pieces and any extra pieces are ignored.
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
                    // Unparseable line: reset price and model and show NULL in all three labels.
                    Price = "000";
                    Model = "";
                    VDName.Title = "Vehicle Spawn Name : NULL";
                    VName.Title = "Vehicle Full Name  : NULL";
                    PuchaseV.Title = "Purchase Vehicle : NULL";
                }

            };

            // Same parsing as the full list, but it indexes VehicleList2, which must stay in the
            // same order as VehicleListItem2.Items; the search handler keeps them matched by
            // copying the list into Items.
            VehicleListItem2.ItemChanged += (sender, item) =>
            {
                try
                {
                    string[] separators = { " = ", "," };

                    // Same field order as the full list: name, price, model.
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
                    Price2 = "000";
                    Model2 = "";
                    VDName2.Title = "Vehicle Spawn Name : NULL";
                    VName2.Title = "Vehicle Full Name  : NULL";
                    PuchaseV2.Title = "Purchase Vehicle : NULL";
                }
            };
            
 

            // Asks for a search term on the on-screen keyboard, keeps every file line containing
            // it, and swaps the results into the second list item.
            SearchForVehicles.Activated += (sender, item) =>
            {
                try
                {
                    ParsedPrice = int.Parse(Price);
                }
                catch (Exception E)
                {


                }

                try
                {

                    // Emptying the shared list first keeps results from earlier searches from
                    // piling up.
                    if (VehicleList2.Count > 0)
                    {
                        VehicleList2.Clear();
                    }

                    // Keyboard input is capped at 32 characters.
                    SearchTerm = Game.GetUserInput(32);
                    // Upper-casing both the term and each file line makes the match ignore letter
                    // case.
                    SearchTerm = SearchTerm.ToUpper();
                    UI.Notify("Search Term : " + SearchTerm);

                    bool foundsomething = false;

                    foreach (string line in VehicleLines)
                    {
 

                        // Substring match, so a short term such as "A" matches many lines, and
                        // each match also posts a notification.
                        if (line.ToUpper().Contains(SearchTerm))
                        {
                            UI.Notify("Found Match");
                            VehicleList2.Add(line);
                            foundsomething = true;
                        }
                    }

                    // With no match the six placeholders go back in, so the list item always has
                    // entries.
                    if (foundsomething == false)
                    {
                        UI.Notify("Found No Match");

                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                        VehicleList2.Add("NULL");
                    }
                    // Items gets a copy, so VehicleList2 and the displayed items stay in the same
                    // order for the ItemChanged handler.
                    VehicleListItem2.Items = new List<object>(VehicleList2);
                }
                catch (Exception E)
                {

                    // Any exception from reading input or matching ends up here; by then the
                    // previous results may already have been cleared.
                    UI.Notify("Invalid Search Term Entered");
                }
 
            };

 

            // Buys the entry selected in the search list, using Price2 and Model2 as set by the
            // last selection change.
            PuchaseV2.Activated += (sender, item) =>
            {
                try
                {
                    // The Price2 text is parsed as an int into ParsedPrice before the money check.
                    ParsedPrice = int.Parse(Price2);
                }
                catch (Exception E)
                {


                }

                // Strictly greater: a player holding exactly the price is refused; with Price2
                // "150000", 150001 buys and leaves 1.
                if (Game.Player.Money > ParsedPrice)
                {
                    try
                    {
                        // Charges only when CreateVehicle returns a vehicle, so an unknown model
                        // name costs nothing; the vehicle spawns 25 m in front of the player,
                        // along the ped's forward axis.
                        if (World.CreateVehicle(RequestModel(Model2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f))) != null)
                        {
                            // ParsedPrice is a float, and the cast to int truncates, which leaves
                            // whole-number prices unchanged.
                            Game.Player.Money = Game.Player.Money - (int)ParsedPrice;
                            UI.Notify("Agent 14: Have fun with your new, ~g~" + Model2);
                        }
 
                    }
                    catch (Exception E)
                    {

                    }
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
 
            };

            // Same purchase flow for the full list, using Price and Model.
            PuchaseV.Activated += (sender, item) =>
            {

                try
                {
                    // Price text from the full list's last selection.
                    ParsedPrice = int.Parse(Price);
                }
                catch (Exception E)
                {


                }

                if (Game.Player.Money > ParsedPrice)
                {
                    try
                    {
                        // RequestModel can pause this script in 50 ms steps until the model has
                        // streamed in.
                        if (World.CreateVehicle(RequestModel(Model), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f))) != null)
                        {
                            Game.Player.Money = Game.Player.Money - (int)ParsedPrice;
                            UI.Notify("Agent 14: Have fun with your new, ~g~" + Model);
                        }

                    }
                    catch (Exception E)
                    {

                    }
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            // Fixed-price items: the price shown is only text, and each handler below carries its
            // own copy of the number, so a price change has to be made in both places.
            var Deluxo = new NativeItem("Deluxo: $3,550,000");
            Weaponized.Add(Deluxo);

            var Oppressor = new NativeItem("Oppressor: $2,650,000");
            Weaponized.Add(Oppressor);

            var OppressorMK2 = new NativeItem("Oppressor  MK2: $2,950,000");
            Weaponized.Add(OppressorMK2);

            var weaponizedtampa = new NativeItem("Weaponized Tampa: $1,585,000");
            Weaponized.Add(weaponizedtampa);


            var duneFAV = new NativeItem("Dune FAV : $850,000");
            Weaponized.Add(duneFAV);

            var ruiner2000 = new NativeItem("Ruiner 2000 : $4,320,000");
            Weaponized.Add(ruiner2000);

            var rampbuggy = new NativeItem("Ramp Buggy : $2,400,000");
            Weaponized.Add(rampbuggy);

            var phantomwedge = new NativeItem("Phantom Wedge : $1,920,000");
            Weaponized.Add(phantomwedge);

            var aquablazer = new NativeItem("Aqua Blazer : $1,320,000");
            Weaponized.Add(aquablazer);

 
            var turretedLimo = new NativeItem("Turreted Limo : $1,650,000");
            Weaponized.Add(turretedLimo);

            //Armoured
            var insurgentpickup = new NativeItem("Insurgent Pickup: $645,000");
            Armoured.Add(insurgentpickup);

            var insurgent = new NativeItem("Insurgent : $600,000");
            Armoured.Add(insurgent);

            var armouredKuruma = new NativeItem("Armoured Kuruma : $525,000");
            Armoured.Add(armouredKuruma);

            var Nightshark = new NativeItem("Nightshark : $1,245,000");
            Armoured.Add(Nightshark);

            var rhino = new NativeItem("Rhino : $3,000,000");
            Armoured.Add(rhino);

            var chernobong = new NativeItem("Chernobog : $2,490,000");
            Armoured.Add(chernobong);

            var barrage = new NativeItem("Barrage : $1,595,000");
            Armoured.Add(barrage);

            var menacer = new NativeItem("Menacer : $1,775,000");
            Armoured.Add(menacer);

            var armouredBoxville = new NativeItem("Armoured Boxville : $2,200,000");
            Armoured.Add(armouredBoxville);

            var technical = new NativeItem("Technical : $950,000");
            Armoured.Add(technical);

            var technicalaqua = new NativeItem("Technical Aqua : $1,120,000");
            Armoured.Add(technicalaqua);

            var technicalCustom = new NativeItem("Technical Custom: $1,200,000");
            Armoured.Add(technicalCustom);

            var APC = new NativeItem("APC: $2,325,000");
            Armoured.Add(APC);

            var halftrack = new NativeItem("Half Track: $1,695,000");
            Armoured.Add(halftrack);

            var khanjali = new NativeItem("TM-02 Khanjali: $2,895,000 ");
            Armoured.Add(khanjali);


            // Air items follow the same pattern as the ground items.
            var valkyrie = new NativeItem("Valkyrie : $2,850,000");
            Air.Add(valkyrie);

            var savage = new NativeItem("Savage: $1,950,000");
            Air.Add(savage);

            var buzzard = new NativeItem("Buzzard: $1,750,000");
            Air.Add(buzzard);

            var hunter = new NativeItem("FH-1 Hunter : $3,100,000");
            Air.Add(hunter);

            var akula = new NativeItem("Akula : $2,785,000");
            Air.Add(akula);

            var molatok = new NativeItem("V-65 Molatok : $3,600,000");
            Air.Add(molatok);

            var lazer = new NativeItem("P-996 LAZER : $6,500,000");
            Air.Add(lazer);

            var hydra = new NativeItem("Hydra : $3,000,000");
            Air.Add(hydra);

            var pyro = new NativeItem("Pyro : $3,350,000 ");
            Air.Add(pyro);

            var bombushka = new NativeItem("RM-10 Bombushka : $4,450,000 ");
            Air.Add(bombushka);

            var titan = new NativeItem("Titan : $2,000,000 ");
            Air.Add(titan);

            var starling = new NativeItem("LF-22 Starling : $2,750,000 ");
            Air.Add(starling);

            var Nokota = new NativeItem("P-45 Nokota : $1,995,000 ");
            Air.Add(Nokota);

            var Havok = new NativeItem("Havok : $1,730,000 ");
            Air.Add(Havok);

            var Avenger = new NativeItem("Avenger : $3,450,000 ");
            Air.Add(Avenger);

            var Rogue = new NativeItem("Rogue : $1,200,000  ");
            Air.Add(Rogue);

            var Tula = new NativeItem("Tula : $3,890,000  ");
            Air.Add(Tula);

            var Ultralight = new NativeItem("Ultralight : $500,000  ");
            Air.Add(Ultralight);

            var Volatol = new NativeItem("Volatol : $2,800,000  ");
            Air.Add(Volatol);

            var Thruster = new NativeItem("Thruster : $2,750,000  ");
            Air.Add(Thruster);

            var SeaSparrow = new NativeItem("Sea Sparrow : $1,815,000  ");
            Air.Add(SeaSparrow);

            var Annihilator = new NativeItem("Annihilator : $1,825,000");
            Air.Add(Annihilator);

            var Strikeforce = new NativeItem("Strikeforce : $3,800,000");
            Air.Add(Strikeforce);


 

            // Misc items, purchased the same way.
            var AATrailer = new NativeItem("AA Trailer : $1,400,000");
            Misc.Add(AATrailer);

            var Wastelander = new NativeItem("Wastelander : $495,000");
            Misc.Add(Wastelander);
 

            // Each fixed item handler checks money with a strict greater-than against its
            // hard-coded price, charges, spawns the model 25 m in front of the player and
            // notifies.
            turretedLimo.Activated += (sender, item) =>
            {
                // With exactly 1,650,000 the else branch runs; 1,700,000 buys and leaves 50,000.
                if (Game.Player.Money > 1650000)
                {
                    Game.Player.Money = Game.Player.Money - 1650000;
                    // The model is given by a numeric hash here, while other handlers use the
                    // VehicleHash enum; both end up as a Model for CreateVehicle.
                    World.CreateVehicle(new Model(-114627507), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }


            };

            Deluxo.Activated += (sender, item) =>
            {
                // In the Weaponized handlers and the Insurgent handler the charge comes before the
                // spawn call.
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

            Oppressor.Activated += (sender, item) =>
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

            OppressorMK2.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2950000)
                {
                    Game.Player.Money = Game.Player.Money - 2950000;
                    // Passing a VehicleHash directly relies on its implicit conversion to Model.
                    World.CreateVehicle(VehicleHash.Oppressor2, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            weaponizedtampa.Activated += (sender, item) =>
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

            duneFAV.Activated += (sender, item) =>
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

            ruiner2000.Activated += (sender, item) =>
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

            rampbuggy.Activated += (sender, item) =>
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

            phantomwedge.Activated += (sender, item) =>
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

            aquablazer.Activated += (sender, item) =>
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

            insurgent.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 600000)
                {
                    Game.Player.Money = Game.Player.Money - 600000;
                    World.CreateVehicle(VehicleHash.Insurgent, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            // From here through the Misc items, the vehicle is spawned first and the charge
            // follows.
            insurgentpickup.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 645000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Insurgent2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 645000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            armouredKuruma.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 525000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Kuruma2), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 525000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            Nightshark.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1245000)
                {
                    World.CreateVehicle(VehicleHash.Nightshark, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1245000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            rhino.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3000000)
                {
                    World.CreateVehicle(VehicleHash.Rhino, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3000000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            menacer.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1775000)
                {
                    World.CreateVehicle(new Model(VehicleHash.Menacer), Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1775000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            chernobong.Activated += (sender, item) =>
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

            barrage.Activated += (sender, item) =>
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

            armouredBoxville.Activated += (sender, item) =>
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

            technical.Activated += (sender, item) =>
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
            // Technical Aqua and Technical Custom are given by numeric model hashes.
            technicalaqua.Activated += (sender, item) =>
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

            technicalCustom.Activated += (sender, item) =>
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
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }

            };

            halftrack.Activated += (sender, item) =>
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

            khanjali.Activated += (sender, item) =>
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

            savage.Activated += (sender, item) =>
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

            valkyrie.Activated += (sender, item) =>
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

            buzzard.Activated += (sender, item) =>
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

            akula.Activated += (sender, item) =>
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

            hunter.Activated += (sender, item) =>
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

            Annihilator.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1825000)
                {
                    World.CreateVehicle(VehicleHash.Annihilator, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1825000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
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
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };
            
            molatok.Activated += (sender, item) =>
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

            lazer.Activated += (sender, item) =>
            {
                // Highest fixed price in the shop; the strict comparison means exactly 6,500,000
                // is refused.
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

            hydra.Activated += (sender, item) =>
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

            pyro.Activated += (sender, item) =>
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

            bombushka.Activated += (sender, item) =>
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
            
            titan.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 2000000)
                {
                    World.CreateVehicle(VehicleHash.Titan, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 2000000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };
            
            starling.Activated += (sender, item) =>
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

            Nokota.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1995000)
                {
                    World.CreateVehicle(VehicleHash.Nokota, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1995000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            Havok.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1730000)
                {
                    World.CreateVehicle(VehicleHash.Havok, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1730000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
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
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            Rogue.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 1200000)
                {
                    World.CreateVehicle(VehicleHash.Rogue, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 1200000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            Tula.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 3890000)
                {
                    World.CreateVehicle(VehicleHash.Tula, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
                    Game.Player.Money = Game.Player.Money - 3890000;
                    UI.Notify("Agent 14: Have fun with your new toy");
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };

            // Lowest-priced air item.
            Ultralight.Activated += (sender, item) =>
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
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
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
                    UI.Notify("Agent 14: you do not have enought money to purchase this vehicle!");
                }
            };
            
            SeaSparrow.Activated += (sender, item) =>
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

            AATrailer.Activated += (sender, item) =>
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
            
            // Cheapest fixed item; as elsewhere the check is strict, so at least 495,001 is
            // needed.
            Wastelander.Activated += (sender, item) =>
            {
                if (Game.Player.Money > 495000)
                {
                    World.CreateVehicle(VehicleHash.Wastelander, Game.Player.Character.GetOffsetInWorldCoords(new Vector3(0f, 25f, 0f)));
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
        /// Per-tick driver: it advances the phone, shows the loaded message once, processes the
        /// menus (where menu item handlers run), advances the two timed effects, refreshes
        /// wantedlevelprice and then tracks the assassination target. Because menu events fire
        /// inside Process, a job started during this tick is already visible to the target checks
        /// at the end.
        /// </summary>
        private void onTick(object sender, EventArgs e)
        {
 

            // Runs on every tick so that the phone and its contact respond.
            ifruit.Update();
            
            // The loaded notifications appear on the first tick, once the game is running, rather
            // than in the constructor.
            if (firstTime)
            {
                UI.Notify(ModName + " " + Version + " by " + Developer + " Loaded");
 
                UI.Notify(ModName + ": Thank you for downloading!!");
                firstTime = false;
            }

            // Draws the visible menus and handles their input; Activated and ItemChanged handlers
            // are raised from inside this call.
            modLemonUIObjectPool.Process();
            // Invulnerability effect: the counter advances only while the flag is set.
            if (invunrablewait == true)
            {
                invunrabletimer++;
            }

            // Ends the effect on exactly the 1440th counted tick and resets the counter, so the
            // next activation starts from zero.
            if (invunrablewait == true && invunrabletimer == 1440)
            {
                invunrablewait = false;
                invunrablewait = false;
                invunrabletimer = 0;
                UI.Notify("Agent 14: ok thats it, invunrability has worn off");
                Game.Player.Character.IsInvincible = false;
            }

            // Off-radar effect, counted the same way as invulnerability.
            if (offradarbool == true)
            {
                offradartimer++;
                // Held at zero on every tick, so any wanted level gained during the effect is
                // cleared on the next tick.
                Game.Player.WantedLevel = 0;
            }

            // After 1440 ticks the flag is cleared and the wanted level is no longer forced to
            // zero.
            if (offradarbool == true && offradartimer == 1440)
            {
                offradarbool = false;
                offradartimer = 0;
                UI.Notify("Agent 14: ok thats it, you are back on the radar ");
            }
 
            // Wanted-level pricing table: 1 star costs 200, 2 cost 2500, 3 cost 10000, 4 cost
            // 100000 and 5 cost 3000000, while no stars cost 0.
            if (Game.Player.WantedLevel == 0)
            {
                wantedlevelprice = 0;
            }
            else if (Game.Player.WantedLevel == 1)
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

            // Target tracking runs only while a job is live; EnemyPed is read on every tick here,
            // and the job handlers create it before raising EnemySetup.
            if (EnemySetup == true)
            {
 
                if (Chooseenemynum == 2 || Chooseenemynum == 3)
                {
                    // Distance is truncated to whole metres, so 100.9 counts as 100 and triggers;
                    // the FoundEnemyPed check sends the attack order once per target, and a newly
                    // spawned ped can trigger it again.
                    if ((int)Game.Player.Character.Position.DistanceTo(EnemyPed.Position) <= 100 && FoundEnemyPed != EnemyPed)
                    {
                        UI.Notify("Agent 14: right, you found the target");
                        EnemyPed.Task.FightAgainst(Game.Player.Character);
                        // Remember this target so the fight order is not repeated.
                        FoundEnemyPed = EnemyPed;
                    }

                }
 
                // Pays once: each branch clears EnemySetup, so later ticks skip this block until
                // another job starts.
                if (EnemyPed.IsAlive == false)
                {
                    // Tier 1 pays 25000, tier 2 pays 100000 and tier 3 pays 250000; the blip is
                    // removed, but the dead ped stays in the world until the next job start
                    // deletes it.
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
        /// Phone instance created in the constructor and updated in onTick.
        /// </summary>
        private CustomiFruit ifruit;

        /// <summary>
        /// Contact answer handler: closes the phone and flips the main menu's visibility, so
        /// answering again while the menu is open hides it.
        /// </summary>
        public void loadMenu(iFruitContact contact)
        {
            ifruit.Close(0);
            mainMenu.Visible = !mainMenu.Visible;
        }
 

        private void onKeyDown(object sender, KeyEventArgs e)
        {
          
        }
    }
}
