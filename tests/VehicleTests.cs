/*
 * Buys vehicles through the Vehicles menu of both traders and the phone trader, and checks the
 * price rule, the spawn point, and the catalogue list with its search. A purchase is judged by the
 * money left in the status line and by the vehicle listed there. Cash is set either exactly to the
 * price, which is refused, or one above it, which leaves 1.
 */
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class VehicleTests
    {
        // From the main menu: Vehicles (last item), then All (last item).
        const string All = "key Up Enter\nkey Up Enter";

        [Theory]
        [InlineData("MilitaryTraderScript", "(1713.17, 3254, 41.45)")]
        [InlineData("Second_Trader", "(-947.13, -3421.45, 14)")]
        [InlineData("MobileTrader", "(-813, 204, 72)")]
        public void DeluxoTakesItsPriceAndStands25MetresAheadOnlyWhenTheCashIsAbove(string script, string ahead)
        {
            // The Deluxo costs 3550000. At exactly that cash the buy is refused, and at 3550001 it
            // leaves 1.
            string[] status = Statuses(AtMenu(script, "key Up Enter", "key Enter", "money 3550000", "key Enter", "status", "money 3550001", "key Enter", "status"));

            Assert.Contains("[notify] Agent 14: you do not have enought money to purchase this vehicle!", status[0]);
            // Only the status text before the first bracketed event is checked, so no Deluxo may
            // stand there after the refusal.
            Assert.DoesNotContain("vehicle Deluxo", status[1].Split('[')[0]);
            Assert.Contains(" money 3550000 ", status[1]);
            Assert.Contains("[notify] Agent 14: Have fun with your new toy", status[1]);
            Assert.Contains(" money 1 ", status[2]);
            // For the two traders the spot keeps the trader's x and z and has a y 25 greater, e.g.
            // 3229 + 25 = 3254.
            Assert.Contains("vehicle Deluxo at " + ahead, status[2]);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void InsurgentPickupApcSeaSparrowAndAnnihilatorTakeTheirListedPrices(string script)
        {
            // Each cash value is one above the price of the item bought next (645000, 2325000,
            // 1815000, 1825000), so every purchase must leave exactly 1. Back leaves the second
            // vehicle submenu so Down Enter can open the third.
            string[] status = Statuses(AtMenu(script, "key Up Enter", "key Down Enter", "money 645001", "key Enter", "status",
                "money 2325001", "key Up Up Up Enter", "status", "key Back", "key Down Enter", "money 1815001", "key Up Up Up Enter", "status",
                "money 1825001", "key Down Enter", "status"));

            for (int i = 1; i <= 4; i++)
            {
                Assert.Contains(" money 1 wanted ", status[i]);
            }
            Assert.Equal(4, Count(string.Join("", status), "[notify] Agent 14: Have fun with your new toy"));
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void PurchaseBeforeAPickBuysNothingAndRightShowsTheCatalogueSecondLineThatPurchaseBuys(string script)
        {
            // All's embedded newline becomes two input lines, since Play joins lines with
            // newlines. Up wraps from the first main-menu item to the last, so it works for both
            // menu sizes. Down x3 Enter hits Purchase before any pick. Up x3 returns to the list
            // line, and Right moves to the Phoenix at 215000, which the second Purchase buys.
            string output = AtMenu(script, All, "money 215001", "key Down Down Down Enter", "key Up Up Up Right", "key Down Down Down Enter", "status");

            Assert.Contains("  > Vehicle : < Imponte Phoenix = 215000,phoenix >\n    Vehicle Spawn Name : phoenix\n    Vehicle Full Name  : Imponte Phoenix\n"
                + "    Purchase Vehicle : 215000\n", output);
            Assert.Contains("[notify] Agent 14: Have fun with your new, ~g~phoenix", output);
            // One notice only, because the purchase before the pick sent none.
            Assert.Equal(1, Count(output, "Have fun"));
            Assert.Contains(" money 1 ", output);
            Assert.Contains("vehicle phoenix at ", output);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void LeftWrapsToTheLastLineWhosePriceRefusesTheSameCash(string script)
        {
            // Left from the first entry wraps to the last, the Kuruma Armored at 698250, and cash
            // equal to that price is refused.
            string[] status = Statuses(AtMenu(script, All, "money 698250", "key Left", "key Down Down Down Enter", "status"));

            Assert.Contains("  > Vehicle : < Karin Kuruma Armored = 698250,kuruma2 >\n    Vehicle Spawn Name : kuruma2\n    Vehicle Full Name  : Karin Kuruma Armored\n"
                + "    Purchase Vehicle : 698250\n", status[0]);
            Assert.Contains("[notify] Agent 14: you do not have enought money to purchase this vehicle!", status[0]);
            Assert.Contains(" money 698250 ", status[1]);
            Assert.DoesNotContain("vehicle Kuruma2", status[1]);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void SearchFillsTheSecondListWithTheMatchesAndEachListBuysTheVehicleItShows(string script)
        {
            // 913251 = 698250 + 215000 + 1, enough for both buys with 1 left. Here the search is
            // the sixth line and the second list follows it. Down from the search reaches that
            // list's Vehicle line, four Downs reach its Purchase line, and seven Ups from there
            // reach the first list's Purchase line, still on the Phoenix.
            string output = AtMenu(script, All, "money 913251", "key Right", "key Down Down Down Down Down Enter", "kuruma", "key Down Right",
                "key Down Down Down Down Enter", "key Up Up Up Up Up Up Up Enter", "status");

            // The term is echoed upper-cased, followed by one Found Match notice for each of the
            // two Kuruma entries.
            Assert.Contains("[notify] Search Term : KURUMA\n[notify] Found Match\n[notify] Found Match\n", output);
            // The first match is shown before Right moves the second list on to the armored one.
            Assert.Contains("    Vehicle : < Karin Kuruma = 126350,kuruma >\n", output);
            Assert.Contains("  > Vehicle : < Karin Kuruma Armored = 698250,kuruma2 >\n    Search Term  : NULL\n    Vehicle Spawn Name : kuruma2\n"
                + "    Vehicle Full Name  : Karin Kuruma Armored\n    Purchase Vehicle : 698250\n", output);
            Assert.Contains("[notify] Agent 14: Have fun with your new, ~g~kuruma2", output);
            Assert.Contains(" money 1 ", output);
            Assert.Contains("vehicle Kuruma2 at ", output);
            Assert.Contains("[notify] Agent 14: Have fun with your new, ~g~phoenix", output);
            Assert.Contains("vehicle phoenix at ", output);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void SearchWithNoMatchEmptiesTheSecondListWhoseNullEntryBuysNothing(string script)
        {
            // Up Enter goes back from the second list to the search line for a second term. The
            // multi-word term is kept whole and matches nothing.
            string output = AtMenu(script, All, "money 1000000", "key Down Down Down Down Down Enter", "pegassi", "key Down Right", "key Up Enter",
                "zentorno and more", "key Down Right", "key Down Down Down Down Enter", "status");

            Assert.Contains("[notify] Search Term : PEGASSI\n[notify] Found Match\n[notify] Found Match\n[notify] Found Match\n", output);
            Assert.Contains("[notify] Search Term : ZENTORNO AND MORE\n[notify] Found No Match\n", output);
            // After no match every line of the second list reads NULL, and its Purchase line buys
            // nothing, so the cash stays 1000000.
            Assert.Contains("  > Vehicle : < NULL >\n    Search Term  : NULL\n    Vehicle Spawn Name : NULL\n    Vehicle Full Name  : NULL\n"
                + "    Purchase Vehicle : NULL\n", output);
            Assert.DoesNotContain("Have fun", output);
            Assert.Contains(" money 1000000 ", output);
        }
    }
}
