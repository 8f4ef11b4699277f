/*
 * xUnit tests of Interface's grid conversions: UTM to WGS84 text, the units factor, and the round
 * trip between UTM and a transverse Mercator grid on another central meridian. They also fix that
 * conversions give an empty string or null while no usable UTM grid is defined.
 */
using Xunit;

namespace TELRIVEL.Tests
{
    public class CoordinateTests
    {
        [Fact]
        public void GridPointsConvertToLatitudeLongitudeAndTransverseMercator()
        {
            Interface appGE = new Interface();
            // Zone 14 north by its EPSG code 32614; the string form below names the datum instead
            // and takes 1 for the south.
            appGE.DefineUTM(14, 0, "m", 32614);
            Assert.Equal("(19.00000000 -99.00000000)", appGE.UTMtoWGS84(500000, 2100827.4518));
            appGE.DefineUTMStr(14, 1, "m", "WGS84");
            // Southern northings are offset by 10,000,000 m, and 7899172.5482 is 10000000 minus
            // 2100827.4518, the mirror of 19 N.
            Assert.Equal("(-19.00000000 -99.00000000)", appGE.UTMtoWGS84(500000, 7899172.5482));

            // The zone's own central meridian gives the same coordinates back.
            appGE.DefineUTM(14, 0, "m", 32614);
            double[] same = appGE.TMEtoUTM(500000, 2100827.4518, -99);
            Assert.Equal(500000, same[0], 4);
            Assert.Equal(2100827.4518, same[1], 4);
            // -98.99 lies 0.49 degrees west of -98.5, about 51.6 km at 19 N, so the easting lands
            // near 448400.
            double[] tme = appGE.UTMtoTME(501052.4989, 2100827.4817, -98.5);
            Assert.InRange(tme[0], 448000, 449000);
            double[] back = appGE.TMEtoUTM(tme[0], tme[1], -98.5);
            Assert.Equal(501052.4989, back[0], 4);
            Assert.Equal(2100827.4817, back[1], 4);
        }

        [Fact]
        public void UnitsFollowTheGrid()
        {
            Interface appGE = new Interface();
            Assert.Equal(1, appGE.CE_GetGridToMFact());
            appGE.DefineUTMStr(14, 0, "us-ft", "WGS84");
            Assert.Equal("us-ft", appGE.Units);
            // One US survey foot is 1200/3937 m, so grid values are metres times 3937/1200.
            Assert.Equal(1200.0 / 3937.0, appGE.CE_GetGridToMFact());
            Assert.Equal("(19.00000000 -99.00000000)", appGE.UTMtoWGS84(500000 * 3937 / 1200.0, 2100827.4518 * 3937 / 1200));
            // The TME grid takes the same units.
            Assert.Equal(500000 * 3937 / 1200.0, appGE.UTMtoTME(500000 * 3937 / 1200.0, 6892464.7315, -99)[0], 3);
        }

        [Fact]
        public void ClosedGridsConvertNothingUntilDefinedAgain()
        {
            Interface appGE = new Interface();
            Assert.Equal("", appGE.UTMtoWGS84(500000, 2100827));
            // A code of 0 still defines the grid, and closing the WGS84 side does not stop
            // conversion.
            appGE.DefineUTM(14, 0, "m", 0);
            appGE.CloseWGS84();
            Assert.Equal("(19.00000000 -99.00000000)", appGE.UTMtoWGS84(500000, 2100827.4518));
            appGE.CloseUTM();
            Assert.Equal("", appGE.UTMtoWGS84(500000, 2100827.4518));
            Assert.Null(appGE.TMEtoUTM(500000, 2100827.4518, -99));
            // An unknown datum name leaves the grid undefined.
            appGE.DefineUTMStr(14, 0, "m", "NAD99");
            Assert.Equal("", appGE.UTMtoWGS84(500000, 2100827.4518));
        }
    }
}
