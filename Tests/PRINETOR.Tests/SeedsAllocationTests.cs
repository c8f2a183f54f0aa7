/*
 * Checks seeds allocations and the trials drawn on them, using a fresh Database fixture. It saves
 * three allocations, registers trials that use up part or all of their quantity, and compares the
 * two lists. GetAllocation and GetPenginForTrials are checked with date, product and employee
 * filters. Update and soft delete are then checked against the same lists. Later steps depend on
 * what the earlier trials left over, so the steps must run in this order.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class SeedsAllocationTests : IClassFixture<Database>
    {
        [Fact]
        public void Allocations_are_saved_filtered_by_what_is_left_and_trials_registered()
        {
            FieldData.Masters();
            // Sona is added as a second product for b and c; a's product is expected to load as
            // Swarna.
            Database.Sql("INSERT INTO evsaro_product_master (Name, IsActive) VALUES ('Sona', 1)");
            long sanjay = FieldData.Employee("Sanjay", 2), suresh = FieldData.Employee("Suresh", 2);
            // The quantity argument (50 here) also becomes the allocation's RemainingQuantity.
            var a = SeedsAllocationService.Save(new DateTime(2024, 5, 1), "Research farm", sanjay, 1, "Medium", 95m, 120, 50m, 30);
            var b = SeedsAllocationService.Save(new DateTime(2024, 5, 20), "Research farm", suresh, 2, "Fine", 90m, 110, 40m, 30);
            var c = SeedsAllocationService.Save(new DateTime(2024, 6, 2), "Depot", sanjay, 2, "Fine", 90m, 110, 20m, 30);
            Assert.Equal(new object[] { 50m, true }, new object[] { a.RemainingQuantity, a.IsActive });
            var got = SeedsAllocationService.GetById(a.ID);
            Assert.Equal(new[] { "Sanjay", "Swarna" }, new[] { got.evsaro_employee_master.Name, got.evsaro_product_master.Name });

            // Trials draw on what is left: b is partly used, c is used up.
            SeedsAllocationService.RegisterTrial(b.ID, "Mohan", "9870", "Lake road", "Hosur", "635109", 1, null, 25m, 100m, suresh);
            // c's trial takes all 20 of its quantity, while b's trial took 25 of 40 and leaves the
            // 15 checked below.
            SeedsAllocationService.RegisterTrial(c.ID, "Mohan", "9870", "Lake road", "Hosur", "635109", 1, null, 20m, 100m, sanjay);
            Assert.Equal(15m, SeedsAllocationService.GetById(b.ID).RemainingQuantity);
            // Only a, which has no trial drawn on it, is listed by GetAllocation. b, with 15 of 40
            // left, is not, and neither is c, with nothing left.
            Assert.Equal(new[] { a.ID }, SeedsAllocationService.GetAllocation().Select(x => x.ID));
            // GetPenginForTrials lists the allocations with something left, newest first. c is
            // missing because nothing of it is left.
            Assert.Equal(new[] { b.ID, a.ID }, SeedsAllocationService.GetPenginForTrials().Select(x => x.ID));
            // The window from 10 May to 30 June holds b (20 May) and c (2 June). c has nothing
            // left, so only b is returned.
            Assert.Equal(new[] { b.ID }, SeedsAllocationService.GetPenginForTrials(new DateTime(2024, 5, 10), new DateTime(2024, 6, 30), null, null).Select(x => x.ID));
            Assert.Equal(new[] { b.ID }, SeedsAllocationService.GetPenginForTrials(null, null, 2, suresh).Select(x => x.ID));
            Assert.Equal(2, SeedsAllocationService.GetPenginForTrials(new DateTime(2024, 5, 10), null, null, null).Count);
            Assert.Empty(SeedsAllocationService.GetAllocation(null, null, 1, suresh));
            // The range includes its end date, so a, dated 1 May, is found.
            Assert.Single(SeedsAllocationService.GetAllocation(new DateTime(2024, 4, 1), new DateTime(2024, 5, 1), 1, sanjay));

            // An update resets what is left to the new quantity.
            var u = SeedsAllocationService.SaveOrUpdate(b.ID, new DateTime(2024, 5, 21), "Depot", suresh, 2, "Fine", 90m, 110, 45m, 20);
            Assert.Equal(new object[] { 45m, 45m, "Depot" }, new object[] { u.Quantity, u.RemainingQuantity, u.SeedsSuppliedBy });
            Assert.Null(SeedsAllocationService.SaveOrUpdate(999, null, "Depot", suresh, 2, "Fine", 90m, 110, 45m, 20));
            // With its remaining quantity reset to the full quantity, b is listed by GetAllocation
            // again, ahead of a.
            Assert.Equal(new[] { b.ID, a.ID }, SeedsAllocationService.GetAllocation().Select(x => x.ID));

            // Soft delete takes the allocation off both lists.
            Assert.False(SeedsAllocationService.Delete(a.ID).IsActive);
            // Delete and SaveOrUpdate both return null for an ID that does not exist.
            Assert.Null(SeedsAllocationService.Delete(999));
            Assert.Equal(new[] { b.ID }, SeedsAllocationService.GetAllocation().Select(x => x.ID));
            Assert.Equal(new[] { b.ID }, SeedsAllocationService.GetPenginForTrials().Select(x => x.ID));
            // Sanjay's allocations are a, now deleted, and c, which has nothing left.
            Assert.Empty(SeedsAllocationService.GetPenginForTrials(null, null, 1, sanjay));

            var trial = SeedsAllocationService.RegisterTrial(b.ID, "Ravi", "9876", "Main road", "Hosur", "635109", 1, 1, 5m, 200m, suresh);
            Assert.Equal(new object[] { 1, true, "9876" }, new object[] { trial.StatusId, trial.IsActive, trial.FarmerMobileNo });
            // The trial header records which allocation it drew on.
            Assert.Equal(b.ID, new ServerEntities().splan_connect_seed_trial_header.Find(trial.ID).AllocationID);
            // The new trial's 5 comes off the reset 45, leaving 40.
            Assert.Equal(40m, SeedsAllocationService.GetById(b.ID).RemainingQuantity);
        }
    }
}
