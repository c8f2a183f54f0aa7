/*
 * Seeds day-log points for two field staff under one level 3 employee and checks the
 * sPlanReportingService day report and the DayStartEndService defaulter list. TrackType 1 starts
 * the day, 3 ends it and 2 marks a point in between; each report row pairs a point with the one
 * before it to measure that leg.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class DayStartEndTests : IClassFixture<Database>
    {
        [Fact]
        public void Day_log_measures_each_leg_and_defaulters_are_field_staff_who_did_not_start_or_end()
        {
            long jaya = FieldData.Employee("Jaya", 3), farid = FieldData.Employee("Farid", 4, jaya), fatima = FieldData.Employee("Fatima", 4, jaya);
            string at = "INSERT INTO connect_daystartend_info (EmployeeID, TrackDateTime, Latitude, Longitude, TrackType) VALUES ({0}, {1}, {2}, {3}, {4})";
            Database.Sql(at, farid, new DateTime(2024, 5, 3, 9, 0, 0), 12.9716m, 77.5946m, 1);
            Database.Sql(at, farid, new DateTime(2024, 5, 3, 13, 0, 0), 13.0827m, 80.2707m, 2);
            Database.Sql(at, farid, new DateTime(2024, 5, 3, 18, 0, 0), 13.0827m, 80.2707m, 3);
            Database.Sql(at, fatima, new DateTime(2024, 5, 3, 9, 15, 0), 12.5m, 78m, 1);
            Database.Sql(at, farid, new DateTime(2024, 5, 4, 9, 5, 0), 12.9716m, 77.5946m, 1);

            // Filters are employee IDs and an inclusive date range; passing the same day for both
            // ends returns that day's four points.
            var log = sPlanReportingService.GetDayStartEndReport(farid + "," + fatima, new DateTime(2024, 5, 3), new DateTime(2024, 5, 3));
            Assert.Equal(new[] { "Farid", "Farid", "Farid", "Fatima" }, log.Select(r => r.Employee));
            // Every row of a day carries that day's start and end times.
            Assert.All(log.Take(3), r => Assert.Equal(new[] { "03-05-2024", "09:00", "18:00" }, new[] { r.Date, r.StartedOn, r.EndedOn }));
            // The first point has no earlier point, so it has no distance.
            Assert.Null(log[0].Distance);
            Assert.Equal(new[] { "09:00", "12.9716,77.5946", "13:00" }, new[] { log[1].PreviousTime, log[1].PreviousLatLong, log[1].NextTime });
            // The leg from the start to the midday point measures close to 290. The end point
            // repeats the midday coordinates, so the last leg is 0.
            Assert.InRange(log[1].Distance.Value, 289, 291);
            Assert.Equal(0, log[2].Distance);
            Assert.Equal("Day ended", log[2].TrackingStatus);
            Assert.Null(log[3].EndedOn);
            // Null filters give all five points, and a start date with no end date gives the later
            // day's single point.
            Assert.Equal(5, sPlanReportingService.GetDayStartEndReport(null, null, null).Count);
            Assert.Single(sPlanReportingService.GetDayStartEndReport(farid.ToString(), new DateTime(2024, 5, 4), null));

            // Before anyone starts both field staff are due; the junior never is.
            Assert.Equal(new[] { "Farid", "Fatima" }, DayStartEndService.GetDayStartEndDefaulters(new DateTime(2024, 5, 3, 8, 0, 0)).Select(d => d.Name));
            Assert.Empty(DayStartEndService.GetDayStartEndDefaulters(new DateTime(2024, 5, 3, 10, 0, 0)));
            // Next morning Fatima has not started and never ended the day before: two messages.
            var due = DayStartEndService.GetDayStartEndDefaulters(new DateTime(2024, 5, 4, 10, 0, 0)).Single();
            Assert.Equal(new object[] { fatima, "Fatima", 2 }, new object[] { due.EmployeeID, due.Name, due.SMSCount });
        }
    }
}
