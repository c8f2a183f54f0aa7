/*
 * Seeds an employee tree, two month rows and four trips once, then checks how DailyTrackerService
 * edits a trip by vehicle type and status and how the sPlanReportingService tracker reports filter
 * by employees, month and group incharge. The seed lives in static fields because each test gets a
 * new class instance while the fixture database is shared; the check at the top of the constructor
 * keeps the rows from being inserted twice. The reports below take "1" for the first month row and
 * "2" for the second.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class DailyTrackerTests : IClassFixture<Database>
    {
        private static long gita, jaya, farid, fatima, gopal;

        public DailyTrackerTests()
        {
            if (gita != 0) return;
            // The tree, where the last argument is the employee above: a level 1 group incharge
            // over a level 2, over a level 3, over two level 4 field staff, plus a second level 1
            // employee with nobody under him.
            gita = FieldData.Employee("Gita", 1);
            long sanjay = FieldData.Employee("Sanjay", 2, gita);
            jaya = FieldData.Employee("Jaya", 3, sanjay);
            farid = FieldData.Employee("Farid", 4, jaya);
            fatima = FieldData.Employee("Fatima", 4, jaya);
            gopal = FieldData.Employee("Gopal", 1);
            string month = "INSERT INTO evsaro_financial_monthyear_master (FinancialYearID, MonthName, StartDate, EndDate, IsActive) VALUES (1, {0}, {1}, {2}, 1)";
            Database.Sql(month, "May", new DateTime(2024, 5, 1), new DateTime(2024, 5, 31));
            Database.Sql(month, "June", new DateTime(2024, 6, 1), new DateTime(2024, 6, 30));
            // The first field employee's trip (type 1) has both readings and status 2. The second
            // field employee's trip is vehicle type 3 with only a start comment. The level 3
            // employee and the second level 1 employee started with type 2 in the second month and
            // have not ended.
            string trip = "INSERT INTO connect_dailytracker_info (EmployeeID, VehicleType, StartDateTime, StartKm, EndDateTime, EndKm, StartComment, Status) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7})";
            Database.Sql(trip, farid, 1, new DateTime(2024, 5, 3, 9, 0, 0), 1200m, new DateTime(2024, 5, 3, 18, 0, 0), 1250.5m, DBNull.Value, 2);
            Database.Sql(trip, fatima, 3, new DateTime(2024, 5, 4, 9, 30, 0), DBNull.Value, DBNull.Value, DBNull.Value, "Bus to Salem", 1);
            Database.Sql(trip, jaya, 2, new DateTime(2024, 6, 4, 9, 30, 0), 500m, DBNull.Value, DBNull.Value, DBNull.Value, 1);
            Database.Sql(trip, gopal, 2, new DateTime(2024, 6, 5, 9, 0, 0), 80m, DBNull.Value, DBNull.Value, DBNull.Value, 1);
        }

        [Fact]
        public void Trips_are_updated_by_vehicle_type_and_status()
        {
            // GetAll orders trips by employee name, so indexes 1 and 3 are the second field
            // employee's trip and the level 3 employee's trip.
            var all = DailyTrackerService.GetAll();
            Assert.Equal(new[] { "Farid", "Fatima", "Gopal", "Jaya" }, all.Select(t => t.evsaro_employee_master.Name));
            long jayaTrip = all[3].ID, fatimaTrip = all[1].ID;
            Assert.Equal(500m, DailyTrackerService.GetById(jayaTrip).StartKm);

            // Status 1 keeps the end reading; Status 2 writes it. VehicleType 3 writes comments only.
            var t = DailyTrackerService.SaveOrUpdate(jayaTrip, 2, 510m, "ignored", 600m, null, 1);
            Assert.Equal(510m, t.StartKm);
            Assert.Null(t.EndKm);
            Assert.Null(t.StartComment);
            Assert.Equal(640m, DailyTrackerService.SaveOrUpdate(jayaTrip, 2, 510m, null, 640m, null, 2).EndKm);
            t = DailyTrackerService.SaveOrUpdate(fatimaTrip, 3, 9m, "Bus", 20m, "Bus back", 2);
            Assert.Equal(new object[] { "Bus", "Bus back", null, null }, new object[] { t.StartComment, t.EndComment, t.StartKm, t.EndKm });
            // An unknown trip ID returns null.
            Assert.Null(DailyTrackerService.SaveOrUpdate(999, 1, 1m, null, 2m, null, 2));
        }

        [Fact]
        public void Tracker_reports_filter_by_employee_month_and_group_incharge()
        {
            // Employees are a comma-separated ID list and the month is a month-row ID. The level 3
            // employee is asked for, but his trip falls in the second month, so only two rows come
            // back.
            var may = sPlanReportingService.GetDailyTrackerDetailReport(farid + "," + fatima + "," + jaya, "1");
            Assert.Equal(new[] { "Farid", "Fatima" }, may.Select(r => r.Employee));
            Assert.Equal(new DateTime(2024, 5, 3), may[0].Date);
            // Distance is the end reading minus the start reading, 1250.5 - 1200 = 50.5, given as
            // text. Times are hours and minutes, and status 2 reads Ended.
            Assert.Equal(new[] { "Friday", "09:00", "18:00", "50.5", "Ended" }, new[] { may[0].DayOfWeek, may[0].StartTime, may[0].EndTime, may[0].TotalKmTravelled, may[0].Status });
            // A trip without readings has no distance.
            Assert.Null(may[1].TotalKmTravelled);
            // Null filters return all four trips; the second month alone returns two.
            Assert.Equal(4, sPlanReportingService.GetDailyTrackerDetailReport(null, null).Count);
            Assert.Equal(2, sPlanReportingService.GetDailyTrackerDetailReport(null, "2").Count);

            // A group incharge's team: the chain of seniors, juniors and field staff under him.
            Assert.Equal(new[] { "Farid", "Fatima", "Jaya" }, sPlanReportingService.GetDailyTrackerSummaryReport(gita.ToString(), null).Select(r => r.Employee));
            var june = sPlanReportingService.GetDailyTrackerSummaryReport(gita + "," + gopal, "2");
            Assert.Equal(new[] { "Gopal", "Jaya" }, june.Select(r => r.Employee));
            // StartKm comes back as text; here it is the second group incharge's own reading of
            // 80.
            Assert.Equal("80", june[0].StartKm);
            // A field employee's ID given as group incharge gives no rows.
            Assert.Empty(sPlanReportingService.GetDailyTrackerSummaryReport(farid.ToString(), null));
        }
    }
}
