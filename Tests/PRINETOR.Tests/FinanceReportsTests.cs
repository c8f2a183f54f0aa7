/*
 * Checks the finance reports of sPlanReportingService over sales, receipt and credit-note vouchers
 * for two customers in the PlanningWorld chain of Jay, Sam and Gita. The constructor seeds
 * vouchers, bill allocations, ledgers and a currency symbol only when tally_voucher is empty,
 * because xUnit runs it before every test and the fixture is shared. The bill allocations tie R1,
 * C1 and R2 to S1. These links let the reports split receipts into against-bill and on-account,
 * close S1, and age only what is still unpaid. April, June and July are the period bounds used
 * throughout.
 */
using System;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using Xunit;
using static PRINETOR.Tests.Database;
using static PRINETOR.Tests.PlanningWorld;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Ram (Jay): bill S1 of 5 April 3540 (Swarna 30 kg, 3000, the rest taxes), S2 of 10 June 1000 (Tomato 10 kg);
    /// receipt R1 2000 (1 May) and credit note C1 200 (20 June, Swarna 2 kg) against S1, R2 1340 (1 July) closes it,
    /// R3 500 (5 July) on account; ledger opening 100. Shyam (Jill): bill S3 of 15 May 800 (Swarna 1 Kg, 8 kg), unpaid.
    /// </summary>
    public class FinanceReportsTests : IClassFixture<PlanningWorld>
    {
        readonly PlanningWorld w;
        static readonly DateTime April = new DateTime(2025, 4, 1), June = new DateTime(2025, 6, 30), July = new DateTime(2025, 7, 31);

        public FinanceReportsTests(PlanningWorld world)
        {
            w = world;
            // The row count shows whether seeding has already run. Without this check, every test
            // would add the vouchers again and double every total.
            if (new ServerEntities().Database.SqlQuery<long>("SELECT COUNT(*) FROM tally_voucher").Single() > 0) return;
            w.Voucher("Sales", "S1", new DateTime(2025, 4, 5), "Ram", 3540, "Swarna 5 Kg", 30, 3000);
            w.Voucher("Sales", "S2", new DateTime(2025, 6, 10), "Ram", 1000, "Tomato 1 Kg", 10, 1000);
            w.Voucher("Sales", "S3", new DateTime(2025, 5, 15), "Shyam", 800, "Swarna 1 Kg", 8, 800);
            var r1 = w.Voucher("Receipt", "R1", new DateTime(2025, 5, 1), "Ram", 2000);
            var c1 = w.Voucher("Credit Note", "C1", new DateTime(2025, 6, 20), "Ram", 200, "Swarna 5 Kg", 2, 200);
            var r2 = w.Voucher("Receipt", "R2", new DateTime(2025, 7, 1), "Ram", 1340);
            w.Voucher("Receipt", "R3", new DateTime(2025, 7, 5), "Ram", 500);
            // 2000 + 200 + 1340 = 3540, exactly S1's amount, so S1 is fully settled. R3 gets no
            // allocation.
            Sql("INSERT INTO tally_bill_allocation (VoucherID, BillNumber, Amount) VALUES ({0}, 'S1', 2000), ({1}, 'S1', 200), ({2}, 'S1', 1340)", r1, c1, r2);
            // Ram's ledger opens at 100, and this opening balance reappears in the ageing and
            // performance balances.
            Sql("INSERT INTO tally_ledger (InventoryID, Name, OpeningBalance) VALUES ({0}, 'Ram (Seeds)', 100), ({0}, 'Shyam (Seeds)', 0)", w.Inv);
            Sql("INSERT INTO evsaro_configuration_master (InventoryID, [KEY], [VALUE], IsActive) VALUES (NULL, 'CurrencySymbol', 'Rs', 1)");
        }

        [Fact]
        public void Sales_and_returns_by_line_product_and_customer()
        {
            var lines = sPlanReportingService.GetSaleHistoricData(April, June, true, null, 3, w.Jay.ToString(), 0);
            // Jay's customer Ram has S1, S2 and credit note C1 in the period. Shyam's S3 does not
            // appear, because Shyam is not Jay's customer.
            Assert.Equal(new[] { "04/2025 2025-2026 Sales Swarna 5 Kg 30 Kg 3000 Ram Jay Sam Gita Kolkata Depot", "06/2025 2025-2026 Sales Tomato 1 Kg 10 Kg 1000 Ram Jay Sam Gita Kolkata Depot",
                                 "06/2025 2025-2026 Credit Note Swarna 5 Kg 2 Kg 200 Ram Jay Sam Gita Kolkata Depot" },
                lines.Select(r => $"{r.Month} {r.YearRange} {r.VoucherType} {r.Product} {r.PackingSize} {r.Quantity:0} {r.Unit} {r.LineAmount:0} {r.Customer} {r.Junior} {r.Senior} {r.GroupIncharge} {r.Inventory}"));
            Assert.Equal(2, sPlanReportingService.GetSaleHistoricData(April, June, false, null, 3, w.Jay.ToString(), 1).Count);
            // At Sam's level, the Swarna filter reaches Shyam's S3 as well as Ram's S1.
            Assert.Equal(2, sPlanReportingService.GetSaleHistoricData(April, June, false, w.Swarna.ToString(), 2, w.Sam.ToString(), 1).Count);

            var ret = sPlanReportingService.GetCustomersSalesReturn(April, June, null, w.Ram.ToString(), 2).Single();
            // For C1 the whole 200 is stock, so the other heads are 0.00.
            Assert.Equal("C1 Credit Note 200 Credit Note C1 Stock: 200.00; Other heads: 0.00 Paddy Swarna 5 Kg 2 Kg 200", $"{ret.VoucherNumber} {ret.VoucherType} {ret.Amount:0} {ret.Narration} {ret.LedgerHeadsAndAmount} {ret.Category} {ret.StockItemName} {ret.BilledQuantity} {ret.LineAmount:0}");
            // S1's 3540 splits into 3000 of stock and 3540 − 3000 = 540 of other heads.
            Assert.Equal("Stock: 3000.00; Other heads: 540.00", sPlanReportingService.GetCustomersSalesReturn(April, June, w.Paddy.ToString(), null, 1).Single(r => r.VoucherNumber == "S1").LedgerHeadsAndAmount);
            Assert.Equal(new[] { "S2" }, sPlanReportingService.GetCustomersSalesReturn(April, June, ProductCategoryService.GetAll().Single(c => c.Name == "Vegetable").ID.ToString(), null, 0).Select(r => r.VoucherNumber));

            // 38 = 30 from S1 plus 8 from S3 at Sam's level, with C1's 2 counted as the return.
            // Tomato has no return, so that side prints blank.
            Assert.Equal(new[] { "Sam Paddy Swarna 38/2 Kg", "Sam Vegetable Tomato 10/ Kg" },
                sPlanReportingService.GetProductMovement(April, June, 1, false, null, 2, w.Sam.ToString(), 0).Select(r => $"{r.Employee} {r.Category} {r.ProdutctPackingSize} {r.SaleQuantityOrValue:0}/{r.ReturnQuantityOrValue:0} {r.Unit}"));
            // With these arguments only the return side is filled: C1's 200, with the unit shown
            // as Value.
            Assert.Equal(new[] { "Jay Swarna 5 Kg /200 Value" },
                sPlanReportingService.GetProductMovement(April, June, 2, true, w.Swarna.ToString(), 3, w.Jay.ToString(), 2).Select(r => $"{r.Employee} {r.ProdutctPackingSize} {r.SaleQuantityOrValue:0}/{r.ReturnQuantityOrValue:0} {r.Unit}"));
        }

        [Fact]
        public void Ageing_collections_and_how_bills_are_closed()
        {
            // Brackets are given as from/to pairs, and 91 with no upper end becomes "and above".
            // Each customer gets one row per bracket, and the balances repeat on every row.
            var ageing = sPlanReportingService.GetCustomersAgeing(June, "Seeds", null, 0, 30, 31, 60, 61, 90, 91, null, null, null, null, null, null, null, null, null);
            // At June's end Ram owes 100 + 4540 − 2200 = 2440, which counts R1 and C1 but not the
            // later R2. S2 is 20 days old, so its 1000 goes in 0-30. S1's unpaid 3540 − 2200 =
            // 1340 is 86 days old, so it goes in 61-90. The opening 100 lies in no bracket,
            // because 1000 + 1340 = 2340. Shyam's 800 is 46 days old.
            Assert.Equal(new[] { "Ram 100 4540 2200 2440 1:0 - 30:1000", "Ram 100 4540 2200 2440 2:31 - 60:0", "Ram 100 4540 2200 2440 3:61 - 90:1340", "Ram 100 4540 2200 2440 4:91 and above:0",
                                 "Shyam 0 800 0 800 1:0 - 30:0", "Shyam 0 800 0 800 2:31 - 60:800", "Shyam 0 800 0 800 3:61 - 90:0", "Shyam 0 800 0 800 4:91 and above:0" },
                ageing.Select(r => $"{r.CustomerName} {r.OpeningBalance:0} {r.DebitAmount:0} {r.CreditAmount:0} {r.ClosingBalance:0} {r.OrderIndex}:{r.AgeBracket}:{r.AgeingAmount:0}"));
            Assert.Equal(("Barasat", "West Bengal", "Jay", "Sam", "Gita"), ageing.Select(r => (r.Location, r.State, r.Junior, r.Senior, r.GroupIncharge)).First());
            // Pesticides gives an empty list.
            Assert.Empty(sPlanReportingService.GetCustomersAgeing(June, "Pesticides", null, 0, 30, null, null, null, null, null, null, null, null, null, null, null, null, null, null));

            // Only receipts are listed, not the credit note. The symbol Rs comes from the
            // configuration row that has no inventory.
            Assert.Equal(new[] { "Gita Sam Jay Ram Rs 2000 01/05", "Gita Sam Jay Ram Rs 1340 01/07", "Gita Sam Jay Ram Rs 500 05/07" },
                sPlanReportingService.GetCustomersCollection(April, July, null).Select(r => $"{r.GroupIncharge} {r.Senior} {r.Junior} {r.Customer} {r.CurrencySymbol} {r.Amount:0} {r.Date:dd/MM}"));
            // Shyam has paid nothing, so his list is empty.
            Assert.Empty(sPlanReportingService.GetCustomersCollection(April, July, w.Shyam.ToString()));

            // S1 gets one row per settlement. Each row repeats the 3540 total and the closed date
            // of R2, the receipt that completed the bill, even though R2 falls after the June
            // bound. Unpaid S2 shows blanks.
            Assert.Equal(new[] { "S1 3000 3540 Receipt 2000 3540 01/07", "S1 3000 3540 Credit Note 200 3540 01/07", "S1 3000 3540 Receipt 1340 3540 01/07", "S2 1000 1000    " },
                sPlanReportingService.GetBillsClosedDays(April, June, w.Ram.ToString()).Select(r => $"{r.VoucherNumber} {r.GrossAmount:0} {r.NetAmount:0} {r.ReceiptType} {r.ReceiptAmount:0} {r.TotalReceiptAmount:0} {r.BillClosedDate:dd/MM}"));

            // R1 and R2 carry S1 and its bill date. R3 has no allocation, so it is listed on
            // account with no bill.
            Assert.Equal(new[] { "R1 2000 Against Bill S1 05/04", "R2 1340 Against Bill S1 05/04", "R3 500 On Account  " },
                sPlanReportingService.GetCashApplications(April, July, w.Ram.ToString()).Select(r => $"{r.ReceiptNumber} {r.ReceiptAmount:0} {r.ReceiptType} {r.VoucherNumber} {r.VoucherDate:dd/MM}"));
        }

        [Fact]
        public void Customer_performance_gathers_balances_bills_payments_limits_and_holds()
        {
            // The later SaveOrUpdate sets the 60000 limit with the reason Season, and the report
            // shows that reason instead of the request's Good payer. The customer is then put on
            // hold for Overdue.
            var request = CreditLimitService.Save(w.Ram, "Increase", 100000, 10000, 60000, "Good payer", w.Jay, w.Gita);
            CreditLimitService.SaveOrUpdate(request.ID, 60000, "Season", w.Gita, 2);
            CustomerService.SaveOrUpdate(w.Ram, true, "Overdue", "", 1);
            var p = sPlanReportingService.GetCustomersPerformance(July, null, w.Ram.ToString()).Single();
            // By July, Ram's credits are 2000 + 200 + 1340 + 500 = 4040, leaving 100 + 4540 − 4040
            // = 600. The 1000 ageing amount is unpaid S2. S1 closed 87 days after it was billed,
            // when R2 arrived.
            Assert.Equal("Ram 05/04/2025 100 4540 4040 600 1000 1000 1 87 60000 No", $"{p.CustomerName} {p.PartySince} {p.OpeningBalance:0} {p.DebitAmount:0} {p.CreditAmount:0} {p.ClosingBalance:0} {p.AgeingAmount:0} {p.AgeLessThan90:0} {p.TotalNoOfClosedBills} {p.AvgBillsClosedDays} {p.CurrentCreditLimit:0} {p.PartyExistsInCMS}");
            // The year-to-date sale is 3540 + 1000 − 200 = 4340, and the payment is 2000 + 1340 +
            // 500 = 3840. Last1 is the latest payment, R3, and Last2 is the one before it, R2.
            Assert.Equal("4340 3840 05/07/2025 500 1340 500 Season Yes Overdue", $"{p.CurrentYearTillDateSale:0} {p.CurrentYearTillDatePayment:0} {p.LastPaymentDate:dd/MM/yyyy} {p.LastPaymentAmount:0} {p.Last2PaymentAmount:0} {p.Last1PaymentAmount:0} {p.Last1CreditlimitRevisionJustification} {p.PutOnHold} {p.Last1OnHoldReason}");
            // Only one hold was recorded, so there is no earlier hold reason.
            Assert.Null(p.Last2OnHoldReason);
            Assert.Empty(sPlanReportingService.GetCustomersPerformance(July, "Pesticides", w.Ram.ToString()));
        }
    }
}
