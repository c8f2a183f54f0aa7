/*
 * Checks DailyReportService on two employees' reports: saving with the employee loaded, the rule
 * of one active report per employee and time, editing, the ordering and filtering of the two list
 * calls, and soft delete. One test carries the whole sequence, so each step relies on the rows the
 * earlier steps left.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class DailyReportTests : IClassFixture<Database>
    {
        [Fact]
        public void Daily_reports_are_saved_unique_per_employee_and_date_updated_and_soft_deleted()
        {
            long asha = FieldData.Employee("Asha", 4), bala = FieldData.Employee("Bala", 4);
            DateTime may3 = new DateTime(2024, 5, 3, 18, 0, 0);
            var a = DailyReportService.Save(asha, may3, "Two farmer visits");
            var b = DailyReportService.Save(bala, may3.AddDays(1), "Retailer meeting");
            Assert.Equal("Asha", DailyReportService.GetById(a.ID).evsaro_employee_master.Name);
            Assert.Equal("Asha", a.evsaro_employee_master.Name);

            // One active report per employee and exact date; the edited report itself is left out.
            Assert.False(DailyReportService.IsUnique(null, asha, may3));
            Assert.True(DailyReportService.IsUnique(null, bala, may3));
            Assert.True(DailyReportService.IsUnique(null, asha, may3.AddHours(1)));
            Assert.True(DailyReportService.IsUnique(a.ID, asha, may3));
            Assert.False(DailyReportService.IsUnique(b.ID, asha, may3));

            Assert.Equal("Three visits", DailyReportService.SaveOrUpdate(a.ID, asha, may3, "Three visits").Description);
            Assert.Null(DailyReportService.SaveOrUpdate(999, asha, may3, "None"));

            // Newest first; a report without employee is left out of GetAll.
            DailyReportService.Save(null, may3, "Nobody");
            Assert.Equal(new[] { "Retailer meeting", "Three visits" }, DailyReportService.GetAll().Select(r => r.Description));
            Assert.False(DailyReportService.Delete(a.ID).IsActive);
            Assert.Null(DailyReportService.Delete(999));
            Assert.Equal(new[] { "Retailer meeting", "Nobody" }, DailyReportService.GetAllActive().Select(r => r.Description));
            Assert.Equal(2, DailyReportService.GetAll().Count);
            // With the first report deleted, its employee and time are free again.
            Assert.True(DailyReportService.IsUnique(null, asha, may3));
        }
    }
}
