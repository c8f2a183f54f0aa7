/*
 * Checks that StateService saves and reads a state, and that IsUnique finds a clash of code or
 * name, ignoring case. It also checks that an update renames a state, that an unknown ID gives
 * null, and that a deleted state drops out of the active list but stays in GetAll.
 */
using System.Linq;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class StateServiceTests : IClassFixture<Database>
    {
        [Fact]
        public void States_are_saved_checked_for_clashes_updated_and_soft_deleted()
        {
            var goa = StateService.Save("GA", "Goa");
            var kerala = StateService.Save("KL", "Kerala");
            Assert.Equal("Goa", StateService.GetById(goa.ID).Name);

            // Code or name clash, ignoring case; an Id leaves that state itself out.
            Assert.False(StateService.IsUnique(null, "ga", "Assam"));
            Assert.False(StateService.IsUnique(null, "AS", "KERALA"));
            Assert.True(StateService.IsUnique(null, "AS", "Assam"));
            Assert.True(StateService.IsUnique(goa.ID, "GA", "Goa"));
            // Even with Goa's own ID left out, the code KL still clashes with Kerala.
            Assert.False(StateService.IsUnique(goa.ID, "KL", "Goa"));

            Assert.Equal("North Goa", StateService.SaveOrUpdate(goa.ID, "NG", "North Goa").Name);
            Assert.Null(StateService.SaveOrUpdate(999, "X", "Nowhere"));

            StateService.Delete(kerala.ID);
            Assert.Equal(new[] { "North Goa" }, StateService.GetAllActive().Select(s => s.Name));
            // The deleted Kerala is still counted by GetAll.
            Assert.Equal(2, StateService.GetAll().Count);
        }
    }
}
