/*
 * xUnit tests fix the expected behaviour of DistanceAlgorithm and Utilities. They cover radian
 * conversion, distances in kilometres from radian inputs, parsing on dashes into ints, and the
 * validData readers, which convert boxed values and fall back to an empty string or zero in the
 * cases below.
 */
using System;
using Xunit;

namespace Common
{
    public class CommonTests
    {
        [Fact]
        public void DistanceBetweenPlacesTakesRadiansAndGivesKilometres()
        {
            double parisLon = DistanceAlgorithm.Radians(2.3522f);
            double parisLat = DistanceAlgorithm.Radians(48.8566f);
            double distance = DistanceAlgorithm.DistanceBetweenPlaces(
                parisLon, parisLat, DistanceAlgorithm.Radians(-0.1276f), DistanceAlgorithm.Radians(51.5072f));

            Assert.Equal(Math.PI, DistanceAlgorithm.Radians(180), 12);
            // Both sides are rounded to one decimal place, so a result from about 343.85 to 343.95
            // passes.
            Assert.Equal(343.9, distance, 1);
            // Identical points must give exactly zero, with no rounding tolerance.
            Assert.Equal(0, DistanceAlgorithm.DistanceBetweenPlaces(parisLon, parisLat, parisLon, parisLat));
        }

        [Fact]
        public void StringToArraySplitsOnDashes()
        {
            Assert.Equal(new int[] { 3, 7, 12 }, new Utilities().stringToArray("3-7-12"));
        }

        [Fact]
        public void StringToArrayThrowsOnAnEmptyPiece()
        {
            // The empty piece between the two dashes must throw instead of being skipped or read
            // as zero.
            Assert.Throws<FormatException>(() => new Utilities().stringToArray("1--2"));
        }

        [Fact]
        public void ValidDataReadsConvertBoxedValues()
        {
            Utilities utilities = new Utilities();

            Assert.Equal("text", utilities.validDataString("text"));
            // A boxed long and a decimal come back as int and double, so the readers convert
            // across numeric types rather than cast.
            Assert.Equal(7, utilities.validDataInt(7L));
            Assert.Equal(2.5, utilities.validDataDouble(2.5m));
        }

        [Fact]
        public void ValidDataReadsFallBackOnNullDBNullAndBadText()
        {
            Utilities utilities = new Utilities();

            Assert.Equal("", utilities.validDataString(null));
            Assert.Equal("", utilities.validDataString(DBNull.Value));
            Assert.Equal(0, utilities.validDataInt(DBNull.Value));
            Assert.Equal(0, utilities.validDataInt("seven"));
            Assert.Equal(0, utilities.validDataDouble(DBNull.Value));
            Assert.Equal(0, utilities.validDataDouble("seven"));
        }
    }
}
