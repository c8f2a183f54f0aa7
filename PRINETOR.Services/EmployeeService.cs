/*
 * Reads and writes employee records for a sales hierarchy in which each row of the executive views
 * links a group incharge, a senior, a junior and, in the field-staff view, a field staff member.
 * Every method opens its own ServerEntities context, runs one query, stored procedure or save, and
 * disposes the context before returning, so no state carries over between calls and returned
 * entities are detached. The lookup methods project view rows into Executive objects by level,
 * optionally narrowed to what the logged-in user may see or to one inventory. The user methods
 * create, replace, soft-delete and authenticate an employee together with its user account,
 * inventory links, hierarchy rows and menu privileges. Any exception is caught and turned into an
 * empty list, null or false, so callers cannot tell a failure from an empty result.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    /// <summary>
    /// Holds only static methods and no fields, so concurrent callers share nothing here except the
    /// database.
    /// </summary>
    public class EmployeeService
    {
        /// <summary>
        /// Finds the executives attached to one customer through the customer's
        /// JuniorRepresentativeID. The same join runs three times, once for each level, and the
        /// results are merged with Union. An employee who appears at two levels gives two rows,
        /// because Type differs between them. Only the customer ID filters the rows.
        /// </summary>
        public static List<Executive> GetAllActiveByCustomer(long CustomerId)
        {
            var T = new List<Executive>();
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // For a customer whose junior representative is 12, with senior 5 and group
                    // incharge 3, the result has three rows with IDs 12, 5 and 3. The descending
                    // sort on the numeric EmployeeType values decides which level comes first.
                    T =
                        (from jr in context.evsaro_uvw_junior_sales_executive
                         join cu in context.evsaro_customer_master
                         on jr.JuniorID equals cu.JuniorRepresentativeID
                         select new
                         {
                             // The customer ID is carried through the anonymous projection so the
                             // Where after the join can filter on it. The three branches must keep
                             // matching shapes, otherwise Union cannot combine them.
                             JuniorID = jr.JuniorID,
                             Junior = jr.Junior,
                             JuniorMobileNo = jr.JuniorMobileNo,
                             ID = cu.ID
                         }).Where(o => o.ID == CustomerId).Select(o => new Executive
                         {
                             ID = o.JuniorID,
                             Name = o.Junior,
                             MobileNo = o.JuniorMobileNo,
                             Type = (int)SSEnums.EmployeeType.Junior
                         })
                          .Union
                         ((from jr in context.evsaro_uvw_junior_sales_executive
                          join cu in context.evsaro_customer_master
                          on jr.JuniorID equals cu.JuniorRepresentativeID
                          select new
                          {
                              SeniorID = jr.SeniorID,
                              Senior = jr.Senior,
                              SeniorMobileNo = jr.SeniorMobileNo,
                              ID = cu.ID
                          }).Where(o => o.ID == CustomerId).Select(o => new Executive
                          {
                              ID = o.SeniorID,
                              Name = o.Senior,
                              MobileNo = o.SeniorMobileNo,
                              Type = (int)SSEnums.EmployeeType.Senior
                          }))
                          .Union
                          ((from jr in context.evsaro_uvw_junior_sales_executive
                           join cu in context.evsaro_customer_master
                           on jr.JuniorID equals cu.JuniorRepresentativeID
                           select new
                           {
                               GroupInchargeID = jr.GroupInchargeID,
                               GroupIncharge = jr.GroupIncharge,
                               GroupInchargeMobileNo = jr.GroupInchargeMobileNo,
                               ID = cu.ID
                           }).Where(o => o.ID == CustomerId).Select(o => new Executive
                           {
                               ID = o.GroupInchargeID,
                               Name = o.GroupIncharge,
                               MobileNo = o.GroupInchargeMobileNo,
                               Type = (int)SSEnums.EmployeeType.GroupIncharge
                           }))
                          .OrderByDescending(r => r.Type).ToList();
                }
                // An empty list means either that no customer has that ID or that the customer's
                // JuniorRepresentativeID matches no junior in the view.
                return T;
            }
            catch (Exception ex)
            {
                // Connection and query failures land here and look the same as a customer with no
                // executives.
                return new List<Executive>();
            }
        }

        #region Common for Budget, Sales Target, PromoTaional Target, Rolling Indent
        /// <summary>
        /// Lists every executive at the requested level from the field-staff view, with no
        /// restriction by user. A person appears on many view rows, one for each field staff member
        /// under them, and Distinct on the projected ID and Name collapses those rows to one entry
        /// each before the sort by name.
        /// </summary>
        public static List<Executive> GetAllActiveByEmployeeTypeId(int ExecutiveLevel)
        {
            var T = new List<Executive>();
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    T = new List<Executive>();
                    // Each case reads a different pair of view columns. A level outside the four
                    // handled values falls to the default and returns the empty list created just
                    // above.
                    switch (ExecutiveLevel)
                    {
                        // Group incharge IDs and names come from the top columns of every view
                        // row.
                        case (int)SSEnums.EmployeeType.GroupIncharge:
                            T = context.evsaro_uvw_fieldstaff_executive
                            .Select(r => new Executive
                            {
                                ID = r.GroupInchargeID,
                                Name = r.GroupIncharge
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        case (int)SSEnums.EmployeeType.Senior:
                            T = context.evsaro_uvw_fieldstaff_executive
                            .Select(r => new Executive
                            {
                                ID = r.SeniorID,
                                Name = r.Senior
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        case (int)SSEnums.EmployeeType.Junior:
                            T = context.evsaro_uvw_fieldstaff_executive
                            .Select(r => new Executive
                            {
                                ID = r.JuniorID,
                                Name = r.Junior
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        // Field staff is the lowest level, so each view row contributes its own
                        // field staff member.
                        case (int)SSEnums.EmployeeType.FieldStaff:
                            T = context.evsaro_uvw_fieldstaff_executive
                            .Select(r => new Executive
                            {
                                ID = r.FieldStaffID,
                                Name = r.FieldStaff
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;
                        // Unknown levels are not an error; the caller simply receives an empty
                        // list.
                        default:
                            break;
                    }

                }
                return T;
            }
            catch (Exception ex)
            {
                return new List<Executive>();
            }
        }

        /// <summary>
        /// Same level switch as GetAllActiveByEmployeeTypeId, but each row first has to pass a
        /// visibility filter for the logged-in user. An Administrator sees every row. A
        /// Representative with an employee ID sees only rows where their own ID is in the column
        /// for their level, and their level must be the required level or above it. Every other
        /// access type matches nothing. For example, a Senior with ID 5 who asks for Junior gets
        /// the distinct juniors on rows whose SeniorID is 5. The same Senior asking for
        /// GroupIncharge gets nothing, because only a GroupIncharge login passes that case.
        /// </summary>
        public static List<Executive> GetAllActiveByEmployeeId(int RequiredExecutiveLevel,
            int? LoggedinUserAccessTypeId, int? LoggedinEmployeeTypeId, long? LoggedinEmployeeId)
        {
            var T = new List<Executive>();
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    T = new List<Executive>();
                    switch (RequiredExecutiveLevel)
                    {
                        // Only an Administrator or the group incharge themselves can list group
                        // incharges, so a Representative gets at most their own entry.
                        case (int)SSEnums.EmployeeType.GroupIncharge:
                            T = context.evsaro_uvw_fieldstaff_executive
                            .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                            || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                            && LoggedinEmployeeId.HasValue == true
                            && LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge
                            && r.GroupInchargeID == LoggedinEmployeeId.Value))
                            .Select(r => new Executive
                            {
                                ID = r.GroupInchargeID,
                                Name = r.GroupIncharge
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        // A group incharge sees the seniors under them, and a senior sees only
                        // themselves.
                        case (int)SSEnums.EmployeeType.Senior:
                            T = context.evsaro_uvw_fieldstaff_executive
                                .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                                || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                                && LoggedinEmployeeId.HasValue == true
                                && ((LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge && r.GroupInchargeID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Senior && r.SeniorID == LoggedinEmployeeId.Value))))
                            .Select(r => new Executive
                            {
                                ID = r.SeniorID,
                                Name = r.Senior
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        // Three levels can reach juniors: a group incharge or senior through their
                        // own column, and a junior through their own ID.
                        case (int)SSEnums.EmployeeType.Junior:
                            T = context.evsaro_uvw_fieldstaff_executive
                                .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                                || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                                && LoggedinEmployeeId.HasValue == true
                                && ((LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge && r.GroupInchargeID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Senior && r.SeniorID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Junior && r.JuniorID == LoggedinEmployeeId.Value))))
                            .Select(r => new Executive
                            {
                                ID = r.JuniorID,
                                Name = r.Junior
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        // Every level can see the field staff beneath it, so this case has one
                        // condition for each of the four levels.
                        case (int)SSEnums.EmployeeType.FieldStaff:
                            T = context.evsaro_uvw_fieldstaff_executive
                                .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                                || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                                && LoggedinEmployeeId.HasValue == true && (
                                 (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge && r.GroupInchargeID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Senior && r.SeniorID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Junior && r.JuniorID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.FieldStaff && r.FieldStaffID == LoggedinEmployeeId.Value))))
                            .Select(r => new Executive
                            {
                                ID = r.FieldStaffID,
                                Name = r.FieldStaff
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;
                        // An unrecognised level leaves the list empty without querying the view.
                        default:
                            break;
                    }

                }
                return T;
            }
            catch (Exception ex)
            {
                return new List<Executive>();
            }
        }

        /// <summary>
        /// Builds the same visible list as GetAllActiveByEmployeeId for the required level and
        /// login. It then keeps only the executives that have an evsaro_employee_inventory row for
        /// InventoryID. If no case matches, the list stays empty and so does the result.
        /// </summary>
        public static List<Executive> GetAllActiveByEmployeeAndInventory(long InventoryID, int RequiredExecutiveLevel,
                int? LoggedinUserAccessTypeId, int? LoggedinEmployeeTypeId, long? LoggedinEmployeeId)
        {
            var T = new List<Executive>();
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    T = new List<Executive>();
                    // This switch must produce a materialised list before the inventory join
                    // below, which works on that list.
                    switch (RequiredExecutiveLevel)
                    {
                        case (int)SSEnums.EmployeeType.GroupIncharge:
                            T = context.evsaro_uvw_fieldstaff_executive
                            .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                            || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                            && LoggedinEmployeeId.HasValue == true
                            && LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge
                            && r.GroupInchargeID == LoggedinEmployeeId.Value))
                            .Select(r => new Executive
                            {
                                ID = r.GroupInchargeID,
                                Name = r.GroupIncharge
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        case (int)SSEnums.EmployeeType.Senior:
                            T = context.evsaro_uvw_fieldstaff_executive
                                .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                                || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                                && LoggedinEmployeeId.HasValue == true
                                && ((LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge && r.GroupInchargeID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Senior && r.SeniorID == LoggedinEmployeeId.Value))))
                            .Select(r => new Executive
                            {
                                ID = r.SeniorID,
                                Name = r.Senior
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        case (int)SSEnums.EmployeeType.Junior:
                            T = context.evsaro_uvw_fieldstaff_executive
                                .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                                || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                                && LoggedinEmployeeId.HasValue == true
                                && ((LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge && r.GroupInchargeID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Senior && r.SeniorID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Junior && r.JuniorID == LoggedinEmployeeId.Value))))
                            .Select(r => new Executive
                            {
                                ID = r.JuniorID,
                                Name = r.Junior
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;

                        case (int)SSEnums.EmployeeType.FieldStaff:
                            T = context.evsaro_uvw_fieldstaff_executive
                                .Where(r => LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Administrator
                                || (LoggedinUserAccessTypeId == (int)SSEnums.UserAccessType.Representative
                                && LoggedinEmployeeId.HasValue == true && (
                                 (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.GroupIncharge && r.GroupInchargeID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Senior && r.SeniorID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.Junior && r.JuniorID == LoggedinEmployeeId.Value)
                                 || (LoggedinEmployeeTypeId == (int)SSEnums.EmployeeType.FieldStaff && r.FieldStaffID == LoggedinEmployeeId.Value))))
                            .Select(r => new Executive
                            {
                                ID = r.FieldStaffID,
                                Name = r.FieldStaff
                            }).Distinct().OrderBy(o => o.Name).ToList();
                            break;
                        default:
                            break;
                    }
                    // T is already a list, so this join runs in memory and enumerates the
                    // evsaro_employee_inventory set from the database while the context is still
                    // open. The key is cast to long? to match the nullable EmployeeID, and link
                    // rows with no EmployeeID never match. Example: executives 5 and 6 with links
                    // (5,10), (5,11) and (6,11), and InventoryID 10, leave only executive 5.
                    // Distinct drops repeats when one executive matches several link rows for the
                    // same inventory.
                    T = T
                        .Join(
                            context.evsaro_employee_inventory,
                            e => (long?)e.ID,
                            i => i.EmployeeID,
                            (e, i) => new { e, i }
                        )
                        .Where(r => r.i.InventoryID == InventoryID)
                        .Select(r => r.e)   // back to Executive
                        .Distinct()
                        .ToList();
                }
                // The list holds only ID and Name, in the order the join produced them; the
                // earlier name sort is not applied again after the join.
                return T;
            }
            catch (Exception ex)
            {
                return new List<Executive>();
            }
        }

        /// <summary>
        /// Builds a team list for one senior: the senior's own master record, the juniors under
        /// them in the junior view, and the field staff under them in the field-staff view. Each
        /// part is loaded with ToList and then projected again in memory, so the Union calls run in
        /// memory. The result lists the senior first, then juniors, then field staff. Duplicates
        /// are removed only as far as Executive's equality recognises them.
        /// </summary>
        public static List<Executive> GetAllJuniorFieldStaffBySenior(long SeniorExecutiveId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // Looked up in the employee master, not in a view, so a senior with no juniors
                    // still appears. An unknown ID contributes nothing.
                    var SeniorExecutive =
                        (from e in context.evsaro_employee_master.Where(r => r.ID == SeniorExecutiveId)
                        .Select(o => new Executive
                        {
                            ID = o.ID,
                            Name = o.Name
                        }).ToList()
                         select new Executive
                         {
                             ID = e.ID,
                             Name = e.Name
                         });

                    // Uses the SeniorID column of the junior view. One junior may sit on several
                    // rows and give several entries here.
                    var JuniorExecutive = (
                        from e in context.evsaro_uvw_junior_sales_executive.Where(r => r.SeniorID == SeniorExecutiveId)
                        .Select(o => new Executive
                        {
                            ID = o.JuniorID,
                            Name = o.Junior
                        }).ToList()
                        select new Executive
                        {
                            ID = e.ID,
                            Name = e.Name
                        });

                    // Field staff are matched on SeniorID directly, so staff under any of this
                    // senior's juniors are included.
                    var FieldStaff = (
                        from e in context.evsaro_uvw_fieldstaff_executive.Where(r => r.SeniorID == SeniorExecutiveId)
                        .Select(o => new Executive
                        {
                            ID = o.FieldStaffID,
                            Name = o.FieldStaff
                        }).ToList()
                        select new Executive
                        {
                            ID = e.ID,
                            Name = e.Name
                        });

                    // Union removes duplicates, and Distinct then goes over the combined sequence
                    // once more before a final copy into Executive objects.
                    var T =
                        (from e in SeniorExecutive.Union(JuniorExecutive).Union(FieldStaff).Distinct()
                         select new Executive
                         {
                             ID = e.ID,
                             Name = e.Name
                         }).ToList();

                    return T;
                }
            }
            catch (Exception ex)
            {
                // Failure gives an empty list, the same as an unknown senior with no team.
                return new List<Executive>();
            }
        }

        /// <summary>
        /// Returns the first junior-view row for a junior, which carries that junior's senior and
        /// group incharge columns. The result is null when the junior is not in the view or the
        /// query fails. The context is disposed before the caller reads the row, so only its scalar
        /// columns should be relied on.
        /// </summary>
        public static evsaro_uvw_junior_sales_executive GetEmployeeHierarchyByJunior(long JuniorExecutiveId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Employee = context.evsaro_uvw_junior_sales_executive.FirstOrDefault(r => r.JuniorID == JuniorExecutiveId);

                    return Employee;
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #region For User
        //Get
        public static List<ServerData.evsaro_employee_master> GetAll()
        {
            // Loads every employee, active or not. Include preloads the hierarchy child rows, the
            // inventory links with their inventory master, and the user with menu privileges down
            // to the module, because these related rows cannot be loaded after the context is
            // disposed.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_employee_master
                        .Include("evsaro_employee_hierarchy_child")
                        .Include("evsaro_employee_inventory.evsaro_inventory_master")
                        .Include("evsaro_user_master.evsaro_user_menu_priviledge.evsaro_menu_master.evsaro_module_master")
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                // On failure an empty list is returned, so an error looks the same as having no
                // employees.
                return new List<evsaro_employee_master>();
            }
        }

        public static List<evsaro_employee_master> GetAllActive()
        {
            // Same eager-loaded graph as GetAll, but only employees with IsActive true, sorted by
            // name.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_employee_master
                        .Include("evsaro_employee_hierarchy_child")
                        .Include("evsaro_employee_inventory.evsaro_inventory_master")
                        .Include("evsaro_user_master.evsaro_user_menu_priviledge.evsaro_menu_master.evsaro_module_master")
                        .Where(r => r.IsActive == true).OrderBy(o => o.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<evsaro_employee_master>();
            }
        }

        //Save or Update
        public static evsaro_employee_master Save(string Name, string MobileNo, string Email, bool HasSelfAccount,
            bool OrderApprovalRequire, bool CanApproveOrder, int EmployeeTypeID, string LoginID, string Password, int AccessTypeID,
            long[] InventoryIds, long? ReportingManagerID, List<MenuAccess> Menus)
        {
            // Creates a new employee, its user account, hierarchy rows, inventory links and menu
            // privileges as one object graph and inserts it with a single SaveChanges.
            // InventoryIds and Menus must not be null; a null throws inside the loop and the
            // method returns null.
            try
            {
                // New employees always start active, whatever the caller intends.
                var Employee = new evsaro_employee_master()
                {
                    Name = Name,
                    MobileNo = MobileNo,
                    Email = Email,
                    HasSelfAccount = HasSelfAccount,
                    OrderApprovalRequire = OrderApprovalRequire,
                    CanApproveOrder = CanApproveOrder,
                    EmployeeTypeID = EmployeeTypeID,
                    IsActive = true
                };
                // Each ID becomes a link row. Duplicate IDs in the array create duplicate link
                // rows.
                foreach (var InventoriesId in InventoryIds)
                {
                    Employee.evsaro_employee_inventory.Add(
                        new evsaro_employee_inventory()
                        {
                            InventoryID = InventoriesId
                        }
                        );
                }

                // The employee's ID does not exist yet, so the self-reference is set through the
                // parent navigation property and the context fills in the key during the insert.
                if (HasSelfAccount)
                {
                    Employee.evsaro_employee_hierarchy_child.Add(
                        new evsaro_employee_hierarchy() { evsaro_employee_master_parent = Employee }
                    );
                }
                // Any value passed here is linked, including zero, unlike SaveOrUpdate, which
                // skips values that are not positive.
                if (ReportingManagerID.HasValue)
                {
                    Employee.evsaro_employee_hierarchy_child.Add(
                        new evsaro_employee_hierarchy() { ParentID = ReportingManagerID.Value }
                    );
                }
                // Accounts created here are always SubUser type, and the password is stored as
                // given.
                var User = new evsaro_user_master()
                {
                    Name = Name,
                    LoginID = LoginID,
                    Password = Password,
                    UserTypeID = (int)SSEnums.UserType.SubUser,
                    AccessType = AccessTypeID,
                    IsActive = true
                };
                // A null permission flag is saved as false, so a privilege is granted only when
                // the flag is explicitly true.
                foreach (var menu in Menus)
                {
                    User.evsaro_user_menu_priviledge.Add(new evsaro_user_menu_priviledge()
                    {
                        MenuID = menu.MenuID,
                        IsAdd = menu.IsAdd == null ? false : menu.IsAdd.Value,
                        IsEdit = menu.IsEdit == null ? false : menu.IsEdit.Value,
                        IsDelete = menu.IsDelete == null ? false : menu.IsDelete.Value,
                        IsPrint = menu.IsPrint == null ? false : menu.IsPrint.Value,
                        IsView = menu.IsView == null ? false : menu.IsView.Value
                    });
                }
                // Attaching the user to the employee makes it part of the same insert, so both
                // rows are saved or neither is.
                Employee.evsaro_user_master = User;

                using (ServerEntities context = new ServerEntities())
                {
                    context.evsaro_employee_master.Add(Employee);
                    context.SaveChanges();
                }
                // Employee.ID has been filled by SaveChanges. Reading through GetById returns a
                // fresh copy with its related rows loaded. If that read fails, the caller gets
                // null even though the insert succeeded.
                return EmployeeService.GetById(Employee.ID);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static evsaro_employee_master SaveOrUpdate(long ID, string Name, string MobileNo, string Email, bool HasSelfAccount,
            bool OrderApprovalRequire, bool CanApproveOrder, int EmployeeTypeID, string LoginID, string Password, int AccessTypeID,
            long[] InventoryIds, long? ReportingManagerID, List<MenuAccess> Menus)
        {
            // Replaces an existing employee's details and all of its child rows inside one
            // transaction. Old hierarchy rows, inventory links and menu privileges are deleted,
            // then rebuilt from the arguments, so a caller must pass the complete desired set, not
            // just changes.
            try
            {
                evsaro_employee_master Employee = null;
                using (ServerEntities context = new ServerEntities())
                {
                    // The using declaration disposes the transaction at the end of the context
                    // block. Leaving early through an exception before Commit rolls back the
                    // deletes already saved.
                    using var transaction = context.Database.BeginTransaction();
                    // An unknown ID leaves Employee null, and the next line throws. The method
                    // then returns null and nothing is changed.
                    Employee = context.evsaro_employee_master.FirstOrDefault(u => u.ID == ID);

                    // The collection is copied first because Remove changes the collection being
                    // iterated. Each delete is saved at once but stays uncommitted until the
                    // transaction commits.
                    var HeirarchyItems = Employee.evsaro_employee_hierarchy_child.ToList();
                    foreach (var HierarchyItem in HeirarchyItems)
                    {
                        context.evsaro_employee_hierarchy.Remove(HierarchyItem);
                        context.SaveChanges();
                    }
                    // Inventory links are cleared the same way; the new set is added later from
                    // InventoryIds.
                    var InventoryItems = Employee.evsaro_employee_inventory.ToList();
                    foreach (var InventoryItem in InventoryItems)
                    {
                        context.evsaro_employee_inventory.Remove(InventoryItem);
                        context.SaveChanges();
                    }

                    //Mobile employee doesn't contain UserMaster
                    var User = Employee.evsaro_user_master;
                    // An employee without a user gets a new account below. One with a user keeps
                    // the same user row, updated in place after its menu privileges are removed.
                    if (User != null)
                    {
                        //If your child collection does not enable cascade delete
                        //you need to write code to delete child object seperately
                        var MenuItems = User.evsaro_user_menu_priviledge.ToList();
                        foreach (var MenuItem in MenuItems)
                        {
                            context.evsaro_user_menu_priviledge.Remove(MenuItem);
                            context.SaveChanges();
                        }

                        // Login details and password are overwritten unconditionally, so passing
                        // the current values is required to keep them.
                        User.Name = Name;
                        User.LoginID = LoginID;
                        User.Password = Password;
                        User.UserTypeID = (int)SSEnums.UserType.SubUser;
                        User.AccessType = AccessTypeID;
                        User.IsActive = true;
                    }
                    else
                    {
                        // This branch gives a former mobile-only employee a login for the first
                        // time.
                        var NewUser = new evsaro_user_master()
                        {
                            Name = Name,
                            LoginID = LoginID,
                            Password = Password,
                            UserTypeID = (int)SSEnums.UserType.SubUser,
                            AccessType = AccessTypeID,
                            IsActive = true
                        };
                        Employee.evsaro_user_master = NewUser;
                    }
                    // Saving through this method always reactivates the employee, even one that
                    // Delete had deactivated.
                    Employee.Name = Name;
                    Employee.MobileNo = MobileNo;
                    Employee.Email = Email;
                    Employee.HasSelfAccount = HasSelfAccount;
                    Employee.OrderApprovalRequire = OrderApprovalRequire;
                    Employee.CanApproveOrder = CanApproveOrder;
                    Employee.EmployeeTypeID = EmployeeTypeID;
                    Employee.IsActive = true;
                    // Here the employee's ID is already known, so the self-reference uses ParentID
                    // directly instead of the navigation property used by Save.
                    if (HasSelfAccount)
                    {
                        Employee.evsaro_employee_hierarchy_child.Add(
                            new evsaro_employee_hierarchy() { ParentID = ID }
                        );
                    }
                    // Zero or negative manager IDs are treated as no manager.
                    if (ReportingManagerID.HasValue && ReportingManagerID.Value > 0)
                    {
                        Employee.evsaro_employee_hierarchy_child.Add(
                            new evsaro_employee_hierarchy() { ParentID = ReportingManagerID.Value }
                        );
                    }
                    // Rebuilds inventory links from the array. A null array throws, which rolls
                    // back every delete made above.
                    foreach (var InventoriesId in InventoryIds)
                    {
                        Employee.evsaro_employee_inventory.Add(
                            new evsaro_employee_inventory()
                            {
                                InventoryID = InventoriesId
                            }
                            );
                    }

                    // Re-read so the privileges attach to whichever user is current, the existing
                    // one or the one just created.
                    User = Employee.evsaro_user_master;
                    foreach (var menu in Menus)
                    {
                        User.evsaro_user_menu_priviledge.Add(new evsaro_user_menu_priviledge()
                        {
                            MenuID = menu.MenuID,
                            IsAdd = menu.IsAdd == null ? false : menu.IsAdd.Value,
                            IsEdit = menu.IsEdit == null ? false : menu.IsEdit.Value,
                            IsDelete = menu.IsDelete == null ? false : menu.IsDelete.Value,
                            IsPrint = menu.IsPrint == null ? false : menu.IsPrint.Value,
                            IsView = menu.IsView == null ? false : menu.IsView.Value
                        });
                    }
                    // One save inserts all new child rows and the field updates. Commit then makes
                    // the earlier deletes and these inserts permanent together.
                    context.SaveChanges();
                    transaction.Commit();
                }

                // Returns the entity tracked by the disposed context rather than re-reading it
                // through GetById as Save does. Its collections hold only what this method loaded
                // or added.
                return Employee;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static evsaro_employee_master GetById(long Id)
        {
            // Loads one employee with the hierarchy parent rows rather than the child rows used by
            // the list methods, plus inventories and both the user's own menu privileges and those
            // of the user's role. Returns null when the ID is unknown or the query fails.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_employee_master
                        .Include("evsaro_employee_hierarchy_parent")
                        .Include("evsaro_employee_inventory.evsaro_inventory_master")
                        .Include("evsaro_user_master.evsaro_user_menu_priviledge.evsaro_menu_master.evsaro_module_master")
                        .Include("evsaro_user_master.evsaro_role_master.evsaro_role_menu_priviledge.evsaro_menu_master.evsaro_module_master")
                        .FirstOrDefault(u => u.ID == Id);
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static evsaro_user_master GetByCredential(string LoginId, string Password)
        {
            // Matches the login ID and password exactly as stored, and only for Admin or SubUser
            // accounts. Users of other types cannot log in here even with correct credentials.
            // Returns null for no match or on failure, with privileges and inventories preloaded
            // for a successful login.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_user_master
                        .Include("evsaro_user_menu_priviledge.evsaro_menu_master.evsaro_module_master")
                        .Include("evsaro_role_master.evsaro_role_menu_priviledge.evsaro_menu_master.evsaro_module_master")
                        .Include("evsaro_employee_master.evsaro_employee_inventory.evsaro_inventory_master")
                        .FirstOrDefault(u => u.LoginID == LoginId && u.Password == Password
                        && (u.UserTypeID == (int)SSEnums.UserType.Admin || u.UserTypeID == (int)SSEnums.UserType.SubUser));
                }
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        public static bool IsUnique(long? Id, string Name)
        {
            // Checks employee names case-insensitively by comparing upper-cased values. When Id is
            // given, that record is excluded so an edit does not clash with its own current name.
            // For example, with an existing employee 4 named "Abc", IsUnique(null, "ABC") is false
            // and IsUnique(4, "abc") is true.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Users = context.evsaro_employee_master
                        .Where(u => u.Name.ToUpper() == Name.ToUpper()
                        && (Id.HasValue == false
                        || (Id.HasValue == true && u.ID != Id.Value)));

                    return Users.Count() <= 0;
                }
            }
            catch (Exception ex)
            {
                // A failed check reports the name as not unique, which blocks the save instead of
                // allowing a possible duplicate.
                return false;
            }
        }

        public static evsaro_employee_master Delete(long ID)
        {
            // Performs a soft delete: the employee is marked inactive, along with its user when
            // one exists, and no rows are removed. An unknown ID throws on the flag assignment and
            // returns null.
            try
            {
                evsaro_employee_master Employee = null;
                using (ServerEntities context = new ServerEntities())
                {
                    Employee = context.evsaro_employee_master.FirstOrDefault(u => u.ID == ID);
                    Employee.IsActive = false;
                    //Mobile employee doesn't contain UserMaster
                    if (Employee.evsaro_user_master != null)
                        Employee.evsaro_user_master.IsActive = false;
                    context.SaveChanges();
                }
                return Employee;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #region Common for 
        public static List<splan_usp_get_junior_sales_representative_by_budget_Result> GetFromBudget(long FinancialYearId,
            long InventoryId, long GroupInchargeId
            )
        {
            // Runs the budget stored procedure with the three IDs. ToList reads all result rows
            // before the context is disposed.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.splan_usp_get_junior_sales_representative_by_budget(FinancialYearId,
                        InventoryId, GroupInchargeId).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<splan_usp_get_junior_sales_representative_by_budget_Result>();
            }
        }

        public static List<splan_usp_get_junior_sales_representative_by_promotionaltarget_Result> GetFromPromotionalTarget(long FinancialYearId,
            long InventoryId, long GroupInchargeId
            )
        {
            // Same pattern as GetFromBudget, but for the promotional-target procedure.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.splan_usp_get_junior_sales_representative_by_promotionaltarget(FinancialYearId,
                        InventoryId, GroupInchargeId).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<splan_usp_get_junior_sales_representative_by_promotionaltarget_Result>();
            }
        }

        public static List<splan_usp_get_junior_sales_representative_by_salestarget_Result> GetFromSalesTarget(long FinancialYearId,
            long InventoryId, long GroupInchargeId)
        {
            // Same pattern for the sales-target procedure, with arguments passed in the same
            // order.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.splan_usp_get_junior_sales_representative_by_salestarget(FinancialYearId, InventoryId,
                        GroupInchargeId).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<splan_usp_get_junior_sales_representative_by_salestarget_Result>();
            }
        }

        public static List<splan_usp_get_junior_sales_representative_by_rollingindent_Result> GetFromRollingIndent(string CurrentHalf,
            long InventoryId, long GroupInchargeId)
        {
            // The rolling-indent procedure takes a period string instead of a financial year ID
            // and passes it through unchanged.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.splan_usp_get_junior_sales_representative_by_rollingindent(CurrentHalf, InventoryId,
                        GroupInchargeId).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<splan_usp_get_junior_sales_representative_by_rollingindent_Result>();
            }
        }

        public static List<swarnatrack_usp_get_senior_sales_representative_by_allotment_Result> GetFromAllotment(long FinancialYearId,
            long InventoryId, long GroupInchargeId)
        {
            // Unlike the junior procedures above, this one returns senior representatives for an
            // allotment.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_get_senior_sales_representative_by_allotment(FinancialYearId, InventoryId,
                        GroupInchargeId).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<swarnatrack_usp_get_senior_sales_representative_by_allotment_Result>();
            }
        }

        public static List<evsaro_employee_master> GetAllByMenuActive(string MenuName)
        {
            // Finds employees whose user has View permission on an active menu with exactly this
            // name, where the user is active. The employee's own IsActive flag is not checked.
            // SelectMany flattens the employees linked to each matching user, and Distinct removes
            // repeats before sorting by name.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.evsaro_user_menu_priviledge
                        .Where(r => r.evsaro_menu_master.Name == MenuName
                        && r.evsaro_menu_master.IsActive == true && r.IsView == true
                        && r.evsaro_user_master.IsActive == true)
                        .SelectMany(r => r.evsaro_user_master.evsaro_employee_master)
                        .Distinct().OrderBy(o => o.Name).ToList();
                }
            }
            catch (Exception ex)
            {
                return new List<evsaro_employee_master>();
            }
        }

        public static bool ResetDeviceId(long ID)
        {
            // Clears the stored device ID on the employee's user account. An unknown employee ID
            // still returns true with nothing changed. An employee without a user throws on the
            // assignment and returns false.
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    var Employee = context.evsaro_employee_master.FirstOrDefault(u => u.ID == ID);
                    if (Employee != null)
                    {
                        Employee.evsaro_user_master.DeviceId = null;
                        context.SaveChanges();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }
        #endregion
    }
}
