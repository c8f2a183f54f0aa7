/*
 * Reads, creates, edits and soft-deletes inventory master rows, and lists the inventories linked
 * to employees through evsaro_employee_inventory. Each call uses its own context and turns any
 * exception into an empty list, null or false. Neither Save nor SaveOrUpdate checks whether a name
 * is unique; IsUnique is a separate query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;
using System.Data.SqlClient;

namespace PRINETOR.Services
{
    public class InventoryService
    {
        public static List<evsaro_inventory_master> GetAll()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Includes inactive rows, unlike GetAllActive.
                    return db.evsaro_inventory_master.OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_inventory_master>();
            }
        }
        public static List<evsaro_inventory_master> GetAllActive()
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    return db.evsaro_inventory_master.Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_inventory_master>();
            }
        }
        public static List<evsaro_inventory_master> GetAllActiveByEmployeeId(long? EmployeeId)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // A null EmployeeId drops the employee filter and returns the active
                    // inventories linked to any employee. Distinct is needed because several link
                    // rows can point at one inventory; for example, three employees sharing
                    // inventory 7 would otherwise list it three times. Inventories with no link
                    // row never appear.
                    return db.evsaro_employee_inventory.Where(r => (EmployeeId.HasValue == false || (EmployeeId.HasValue && r.EmployeeID == EmployeeId)) &&
                        r.evsaro_inventory_master.IsActive == true).Select(r=>r.evsaro_inventory_master).Distinct().OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_inventory_master>();
            }
        }
        public static evsaro_inventory_master GetById(long Id)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    return db.evsaro_inventory_master.Where(u => u.ID == Id).FirstOrDefault();
                }
            }
            catch
            {
                return null;
            }
        }
        public static bool IsUnique(long? Id, string Name)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Names are compared without regard to case, through ToUpper on both sides.
                    // When Id is given, that row is skipped, so an edited record does not clash
                    // with its own name. For example, if row 5 is named "Main Store", IsUnique(5,
                    // "MAIN STORE") returns true, while IsUnique(null, "main store") returns
                    // false. Inactive rows still count.
                    var inventory = db.evsaro_inventory_master.Where(u => u.Name.ToUpper() == Name.ToUpper() &&
                        (Id.HasValue==false || (Id.HasValue && u.ID != Id.Value)));

                    return inventory.Count() <= 0;
                }
            }
            catch
            {
                // A failed query reports the name as not unique.
                return false;
            }
        }

        public static evsaro_inventory_master Save(string Name, int InventoryTypeID, long StateID, string Address, string ContactPerson,
            string ContactPersonMobileNo, string CSTNo, string MVATNo, string ECCNo, string Commissionerate, string Range, string RangeCode,
            string Division, string PaymentTerms)
        {
            try
            {
                // The ContactPerson argument is stored in ContactPersonName, and new rows start
                // active.
                evsaro_inventory_master inventory = new evsaro_inventory_master
                {
                    Name = Name,
                    InventoryTypeID = InventoryTypeID,
                    StateID = StateID,
                    Address = Address,
                    ContactPersonName = ContactPerson,
                    ContactPersonMobileNo = ContactPersonMobileNo,
                    CSTNo = CSTNo,
                    MVATNo = MVATNo,
                    ECCNo = ECCNo,
                    Commissionerate = Commissionerate,
                    Range = Range,
                    RangeCode = RangeCode,
                    Division = Division,
                    PaymentTerms = PaymentTerms,
                    IsActive = true
                };
                using (var db = new ServerEntities())
                {
                    db.evsaro_inventory_master.Add(inventory);
                    db.SaveChanges();
                }
                // After the insert context is disposed, the row is read back through GetById in a
                // fresh context, using the key set by SaveChanges.
                return GetById(inventory.ID);
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_inventory_master SaveOrUpdate(long ID, string Name, int InventoryTypeID, long StateID, string Address, string ContactPerson,
            string ContactPersonMobileNo, string CSTNo, string MVATNo, string ECCNo, string Commissionerate, string Range, string RangeCode,
            string Division, string PaymentTerms)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // This only updates an existing row. An unknown ID makes the following
                    // assignments throw, and the catch turns that into null. IsActive is left as
                    // it was, so an edit does not reactivate a deleted inventory.
                    evsaro_inventory_master inventory = db.evsaro_inventory_master.Where(u => u.ID == ID).FirstOrDefault();
                    inventory.Name = Name;
                    inventory.InventoryTypeID = InventoryTypeID;
                    inventory.StateID = StateID;
                    inventory.Address = Address;
                    inventory.ContactPersonName = ContactPerson;
                    inventory.ContactPersonMobileNo = ContactPersonMobileNo;
                    inventory.CSTNo = CSTNo;
                    inventory.MVATNo = MVATNo;
                    inventory.ECCNo = ECCNo;
                    inventory.Commissionerate = Commissionerate;
                    inventory.Range = Range;
                    inventory.RangeCode = RangeCode;
                    inventory.Division = Division;
                    inventory.PaymentTerms = PaymentTerms;
                    db.SaveChanges();

                    return inventory;
                }
            }
            catch
            {
                return null;
            }
        }

        public static evsaro_inventory_master Delete(long ID)
        {
            try
            {
                using (var db = new ServerEntities())
                {
                    // Soft delete: the row stays and only IsActive is cleared, so GetAll and
                    // GetById still return it. An unknown ID ends in null through the catch.
                    evsaro_inventory_master inventory = db.evsaro_inventory_master.Where(u => u.ID == ID).FirstOrDefault();
                    inventory.IsActive = false;
                    db.SaveChanges();

                    return inventory;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
