/*
 * Registers a phone contact whose answer toggles a LemonUI gun-locker menu, and offers helpers
 * that read and write tint indexes on the camo components of the player's Mk2 weapons. The
 * constructor builds the iFruit phone and contact and calls Setup, which creates the menu pool,
 * the main menu and a weapons submenu. OnTick then updates the phone and processes the pool each
 * frame. Answering the contact runs loadMenu, which closes the phone and flips the main menu's
 * visibility. The livery helpers share LiveryColor: SetWeaponLivery writes it through SetLivery
 * and GetWeaponLivery reads tints back through GetLivery, both walking the same component tests
 * CheckWeaponCamo uses.
 */
using GTA;
using GTA.Math;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;
using iFruitAddon2;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using HKHModHelperNew;

namespace MilitaryTrailer
{
    /// <summary>
    /// A ScriptHookVDotNet Script: the runtime creates the instance and then raises Tick over and
    /// over, so after construction everything this class does happens inside OnTick or in callbacks
    /// raised by the phone and menu objects that OnTick drives. The fields below hold the phone,
    /// the menu pool and its menus, the values read from ini files, and the tint value that the
    /// livery helpers share.
    /// </summary>
    class MobileGunLocker : Script
    {
        /// <summary>
        /// Holds the settings from the most recent ScriptSettings.Load call. LoadIniFile and
        /// LoadMarkerColor each overwrite it with the file they were given, so after either one
        /// runs, this field reflects only that method's file and not the other's.
        /// </summary>
        ScriptSettings Config;
        /// <summary>
        /// Filled from the Configurations section by LoadIniFile. Until that runs, it holds the
        /// default value of the Keys enum. Because the current value is passed as the fallback, a
        /// missing entry leaves whatever the field already held.
        /// </summary>
        Keys Key1;

        /// <summary>
        /// Submenu titled Military Trader. Setup attaches it under mainMenu so it can be reached
        /// from there, adds it to the pool, and passes it to WeaponMenuSetup.SetupWeapons as the
        /// parent menu for whatever that helper builds.
        /// </summary>
        NativeMenu weaponsMenu;

        /// <summary>
        /// Read as an int from the Setup section by LoadIniFile. It starts at 0, and the current
        /// value is the fallback, so an ini without this key keeps the field at whatever it held
        /// before the load.
        /// </summary>
        public int GunLockerBought = 0;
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
        private NativeMenu Scifi;
        /// <summary>
        /// Pool that owns mainMenu and weaponsMenu. OnTick calls Process on it every frame, and
        /// that call draws the visible menus and handles their input. A menu that was never added
        /// to this pool would not be processed by that call. Setup replaces this object each time
        /// it runs.
        /// </summary>
        ObjectPool modLemonUIObjectPool;
        /// <summary>
        /// Top-level menu that loadMenu shows or hides. weaponsMenu is reached from it as a
        /// submenu. Like the pool, it is replaced whenever Setup runs, so handlers must use the
        /// field rather than keep an earlier reference.
        /// </summary>
        NativeMenu mainMenu;

        //Command Side
        public string MarkerColorString = "Blue";
        /// <summary>
        /// Set by LoadMarkerColor through Color.FromName. A name that is not a known colour gives a
        /// Color whose alpha, red, green and blue are all zero, which is fully transparent. No
        /// exception is raised for such a name, so the catch in LoadMarkerColor is not reached for
        /// it.
        /// </summary>
        public Color MarkerColor;
        /// <summary>
        /// Requests a ped model and, if the game can load it, blocks the script until it has
        /// loaded. Otherwise it releases the request at once. Both branches return the same Model
        /// object, so a caller must check IsLoaded or IsValid before spawning with it. For an
        /// unknown hash, the model comes back released and unloaded rather than as null or an
        /// exception.
        /// </summary>
        public Model RequestModel(PedHash pedHash)
        {
            Model model = new Model(pedHash);
            // Starts streaming with a timed request whose argument is 250. Its boolean result is
            // not read, because loading is confirmed further down by polling IsLoaded, and an
            // invalid model is caught by the check that follows.
            model.Request(250);
            // Only a model that exists in the game archives and is valid for its hash can finish
            // loading. Testing both before the loop keeps the wait from being entered for a hash
            // that cannot load.
            if (model.IsInCdImage && model.IsValid)
            {
                // Each pass yields through Script.Wait(50), so the game and other scripts keep
                // running while streaming completes. The loop exits only when IsLoaded turns true.
                // The wait length does not depend on the 250 passed to Request above.
                while (!model.IsLoaded)
                    Script.Wait(50);
                return model;
            }
            else
            {
                // Releases the streaming request for a model that cannot load, then returns that
                // same unloaded model. The caller then sees the failure through the model's own
                // IsLoaded and IsValid checks.
                model.MarkAsNoLongerNeeded();
                return model;
            }
        }
        public Vector3 GunLockerMarker = new Vector3(209.179f, 5162.07f, -87.000f);
        /// <summary>
        /// Phone instance used in three places. The constructor builds it and adds the contact,
        /// OnTick updates it each frame, and loadMenu closes it when the contact is answered. It is
        /// created once and never replaced, unlike the menus built by Setup.
        /// </summary>
        CustomiFruit ifruit;
        //Weapon Side
        public int LiveryColor = 0;
        public int Tintscount = 32;
        /// <summary>
        /// Builds the phone and its contact, links the contact's Answered event to loadMenu, builds
        /// the menus, and subscribes OnTick. Nothing is drawn or updated until a Tick arrives, and
        /// OnTick reads both ifruit and modLemonUIObjectPool, so both must be assigned before the
        /// Tick subscription takes effect.
        /// </summary>
        public MobileGunLocker()
        {
            // Soft-key colours and icons are set in the object initializer, so they are in place
            // before the wallpaper calls and the contact are applied to the phone.
            ifruit = new CustomiFruit()
            {
                CenterButtonColor = Color.Orange,
                LeftButtonColor = Color.LimeGreen,
                RightButtonColor = Color.Purple,
                CenterButtonIcon = SoftKeyIcon.Fire,
                LeftButtonIcon = SoftKeyIcon.Police,
                RightButtonIcon = SoftKeyIcon.Website
            };
            // SetWallpaper is called twice in a row. The BadgerDefault call comes second, so it is
            // the last wallpaper the phone is given.
            ifruit.SetWallpaper(new Wallpaper("char_facebook"));
            ifruit.SetWallpaper(Wallpaper.BadgerDefault);
            // The string passed here is the contact's initial name. Name is assigned again a few
            // lines below, and that later assignment holds the value left on the object.
            iFruitContact Gun_Locker = new iFruitContact("Mobile Gun Locker");
            // Answering this contact is the only route in this class to loadMenu, and loadMenu is
            // the only place mainMenu's visibility is changed. The phone, and with it this
            // contact, is driven by ifruit.Update in OnTick.
            Gun_Locker.Answered += loadMenu;
            // Dial time before Answered is raised. Raising or lowering 3000 changes how long the
            // player waits on the call screen before the menu toggles.
            Gun_Locker.DialTimeout = 3000;
            Gun_Locker.Active = true;
            Gun_Locker.Icon = ContactIcon.Ammunation;
            // Sets the label the phone lists for this contact. Because this is the last
            // assignment, it is the value the contact keeps rather than the string passed to the
            // constructor.
            Gun_Locker.Name = "Mobile Gunlocker";
            // Adding the contact to the phone's list is what puts it in the contacts app. The
            // constructor does this only once, so one contact is registered for each script
            // instance.
            ifruit.Contacts.Add(Gun_Locker);
            // Setup runs before OnTick is attached, so modLemonUIObjectPool and mainMenu are
            // already non-null when the first tick calls Process or a call runs loadMenu.
            Setup();
            // From here on, OnTick runs every frame and drives the phone, the menu pool and
            // OnKeyDown in that order.
            Tick += OnTick;

            // Setup builds a new pool and new menus on every call and overwrites the fields. After
            // this second call, OnTick and loadMenu work with this newer set, and the objects from
            // the first call are no longer referenced by this class.
            Setup();
        }
        /// <summary>
        /// Creates the LemonUI pool, the main menu and the weapons submenu, registers both menus in
        /// the pool, and lets WeaponMenuSetup fill the weapons menu. Each Add follows its menu's
        /// construction, because Process only handles menus the pool holds. Every call replaces all
        /// three fields with fresh objects.
        /// </summary>
        private void Setup()
        {

            
            modLemonUIObjectPool = new ObjectPool();
            // Title and subtitle strings only. The menu starts hidden and is shown through
            // loadMenu flipping its Visible property.
            mainMenu = new NativeMenu("Gun Locker", "Select an Option");
            modLemonUIObjectPool.Add(mainMenu);
            weaponsMenu = new NativeMenu("Military Trader", "Weapons");
            // AddSubMenu links weaponsMenu so it can be opened from mainMenu. The submenu still
            // has to be added to the pool on the next line, or the pool would not process it when
            // opened.
            mainMenu.AddSubMenu(weaponsMenu);
            modLemonUIObjectPool.Add(weaponsMenu);
            // Helper from HKHModHelperNew. It receives the pool created above, weaponsMenu as the
            // parent, and a new empty list, so whatever it builds is tied to this call's pool.
            // Calling Setup again therefore repeats the helper's work on fresh objects.
            WeaponMenuSetup ModHelper = new WeaponMenuSetup();
            ModHelper.SetupWeapons(modLemonUIObjectPool, weaponsMenu, new List<NativeMenu>());
        }
        /// <summary>
        /// Reads a colour name from the given ini file and converts it into MarkerColor.
        /// MarkerColorString serves as both fallback and result, so a missing key keeps the
        /// previous name, which starts as Blue. If loading or reading throws, the exception is
        /// caught and reported on screen, and the fields keep the values they had before the step
        /// that failed.
        /// </summary>
        private void LoadMarkerColor(string iniName)
        {

            try
            {
                // Loading replaces the shared Config field. LoadIniFile does the same, so neither
                // loader can count on Config still holding the other's file.
                Config = ScriptSettings.Load(iniName);
                // Section Setup, key MarkerColor. For example, an entry of Red sets the string to
                // Red, and with no entry the current string is returned unchanged.
                MarkerColorString = Config.GetValue<string>("Setup", "MarkerColor", MarkerColorString);
                // Color.FromName matches known colour names, so the Red example above gives
                // Color.Red's values and Blue gives Color.Blue's. An unrecognised name does not
                // throw; it gives an all-zero colour.
                MarkerColor = Color.FromName(MarkerColorString);
                
            }
            catch (Exception)
            {
                // Any exception type lands here. The method still returns normally, so callers get
                // no signal beyond the on-screen notification, and the colour fields keep whatever
                // the try block had reached.
                UI.Notify("~r~Error~w~: Main.ini Failed To Load."); // This will inform the player if our plugin has issues loading its main configuration file.
            }
        }
        /// <summary>
        /// Reads the key and the purchase count from the given ini file into Key1 and
        /// GunLockerBought. Each falls back to its current value when its entry is absent. Both
        /// reads share one try block, so if loading or the first read throws, the count is not read
        /// at all.
        /// </summary>
        private void LoadIniFile(string iniName)
        {
            try
            {
                // Replaces the shared Config, as LoadMarkerColor also does, so the last loader to
                // run decides what Config holds.
                Config = ScriptSettings.Load(iniName);
                // ScriptSettings converts the text into the Keys enum. For example, an entry of F5
                // yields Keys.F5, and with no entry the current Key1 value is returned.
                Key1 = Config.GetValue<Keys>("Configurations", "Key1", Key1);
                // Read from the Setup section, the same section LoadMarkerColor reads MarkerColor
                // from, so one ini file can serve both loaders.
                GunLockerBought = Config.GetValue<int>("Setup", "GunLockerBought", GunLockerBought);
            }
            catch (Exception)
            {
                // Same notification text as LoadMarkerColor uses. The method returns normally, so
                // a failed load shows only on screen, and Key1 and GunLockerBought keep their
                // earlier values.
                UI.Notify("~r~Error~w~: Main.ini Failed To Load."); // This will inform the player if our plugin has issues loading its main configuration file.
            }
        }
        /// <summary>
        /// Per-frame handler raised through the Script base class. The phone update runs first,
        /// then the pool processes and draws the menus, then OnKeyDown. If the phone raises
        /// Answered during its update, the visibility change made by loadMenu is already in place
        /// when Process runs in that same frame.
        /// </summary>
        private void OnTick(object sender, EventArgs e)
        {
            // Updates the phone and its contacts for this frame. Without this call every tick, the
            // contact could not be dialled, the dial timeout would not advance, and loadMenu would
            // never be reached.
            ifruit.Update();
            // Draws every visible menu in the pool and handles its navigation. Menus are drawn
            // only on frames where this runs, so it has to be called every tick, not just when a
            // menu opens.
            modLemonUIObjectPool.Process();
            // Runs after the pool, so any key handling placed in OnKeyDown sees the menu state
            // that Process left for this frame.
            OnKeyDown();
        }



        public void Check()
        {

        }
        /// <summary>
        /// Handler for the contact's Answered event. Its parameter is the answered contact and is
        /// not read. The phone is closed first so it does not stay on screen over the menu. Then
        /// mainMenu's visibility is flipped, so one answer opens the menu and another answer while
        /// it is open closes it.
        /// </summary>
        public void loadMenu(iFruitContact contact)
        {
            ifruit.Close();
            // Acts on whatever menu the field holds at call time, which is the one built by the
            // most recent Setup.
            mainMenu.Visible = !mainMenu.Visible;
        }

        /// <summary>
        /// Shows text in the game's help box through three native calls. The name says it is for
        /// the current frame, so a caller wanting the text to stay up would call it on every tick.
        /// </summary>
        private void DisplayHelpTextThisFrame(string text)
        {
            // Opens a help-text command with the STRING format, which takes its content from the
            // text component added next. The three calls must stay in this order: begin,
            // component, end.
            Function.Call(Hash.BEGIN_TEXT_COMMAND_DISPLAY_HELP, "STRING");
            // Supplies the caller's text as the only component of the command opened above.
            Function.Call(Hash.ADD_TEXT_COMPONENT_SUBSTRING_PLAYER_NAME, text);
            Function.Call(Hash.END_TEXT_COMMAND_DISPLAY_HELP, 0, 0, 1, -1);
        }
        public void OnKeyDown()
        {

        }
        #region Gun Locker Livery
        /// <summary>
        /// Applies the shared LiveryColor as the tint index of one named component on one named
        /// weapon of the player's character. Both names are hashed with Game.GenerateHash, so they
        /// must be the game's exact weapon and component names. A mistyped name yields a hash that
        /// does not match the intended component.
        /// </summary>
        public void SetLivery(string Weapon, string Component)
        {
            // LiveryColor is read when the call runs, so callers set it first. For example, with
            // LiveryColor at 5, SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO") requests
            // tint 5 for that camo on the player's SMG Mk2.
            Function.Call(Hash.SET_PED_WEAPON_COMPONENT_TINT_INDEX, Game.Player.Character, Game.GenerateHash(Weapon), Game.GenerateHash(Component), LiveryColor);
        }
        /// <summary>
        /// Reads back the tint index the game reports for one named component on the player's
        /// weapon. It hashes the names the same way SetLivery does, so any pair written by one can
        /// be read by the other.
        /// </summary>
        public int GetLivery(string Weapon, string Component)
        {
            return Function.Call<int>(Hash.GET_PED_WEAPON_COMPONENT_TINT_INDEX, Game.Player.Character, Game.GenerateHash(Weapon), Game.GenerateHash(Component));
        }
        /// <summary>
        /// Reports whether the given weapon has any of the listed Mk2 camo components active. Each
        /// test only ever sets Active to true and nothing resets it, so the result is an OR over
        /// all tests and their order does not matter. Every test still runs on each call, even
        /// after a match.
        /// </summary>
        public bool CheckWeaponCamo(Weapon Weapon)
        {
            // Starts false, which is the answer when no test below matches.
            bool Active = false;
            // Assault rifle Mk2 group: the base camo, the numbered camos 02 to 10, and IND01,
            // eleven tests in all. The same eleven-test layout repeats for each weapon below
            // except the SNS pistol.
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2CamoIND01))
            {

                Active = true;

            }
            // Bullpup rifle Mk2 group, with the same eleven tests as the assault rifle. A match
            // here sets the same flag as any other group, so the result does not say which weapon
            // or camo matched.
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2CamoIND01))
            {

                Active = true;

            }
            // Carbine rifle Mk2 group, same layout. To add a camo, add its test here and the
            // matching name-pair blocks in SetWeaponLivery and GetWeaponLivery.
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2CamoIND01))
            {

                Active = true;

            }
            // Combat MG Mk2 group. The enum members here are spelled Combatmg, and the livery
            // methods address the same weapon as WEAPON_COMBATMG_MK2. The member and the string
            // have to name the same component.
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2CamoIND01))
            {

                Active = true;

            }
            // Heavy sniper Mk2 group. Its tests run in the order 02, 08, 03 and onward. That order
            // has no effect on this boolean, but the same order in GetWeaponLivery decides which
            // tint is returned.
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2CamoIND01))
            {

                Active = true;

            }
            // Marksman rifle Mk2 group, eleven tests in the base, 02 to 10, and IND01 layout.
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2CamoIND01))
            {

                Active = true;

            }
            // Pistol Mk2 group. It tests only the frame camo members. The livery methods pair each
            // of these with a matching _SLIDE component name, but no separate slide member is
            // tested here.
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2CamoIND01))
            {

                Active = true;

            }
            // Pump shotgun Mk2 group. Its IND01 test further down uses a member with a different
            // spelling from the other weapons'.
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo10))
            {

                Active = true;

            }
            // The pump shotgun's IND01 member is spelled PumpshotgunMk2CamoIND01r. The livery
            // methods test the same member and pair it with the name
            // COMPONENT_PUMPSHOTGUN_MK2_CAMO_IND_01.
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2CamoIND01r))
            {

                Active = true;

            }
            // Revolver Mk2 group, same eleven-test layout.
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2CamoIND01))
            {

                Active = true;

            }
            // SMG Mk2 group, same layout. Only the SNS pistol group below is longer.
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2CamoIND01))
            {

                Active = true;

            }
            // SNS pistol Mk2 group. Unlike the others, it tests the frame camo and the slide camo
            // as separate members, frame then slide for each pattern, which gives twenty-two
            // tests. Either one alone is enough to make the result true.
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoSlide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo02slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo03slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo04slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo05slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo06slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo07slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo08slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo09slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo10slide))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoIND01))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoIND01slide))
            {

                Active = true;

            }
            // Special carbine Mk2 group, the last. After it, the accumulated flag is returned.
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo02))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo03))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo04))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo05))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo06))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo07))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo08))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo09))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo10))
            {

                Active = true;

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2CamoIND01))
            {

                Active = true;

            }
            // True if at least one test matched. For example, a carbine rifle Mk2 whose only
            // active camo is CarbinerifleMk2Camo05 reaches this line with Active set by that
            // single test.
            return Active;
        }
        /// <summary>
        /// Writes LiveryColor as the tint of every listed camo component that is active on the
        /// given weapon, through SetLivery. The weapon argument only decides which name pairs are
        /// used, because the write itself always targets the player's character. The tests are
        /// independent ifs, so every active listed component is tinted, not only the first.
        /// </summary>
        public void SetWeaponLivery(Weapon Weapon)
        {
            // Assault rifle Mk2 group. Each enum test is paired with the name of the same camo,
            // and every write goes to WEAPON_ASSAULTRIFLE_MK2.
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo02))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo03))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo04))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo05))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo06))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo07))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo08))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo09))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo10))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2CamoIND01))
            {

                SetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_IND_01");

            }
            // Bullpup rifle Mk2 group. When editing, keep the enum member and its string in step
            // here, in CheckWeaponCamo, and in GetWeaponLivery.
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo02))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo03))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo04))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo05))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo06))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo07))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo08))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo09))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo10))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2CamoIND01))
            {

                SetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_IND_01");

            }
            // Carbine rifle Mk2 group. For example, with CarbinerifleMk2Camo03 active and
            // LiveryColor at 7, only the _CAMO_03 call in this group runs, requesting tint 7 for
            // that component.
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo02))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo03))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo04))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo05))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo06))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo07))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo08))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo09))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo10))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2CamoIND01))
            {

                SetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_IND_01");

            }
            // Combat MG Mk2 group. All eleven calls use WEAPON_COMBATMG_MK2 as the weapon name.
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo02))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo03))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo04))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo05))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo06))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo07))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo08))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo09))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo10))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2CamoIND01))
            {

                SetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_IND_01");

            }
            // Heavy sniper Mk2 group. 08 is tested between 02 and 03 here too. Each active
            // component is written independently, so the order does not change what this method
            // does.
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo02))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo08))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo03))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo04))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo05))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo06))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo07))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo09))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo10))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2CamoIND01))
            {

                SetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_IND_01");

            }
            // Marksman rifle Mk2 group, with the same one-write-per-active-component pattern.
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo02))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo03))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo04))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo05))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo06))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo07))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo08))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo09))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo10))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2CamoIND01))
            {

                SetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_IND_01");

            }
            // Pistol Mk2 group. Each active frame camo triggers two writes: first the matching
            // _SLIDE component, then the frame component, both with the same LiveryColor, so slide
            // and frame end up with one tint.
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo))
            {

                // Each slide string is its frame string with _SLIDE added, for example
                // COMPONENT_PISTOL_MK2_CAMO_04 and COMPONENT_PISTOL_MK2_CAMO_04_SLIDE.
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo02))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo03))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo04))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo05))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo06))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo07))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo08))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo09))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo10))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2CamoIND01))
            {

                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01_SLIDE");
                SetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01");

            }
            // Pump shotgun Mk2 group, one write per active camo.
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo02))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo03))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo04))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo05))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo06))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo07))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo08))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo09))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo10))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_10");

            }
            // The enum member ends in r, but the string passed is ..._CAMO_IND_01, the same form
            // the other weapons use.
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2CamoIND01r))
            {

                SetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_IND_01");

            }




            // Revolver Mk2 group, one write per active camo.
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo02))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo03))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo04))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo05))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo06))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo07))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo08))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo09))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo10))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2CamoIND01))
            {

                SetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_IND_01");

            }
            // SMG Mk2 group, one write per active camo.
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo02))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo03))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo04))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo05))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo06))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo07))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo08))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo09))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo10))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2CamoIND01))
            {

                SetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_IND_01");

            }
            // SNS pistol Mk2 group. The slide has its own enum member here, so frame and slide are
            // each tinted only when that member itself is active, unlike the Pistol Mk2, where one
            // test writes both.
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoSlide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo02))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo02slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo03))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo03slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo04))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo04slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo05))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo05slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo06))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo06slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo07))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo07slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo08))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo08slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo09))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo09slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo10))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo10slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoIND01))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoIND01slide))
            {

                SetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01_SLIDE");

            }
            // Special carbine Mk2 group, the last. The method ends after it without returning a
            // value.
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo02))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo03))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo04))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo05))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo06))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo07))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo08))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo09))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo10))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2CamoIND01))
            {

                SetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_IND_01");

            }
        }
        /// <summary>
        /// Returns the tint index of the weapon's active camo component as the game reports it for
        /// the player's character. Each matching test overwrites the result, so when several listed
        /// components are active, the one tested last wins. With none active, it returns the
        /// starting 0, the same value a component at tint 0 gives, so call CheckWeaponCamo first
        /// when the two cases must be told apart.
        /// </summary>
        public int GetWeaponLivery(Weapon Weapon)
        {
            // Default result, kept only if no test below matches.
            int GetWeaponTintIndex = 0;
            // Assault rifle Mk2 group. Reads go through GetLivery with the same name pairs
            // SetWeaponLivery writes, so a tint written there reads back here.
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.AssaultrifleMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_ASSAULTRIFLE_MK2", "COMPONENT_ASSAULTRIFLE_MK2_CAMO_IND_01");

            }
            // Bullpup rifle Mk2 group. A match here replaces any value found in the assault rifle
            // group above.
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.BullpuprifleMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_BULLPUPRIFLE_MK2", "COMPONENT_BULLPUPRIFLE_MK2_CAMO_IND_01");

            }
            // Carbine rifle Mk2 group. For example, with CarbinerifleMk2Camo06 active at tint 3
            // and no later match, the method returns 3.
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CarbinerifleMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_CARBINERIFLE_MK2", "COMPONENT_CARBINERIFLE_MK2_CAMO_IND_01");

            }
            // Combat MG Mk2 group, read under WEAPON_COMBATMG_MK2.
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.CombatmgMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_COMBATMG_MK2", "COMPONENT_COMBATMG_MK2_CAMO_IND_01");

            }
            // Heavy sniper Mk2 group. 08 is tested before 03, so with both 08 and 03 active, the
            // 03 value replaces the 08 value, and a later active member such as 10 would replace
            // that in turn.
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.HeavysniperMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_HEAVYSNIPER_MK2", "COMPONENT_HEAVYSNIPER_MK2_CAMO_IND_01");

            }
            // Marksman rifle Mk2 group, same overwrite-on-match rule.
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.MarksmanrifleMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_MARKSMANRIFLE_MK2", "COMPONENT_MARKSMANRIFLE_MK2_CAMO_IND_01");

            }
            // Pistol Mk2 group. The slide tint is read and then at once overwritten by the frame
            // tint, so the value this group leaves is the frame component's.
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PistolMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01_SLIDE");
                GetWeaponTintIndex = GetLivery("WEAPON_PISTOL_MK2", "COMPONENT_PISTOL_MK2_CAMO_IND_01");

            }
            // Pump shotgun Mk2 group, same overwrite-on-match rule.
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_10");

            }
            // Same r-suffixed enum member as in the other two methods, read under the name
            // ..._CAMO_IND_01.
            if (Weapon.IsComponentActive(WeaponComponent.PumpshotgunMk2CamoIND01r))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_PUMPSHOTGUN_MK2", "COMPONENT_PUMPSHOTGUN_MK2_CAMO_IND_01");

            }




            // Revolver Mk2 group, same overwrite-on-match rule.
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.RevolverMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_REVOLVER_MK2", "COMPONENT_REVOLVER_MK2_CAMO_IND_01");

            }
            // SMG Mk2 group, same overwrite-on-match rule.
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SmgMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SMG_MK2", "COMPONENT_SMG_MK2_CAMO_IND_01");

            }
            // SNS pistol Mk2 group. Frame and slide are tested separately, frame first. With
            // COMPONENT_SNSPISTOL_MK2_CAMO_05 and its _SLIDE both active, the slide's tint is read
            // last and kept, unless a later member also matches.
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoSlide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo02slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_02_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo03slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_03_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo04slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_04_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo05slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_05_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo06slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_06_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo07slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_07_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo08slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_08_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo09slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_09_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2Camo10slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_10_SLIDE");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SnspistolMk2CamoIND01slide))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SNSPISTOL_MK2", "COMPONENT_SNSPISTOL_MK2_CAMO_IND_01_SLIDE");

            }
            // Special carbine Mk2 group, the last. Any match here decides the returned value.
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo02))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_02");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo03))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_03");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo04))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_04");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo05))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_05");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo06))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_06");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo07))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_07");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo08))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_08");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo09))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_09");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2Camo10))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_10");

            }
            if (Weapon.IsComponentActive(WeaponComponent.SpecialcarbineMk2CamoIND01))
            {

                GetWeaponTintIndex = GetLivery("WEAPON_SPECIALCARBINE_MK2", "COMPONENT_SPECIALCARBINE_MK2_CAMO_IND_01");

            }
            // The last match in test order. For example, a special carbine Mk2 whose only active
            // camo is SpecialcarbineMk2CamoIND01 at tint 12 returns 12.
            return GetWeaponTintIndex;
            #endregion
        }
    }
}
