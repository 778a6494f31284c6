/*
 * Starts missions from the menu of each trader script and checks where the target spawns, its
 * weapon, when it turns on the player, the payout, and that old targets and blips are removed.
 * Each assertion looks at the status dump in which the event should first show up.
 */
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class MissionTests
    {
        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void ANewMissionDeletesTheOldTargetAndKillingTheFirstPays25000AndRemovesItsBlip(string script)
        {
            // The first target picked is the $100000 one, spawned at (-1715.58, -219.9, 57.94). It
            // is then replaced by the entry above it, and the later goto puts the player at the
            // new target before the kill.
            string[] status = Statuses(AtMenu(script, "key Enter", "key Enter", "key Down Enter", "key Up Enter", "status", "goto -486.84 263 83", "kill", "wait 1", "status"));

            Assert.Contains("[notify] Agent 14: OK i got an easy target, $25000 pay out", status[0]);
            Assert.Contains("ped -1111799518 at (-486.84, 263, 83) task wander alive True", status[1]);
            // The earlier target must be gone from the world, not merely moved to the new spot.
            Assert.DoesNotContain("ped -1111799518 at (-1715.58, -219.9, 57.94)", status[1]);
            Assert.Contains(" Red at (-486.84, 263, 83)", status[1]);
            Assert.Contains("[notify] Agent 14: right, job done here is your cash", status[1]);
            // Each status line opens with the player's position, here the goto target, and then
            // the money.
            Assert.StartsWith("(-486.84, 263, 83) money 25000 ", status[2]);
            Assert.DoesNotContain("Red at (-486.84, 263, 83)", status[2]);
        }

        [Theory]
        [InlineData("MilitaryTraderScript")]
        [InlineData("Second_Trader")]
        [InlineData("MobileTrader")]
        public void ArmedTargetsFightOnceWithin100MetresAndPay100000And250000(string script)
        {
            // -117.9 is 102 metres from the target's y of -219.9, and -120.9 is 99 metres from it,
            // so only the second goto is in range. The player at -210 is 93.9 metres from the
            // second target at -303.9.
            string output = AtMenu(script, "key Enter", "key Enter", "key Down Enter", "goto -1715.58 -117.9 57.94", "wait 1", "status",
                "goto -1715.58 -120.9 57.94", "wait 5", "status", "kill", "wait 1", "status",
                "key Down Enter", "goto -0.17 -210 45.94", "wait 5", "status", "kill", "wait 1", "status");
            string[] status = Statuses(output);

            Assert.Contains("[notify] Agent 14: OK i got an easy target, $100000 pay out", status[0]);
            Assert.Contains("ped -1111799518 at (-1715.58, -219.9, 57.94) task wander alive True weapons: SMG (9999)", status[1]);
            // Split('[')[0] keeps only the status text before the first bracketed event, so the
            // alert must not have fired at 102 metres.
            Assert.DoesNotContain("you found the target", status[0] + status[1].Split('[')[0]);
            Assert.Contains("[notify] Agent 14: right, you found the target", status[1]);
            Assert.Contains("task fight player", status[2]);
            Assert.Contains(" money 100000 ", status[3]);
            Assert.Contains("[notify] Agent 14: OK i got an medium target, $250000 pay out", status[3]);
            Assert.Contains("ped 1825562762 at (-0.17, -303.9, 45.94) task fight player alive True weapons: CombatMGMk2 (999999)", status[4]);
            // 100000 from the first kill plus 250000 from the second.
            Assert.Contains(" money 350000 ", status[5]);
            // Once per target, although the player stays in range through each five-second wait.
            Assert.Equal(2, Count(output, "you found the target"));
        }
    }
}
