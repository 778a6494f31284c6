/*
 * Builds a weapons shop out of LemonUI menus, with one submenu for each of twelve Mk II weapons.
 * SetupWeapons calls AddWeapon once per weapon, passing a display name, a weapon hash and a price.
 * Each AddWeapon call creates a submenu linked under the given weapons menu, registers it with the
 * pool, and appends it to the caller's menus list. That submenu holds a single purchase item.
 * Activating the item charges the player and gives the weapon, or shows a notice that the player
 * lacks the money.
 */
using System.Collections.Generic;
using System.Globalization;
using GTA;
using GTA.Native;
using LemonUI;
using LemonUI.Menus;

namespace HKHModHelperNew
{
    public class WeaponMenuSetup
    {
        public void SetupWeapons(ObjectPool pool, NativeMenu weaponsMenu, List<NativeMenu> menus)
        {
            AddWeapon(pool, weaponsMenu, menus, "Pump Shotgun Mk II", WeaponHash.PumpShotgunMk2, 82500);
            AddWeapon(pool, weaponsMenu, menus, "SNS Pistol Mk II", WeaponHash.SNSPistolMk2, 78750);
            AddWeapon(pool, weaponsMenu, menus, "Heavy Revolver Mk II", WeaponHash.RevolverMk2, 99000);
            AddWeapon(pool, weaponsMenu, menus, "Special Carbine Mk II", WeaponHash.SpecialCarbineMk2, 135000);
            AddWeapon(pool, weaponsMenu, menus, "Bullpup Rifle Mk II", WeaponHash.BullpupRifleMk2, 121500);
            AddWeapon(pool, weaponsMenu, menus, "Marksman Rifle Mk II", WeaponHash.MarksmanRifleMk2, 149000);
            AddWeapon(pool, weaponsMenu, menus, "Pistol Mk II", WeaponHash.PistolMk2, 56000);
            AddWeapon(pool, weaponsMenu, menus, "SMG Mk II", WeaponHash.SMGMk2, 85500);
            AddWeapon(pool, weaponsMenu, menus, "Combat MG Mk II", WeaponHash.CombatMGMk2, 119000);
            AddWeapon(pool, weaponsMenu, menus, "Carbine Rifle Mk II", WeaponHash.CarbineRifleMk2, 107500);
            AddWeapon(pool, weaponsMenu, menus, "Assault Rifle Mk II", WeaponHash.AssaultRifleMk2, 98750);
            AddWeapon(pool, weaponsMenu, menus, "Heavy Sniper Mk II", WeaponHash.HeavySniperMk2, 165375);
        }

        private void AddWeapon(ObjectPool pool, NativeMenu weaponsMenu, List<NativeMenu> menus, string WeaponName, WeaponHash Weapon, int Price)
        {
            // The first argument is the banner title shared by every weapon submenu, and the
            // weapon name becomes the subtitle.
            NativeMenu WeaponMenu = new NativeMenu("Military Trader", WeaponName);
            // AddSubMenu puts an item into weaponsMenu that opens this submenu, and adding it to
            // the pool lets LemonUI process it alongside the other menus.
            weaponsMenu.AddSubMenu(WeaponMenu);
            pool.Add(WeaponMenu);
            menus.Add(WeaponMenu);

            // The "N0" format with the invariant culture always groups thousands with commas and
            // shows no decimals, so 82500 becomes "Pump Shotgun Mk II: $82,500".
            NativeItem PurchaseButton = new NativeItem(WeaponName + ": $" + Price.ToString("N0", CultureInfo.InvariantCulture));
            WeaponMenu.Add(PurchaseButton);

            // The handler captures this call's Price, Weapon and WeaponName, so each button
            // charges for and gives only its own weapon.
            PurchaseButton.Activated += (sender, item) =>
            {
                // The comparison is strict, so a player holding exactly the price (for example
                // $82,500 for the shotgun) is refused and sees the not-enough-money notice.
                if (Game.Player.Money > Price)
                {
                    Game.Player.Money = Game.Player.Money - Price;
                    // The weapon comes with 9999 rounds, and the two true flags equip it at once
                    // with its ammo loaded.
                    Game.Player.Character.Weapons.Give(Weapon, 9999, true, true);

                    // "~g~" is the game's text colour code, so the weapon name after it is shown
                    // in green.
                    UI.Notify("Agent 14: Have fun with your new, ~g~" + WeaponName);
                }
                else
                {
                    UI.Notify("Agent 14: you do not have enought money to purchase this weapon!");
                }
            };
        }
    }
}
