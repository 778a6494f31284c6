using Xunit;

namespace MilitaryTrader.Tests
{
    public class LoadTests
    {
        [Fact]
        public void GameCreatesTheFourScriptsWhichGreetAndPutTheirBlipsOnTheMap()
        {
            string output = ConsoleGame.Play("status");

            foreach (string script in new[] { "MilitaryTraderScript", "Second_Trader", "MobileTrader", "MobileGunLocker" })
            {
                Assert.Contains("[game] loaded MilitaryTrailer." + script, output);
            }
            Assert.Equal(2, Count(output, "[notify] Military Trader 1 by CALVANOR Loaded"));
            Assert.Equal(2, Count(output, "[notify] Military Trader: Thank you for downloading!!"));
            Assert.Contains("blip \"Second Military Trader\" AmmuNation Red at (-947.13, -3446.45, 14)", output);
            Assert.Equal(2, Count(output, "blip \"First Military Trader\" AmmuNation Blue at (1713.17, 3229, 41.45)"));
        }

        static int Count(string text, string part)
        {
            return text.Split(new[] { part }, System.StringSplitOptions.None).Length - 1;
        }
    }
}
