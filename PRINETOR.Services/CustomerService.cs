using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;

namespace PRINETOR.Services
{
    public class CustomerService
    {
        #region Listing methods
        ///<summary>
        ///Get all the customers found in the database
        ///</summary>
        ///<returns>
        ///Returns a object of all the customers
        ///</returns>
        public static List<evsaro_customer_master> GetAll()
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    return context.evsaro_customer_master.OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_customer_master>();
            }
        }

        ///<summary>
        ///Get all the active customers found in the database
        ///</summary>
        ///<returns>
        ///Returns a object of all the active customers
        ///</returns>
        public static List<evsaro_customer_master> GetAllActive()
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    return context.evsaro_customer_master.Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_customer_master>();
            }
        }

        ///<summary>
        ///Get all the active customers found in the database belonged to an inventory
        ///</summary>
        ///<param name="InventoryID">ID of the inventory is passed as the parameter</param>
        ///<returns>
        ///Returns a object of all the active customers in the database belonged to an inventory
        ///</returns>
        public static List<evsaro_customer_master> GetAllActiveByInventory(long? InventoryID)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    // A null InventoryID is passed into the query as a null comparison. Any query
                    // failure yields an empty list rather than an exception, for all listing
                    // methods.
                    return context.evsaro_customer_master.Where(r => r.IsActive == true && 
                                                               r.InventoryID == InventoryID).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_customer_master>();
            }
        }

        ///<summary>
        ///Get all the active customers found in the database belonged to a location
        ///</summary>
        ///<param name="LocationID">ID of the location is passed as the parameter</param>
        ///<returns>
        ///Returns a object of all the active customers in the database belonged to a location
        ///</returns>
        public static List<evsaro_customer_master> GetAllActiveByLocation(long? LocationID)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    return context.evsaro_customer_master.Where(r => r.IsActive == true && 
                                                               r.LocationID == LocationID).OrderBy(o => o.Name).ToList();
                }
            }
            catch
            {
                return new List<evsaro_customer_master>();
            }
        }

        ///<summary>
        ///Get all the active customers found in the database who are allocated to a specific employee
        ///</summary>
        ///<param name="EmployeeIds">Array of IDs of the Employees are passed as the parameter</param>
        ///<returns>
        ///Returns a object of all the active customers in the database allocated to specific employess
        ///</returns>
        public static List<evsaro_customer_master> GetAllActiveByEmployees(int EmployeeTypeId, long[] EmployeeIds)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    // Customers are matched through the junior sales executive view.
                    // EmployeeTypeId 1, 2 and 3 filter on the group in-charge, senior and junior
                    // IDs respectively. Any other type matches nothing, so the result is an empty
                    // list. Distinct removes duplicates when the join yields several rows for one
                    // customer.
                    return context.evsaro_customer_master.Join(context.evsaro_uvw_junior_sales_executive,
                                                               c => c.JuniorRepresentativeID, e => e.JuniorID,
                                                               (c, e) => new { c, e })
                                                         .Where(r => r.c.IsActive == true && 
                                                                    ((EmployeeTypeId == (int)EmployeeType.GroupIncharge && EmployeeIds.Contains(r.e.GroupInchargeID) == true) ||
                                                                     (EmployeeTypeId == (int)EmployeeType.SeniorSalesRepresentative && EmployeeIds.Contains(r.e.SeniorID) == true) ||
                                                                     (EmployeeTypeId == (int)EmployeeType.JuniorSalesRepresentative && EmployeeIds.Contains(r.e.JuniorID) == true))
                                                               )
                                                         .Select(r => r.c)
                                                         .Distinct()
                                                         .OrderBy(o => o.Name)
                                                         .ToList();
                }
            }
            catch
            {
                return new List<evsaro_customer_master>();
            }
        }

        ///<summary>
        ///Get all the active customers found in the database who are allocated to a specific employee and inventory
        ///</summary>
        ///<param name="InventoryID">ID of the inventory is passed as parameter</param>
        ///<param name="EmployeeIds">Array of IDs of the Employees are passed as the parameter</param>
        ///<returns>
        ///Returns a object of all the active customers in the database allocated to specific employess
        ///</returns>
        public static List<evsaro_customer_master> GetAllActiveByEmployeesAndInventory(long InventoryID, int EmployeeTypeId, long[] EmployeeIds)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    // This uses the field staff view and also accepts type 4, which filters by
                    // FieldStaffID. Only customers in the given inventory are kept.
                    return context.evsaro_customer_master.Join(context.evsaro_uvw_fieldstaff_executive,
                                                               c => c.JuniorRepresentativeID, e => e.JuniorID,
                                                               (c, e) => new { c, e })
                                                         .Where(r => r.c.IsActive == true && r.c.InventoryID == InventoryID &&
                                                                    ((EmployeeTypeId == (int)EmployeeType.GroupIncharge && EmployeeIds.Contains(r.e.GroupInchargeID) == true) ||
                                                                     (EmployeeTypeId == (int)EmployeeType.SeniorSalesRepresentative && EmployeeIds.Contains(r.e.SeniorID) == true) ||
                                                                     (EmployeeTypeId == (int)EmployeeType.JuniorSalesRepresentative && EmployeeIds.Contains(r.e.JuniorID) == true) ||
                                                                     (EmployeeTypeId == (int)EmployeeType.FieldStaff && EmployeeIds.Contains(r.e.FieldStaffID) == true))
                                                               )
                                                         .Select(r => r.c)
                                                         .Distinct()
                                                         .OrderBy(o => o.Name)
                                                         .ToList();
                }
            }
            catch
            {
                return new List<evsaro_customer_master>();
            }
        }
        #endregion

        #region Fetching individual objects
        ///<summary>
        ///Find a customer by ID in the database
        ///</summary>
        ///<param name="Id">ID of the customer is passed as the parameter</param>
        ///<returns>
        ///Returns a object of the customer matching the parameter passed
        ///</returns>
        public static evsaro_customer_master GetById(long Id)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    // Ledgers and the location, district and state chain are loaded eagerly
                    // because the context is disposed on return, and lazy loading after that point
                    // would fail. Null is returned when no customer matches or when the query
                    // fails.
                    return context.evsaro_customer_master
                                .Include("evsaro_customer_ledger_master")
                                .Include("evsaro_location_master.evsaro_district_master.evsaro_state_master")
                                .FirstOrDefault(u => u.ID == Id);
                }
            }
            catch
            {
                return null;
            }
        }

        ///<summary>
        ///Find a customer by name in the database
        ///</summary>
        ///<param name="Name">Name of the customer is passed as the parameter</param>
        ///<returns>
        ///Returns a object of the customer mastching the parameter passed
        ///</returns>
        public static evsaro_customer_master GetByName(string Name)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    // The match ignores case. If several customers share a name that differs only
                    // in case, the first row found is returned.
                    return context.evsaro_customer_master.Include("evsaro_customer_ledger_master")
                                                        .Include("evsaro_location_master")
                                                        .FirstOrDefault(u => u.Name.ToUpper() == Name.ToUpper());
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Check methods
        ///<summary>
        ///Check to see if the name of the customer is unique
        ///</summary>
        ///<param name="Name">Name of the customer is passed as the parameter</param>
        ///<returns>
        ///Returns true if the customer Name is unique else false
        ///</returns>
        public static bool IsUnique(long? Id, string Name)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    // The comparison ignores case. When Id is given, that customer's own row is
                    // excluded, so an update can keep its current name. Any failure reports the
                    // name as not unique.
                    var customers = context.evsaro_customer_master.Where(u => u.Name.ToUpper() == Name.ToUpper() &&
                                                                      (Id.HasValue == false || 
                                                                       (Id.HasValue == true && u.ID != Id.Value)
                                                                      )
                                                                );
                    return customers.Count() <= 0;
                }
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region Insertion methods
        ///<summary>
        ///Save a new customer
        ///</summary>
        ///<param name="Name">Name of the customer is passed as the parmeter</param>
        ///<param name="MobileNo">Mobile number of the customer is passed as the parameter</param>
        ///<param name="Address">Address of the customer is passed as the parameter</param>
        ///<param name="InventoryID">ID of the inventory is passed as the parameter</param>
        ///<param name="LocationID">ID of the location is passed as the parameter</param>
        ///<returns>
        ///Returns the saved customer, or null if it could not be saved
        ///</returns>
        public static evsaro_customer_master Save(string Name, string MobileNo, string Address, long InventoryID, long LocationID, long JuniorRepresentativeID, decimal? CurrentCreditLimit,
                                                  bool CanHoldOrder, string OnHoldReason, string OnHoldOtherReason, Dictionary<string, string> Ledgers)
        {
            try
            {
                DateTime? OnHoldDate = null;
                if(CanHoldOrder == true) OnHoldDate = DateTime.Now;

                var customer = new evsaro_customer_master
                {
                    Name = Name,
                    MobileNo = MobileNo,
                    Address = Address,
                    InventoryID = InventoryID,
                    LocationID = LocationID,
                    JuniorRepresentativeID = JuniorRepresentativeID, 
                    CurrentCreditLimit = CurrentCreditLimit, 
                    CanHoldOrder = CanHoldOrder, 
                    LastOnHoldReason = (CanHoldOrder == true ? ("Others".Equals(OnHoldReason) ? OnHoldReason + ": " + OnHoldOtherReason : OnHoldReason) : ""), 
                    LastOnHoldDate = (CanHoldOrder == true ? OnHoldDate : null), 
                    IsActive = true
                };
                // Ledger keys are unique type names, because they come from a dictionary. Each one
                // becomes one ledger row saved together with the customer.
                foreach (var ledger in Ledgers)
                {
                    customer.evsaro_customer_ledger_master.Add(
                        new evsaro_customer_ledger_master { TypeName = ledger.Key, Name = ledger.Value, IsActive = true });
                }
                using (var context = new ServerEntities())
                {
                    context.evsaro_customer_master.Add(customer);
                    context.SaveChanges();
                }
                // The customer is reread through GetById so the returned object has its ledgers
                // and location chain loaded. If that reread fails, null is returned even though
                // the insert succeeded.
                return GetById(customer.ID);
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Update methods
        ///<summary>
        ///Update the existing customer
        ///</summary>
        ///<param name="ID">ID of the customer is passed as the parameter</param>
        ///<param name="Name">Name of the customer is passed as the parmeter</param>
        ///<param name="MobileNo">Mobile number of the customer is passed as the parameter</param>
        ///<param name="Address">Address of the customer is passed as the parameter</param>
        ///<param name="InventoryID">ID of the inventory is passed as the parameter</param>
        ///<param name="LocationID">ID of the location is passed as the parameter</param>
        ///<returns>
        ///Returns the updated customer, or null if it could not be updated
        ///</returns>
        public static evsaro_customer_master SaveOrUpdate(long ID, string Name, string MobileNo, string Address, long InventoryID, long LocationID, long JuniorRepresentativeID,
                                                          bool CanHoldOrder, string OnHoldReason, string OnHoldOtherReason, Dictionary<string, string> Ledgers, long UserID)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    var customer = context.evsaro_customer_master.FirstOrDefault(u => u.ID == ID);
                    // Throws when no customer has this ID or when CanHoldOrder is null. The catch
                    // turns either case into a null result, and nothing is changed.
                    var previousCanHoldOrder = customer.CanHoldOrder.Value;
                    var previousOnHoldReason = customer.LastOnHoldReason;
                    
                    //We must clear the existing ledgers first.
                    //Otherwise we get a primary key violation error.
                    var deleteLedgers = customer.evsaro_customer_ledger_master.ToList();
                    foreach (var deleteLedger in deleteLedgers)
                    {
                        context.evsaro_customer_ledger_master.Remove(deleteLedger);
                        // Each removal is saved on its own, before the new ledger rows are added
                        // further down.
                        context.SaveChanges();
                    }

                    DateTime? OnHoldDate = null;
                    if (CanHoldOrder == true) OnHoldDate = DateTime.Now;
                    DateTime? OnHoldReleaseDate = null;
                    if (CanHoldOrder == false) OnHoldReleaseDate = DateTime.Now;

                    customer.Name = Name;
                    customer.MobileNo = MobileNo;
                    customer.Address = Address;
                    customer.InventoryID = InventoryID;
                    customer.LocationID = LocationID;
                    customer.JuniorRepresentativeID = JuniorRepresentativeID;
                    customer.CanHoldOrder = CanHoldOrder;

                    // The combined reason is built even when the customer is not being held. It is
                    // only stored on the hold paths below. "Others" with "Dispute" becomes
                    // "Others: Dispute". Any other reason is used as given and the other-reason
                    // text is ignored.
                    var newOnHoldReason = ("Others".Equals(OnHoldReason) ? OnHoldReason + ": " + OnHoldOtherReason : OnHoldReason);
                    // A hold event is recorded only when a hold starts, or when the reason text
                    // changes on an already held customer. For example, moving from "Late payment"
                    // to "Others: dispute" adds a new history row, while saving the same reason
                    // again adds nothing and keeps the existing LastOnHoldDate.
                    if ((previousCanHoldOrder == false && CanHoldOrder == true) ||
                        (previousCanHoldOrder == true && CanHoldOrder == true && previousOnHoldReason != newOnHoldReason))
                    {
                        customer.LastOnHoldDate = OnHoldDate;
                        customer.LastOnHoldReleaseDate = null;
                        customer.LastOnHoldReason = newOnHoldReason;
                        customer.evsaro_customer_onhold.Add(new evsaro_customer_onhold
                        {
                            CanHoldOrder = CanHoldOrder, OnHoldReason = newOnHoldReason, ActionDate = OnHoldDate, UserID = UserID
                        });
                    }
                    else if (previousCanHoldOrder == true && CanHoldOrder == false)
                    {
                        customer.LastOnHoldReleaseDate = OnHoldReleaseDate;
                        customer.evsaro_customer_onhold.Add(new evsaro_customer_onhold
                        {
                            CanHoldOrder = CanHoldOrder, OnHoldReason = string.Empty, ActionDate = OnHoldReleaseDate, UserID = UserID
                        });
                    }

                    // The same navigation collection is then cleared and refilled from Ledgers. An
                    // empty dictionary leaves the customer with no ledgers.
                    customer.evsaro_customer_ledger_master.Clear();
                    foreach (var ledger in Ledgers)
                    {
                        customer.evsaro_customer_ledger_master.Add(
                            new evsaro_customer_ledger_master { TypeName = ledger.Key, Name = ledger.Value, IsActive = true });
                    }

                    // ResetForOnHold runs only when a hold is newly set. It uses its own call
                    // outside this context and runs before SaveChanges below, so if that save then
                    // fails, the order reset is not undone.
                    if(previousCanHoldOrder == false && CanHoldOrder == true)
                    {
                        var isUpdated = OrderService.ResetForOnHold(ID, UserID);
                    }
                    context.SaveChanges();
                    return customer;
                }
            }
            catch
            {
                return null;
            }
        }

        ///<summary>
        ///Put the existing customer's orders on hold or release them
        ///</summary>
        ///<param name="ID">ID of the customer is passed as the parameter</param>
        ///<returns>
        ///Returns the updated customer, or null if it could not be updated
        ///</returns>
        public static evsaro_customer_master SaveOrUpdate(long ID, bool CanHoldOrder, string OnHoldReason, string OnHoldOtherReason, long UserID)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    var customer = context.evsaro_customer_master.FirstOrDefault(u => u.ID == ID);
                    // Throws when no customer has this ID or when CanHoldOrder is null. The catch
                    // returns null, and nothing is saved.
                    var previousCanHoldOrder = customer.CanHoldOrder.Value;
                    var previousOnHoldReason = customer.LastOnHoldReason;

                    DateTime? OnHoldDate = null;
                    if (CanHoldOrder == true) OnHoldDate = DateTime.Now;
                    DateTime? OnHoldReleaseDate = null;
                    if (CanHoldOrder == false) OnHoldReleaseDate = DateTime.Now;
                    
                    customer.CanHoldOrder = CanHoldOrder;

                    var newOnHoldReason = ("Others".Equals(OnHoldReason) ? OnHoldReason + ": " + OnHoldOtherReason : OnHoldReason);
                    // These transition rules match the full update above: a new hold, or a changed
                    // reason while held, adds a history row. Staying released, or repeating the
                    // same held reason, adds no row.
                    if ((previousCanHoldOrder == false && CanHoldOrder == true) ||
                        (previousCanHoldOrder == true && CanHoldOrder == true && previousOnHoldReason != newOnHoldReason))
                    {
                        customer.LastOnHoldDate = OnHoldDate;
                        customer.LastOnHoldReleaseDate = null;
                        customer.LastOnHoldReason = newOnHoldReason;
                        customer.evsaro_customer_onhold.Add(new evsaro_customer_onhold
                        {
                            CanHoldOrder = CanHoldOrder, OnHoldReason = newOnHoldReason, ActionDate = OnHoldDate, UserID = UserID
                        });
                    }
                    else if (previousCanHoldOrder == true && CanHoldOrder == false)
                    {
                        customer.LastOnHoldReleaseDate = OnHoldReleaseDate;
                        customer.evsaro_customer_onhold.Add(new evsaro_customer_onhold
                        {
                            CanHoldOrder = CanHoldOrder, OnHoldReason = string.Empty, ActionDate = OnHoldReleaseDate, UserID = UserID
                        });
                    }
                    // As in the full update, the order reset happens only when a hold is newly
                    // set, and it runs before this context's changes are saved.
                    if (previousCanHoldOrder == false && CanHoldOrder == true)
                    {
                        var isUpdated = OrderService.ResetForOnHold(ID, UserID);
                    }
                    context.SaveChanges();
                    return customer;
                }
            }
            catch
            {
                return null;
            }
        }

        ///<summary>
        ///Reset the Latitude and Longitude of the existing customer
        ///</summary>
        ///<param name="ID">ID of the customer is passed as the parameter</param>
        ///<returns>
        ///Returns the updated customer, or null if the location could not be reset
        ///</returns>
        public static evsaro_customer_master ResetLocation(long ID)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    var customer = context.evsaro_customer_master.FirstOrDefault(u => u.ID == ID);
                    // Clears the stored coordinates. Returns null if the ID does not exist.
                    customer.Latitude = null;
                    customer.Longitude = null;
                    context.SaveChanges();
                    return customer;
                       
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion

        #region Delete methods
        ///<summary>
        ///Deactivate or reactivate the existing customer
        ///</summary>
        ///<param name="ID">ID of the existing customer is passed as the parameter</param>
        ///<returns>
        ///Returns the updated customer, or null if its status could not be changed
        ///</returns>
        public static evsaro_customer_master DeleteOrRestore(long ID)
        {
            try
            {
                using (var context = new ServerEntities())
                {
                    var customer = context.evsaro_customer_master.FirstOrDefault(u => u.ID == ID);
                    // Flips the active flag, so calling this twice restores the original state.
                    // Returns null if the ID does not exist or if the save fails.
                    customer.IsActive = !customer.IsActive;
                    context.SaveChanges();
                    return customer;
                }
            }
            catch
            {
                return null;
            }
        }
        #endregion
    }
}
