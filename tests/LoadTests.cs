/*
 * Starts the game through ConsoleGame and checks what loading and shutting down leave in its
 * output. The four scripts must load, the greeting and the first trader's blip must each appear
 * twice, and quitting near either trader must leave no ped, vehicle or blip listed after the abort
 * message.
 */
using Xunit;
using static MilitaryTrader.Tests.ConsoleGame;

namespace MilitaryTrader.Tests
{
    public class LoadTests
    {
        [Fact]
        public void GameCreatesTheFourScriptsWhichGreetAndPutTheirBlipsOnTheMap()
        {
            string output = Play("status");

            foreach (string script in new[] { "MilitaryTraderScript", "Second_Trader", "MobileTrader", "MobileGunLocker" })
            {
                Assert.Contains("[game] loaded MilitaryTrailer." + script, output);
            }
            // Exactly two, so a third copy of the greeting or a missing one both fail.
            Assert.Equal(2, Count(output, "[notify] Military Trader 1 by CALVANOR Loaded"));
            Assert.Equal(2, Count(output, "[notify] Military Trader: Thank you for downloading!!"));
            // The trader stands at x -947.125, which the game prints rounded to two decimals, as
            // -947.13.
            Assert.Contains("blip \"Second Military Trader\" AmmuNation Red at (-947.13, -3446.45, 14)", output);
            Assert.Equal(2, Count(output, "blip \"First Military Trader\" AmmuNation Blue at (1713.17, 3229, 41.45)"));
        }

        [Theory]
        [InlineData("goto 1713.17 3229 41.45")]
        [InlineData("goto -947.125 -3446.45 14")]
        public void ShutDownRemovesTheBlipsTheTraderAndHisInsurgent(string atTrader)
        {
            string output = Play(atTrader, "wait 1", "status", "quit");
            // If the abort message is missing, IndexOf gives -1 and Substring throws, so the test
            // fails.
            string left = output.Substring(output.IndexOf("[game] scripts aborted"));

            Assert.Contains("ped -67533719", output);
            Assert.DoesNotContain("ped ", left);
            Assert.DoesNotContain("vehicle ", left);
            Assert.DoesNotContain("blip ", left);
        }
    }
}
