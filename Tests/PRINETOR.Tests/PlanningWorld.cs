/*
 * Builds the master data the planning tests need, mostly through the same service Save calls the
 * application uses. Raw SQL is used only for the category's indent duration, the month rows of
 * each financial year, and Tally vouchers. The public long fields hold the generated IDs, so tests
 * can compare cleaned or reported rows against them. Month and Import are static so tests can call
 * them through a static using. Voucher is an instance method because every voucher belongs to the
 * depot held in Inv.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;
using PRINETOR.ServerData;
using PRINETOR.Services;
using static PRINETOR.Tests.Database;

namespace PRINETOR.Tests
{
    /// <summary>
    /// Fresh database with the masters the planning and finance jobs read, made through the services:
    /// group incharge Gita > senior Sam > juniors Jay and Jill, Gopal > Sonu > Jack (all at the Kolkata depot);
    /// Paddy (two half-years of indent) Swarna 1 Kg / 5 Kg, Vegetable Tomato 1 Kg; customers Ram (Jay), Shyam
    /// (Jill), Jadu (Jack); financial years 2024-2025 to 2026-2027 with their months.
    /// </summary>
    public class PlanningWorld : Database
    {
        /// <summary>
        /// The invariant culture keeps month names in English on any machine, e.g. "April", "Apr",
        /// "April-2025" and "Apr-25".
        /// </summary>
        public static readonly CultureInfo En = CultureInfo.InvariantCulture;
        public long Inv, Gita, Sam, Jay, Jill, Gopal, Jack, Paddy, Swarna, Tomato, Kg1, Kg5, Ram, Shyam, Jadu, Location, Fy24, Fy25, Fy26;

        public PlanningWorld()
        {
            // The state's ID feeds the district, the location and the depot below.
            var state = StateService.Save("WB", "West Bengal").ID;
            Location = LocationService.Save(state, DistrictService.Save(state, "Kolkata").ID, "Barasat").ID;
            // The depot's name, "Kolkata Depot", is the text that sheet rows use to refer to it.
            Inv = InventoryService.Save("Kolkata Depot", 1, state, "", "", "", "", "", "", "", "", "", "", "").ID;
            // The number after each name is the employee type: 1 for the group incharge, 2 for a
            // senior and 3 for a junior. The last argument is the manager's ID.
            Gita = Employee("Gita", 1, null); Sam = Employee("Sam", 2, Gita);
            Jay = Employee("Jay", 3, Sam); Jill = Employee("Jill", 3, Sam);
            // Sonu's ID is not kept; it is only passed as Jack's manager.
            Gopal = Employee("Gopal", 1, null); Jack = Employee("Jack", 3, Employee("Sonu", 2, Gopal));
            var kg = UnitService.Save("Kilogram", "Kg").ID;
            Kg1 = PackingSizeService.Save("1 Kg", 10, 10, kg).ID; Kg5 = PackingSizeService.Save("5 Kg", 4, 20, kg).ID;
            Paddy = ProductCategoryService.Save("Paddy").ID;
            // Only Paddy gets an indent duration of two half-years. This is why Swarna is exported
            // two halves ahead while Tomato, under Vegetable, is exported one.
            Sql("UPDATE evsaro_product_category_master SET IndentDurationInHalfYear = 2 WHERE ID = {0}", Paddy);
            // Every packing size passed in gets MRP 100 and rolling indent access, so both Swarna
            // sizes appear in rolling indent exports.
            Swarna = Product(Paddy, "Swarna", "Hybrid", Kg1, Kg5);
            Tomato = Product(ProductCategoryService.Save("Vegetable").ID, "Tomato", "OP", Kg1);
            // Each customer is tied to one junior: Ram to Jay, Shyam to Jill and Jadu to Jack.
            Ram = Customer("Ram", Jay); Shyam = Customer("Shyam", Jill); Jadu = Customer("Jadu", Jack);
            Fy24 = Year(2024); Fy25 = Year(2025); Fy26 = Year(2026);
        }

        /// <summary>
        /// Every employee's login name is their own name, with password "pw". Each one's only
        /// inventory is the depot, and none gets menu access.
        /// </summary>
        long Employee(string name, int type, long? manager) => EmployeeService.Save(name, "", "", false, false, false, type,
            name, "pw", 2, new[] { Inv }, manager, new List<MenuAccess>()).ID;

        long Product(long category, string name, string type, params long[] packs) => ProductService.Save(category, 0, name, 1, 0, type,
            name + " group", "", 0, packs.Select(p => new PackingSizeMRP { PackingSizeID = p, MRP = 100, RollingIndentAccessibility = true }).ToList()).ID;

        /// <summary>
        /// Each customer's Seeds ledger is named "&lt;name&gt; (Seeds)". Voucher builds the same
        /// name as its party ledger, which is how a voucher points to a customer.
        /// </summary>
        long Customer(string name, long junior) => CustomerService.Save(name, "", "", Inv, Location, junior, 50000, false, "", "",
            new Dictionary<string, string> { { "Seeds", name + " (Seeds)" } }).ID;

        long Year(int y)
        {
            // For y = 2025 the dates are "01/04/2025" and "31/03/2026", and the names are
            // "2025-2026" and "25-26" (both built with % 100).
            var fy = FinancialYearService.Save("01/04/" + y, "31/03/" + (y + 1), y + "-" + (y + 1), (y % 100) + "-" + (y + 1) % 100).ID;
            // One month row is made for each of the twelve months from April of year y to March of
            // y + 1.
            for (int i = 0; i < 12; i++)
            {
                var s = new DateTime(y, 4, 1).AddMonths(i);
                // Half = i / 6 + 1, so April to September get half 1 and October to March get half
                // 2. EndDate is the month's last day: for i = 10, s is 1 February 2026 and the end
                // is 28 February 2026.
                Sql("INSERT INTO evsaro_financial_monthyear_master (FinancialYearID, MonthNumber, MonthName, MonthNameShort, Year, MonthYear, MonthShortYear, StartDate, EndDate, IsActive, Half) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}, 1, {9})",
                    fy, s.Month, s.ToString("MMMM", En), s.ToString("MMM", En), s.Year, s.ToString("MMMM-yyyy", En), s.ToString("MMM-yy", En), s, s.AddMonths(1).AddDays(-1), i / 6 + 1);
            }
            return fy;
        }

        /// <summary>
        /// Finds a month row by financial year and calendar month number. Single throws if there is
        /// no such row or more than one.
        /// </summary>
        public static long Month(long fy, int month) => new ServerEntities().evsaro_financial_monthyear_master
            .Single(m => m.FinancialYearID == fy && m.MonthNumber == month).ID;

        /// <summary>Writes sheet rows as the caller does: a plain SQLite connection on ImportService.ConnectionString.</summary>
        public static void Import(string table, string columns, params object[][] rows)
        {
            // Each row becomes its own INSERT, with parameters @p0, @p1 … bound by position to the
            // names in columns. Each row must therefore have as many values as the column list has
            // names.
            using (var connection = new SQLiteConnection(ImportService.ConnectionString))
            {
                connection.Open();
                foreach (var row in rows)
                {
                    var command = new SQLiteCommand("INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", row.Select((v, i) => "@p" + i)) + ")", connection);
                    for (int i = 0; i < row.Length; i++) command.Parameters.AddWithValue("@p" + i, row[i]);
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>An accounting voucher of the customer's ledger with its stock lines ("Swarna 5 Kg", quantity, amount).</summary>
        public long Voucher(string type, string number, DateTime date, string customer, decimal amount, params object[] lines)
        {
            // The voucher's party ledger is the customer's Seeds ledger, and its narration is the
            // type followed by the number.
            Sql("INSERT INTO tally_voucher (InventoryID, VoucherType, VoucherNumber, Date, PartyLedgerName, Amount, Narration) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})",
                Inv, type, number, date, customer + " (Seeds)", amount, type + " " + number);
            // The new voucher's ID is read back as the highest ID in tally_voucher.
            var id = new ServerEntities().Database.SqlQuery<long>("SELECT MAX(ID) FROM tally_voucher").Single();
            // lines is a flat list of triples: stock item name, quantity and amount. For example,
            // "Swarna 5 Kg", 10, 1000 makes one line. A length that is not a multiple of three
            // throws.
            for (int i = 0; i < lines.Length; i += 3)
                Sql("INSERT INTO tally_voucher_line (VoucherID, StockItemName, Quantity, Amount) VALUES ({0}, {1}, {2}, {3})", id, lines[i], lines[i + 1], lines[i + 2]);
            return id;
        }
    }
}
