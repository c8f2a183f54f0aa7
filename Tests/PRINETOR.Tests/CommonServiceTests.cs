/*
 * Checks that a PAN stored in the other company's customer table, reached through CommonEntities,
 * matches regardless of letter case, and that an unknown PAN does not match.
 */
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;

namespace PRINETOR.Tests
{
    public class CommonServiceTests : IClassFixture<Database>
    {
        [Fact]
        public void A_PAN_of_the_other_company_is_found_regardless_of_case()
        {
            using (var db = new CommonEntities())
            {
                db.Database.ExecuteSqlCommand("INSERT INTO selradex_customer_master (Name, PANNo) VALUES ({0}, {1})", "Agro Traders", "ABCDE1234F");
            }
            Assert.True(CommonService.IfExistingCustomerOfSELRADEX("abcde1234f"));
            Assert.False(CommonService.IfExistingCustomerOfSELRADEX("ZZZZZ9999Z"));
        }
    }
}
