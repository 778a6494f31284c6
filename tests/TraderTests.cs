/*
 * Checks when the two fixed traders appear and disappear as the player moves away from them along
 * x, and how the help text, G and Back drive their menus. Goto builds the teleport commands from
 * the trader's own coordinates plus an x offset.
 */
using System;
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class TraderTests
    {
        [Theory]
        [InlineData(1713.17f, 3229f, 41.45f, "ped -67533719 at (1713.17, 3229, 41.45)", null)]
        [InlineData(-947.125f, -3446.45f, 14f, "ped -67533719 at (-947.13, -3446.45, 14)", "vehicle Insurgent at (-947.69, -3447.86, 14)")]
        public void TraderAppearsWithin100MetresAndGoesPast101(float x, float y, float z, string trader, string insurgent)
        {
            // The offsets run 100.5, 99, 100.5, 102. The trader is absent at 100.5 before
            // spawning, stays at 100.5 once spawned, and goes only beyond 101.
            string[] status = Statuses(Play(Goto(x + 100.5f, y, z), "wait 1", "status", Goto(x + 99f, y, z), "wait 1", "status",
                Goto(x + 100.5f, y, z), "wait 1", "status", Goto(x + 102f, y, z), "wait 1", "status"));

            Assert.DoesNotContain(trader, status[1]);
            Assert.Contains(trader, status[2]);
            Assert.Contains(trader, status[3]);
            Assert.DoesNotContain(trader, status[4]);
            // Only the second trader's case expects an Insurgent beside him.
            if (insurgent != null)
            {
                Assert.DoesNotContain(insurgent, status[1]);
                Assert.Contains(insurgent, status[3]);
                Assert.DoesNotContain(insurgent, status[4]);
            }
        }

        [Theory]
        [InlineData(1713.17f, 3229f, 41.45f)]
        [InlineData(-947.125f, -3446.45f, 14f)]
        public void WithinTwoMetresTheHelpShowsAndGTogglesTheMainMenu(float x, float y, float z)
        {
            // At 3 metres G does nothing. At 1.5 metres the help appears, and G opens and then
            // closes the main menu.
            string[] status = Statuses(Play(Goto(x + 3f, y, z), "wait 1", "key G", "status", Goto(x + 1.5f, y, z), "wait 5",
                "key G", "status", "key G", "status"));

            Assert.DoesNotContain("[help]", status[0]);
            Assert.DoesNotContain("[menu]", status[0]);
            // Exactly one help line, though the player stays in range through the five-second
            // wait.
            Assert.Equal(1, Count(status[1], "[help] Press ~INPUT_THROW_GRENADE~ to Open Menu"));
            Assert.Contains("[menu] Military Trader - Select an Option\n  > Missions >\n    Bribes >\n    Weapons >\n    Vehicles >\n", status[1]);
            Assert.Contains("[menu closed] Select an Option", status[2]);
        }

        static string Goto(float x, float y, float z)
        {
            // Invariant formatting keeps '.' as the decimal mark whatever the machine's culture.
            return FormattableString.Invariant($"goto {x} {y} {z}");
        }

        [Fact]
        public void BackReturnsToTheParentMenuThenClosesItAndTheArrowsStayWithTheMenu()
        {
            // Down Enter opens Bribes. Back returns to the main menu with Bribes still
            // highlighted, and Up moves that cursor. The second Back closes the menu, so the next
            // Up reaches the phone instead.
            string[] status = Statuses(AtMenu("MilitaryTraderScript", "key Down Enter", "status", "key Back", "key Up", "status",
                "key Back", "key Up", "status"));

            Assert.Contains("[menu] Military Trader - Bribes\n  > Player >", status[0]);
            Assert.Contains("[menu] Military Trader - Select an Option\n    Missions >\n  > Bribes >", status[1]);
            Assert.Contains("[menu] Military Trader - Select an Option\n  > Missions >", status[1]);
            Assert.DoesNotContain("[phone]", status[1]);
            Assert.Contains("[menu closed] Select an Option", status[2]);
            Assert.Contains("[phone] contacts", status[2]);
        }
    }
}
