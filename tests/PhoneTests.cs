/*
 * Checks that the phone lists both contacts and that a call opens the contact's menu only after
 * thirty seconds.
 */
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class PhoneTests
    {
        [Theory]
        [InlineData("key Down Down", "Mobile Trader", "[menu] Military Trader - Select an Option\n  > Missions >\n    Vehicles >\n")]
        [InlineData("key Down", "Mobile Gunlocker", "[menu] Gun Locker - Select an Option\n  > Weapons >\n")]
        public void ContactAnswersAfterItsDialTimeoutAndOpensItsMenu(string pick, string contact, string menu)
        {
            // Enter after Back opens nothing. With two contacts, Down Down passes the second and
            // wraps to the first, while one Down picks the second. 29 seconds are one short of the
            // answer.
            string[] status = Statuses(Play("key Up", "key Back", "key Enter", "status", "key Up", pick, "key Enter", "wait 29", "status",
                "wait 1", "status"));

            Assert.Contains("[phone] contacts\n  > Mobile Trader\n    Mobile Gunlocker\n", status[0]);
            Assert.Contains("[phone] put away", status[0]);
            Assert.DoesNotContain("calling", status[0]);
            Assert.Contains("[phone] calling " + contact, status[1]);
            Assert.DoesNotContain("[menu]", status[1]);
            Assert.Contains("[phone] put away\n" + menu, status[2]);
        }
    }
}
