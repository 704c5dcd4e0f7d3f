using System;
using Jalsario.Utility;
using Xunit;

namespace Enterprise.Tests.Utility
{
    // The shared utility library (059 + 166): Persian dates as the date pickers and the data layer use them,
    // and the WHERE builder the data layer puts its criteria through.
    public class UtilityTests
    {
        [Fact]
        public void PersianDateConvertsBothWays()
        {
            // Nowruz 1403 fell on Wednesday 20 March 2024.
            Assert.Equal("1403/01/01", new PersianDate(new DateTime(2024, 3, 20)).ParsDate);
            Assert.Equal(new DateTime(2024, 3, 20), new PersianDate(1403, 1, 1).ChrisDate);
            Assert.Equal(new DateTime(1979, 2, 11), new PersianDate(1357, 11, 22).ChrisDate);
        }

        [Fact]
        public void TypedDateTakesATwoDigitYearAsThirteenHundredsAndClearsOnBadText()
        {
            // What DUCDatePicker does when the user leaves the box.
            var d = new PersianDate();
            d.ParsDate = "57/11/22";
            Assert.Equal(new DateTime(1979, 2, 11), d.ChrisDate);
            d.ParsDate = "1357/1x/22";
            Assert.True(d.IsEmpty);
            Assert.Equal("", d.ToString());
        }

        [Fact]
        public void WhereClauseSkipsBlankCriteriaAndIsBlankWithoutAny()
        {
            // DataHubDL and the browser pass folder, search and filter criteria, any of them empty.
            Assert.Equal(" WHERE  (Good.ID > 3) AND  (Good.Descr LIKE 'A%') ", Routines.GetWhereClause("", "Good.ID > 3", "  ", "Good.Descr LIKE 'A%'"));
            Assert.Equal(" ", Routines.GetWhereClause("", " "));
        }

        [Fact]
        public void AnIntFromNumericTextBeyondItsRangeIsMinusOne()
        {
            // UCPersonParts and BinaryForm read their boxes so: an earning of three billion rials.
            int earning;
            Routines.GetStringNumericValue("3000000000", out earning);
            Assert.Equal(-1, earning);
        }
    }
}
