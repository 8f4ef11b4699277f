using Xunit;

namespace TELRIVEL.Tests
{
    public class GoogleEarthTests
    {
        // The stand-in's ground: 2000 + 10 lat + 5 lon metres.
        private static double Ground(double latitude, double longitude)
        {
            return 2000 + 10 * latitude + 5 * longitude;
        }

        [Fact]
        public void GroundAltitudeOfGridPointsInTheCurrentUnits()
        {
            Interface appGE = new Interface();
            appGE.DefineUTM(14, 0, "m", 32614);
            Assert.Equal(1, appGE.InitGE(0));
            // 500000, 2100827.4518 is 19 N, 99 W.
            Assert.Equal(Ground(19, -99), appGE.GetUTMGroundAltitude(500000, 2100827.4518), 3);
            // 1052.5 m east of it is 98.99 W, inside the 1000 m view that stays where it is.
            Assert.Equal(Ground(19, -98.99), appGE.GEtUTMViewGroundAltitude(501052.4989, 2100827.4817), 3);

            appGE.DefineUTM(14, 0, "us-ft", 32614);
            // Altitude comes back in the grid's units, metres times 3937/1200 for US survey feet.
            Assert.Equal(Ground(19, -99) * 3937 / 1200, appGE.GetUTMGroundAltitude(500000 * 3937 / 1200.0, 2100827.4518 * 3937 / 1200), 2);
        }

        [Fact]
        public void ViewsNeedGoogleEarthAndAGrid()
        {
            Interface appGE = new Interface();
            // 0 because InitGE has not run yet.
            Assert.Equal(0, appGE.SetView(19, -99, 0.01, 0.01, 5, 0, 0));
            Assert.Equal(1, appGE.InitGE(0));
            Assert.Equal(1, appGE.SetView(19, -99, 0.01, 0.01, 5, 1, 0));
            // 0 because this Interface has no grid yet.
            Assert.Equal(0, appGE.SetViewUTM(500000, 2100827, 1000, 1000, 5, 0, 0));
            appGE.DefineUTM(0, 0, "m", 6372);
            // A grid defined by code 6372 with zone 0 is enough for SetViewUTM.
            Assert.Equal(1, appGE.SetViewUTM(2500000, 1000000, 1000, 1000, 5, 0, 0));
        }
    }
}
