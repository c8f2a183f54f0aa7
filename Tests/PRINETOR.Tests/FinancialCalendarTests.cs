/*
 * Checks the financial-year services against the shared database fixture. The fact saves the
 * current and the previous financial year, finds them by date, by predecessor and as the latest,
 * then inserts twelve month rows for each through Months. It then checks the half-years and months
 * that the half-year and month services return from those rows. Dates are taken from today, so the
 * expected current half and month follow the run date.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class FinancialCalendarTests : IClassFixture<Database>
    {
        // The months of a year come from outside the code: twelve from April, H1 and H2 of six each.
        private static void Months(evsaro_financial_year_master year)
        {
            using (var db = new ServerEntities())
                for (int i = 0; i < 12; i++)
                {
                    var start = year.StartDate.Value.AddMonths(i);
                    // Quarter and half come from integer division of the month offset, e.g. i = 7
                    // gives quarter 3 and half 2. The end date is the day before the next month
                    // starts, and the last row (i = 11) is stored inactive.
                    db.Database.ExecuteSqlCommand("INSERT INTO evsaro_financial_monthyear_master (FinancialYearID, MonthNumber, MonthName, [Year], Quarter, Half, StartDate, EndDate, IsActive) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8})",
                        year.ID, start.Month, start.ToString("MMMM"), start.Year, i / 3 + 1, i / 6 + 1, start, start.AddMonths(1).AddDays(-1), i != 11);
                }
        }

        [Fact]
        public void Years_halves_and_months_are_found_by_date()
        {
            // Start year of the financial year that holds today: in February 2026 it is 2025, in
            // April 2026 it is 2026.
            int y = DateTime.Today.Month >= 4 ? DateTime.Today.Year : DateTime.Today.Year - 1;
            // The two years use day-first and ISO date strings, and the assertions below show both
            // parse to the stated dates.
            var before = FinancialYearService.Save("01/04/" + (y - 1), "31/03/" + y, (y - 1) + "-" + y, (y - 1) % 100 + "-" + y % 100);
            var current = FinancialYearService.Save(y + "-04-01", (y + 1) + "-03-31", y + "-" + (y + 1), y % 100 + "-" + (y + 1) % 100);
            Assert.Equal(new DateTime(y, 4, 1), current.StartDate);
            Assert.Equal(new DateTime(y, 3, 31), before.EndDate);
            // A mix of separators and field orders is rejected with null rather than saved.
            Assert.Null(FinancialYearService.Save("2024/04/01", "31-03-2025", "bad", "bad"));

            Assert.Equal(current.ID, FinancialYearService.GetCurrent().ID);
            Assert.Equal(before.ID, FinancialYearService.GetByDate(new DateTime(y, 3, 31)).ID);
            Assert.Equal(current.ID, FinancialYearService.GetByDate(new DateTime(y, 4, 1)).ID);
            Assert.Null(FinancialYearService.GetByDate(new DateTime(y + 2, 1, 1)));
            Assert.Null(FinancialYearService.GetByDate(null));
            Assert.Equal(before.ID, FinancialYearService.GetPrevious(current.ID).ID);
            Assert.Null(FinancialYearService.GetPrevious(before.ID));
            Assert.Null(FinancialYearService.GetPrevious(999));
            Assert.Equal(current.ID, FinancialYearService.GetLast().ID);

            Months(before);
            Months(current);
            var halves = FinancialHalfYearService.GetAllActiveByFinancialYear(current.ID);
            Assert.Equal(new[] { current.YearRangeShort + "-H1", current.YearRangeShort + "-H2" }, halves.Select(h => h.Half));
            Assert.Equal(new DateTime(y, 9, 30), halves[0].EndDate);
            Assert.Equal(new DateTime(y, 10, 1), halves[1].StartDate);
            // Two years with twelve months each give two halves apiece.
            Assert.Equal(4, FinancialHalfYearService.GetAllActive().Count);
            Assert.Equal(halves[DateTime.Today.Month >= 4 && DateTime.Today.Month <= 9 ? 0 : 1].Half, FinancialHalfYearService.GetCurrent().Half);

            var months = FinancialMonthYearService.GetAllActiveByFinancialYear(current.ID);
            // Eleven, not twelve, because Months stores the twelfth month inactive.
            Assert.Equal(11, months.Count);
            Assert.Equal("April", months[0].MonthName);
            Assert.Equal(DateTime.Today.Month, FinancialMonthYearService.GetCurrent().MonthNumber);
            Assert.Empty(FinancialMonthYearService.GetAllActiveByFinancialYear(999));
        }
    }
}
