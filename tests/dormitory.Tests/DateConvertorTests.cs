/*
 * Tests of DateConvertor, which converts between Gregorian and solar dates. They check formatting
 * with and without padding and round trips across the leap year 1399. They also cover refusal of
 * an invalid date, day addition across month and year ends, weekday numbering, and digit
 * conversion between ASCII and Persian.
 */
using System;
using Xunit;

namespace dormitory.Tests
{
    public class DateConvertorTests
    {
        private readonly DateConvertor dc = new DateConvertor();

        [Fact]
        public void MiladiToShamsiPadsOnlyTheDate()
        {
            Assert.Equal("1402/01/01", dc.MiladiToShamsi(new DateTime(2023, 3, 21), true));
            Assert.Equal("1401/10/11", dc.MiladiToShamsi(new DateTime(2023, 1, 1), true));
            // Without padding, month and day stay single digits, and the time follows after five
            // spaces, as in 1402/1/1     09:05.
            Assert.Equal("1402/1/1     09:05", dc.MiladiToShamsi(new DateTime(2023, 3, 21, 9, 5, 0), false));
            Assert.Equal(1402, dc.Year(new DateTime(2023, 12, 1)));
            Assert.Equal(9, dc.Month(new DateTime(2023, 12, 1)));
        }

        [Theory]
        [InlineData(2023, 3, 21, 1402, 1, 1)]
        [InlineData(2021, 3, 20, 1399, 12, 30)]
        [InlineData(2021, 3, 21, 1400, 1, 1)]
        public void ConvertsBothWaysAcrossALeapYear(int gy, int gm, int gd, int sy, int sm, int sd)
        {
            int y = gy, m = gm, d = gd;
            Assert.True(dc.GregorianToSolar(ref y, ref m, ref d));
            Assert.Equal(new[] { sy, sm, sd }, new[] { y, m, d });
            Assert.True(dc.SolarToGregorian(ref y, ref m, ref d));
            Assert.Equal(new[] { gy, gm, gd }, new[] { y, m, d });
        }

        [Fact]
        public void AnInvalidDateIsRefusedAndLeftAsItWas()
        {
            // Year 1400 has only 29 days in month 12, as the case 1400/12/29 plus one below shows,
            // so day 30 is refused and both calls leave the values unchanged.
            int y = 1400, m = 12, d = 30;
            Assert.False(dc.SolarToGregorian(ref y, ref m, ref d));
            Assert.False(dc.DayAddToDate(ref y, ref m, ref d, 1));
            Assert.Equal(new[] { 1400, 12, 30 }, new[] { y, m, d });
        }

        [Theory]
        [InlineData(1402, 6, 31, 1, 1402, 7, 1)]
        [InlineData(1402, 11, 30, 1, 1402, 12, 1)]
        [InlineData(1399, 12, 29, 1, 1399, 12, 30)]
        [InlineData(1399, 12, 30, 1, 1400, 1, 1)]
        [InlineData(1400, 12, 29, 1, 1401, 1, 1)]
        [InlineData(1402, 1, 1, 0, 1402, 1, 1)]
        public void DayAddToDateRollsOverMonthAndYear(int y, int m, int d, int days, int ey, int em, int ed)
        {
            Assert.True(dc.DayAddToDate(ref y, ref m, ref d, days));
            Assert.Equal(new[] { ey, em, ed }, new[] { y, m, d });
        }

        [Fact]
        public void DayOfDateCountsFromSaturday()
        {
            // Saturday counts as 0, so 1402/1/5 is 0, the day before is 6, and 1402/1/1, four days
            // earlier, is 3.
            Assert.Equal(3, dc.DayOfDate(1402, 1, 1));
            Assert.Equal(0, dc.DayOfDate(1402, 1, 5));
            Assert.Equal(6, dc.DayOfDate(1402, 1, 4));
        }

        [Fact]
        public void DigitsGoToFarsiAndBack()
        {
            // Digits become the Persian digits U+06F0 to U+06F9 while other characters stay as
            // they are. The reverse maps those digits back and rewrites the letters as the
            // expected text shows.
            Assert.Equal("\u06F1\u06F4\u06F0\u06F2/a", DateConvertor.ChangeToFarsi("1402/a"));
            Assert.Equal("1402/hFK", DateConvertor.TextFarsiToEnglish("\u06F1\u06F4\u06F0\u06F2/\u0627\u0628\u06CC\u0646"));
        }
    }
}
