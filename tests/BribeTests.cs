/*
 * Runs each trader script, MilitaryTraderScript and Second_Trader, through its Bribes > Player
 * menu using console-game commands, then checks the notifications and player status that are
 * printed. Every test opens the menu with the same key presses. It then sets cash with `money`
 * just before each Enter, so each purchase is tried at exactly its price or at one dollar above
 * it. `wait N` advances N ticks of 100 ms. Notify lines are collected with a regex and compared in
 * order, and status reports are matched as plain text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class BribeTests
    {
        // From the main menu: Bribes, then Player.
        static readonly string[] player = { "key Down Enter", "key Enter" };

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        public void HealTakes1000AndSetsHealthTo100(string script)
        {
            // The cash is 1001 against a heal the title prices at 1000, so the asserted balance is
            // 1. The first Enter, on the Player menu's top item, is expected to print the
            // five-line price list ahead of the heal's answer.
            string[] status = Statuses(AtMenu(script, player.Concat(new[] { "money 1001", "key Enter", "key Down Down Down Down Enter", "status" }).ToArray()));

            // The Bribes menu must list Player alone: the selected line is followed directly by
            // the next bracketed output line, with no second item.
            Assert.Contains("[menu] Military Trader - Bribes\n  > Player >\n[", status[0]);
            Assert.Contains("[notify] Agent 14: 1 star = $200\n[notify] Agent 14: 2 star = $2,500\n[notify] Agent 14: 3 star = $10,000\n"
                + "[notify] Agent 14: 4 star = $100,000\n[notify] Agent 14: 5 star = $3,000,000", status[0]);
            Assert.Contains("[notify] Agent 14: Here you go , i hope it fits", status[0]);
            Assert.Contains(" money 1 wanted 0 health 100 ", status[1]);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        public void EachBribeRefusesWhenTheCashIsNotAboveItsPrice(string script)
        {
            // Going down from the second item, cash is set to exactly each price: 5000, 1,000,000,
            // 500,000, 1000 and 2000. These match what the other tests pay one dollar above. The
            // last value, 200, is the one-star clearing price, and `wanted 1` gets a tick to take
            // hold first.
            string output = AtMenu(script, player.Concat(new[] { "wanted 1", "wait 1",
                "key Down", "money 5000", "key Enter", "key Down", "money 1000000", "key Enter", "key Down", "money 500000", "key Enter",
                "key Down", "money 1000", "key Enter", "key Down", "money 2000", "key Enter", "key Down", "money 200", "key Enter", "status" }).ToArray());

            string[] refusals = Regex.Matches(output, @"\[notify\] Agent 14: (.*)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal(new[]
            {
                "you do not have enought money to purchase to become invincible!",
                "you do not have enought money to purchase body armour!",
                "you do not have enought money to purchase go off radar!",
                "you do not have enought money to purchase body armour!",
                "you do not have enought money to purchase a parachute!",
                "you do not have enought money to clear your wanted level!"
            }, refusals);
            // Nothing is bought, so the cash stays at the last amount set, the wanted level stays
            // at 1, and the player has no armour, invincibility or weapon.
            Assert.Contains(" money 200 wanted 1 health 100 armour 0 invincible False\n  weapons: ; in hand: nothing", output);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        public void ArmourAndParachuteAreGivenAndEachWantedLevelClearsAtItsPrice(string script)
        {
            // 5001 on the second item and 2001 four items further down buy armour and the
            // parachute, leaving $1 after each. The final Down selects the item that clears the
            // wanted level.
            List<string> lines = new List<string>(player) { "money 5001", "key Down Enter", "money 2001", "key Down Down Down Down Enter", "key Down" };
            int[] prices = { 200, 2500, 10000, 100000, 3000000 };
            for (int level = 1; level <= 5; level++)
            {
                // For each level, cash equal to the price must be refused and one dollar more
                // accepted. For example, level 3 sends 10000 and then 10001, which leaves 1. `wait
                // 1` lets the new level go through a tick before the Enter.
                lines.AddRange(new[] { "wanted " + level, "wait 1", "money " + prices[level - 1], "key Enter", "money " + (prices[level - 1] + 1), "key Enter" });
            }
            lines.Add("status");
            string output = AtMenu(script, lines.ToArray());

            string[] answers = Regex.Matches(output, @"\[notify\] Agent 14: (.*)").Cast<Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal(new[] { "Here you go , i hope it fits", "Here you go , i hope this works" }
                .Concat(Enumerable.Repeat(new[] { "you do not have enought money to clear your wanted level!", "Fine i'll do it , deverting the cops to a new target" }, 5)
                .SelectMany(pair => pair)), answers);
            // After level 5, 3,000,001 − 3,000,000 leaves 1. Armour 500 and a single parachute
            // show that both earlier purchases went through.
            Assert.Contains(" money 1 wanted 0 health 100 armour 500 invincible False\n  weapons: Parachute (1); in hand: Parachute (1)", output);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        public void InvulnerabilityAndOffRadarLastTwoMinutesOfGameTime(string script)
        {
            // 1,500,001 pays 1,000,000 on the third item and 500,000 on the fourth, leaving 1. At
            // 100 ms a tick, two minutes is 1200 ticks. The purchase tick, the Down and Enter
            // ticks and the 1197 waits make 1199 ticks since invincibility was bought when the
            // first status prints, so it ends in the next tick. Off radar was bought two ticks
            // later, so it ends two ticks after that.
            string[] status = Statuses(AtMenu(script, player.Concat(new[] { "money 1500001", "key Down Down Enter", "key Down Enter", "wanted 3",
                "wait 1197", "status", "wait 1", "status", "wait 1", "status", "wait 1", "wanted 3", "wait 1", "status" }).ToArray()));

            // status[1]: the `wanted 3` was already back to 0, the player is still invincible, and
            // the worn-off notice comes in the following tick.
            Assert.Contains(" money 1 wanted 0 health 100 armour 0 invincible True", status[1]);
            Assert.Contains("[notify] Agent 14: ok thats it, invunrability has worn off", status[1]);
            Assert.Contains(" wanted 0 health 100 armour 0 invincible False", status[2]);
            // Off radar outlasts invincibility by the two ticks between the two purchases.
            Assert.DoesNotContain("back on the radar", status[2]);
            Assert.Contains("[notify] Agent 14: ok thats it, you are back on the radar", status[3]);
            // Once off radar has ended, a newly set wanted level is kept.
            Assert.Contains(" wanted 3 ", status[4]);
        }
    }
}
