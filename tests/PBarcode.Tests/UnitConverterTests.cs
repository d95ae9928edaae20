/*
 * Checks that UnitConverter turns points into inch, cm and display units and back, comparing
 * floats to four decimal places.
 */
using PropertyPage;
using Xunit;

namespace PBarcode.Tests
{
    public class UnitConverterTests
    {
        [Fact]
        public void ConvertsPointsToEachUnitAndBack()
        {
            Assert.Equal(1f, UnitConverter.PointsToUnits(72f, supportedUnits.inch), 4);
            // Uses the converter's own cm factor as input, so the expected result is exactly one.
            Assert.Equal(1f, UnitConverter.PointsToUnits(UnitConverter.CMtoPoints_ConversionFactor, supportedUnits.cm), 4);
            Assert.Equal(75f, UnitConverter.PointsToUnits(72f, supportedUnits.display), 4);
            Assert.Equal(72f, UnitConverter.UnitsToPoints(1f, supportedUnits.inch), 4);
            Assert.Equal(72f, UnitConverter.UnitsToPoints(75f, supportedUnits.display), 4);
            Assert.Equal("cm", UnitConverter.UnitsName(supportedUnits.cm));
        }
    }
}
