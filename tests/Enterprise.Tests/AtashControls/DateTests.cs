/*
 * Checks that AxAtashDate converts between Persian and Gregorian dates in both directions, raises
 * Changed only when its value really changes, and gives an empty Persian string once set to null.
 */
using System;
using AxAtashControls;
using Xunit;

namespace Enterprise.Tests.AtashControls
{
    public class DateTests
    {
        [Fact]
        public void PersianDateRoundTripsThroughTheGregorianDate()
        {
            var date = new AxAtashDate();
            int changes = 0;
            date.Changed += (s, e) => changes++;

            date.EnglishDate = new DateTime(2024, 3, 20);
            Assert.Equal("1403/01/01", date.FarsiDate);
            date.FarsiDate = "1402/12/29";
            Assert.Equal(new DateTime(2024, 3, 19), date.EnglishDate);
            // Assigning the value it already holds must not raise Changed, so the count stays at
            // the two real changes above.
            date.FarsiDate = date.FarsiDate;
            Assert.Equal(2, changes);

            date.SetNull();
            Assert.True(date.IsNull());
            Assert.Equal("", date.FarsiDate);
        }
    }
}
