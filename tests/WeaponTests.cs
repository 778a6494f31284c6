/*
 * Buys the first Mk II weapon from the Weapons menu and checks the list of twelve and the price
 * rule. The menu is reached as the third main-menu item at the traders and as the only item of the
 * gun locker reached by phone.
 */
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class WeaponTests
    {
        [Theory]
        [InlineData("MilitaryTraderScript", "key Down Down Enter")]
        [InlineData("Second_Trader", "key Down Down Enter")]
        [InlineData("MobileGunLocker", "key Enter")]
        public void WeaponsMenuSellsTheTwelveMkIIWeaponsOnlyWhenTheCashIsAboveThePrice(string script, string weapons)
        {
            // 82500 is the Pump Shotgun Mk II price. Cash equal to it is refused, and 82501 buys
            // it and leaves 1.
            string[] status = Statuses(AtMenu(script, weapons, "key Enter", "money 82500", "key Enter", "status", "money 82501", "key Enter", "status"));

            Assert.Contains("[menu] Military Trader - Weapons\n  > Pump Shotgun Mk II >\n    SNS Pistol Mk II >\n    Heavy Revolver Mk II >\n"
                + "    Special Carbine Mk II >\n    Bullpup Rifle Mk II >\n    Marksman Rifle Mk II >\n    Pistol Mk II >\n    SMG Mk II >\n"
                + "    Combat MG Mk II >\n    Carbine Rifle Mk II >\n    Assault Rifle Mk II >\n    Heavy Sniper Mk II >\n", status[0]);
            Assert.Contains("[menu] Military Trader - Pump Shotgun Mk II\n  > Pump Shotgun Mk II: $82,500\n", status[0]);
            Assert.Contains("[notify] Agent 14: you do not have enought money to purchase this weapon!", status[0]);
            Assert.Contains(" money 82500 ", status[1]);
            // After the refusal the player holds no weapon at all.
            Assert.Contains("  weapons: ; in hand: nothing", status[1]);
            Assert.Contains("[notify] Agent 14: Have fun with your new, ~g~Pump Shotgun Mk II", status[1]);
            Assert.Contains(" money 1 ", status[2]);
            // The bought weapon goes straight into the player's hand with 9999 rounds.
            Assert.Contains("in hand: PumpShotgunMk2 (9999)", status[2]);
        }
    }
}
