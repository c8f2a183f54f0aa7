/*
 * Seeds field-activity records for two employees and checks the sPlanReportingService reports
 * built from them: meetings, campaigns, farmer outreach, channel-partner visits, daily reports,
 * and the activity summary and detail. Rows are inserted with raw SQL that points at master rows
 * from FieldData.Masters by a fixed ID of 1. The static jaya field guards the seeding so that it
 * runs only once, and all tests share the data. Because may3 and may4 are one day apart, each date
 * filter has records both to include and to exclude. Employee filters take a comma-separated list
 * of IDs, and null returns every employee's rows.
 */
using System;
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class FieldReportsTests : IClassFixture<Database>
    {
        private static long jaya, farid;
        private static readonly DateTime may3 = new DateTime(2024, 5, 3, 10, 30, 0), may4 = may3.AddDays(1);

        public FieldReportsTests()
        {
            // xUnit builds a new instance for every test, so a non-zero static ID shows that
            // seeding has already happened.
            if (jaya != 0) return;
            FieldData.Masters();
            jaya = FieldData.Employee("Jaya", 3);
            farid = FieldData.Employee("Farid", 4, jaya);
            string meeting = "INSERT INTO connect_meeting (MeetingNo, EmployeeID, MeetingDate, MeetingType, CustomerID, ProductID, Location, EstimatedCost, Attendees, NoOfAttendees, NoOfRetailerOrDistributor, ExpSalesGeneratedInKg) VALUES ({0}, {1}, {2}, {3}, 1, 1, {4}, {5}, {6}, {7}, {8}, {9})";
            // M-1 fills every optional column, and M-2 leaves them all NULL so that the reports'
            // zero defaults can be checked. M-3 is Jaya's meeting on the second day.
            Database.Sql(meeting, "M-1", farid, may3, "Farmer Meeting", "Hosur", 1500m, "Ravi, Mani", 25, 2, 300m);
            Database.Sql(meeting, "M-2", farid, may4, "Retailer Meeting", "Salem", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value);
            Database.Sql(meeting, "M-3", jaya, may4, "Farmer Meeting", "Erode", 800m, DBNull.Value, 10, 0, DBNull.Value);
            string campaign = "INSERT INTO connect_campaign (EmployeeID, CampaignType, StartDate, EndDate, TypeOfVehicle, CustomerID, ProductID, Location, DistanceCovered, EstimatedCost) VALUES ({0}, {1}, {2}, {3}, 'Van', 1, 1, {4}, {5}, 5000)";
            Database.Sql(campaign, farid, "Van campaign", may3, may4, "Hosur", 42.5m);
            Database.Sql(campaign, jaya, "Wall painting", may4, may4, "Erode", DBNull.Value);
            // Images are linked by RecordType and RecordID. Meeting 1 has two photos and one
            // attendance sheet, and campaign 1 has one photo. The CropShowVisit image must not be
            // counted for any meeting or campaign.
            Database.Sql("INSERT INTO connect_mobility_image (RecordType, RecordID, ImageLink) VALUES ('Meeting', 1, 'm1.jpg'), ('Meeting', 1, 'm2.jpg'), ('MeetingAttendance', 1, 'sheet.jpg'), ('Campaign', 1, 'van.jpg'), ('CropShowVisit', 1, 'x.jpg')");
            string outreach = "INSERT INTO connect_farmer_outreach (EmployeeID, VisitDate, FarmerName, Location, CustomerType, InterestedToBuyOurProduct, PurposeOfVisit, ProductID) VALUES ({0}, {1}, {2}, 'Hosur', 'Farmer', {3}, 'Demo', 1)";
            Database.Sql(outreach, farid, may3, "Ravi", true);
            Database.Sql(outreach, farid, may3, "Mani", false);
            string visit = "INSERT INTO connect_channel_partner_visit (EmployeeID, VisitDate, CustomerID, RetailerID, PurposeOfVisit, HasAnyOrderCollected, HasAnyPaymentCollected) VALUES ({0}, {1}, {2}, {3}, 'Order', {4}, 0)";
            Database.Sql(visit, farid, may3, 1, DBNull.Value, true);
            Database.Sql(visit, farid, may4, DBNull.Value, 1, false);
            // CS-1 has StatusId 1 and CS-2 has StatusId 0, and each gets one visit on the next
            // line.
            Database.Sql("INSERT INTO connect_crop_show_header (ShowNo, StartDate, EmployeeID, StatusId) VALUES ('CS-1', {0}, {1}, 1), ('CS-2', {0}, {1}, 0)", may3, farid);
            Database.Sql("INSERT INTO connect_crop_show_visit (CropShowID, EmployeeID, VisitDate, VisitNo) VALUES (1, {0}, {1}, 'Sowing'), (2, {0}, {1}, 'Sowing')", farid, may4);
            // The vehicle type 1 row covers 160.5 − 100 = 60.5 km, and the vehicle type 3 row
            // covers 500 km.
            Database.Sql("INSERT INTO connect_dailytracker_info (EmployeeID, VehicleType, StartDateTime, StartKm, EndKm, Status) VALUES ({0}, 1, {1}, 100, 160.5, 2), ({0}, 3, {1}, 0, 500, 2)", farid, may3);
        }

        [Fact]
        public void Meeting_reports_count_attendance_and_images()
        {
            var meetings = sPlanReportingService.GetMeetingDetail(farid, null, null);
            // The newest meeting comes first, so M-2 on the later day comes before M-1.
            Assert.Equal(new[] { "M-2", "M-1" }, meetings.Select(m => m.MeetingNo));
            var m1 = meetings[1];
            // Dates come as day-month-year joined by dashes, and times as 24-hour hh:mm. Decimal
            // amounts print without a fraction.
            Assert.Equal(new[] { "03-05-2024", "10:30", "Agro Mart", "1500", "300", "Ravi, Mani" }, new[] { m1.MeetingDate, m1.MeetingTiming, m1.Customer, m1.EstimatedCost, m1.ExpSalesGeneratedInKg, m1.Attendees });
            // NoOfImages is 2, because the attendance sheet has its own RecordType and is not
            // counted.
            Assert.Equal(new[] { 25, 2, 2 }, new[] { m1.NoOfAttendees, m1.NoOfRetailerOrDistributor, m1.NoOfImages });
            // The NULL counts of M-2 come back as 0.
            Assert.Equal(new[] { 0, 0, 0 }, new[] { meetings[0].NoOfAttendees, meetings[0].NoOfRetailerOrDistributor, meetings[0].NoOfImages });
            Assert.Equal(new[] { "m1.jpg", "m2.jpg" }, sPlanReportingService.GetMeetingImages(m1.ID).Select(i => i.ImageLink));
            Assert.Equal("sheet.jpg", sPlanReportingService.GetMeetingAttendanceImages(m1.ID).Single().ImageLink);
            Assert.Empty(sPlanReportingService.GetMeetingImages(meetings[0].ID));

            // The range starts and ends at midnight of the same day, yet it includes the 10:30
            // meeting, so the end date covers that whole day.
            var summary = sPlanReportingService.GetMeetingSummary(farid, may3.Date, may3.Date).Single();
            Assert.Equal(new[] { "Rice", "Hosur", "03-05-2024", "Swarna", "Farmer Meeting" }, new[] { summary.GroupName, summary.Location, summary.MeetingDate, summary.Product, summary.MeetingType });

            // Starting from the second day leaves M-2 and M-3, ordered by employee name. all[1] is
            // Jaya's M-3, whose 10 attendees appear as NoOfFarmersPresent.
            var all = sPlanReportingService.GetMeetingDetail(jaya + "," + farid, may4.Date, null);
            Assert.Equal(new[] { "Farid", "Jaya" }, all.Select(m => m.EmployeeName));
            Assert.Equal(new[] { "Paddy", "Agro Mart", "10" }, new[] { all[1].Crop, all[1].Distributor, all[1].NoOfFarmersPresent.ToString() });
            Assert.Equal(3, sPlanReportingService.GetMeetingDetail(null, null, null).Count);
            // A start date after every meeting gives an empty list.
            Assert.Empty(sPlanReportingService.GetMeetingDetail(farid, may4.AddDays(1), null));
        }

        [Fact]
        public void Campaign_outreach_and_channel_partner_reports_read_the_field_records()
        {
            // The campaign spans two days, and CampaignDate shows its start. Its one image is
            // van.jpg, stored under campaign record 1.
            var campaign = sPlanReportingService.GetCampaignDetail(farid, null, null).Single();
            Assert.Equal(new[] { "03-05-2024", "Van campaign", "Van", "Swarna", "5000" }, new[] { campaign.CampaignDate, campaign.CampaignType, campaign.TypeOfVehicle, campaign.Product, campaign.EstimatedCost });
            Assert.Equal(1, campaign.NoOfImages);
            Assert.Equal("van.jpg", sPlanReportingService.GetCampaignImages(campaign.ID).Single().ImageLink);
            Assert.Equal("Wall painting", sPlanReportingService.GetCampaignSummary(jaya, may4, may4).Single().CampaignType);
            // Jaya's campaign falls only on the second day, so a range on the first day finds
            // nothing.
            Assert.Empty(sPlanReportingService.GetCampaignSummary(jaya, may3, may3));

            var report = sPlanReportingService.GetCampaignReport(jaya + "," + farid, null, null);
            // This report lists Jaya before Farid, unlike the meeting detail.
            Assert.Equal(new[] { "Jaya", "Farid" }, report.Select(r => r.EmployeeName));
            // report[1] is Farid's campaign: EndDate is the second day, and DistanceCovered keeps
            // its decimal value of 42.5.
            Assert.Equal(new object[] { "04-05-2024", "Agro Mart", "Paddy", 42.5m }, new object[] { report[1].EndDate, report[1].Distributor, report[1].Crop, report[1].DistanceCovered });

            var outreach = sPlanReportingService.GetFarmerOutreach(farid.ToString(), may3, may3);
            // The stored booleans read as Yes and No, in insert order.
            Assert.Equal(new[] { "Yes", "No" }, outreach.Select(o => o.InterestedToBuyOurProduct));
            Assert.Empty(sPlanReportingService.GetFarmerOutreach(jaya.ToString(), null, null));

            var visits = sPlanReportingService.GetChannelPartnerVisit(null, null, null);
            // A visit with a CustomerID is a distributor visit, and one with a RetailerID is a
            // retailer visit. The later retailer visit comes first.
            Assert.Equal(new[] { "Retailer Village Store No", "Distributor Agro Mart Yes" }, visits.Select(v => v.ChannelPartnerType + " " + v.Name + " " + v.HasAnyOrderCollected));
        }

        [Fact]
        public void Activity_reports_count_each_employee_day()
        {
            DailyReportService.Save(farid, may3, "Hosur round");
            // The withdrawn report is saved and deleted at once, so every daily-report query must
            // skip it.
            DailyReportService.Delete(DailyReportService.Save(farid, may4, "Withdrawn").ID);
            DailyReportService.Save(jaya, may4, "Erode round");
            var reports = sPlanReportingService.GetDailyReportDetail(farid + "," + jaya, null, null);
            Assert.Equal(new[] { "Farid Hosur round", "Jaya Erode round" }, reports.Select(r => r.Employee + " " + r.Description));
            Assert.Equal(may3, reports[0].Date);
            // Only Jaya's report falls on the second day, because Farid's report for that day was
            // deleted.
            Assert.Single(sPlanReportingService.GetDailyReportDetail(null, may4, may4));

            var summary = sPlanReportingService.GetActivitySmmmary(farid, null, null);
            Assert.Equal(Enumerable.Range(1, 8), summary.Select(s => s.OrderIndex));
            // Eight values come in OrderIndex order. The last is the 60.5 km of the vehicle type 1
            // tracker row; the 500 km of the type 3 row is not added in.
            Assert.Equal(new[] { "1", "1", "1", "2", "1", "2", "1", "60.5" }, summary.Select(s => s.Value));
            // Limiting the range to the first day changes only indexes 2 to 4. So only those
            // indexes count records that also fall on the second day.
            Assert.Equal(new[] { "1", "0", "0", "1", "1", "2", "1", "60.5" }, sPlanReportingService.GetActivitySmmmary(farid, may3, may3).Select(s => s.Value));
            // Jaya has no records on the first day, so every value is "0" instead of the list
            // being empty.
            Assert.All(sPlanReportingService.GetActivitySmmmary(jaya, may3, may3), s => Assert.Equal("0", s.Value));

            var detail = sPlanReportingService.GetActivityDetail(farid + "," + jaya, null, null);
            // There is one row for each employee and day with activity. Farid has both days, and
            // Jaya has only the second.
            Assert.Equal(new[] { "Farid", "Farid", "Jaya" }, detail.Select(d => d.Employee));
            Assert.Equal(may3.Date, detail[0].Date);
            // RetailersVisited is null on a day with no retailer visit. Only CS-1 is listed,
            // though CS-2 starts the same day; the two differ only in StatusId.
            Assert.Equal(new[] { "Agro Mart", null, "M-1", "CS-1", "Ravi, Mani" }, new[] { detail[0].DistributorsVisited, detail[0].RetailersVisited, detail[0].MeetingsDone, detail[0].CropShowDone, detail[0].FarmersContacted });
            // On the second day, field visits list only CS-1's Sowing visit, though CS-2 has a
            // visit that day too.
            Assert.Equal(new[] { "Village Store", "CS-1 Sowing", "M-2" }, new[] { detail[1].RetailersVisited, detail[1].FieldVisits, detail[1].MeetingsDone });
            Assert.Single(sPlanReportingService.GetActivityDetail(jaya.ToString(), may4, may4));
        }
    }
}
