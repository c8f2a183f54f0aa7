/*
 * Gives the rest of the program one Entity Framework DbContext for a single database, covering
 * both table access and stored procedure calls. The DbSet properties offer LINQ queries and change
 * tracking over the mapped entity types. Each wrapper method turns its arguments into named
 * ObjectParameter objects and passes them, with a function import name, to ExecuteFunction on the
 * ObjectContext that sits under this DbContext. All sets and wrappers on one instance share that
 * ObjectContext, its connection and the command timeout of 0 set in the constructor, which ADO.NET
 * commands conventionally treat as no time limit. A caller creates an instance, runs queries or
 * wrappers, enumerates or materialises every result, and only then disposes the instance. An
 * instance is not built to be used from several threads at the same time.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;

namespace PRINETOR.ServerData
{
    using System;
    
    /// <summary>
    /// Database-first context: every entity set and stored procedure import below is bound by name
    /// to the model that the "ServerEntities" connection string points at. Renaming a property or a
    /// procedure string here without changing the model breaks the mapping at run time, not at
    /// compile time.
    /// </summary>
    public class ServerEntities : DbContext
    {
        /// <summary>
        /// Every instance opens with the named connection string. It must be an Entity Framework
        /// connection string that carries model metadata, because code-first model building is
        /// switched off below.
        /// </summary>
        public ServerEntities()
            : base("name=ServerEntities")
        {
            ((IObjectContextAdapter)this).ObjectContext.CommandTimeout = 0;
        }
    
        /// <summary>
        /// Entity Framework calls this only when it has to build the model from code. That happens
        /// when the connection string lacks model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // The throw makes a wrong connection string fail fast at first use. Without it, Entity
            // Framework would build a code-first model and could create or expect a different
            // schema. Keep it as long as the model comes from the designer file.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// Each set's property name must match an entity set in the model. The sets are queried
        /// lazily, and changes go through SaveChanges on this context.
        /// </summary>
        public DbSet<evsaro_configuration_master> evsaro_configuration_master { get; set; }
        /// <summary>
        /// Queries over this set, as over every other set here, are deferred. Building a LINQ
        /// expression on it sends nothing to the database; the SQL runs only when the query is
        /// enumerated, for example by ToList, First, Count or a foreach loop.
        /// </summary>
        public DbSet<evsaro_customer_ledger_master> evsaro_customer_ledger_master { get; set; }
        /// <summary>
        /// Entities read through a set are tracked by this context by default. Changing a property
        /// on a loaded evsaro_customer_master entity and then calling SaveChanges writes that
        /// change back. Use AsNoTracking on queries for read-only lists to avoid the tracking cost.
        /// </summary>
        public DbSet<evsaro_customer_master> evsaro_customer_master { get; set; }
        /// <summary>
        /// Entities added with Add on this set stay in memory, in the set's Local view, until
        /// SaveChanges runs. If the context is disposed before that, they are discarded and nothing
        /// reaches the database.
        /// </summary>
        public DbSet<evsaro_customer_onhold> evsaro_customer_onhold { get; set; }
        /// <summary>
        /// Find on a set like this first looks through the entities this context already tracks and
        /// queries the database only when none has the given key. So it can return a tracked value
        /// that was changed in memory but not yet saved.
        /// </summary>
        public DbSet<evsaro_district_master> evsaro_district_master { get; set; }
        /// <summary>
        /// The download info and download log sets are independent DbSet properties. Saving a row
        /// through one of them writes nothing to the other from this class.
        /// </summary>
        public DbSet<evsaro_download_info> evsaro_download_info { get; set; }
        public DbSet<evsaro_download_log> evsaro_download_log { get; set; }
        /// <summary>
        /// SaveChanges sends the pending inserts, updates and deletes for all sets of this context
        /// inside one transaction. Changes to the employee sets and to any other set therefore
        /// either all commit or all roll back together.
        /// </summary>
        public DbSet<evsaro_employee_extend> evsaro_employee_extend { get; set; }
        public DbSet<evsaro_employee_hierarchy> evsaro_employee_hierarchy { get; set; }
        public DbSet<evsaro_employee_inventory> evsaro_employee_inventory { get; set; }
        /// <summary>
        /// Remove on a set only marks a tracked entity as Deleted, and the DELETE is issued by the
        /// next SaveChanges. Calling Remove with an entity this context does not track throws, so
        /// attach it first or load it through this instance.
        /// </summary>
        public DbSet<evsaro_employee_master> evsaro_employee_master { get; set; }
        public DbSet<evsaro_employee_type> evsaro_employee_type { get; set; }
        public DbSet<evsaro_financial_monthyear_master> evsaro_financial_monthyear_master { get; set; }
        public DbSet<evsaro_financial_year_master> evsaro_financial_year_master { get; set; }
        /// <summary>
        /// Attach adds an existing entity in the Unchanged state without a database round trip. A
        /// later SaveChanges writes only the properties changed after the entity was attached.
        /// </summary>
        public DbSet<evsaro_inventory_master> evsaro_inventory_master { get; set; }
        public DbSet<evsaro_ledger_type_master> evsaro_ledger_type_master { get; set; }
        /// <summary>
        /// A Where clause on a set is translated into SQL and filtered in the database. Calling
        /// AsEnumerable or ToList before Where would pull every row of the table into memory first
        /// and filter there.
        /// </summary>
        public DbSet<evsaro_location_master> evsaro_location_master { get; set; }
        public DbSet<evsaro_machine_info> evsaro_machine_info { get; set; }
        public DbSet<evsaro_menu_master> evsaro_menu_master { get; set; }
        public DbSet<evsaro_message_master> evsaro_message_master { get; set; }
        public DbSet<evsaro_message_reader> evsaro_message_reader { get; set; }
        /// <summary>
        /// Count and Any on a set run as a single aggregate query instead of loading rows. Use them
        /// rather than ToList().Count when only a number or an existence check is needed.
        /// </summary>
        public DbSet<evsaro_module_master> evsaro_module_master { get; set; }
        public DbSet<evsaro_packingsize_master> evsaro_packingsize_master { get; set; }
        public DbSet<evsaro_product_packingsize> evsaro_product_packingsize { get; set; }
        public DbSet<evsaro_retailer_master> evsaro_retailer_master { get; set; }
        /// <summary>
        /// Entities returned by LINQ queries on different sets of the same instance share one
        /// change tracker. Saving through this context writes pending changes of every set, not
        /// only of the set last queried.
        /// </summary>
        public DbSet<evsaro_role_master> evsaro_role_master { get; set; }
        public DbSet<evsaro_role_menu_priviledge> evsaro_role_menu_priviledge { get; set; }
        public DbSet<evsaro_state_master> evsaro_state_master { get; set; }
        /// <summary>
        /// Local on a set lists only the entities this context is tracking, including added ones
        /// not yet saved. It does not query the database, so it is empty for a new instance until
        /// something is loaded or added.
        /// </summary>
        public DbSet<evsaro_tally_inventory_master> evsaro_tally_inventory_master { get; set; }
        public DbSet<evsaro_unit_master> evsaro_unit_master { get; set; }
        /// <summary>
        /// Queries that project into anonymous types or DTOs with Select return untracked objects.
        /// Edits to those objects are never written by SaveChanges, because only entity instances
        /// of the set are tracked.
        /// </summary>
        public DbSet<evsaro_user_master> evsaro_user_master { get; set; }
        public DbSet<evsaro_user_menu_priviledge> evsaro_user_menu_priviledge { get; set; }
        public DbSet<evsaro_user_type> evsaro_user_type { get; set; }
        /// <summary>
        /// The sales order header, detail, part header, part detail and the two status sets are six
        /// separate DbSet properties. SaveChanges orders their inserts by the relationships in the
        /// model, not by the order of the Add calls.
        /// </summary>
        public DbSet<swarnatrack_sales_order_detail> swarnatrack_sales_order_detail { get; set; }
        public DbSet<swarnatrack_sales_order_header> swarnatrack_sales_order_header { get; set; }
        public DbSet<swarnatrack_sales_order_part_detail> swarnatrack_sales_order_part_detail { get; set; }
        public DbSet<swarnatrack_sales_order_part_header> swarnatrack_sales_order_part_header { get; set; }
        public DbSet<swarnatrack_sales_order_part_status> swarnatrack_sales_order_part_status { get; set; }
        /// <summary>
        /// A status row edited through this set is written only by SaveChanges on the same
        /// instance. The swarnatrack wrappers further down run as separate procedure calls and do
        /// not see changes still held in memory.
        /// </summary>
        public DbSet<swarnatrack_sales_order_status> swarnatrack_sales_order_status { get; set; }
        /// <summary>
        /// The sets whose names contain "uvw" are mapped like tables. Whether they accept inserts
        /// or updates depends on the model and the database, not on this class.
        /// </summary>
        public DbSet<evsaro_uvw_fieldstaff_executive> evsaro_uvw_fieldstaff_executive { get; set; }
        public DbSet<evsaro_product_category_master> evsaro_product_category_master { get; set; }
        /// <summary>
        /// Each query on evsaro_product_master runs against the database at the moment it is
        /// enumerated. Two enumerations of the same IQueryable run two queries and can see
        /// different data if rows changed in between.
        /// </summary>
        public DbSet<evsaro_product_master> evsaro_product_master { get; set; }
        public DbSet<evsaro_product_subcategory_master> evsaro_product_subcategory_master { get; set; }
        public DbSet<evsaro_uvw_junior_sales_executive> evsaro_uvw_junior_sales_executive { get; set; }
        public DbSet<swarnatrack_uvw_booking_order_detail> swarnatrack_uvw_booking_order_detail { get; set; }
        /// <summary>
        /// Sets are created once per context instance. A new ServerEntities starts with an empty
        /// change tracker, so entities loaded by one instance are not tracked by another, and
        /// saving through the second instance needs them attached there first.
        /// </summary>
        public DbSet<splan_track_master> splan_track_master { get; set; }
        public DbSet<evsaro_uvw_financial_half_master> evsaro_uvw_financial_half_master { get; set; }
        public DbSet<splan_seeds_allocation_header> splan_seeds_allocation_header { get; set; }
        public DbSet<splan_connect_seed_trial_header> splan_connect_seed_trial_header { get; set; }
        /// <summary>
        /// The cms_usp_distributorship_* wrappers below return their own _Result types, not
        /// instances of these cms_distributorship_* entity types. Rows from those wrappers
        /// therefore cannot be added to or saved through these sets.
        /// </summary>
        public DbSet<cms_distributorship_companies_in_area> cms_distributorship_companies_in_area { get; set; }
        public DbSet<cms_distributorship_fieldcrops_cultivated> cms_distributorship_fieldcrops_cultivated { get; set; }
        public DbSet<cms_distributorship_fieldcrops_exp> cms_distributorship_fieldcrops_exp { get; set; }
        public DbSet<cms_distributorship_market_exp> cms_distributorship_market_exp { get; set; }
        public DbSet<cms_distributorship_vegetablecrops_cultivated> cms_distributorship_vegetablecrops_cultivated { get; set; }
        public DbSet<cms_distributorship_vegetables_exp> cms_distributorship_vegetables_exp { get; set; }
        public DbSet<cms_distributorship_sales_plan> cms_distributorship_sales_plan { get; set; }
        /// <summary>
        /// Credit limit entities edited through this set are written only by SaveChanges.
        /// cms_usp_customer_creditlimit_reconcile below runs as a separate procedure call and does
        /// not see unsaved changes held in this context.
        /// </summary>
        public DbSet<cms_customer_creditlimit> cms_customer_creditlimit { get; set; }
        public DbSet<cms_uvw_customer_creditlimit> cms_uvw_customer_creditlimit { get; set; }
        public DbSet<connect_crop_show_header> connect_crop_show_header { get; set; }
        public DbSet<connect_daily_report> connect_daily_report { get; set; }
        /// <summary>
        /// A header entity and the distributorship detail sets above are saved by the same
        /// SaveChanges call when they are changed through one instance. Two separate instances
        /// would commit in two separate transactions.
        /// </summary>
        public DbSet<cms_distributorship_header> cms_distributorship_header { get; set; }
        public DbSet<connect_dailytracker_info> connect_dailytracker_info { get; set; }
        /// <summary>
        /// evsaro_product_master_log is its own set. Saving an evsaro_product_master change through
        /// this context adds nothing to it unless code adds a log entity itself or the database
        /// does so.
        /// </summary>
        public DbSet<evsaro_product_master_log> evsaro_product_master_log { get; set; }
    
        /// <summary>
        /// All procedure wrappers follow one pattern. A null argument still sends the parameter,
        /// typed but with no value, so the procedure sees NULL rather than a missing argument.
        /// Procedures that treat NULL as "no filter" depend on this.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_deliverable_part_orders_Result> swarnatrack_usp_deliverable_part_orders(string orderPartIDs)
        {
            // A string argument is sent unchanged as one value. An empty string is not null, so it
            // reaches the procedure as an empty string, not NULL. Any list format inside it is
            // whatever the procedure parses.
            var orderPartIDsParameter = orderPartIDs != null ?
                new ObjectParameter("OrderPartIDs", orderPartIDs) :
                new ObjectParameter("OrderPartIDs", typeof(string));
    
            // The ObjectResult can be enumerated only once, and it reads from the open connection
            // while enumerated. Materialise it, for example with ToList, before enumerating again
            // or disposing the context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_deliverable_part_orders_Result>("swarnatrack_usp_deliverable_part_orders", orderPartIDsParameter);
        }
    
        /// <summary>
        /// The start and end dates are sent with their time parts. Whether the end date is
        /// inclusive is decided inside the procedure.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_delivery_plan_Result> swarnatrack_usp_delivery_plan(Nullable<long> inventoryId, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // With inventoryId = 7, HasValue is true, and boxing the Nullable<long> yields a plain
            // boxed long, so ObjectParameter infers type long from the value. With null, the
            // second branch names typeof(long) explicitly, because a null value carries no type to
            // infer.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // A startDate of midnight on the first day is sent as exactly that DateTime. Its Kind
            // is not sent, and this wrapper performs no time-zone conversion.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // The end date is sent as given, time part included. A caller that builds the range
            // from dates picked on a screen decides here whether to pass the last day at midnight
            // or at its end, because nothing in this wrapper adjusts it.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // ExecuteFunction resolves the name through the function import in the model, not
            // directly to a database object. Renaming the procedure in the database therefore also
            // needs the import updated, or this call fails at run time.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_delivery_plan_Result>("swarnatrack_usp_delivery_plan", inventoryIdParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Both the current-hold and hold-history wrappers send the same two parameters. Only the
        /// procedure name and result type differ.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_onhold_customers_Result> swarnatrack_usp_onhold_customers(string customerIDs, Nullable<System.DateTime> onHoldDate)
        {
            // The parameter name here is CustomerIDs, with a capital D, while the order history
            // and finance wrappers send CustomerIds. Each name must match its own function import.
            var customerIDsParameter = customerIDs != null ?
                new ObjectParameter("CustomerIDs", customerIDs) :
                new ObjectParameter("CustomerIDs", typeof(string));
    
            // OnHoldDate is one point in time, not a range. It is built independently of
            // CustomerIDs, so a caller can send a customer list with a NULL date or a date with a
            // NULL list.
            var onHoldDateParameter = onHoldDate.HasValue ?
                new ObjectParameter("OnHoldDate", onHoldDate) :
                new ObjectParameter("OnHoldDate", typeof(System.DateTime));
    
            // The procedure's result columns must line up by name with the properties of
            // swarnatrack_usp_onhold_customers_Result. A renamed or missing column makes
            // materialisation fail while the rows are read, not when this method is called.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_onhold_customers_Result>("swarnatrack_usp_onhold_customers", customerIDsParameter, onHoldDateParameter);
        }
    
        /// <summary>
        /// Takes the same inputs as swarnatrack_usp_onhold_customers but calls a different
        /// procedure and materialises a different result type. Rows from the two calls cannot go
        /// into one typed list without mapping.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_onhold_customers_history_Result> swarnatrack_usp_onhold_customers_history(string customerIDs, Nullable<System.DateTime> onHoldDate)
        {
            // Same null handling as the current-hold wrapper: a null customer list is still sent,
            // as a string-typed parameter with no value, under the same CustomerIDs spelling.
            var customerIDsParameter = customerIDs != null ?
                new ObjectParameter("CustomerIDs", customerIDs) :
                new ObjectParameter("CustomerIDs", typeof(string));
    
            // Passing the same OnHoldDate to this call and to swarnatrack_usp_onhold_customers
            // sends identical parameter values to both procedures. That shared value is the only
            // link between the two wrappers in this class.
            var onHoldDateParameter = onHoldDate.HasValue ?
                new ObjectParameter("OnHoldDate", onHoldDate) :
                new ObjectParameter("OnHoldDate", typeof(System.DateTime));
    
            // Runs the history procedure on the same ObjectContext, and therefore the same
            // connection and timeout, as every other wrapper on this instance.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_onhold_customers_history_Result>("swarnatrack_usp_onhold_customers_history", customerIDsParameter, onHoldDateParameter);
        }
    
        /// <summary>
        /// The three dates, the category and the status are independent filters. Each one left null
        /// arrives as NULL.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_order_received_details_Result> swarnatrack_usp_order_received_details(Nullable<long> inventoryId, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<long> categoryId, Nullable<int> statusId)
        {
            // InventoryId is the first of five filters. With inventoryId = 3 and the rest null,
            // only InventoryId carries a value, and the other four reach the procedure as NULL.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // StartDate and EndDate are built separately, so a caller can send one end of the
            // range alone, for example a start date with a null end date.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // Nothing here checks that the end date comes after the start date. An inverted range
            // is passed through exactly as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // CategoryId is a long, like InventoryId, while StatusId below is an int. The typeof
            // in each null branch has to match the parameter type that the import declares.
            var categoryIdParameter = categoryId.HasValue ?
                new ObjectParameter("CategoryId", categoryId) :
                new ObjectParameter("CategoryId", typeof(long));
    
            // StatusId is typed int in both branches. Boxing a Nullable<int> that has a value
            // gives a boxed int, and the null branch names typeof(int).
            var statusIdParameter = statusId.HasValue ?
                new ObjectParameter("StatusId", statusId) :
                new ObjectParameter("StatusId", typeof(int));
    
            // The five parameters are handed over in signature order: inventory, start, end,
            // category, status. The result is typed to this procedure's own _Result class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_order_received_details_Result>("swarnatrack_usp_order_received_details", inventoryIdParameter, startDateParameter, endDateParameter, categoryIdParameter, statusIdParameter);
        }
    
        /// <summary>
        /// The three pending-order dashboard wrappers take the same date range and inventory. They
        /// send their parameters in the order start date, end date, inventory, unlike the
        /// delivery-plan wrapper, which sends the inventory first. Parameters are matched by name,
        /// so keep the names exact.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_pending_order_dashboard_by_ageing_Result> swarnatrack_usp_pending_order_dashboard_by_ageing(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<long> inventoryId)
        {
            // StartDate comes first in this signature. Callers switching between this wrapper and
            // the delivery-plan wrapper must reorder their positional arguments, because both
            // dates are Nullable<DateTime> and a swap with another date would still compile.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent independently of StartDate. A null end with a non-null start sends
            // one value and one NULL.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // InventoryId comes last in this signature. A null here sends a long-typed NULL, the
            // same as for every other InventoryId parameter in this class.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // Each call runs the ageing procedure again. Nothing is cached between calls, so a
            // page that refreshes re-queries the database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_pending_order_dashboard_by_ageing_Result>("swarnatrack_usp_pending_order_dashboard_by_ageing", startDateParameter, endDateParameter, inventoryIdParameter);
        }
    
        /// <summary>
        /// Pending-products view built from the same start date, end date and inventory as the
        /// ageing and status views. A screen showing all three views makes three separate procedure
        /// calls with the same values.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_pending_order_dashboard_by_pending_products_Result> swarnatrack_usp_pending_order_dashboard_by_pending_products(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<long> inventoryId)
        {
            // Same StartDate handling as in the ageing wrapper. With startDate = null, the
            // procedure receives a DateTime-typed NULL.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is passed with whatever time part the caller gave it.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // A null inventory is sent as a long-typed NULL, so the procedure sees NULL for
            // InventoryId, not zero.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // Returns swarnatrack_usp_pending_order_dashboard_by_pending_products_Result rows.
            // Their columns must match that type's properties by name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_pending_order_dashboard_by_pending_products_Result>("swarnatrack_usp_pending_order_dashboard_by_pending_products", startDateParameter, endDateParameter, inventoryIdParameter);
        }
    
        /// <summary>
        /// Status view of the pending-order dashboard. It is built exactly like the ageing and
        /// pending-products wrappers, apart from the procedure name and the result type.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_pending_order_dashboard_by_status_Result> swarnatrack_usp_pending_order_dashboard_by_status(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<long> inventoryId)
        {
            // StartDate is the first of three parameters, matching the other two dashboard
            // wrappers.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate follows StartDate, with no check of their order.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // InventoryId last, and long-typed in both branches.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // The three parameters are passed to ExecuteFunction in the order start, end,
            // inventory.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_pending_order_dashboard_by_status_Result>("swarnatrack_usp_pending_order_dashboard_by_status", startDateParameter, endDateParameter, inventoryIdParameter);
        }
    
        /// <summary>
        /// This wrapper has eight filters. Three of them, for customers, C&amp;F and products, are
        /// id lists in single strings. The two int filters, receive type and status, are codes
        /// whose meanings live in the procedure.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_order_history_detail_Result> swarnatrack_usp_order_history_detail(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> receiveTypeId, Nullable<int> statusId, string customerIds, string cnfIds, string productIds, Nullable<long> inventoryId)
        {
            // Every parameter here is optional from this wrapper's side. With every argument null,
            // eight typed NULLs are sent, and the procedure alone decides what an unfiltered
            // history returns.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate pairs with StartDate above. The two are sent as separate named parameters,
            // with nothing combining or checking them here.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // ReceiveTypeId and StatusId are both Nullable<int>. Swapping them at a call site
            // compiles but sends each code under the other's name.
            var receiveTypeIdParameter = receiveTypeId.HasValue ?
                new ObjectParameter("ReceiveTypeId", receiveTypeId) :
                new ObjectParameter("ReceiveTypeId", typeof(int));
    
            // StatusId is int-typed here, as in the order-received and summary wrappers, so one
            // Nullable<int> variable can feed all three calls.
            var statusIdParameter = statusId.HasValue ?
                new ObjectParameter("StatusId", statusId) :
                new ObjectParameter("StatusId", typeof(int));
    
            // customerIds, cnfIds and productIds are three string parameters in a row. Mixing up
            // their positions compiles and silently filters on the wrong list.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // CnfIds is sent only by this wrapper; the summary wrapper has no such parameter. A
            // null here sends a string-typed NULL.
            var cnfIdsParameter = cnfIds != null ?
                new ObjectParameter("CnfIds", cnfIds) :
                new ObjectParameter("CnfIds", typeof(string));
    
            // ProductIds is passed as one string without splitting or validation. A value such as
            // "12,15" reaches the procedure unchanged.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // InventoryId comes last in this signature, after the three id strings, and is the
            // only long-typed filter here.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // The eight parameters are passed in the same order as the method signature, and the
            // result is typed to swarnatrack_usp_order_history_detail_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_order_history_detail_Result>("swarnatrack_usp_order_history_detail", startDateParameter, endDateParameter, receiveTypeIdParameter, statusIdParameter, customerIdsParameter, cnfIdsParameter, productIdsParameter, inventoryIdParameter);
        }
    
        /// <summary>
        /// The single id is read as either an order id or a part id, with the part order number
        /// alongside. How the two combine is decided by the procedure.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_order_history_detail_status_Result> swarnatrack_usp_order_history_detail_status(Nullable<long> orderOrPartId, Nullable<int> partOrderNo)
        {
            // OrderOrPartId is a long either way. With orderOrPartId = 1500 and partOrderNo =
            // null, the procedure gets 1500 and a NULL part number.
            var orderOrPartIdParameter = orderOrPartId.HasValue ?
                new ObjectParameter("OrderOrPartId", orderOrPartId) :
                new ObjectParameter("OrderOrPartId", typeof(long));
    
            // PartOrderNo is an int, not a long, so its null branch uses typeof(int).
            var partOrderNoParameter = partOrderNo.HasValue ?
                new ObjectParameter("PartOrderNo", partOrderNo) :
                new ObjectParameter("PartOrderNo", typeof(int));
    
            // Two parameters go out, and the rows come back as
            // swarnatrack_usp_order_history_detail_status_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_order_history_detail_status_Result>("swarnatrack_usp_order_history_detail_status", orderOrPartIdParameter, partOrderNoParameter);
        }
    
        /// <summary>
        /// The summary wrapper shares its filters with the detail wrapper above. It has no receive
        /// type, C&amp;F or inventory filters.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_order_history_summary_Result> swarnatrack_usp_order_history_summary(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> statusId, string customerIds, string productIds)
        {
            // The summary sends five parameters: start date, end date, status, customer list and
            // product list, in that order.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is handled exactly as in the detail wrapper. A caller can pass the same
            // range to both to get matching detail and summary.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // StatusId is int-typed here, as in the detail wrapper, so the same Nullable<int>
            // variable can feed both calls.
            var statusIdParameter = statusId.HasValue ?
                new ObjectParameter("StatusId", statusId) :
                new ObjectParameter("StatusId", typeof(int));
    
            // CustomerIds here is spelled with a lower-case ds, matching the detail wrapper but
            // not the on-hold wrappers.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // ProductIds is the last parameter. A null sends a string-typed NULL.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // Runs the summary procedure and returns its rows as
            // swarnatrack_usp_order_history_summary_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_order_history_summary_Result>("swarnatrack_usp_order_history_summary", startDateParameter, endDateParameter, statusIdParameter, customerIdsParameter, productIdsParameter);
        }
    
        /// <summary>
        /// The date parameter is named "Date" and carries one point in time, not a range.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_daily_stock_position_Result> swarnatrack_usp_daily_stock_position(Nullable<long> inventoryID, Nullable<System.DateTime> date, string productIds)
        {
            // This parameter is named InventoryID, with capital ID, unlike the InventoryId used
            // elsewhere. The string must match this procedure's import exactly.
            var inventoryIDParameter = inventoryID.HasValue ?
                new ObjectParameter("InventoryID", inventoryID) :
                new ObjectParameter("InventoryID", typeof(long));
    
            // A date of 15 June at 14:30 is sent with its 14:30 time part. If only the day
            // matters, the caller strips the time with .Date before calling.
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            // ProductIds is a string list narrowing the stock position. A null sends a
            // string-typed NULL.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // Three parameters, inventory, date and products, are passed in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_daily_stock_position_Result>("swarnatrack_usp_daily_stock_position", inventoryIDParameter, dateParameter, productIdsParameter);
        }
    
        /// <summary>
        /// This wrapper has only a date range; no inventory or other filter is sent.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_orders_for_swarnaflow_Result> swarnatrack_usp_orders_for_swarnaflow(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // StartDate is one of only two parameters here. A null sends a DateTime-typed NULL.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given, with its time part.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns swarnatrack_usp_orders_for_swarnaflow_Result rows. They must be read before
            // the context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_orders_for_swarnaflow_Result>("swarnatrack_usp_orders_for_swarnaflow", startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Procedures with no result set return the int count that Entity Framework reports from
        /// the store. No parameters are sent, so whatever this procedure removes is not limited by
        /// caller input. Be careful where it is called from.
        /// </summary>
        public virtual int splan_usp_budget_sheet_cleaner()
        {
            // The non-generic ExecuteFunction returns an int instead of rows. There is no
            // ObjectResult to enumerate, and the procedure has finished running when this call
            // returns.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("splan_usp_budget_sheet_cleaner");
        }
    
        /// <summary>
        /// The three export wrappers for budget, promotional target and sales target send the same
        /// parameter set: financial year, inventory and junior id.
        /// </summary>
        public virtual ObjectResult<splan_usp_budget_export_Result> splan_usp_budget_export(Nullable<long> financialYearId, Nullable<long> inventoryId, Nullable<long> juniorId)
        {
            // FinancialYearId here uses a capital Y, matching the promotional-target and
            // sales-target export imports. The junior-representative lookups use FinancialyearId
            // instead.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // InventoryId is long-typed in both branches, like everywhere else in this class.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // JuniorId narrows the export to one junior. With juniorId = null, the procedure
            // receives NULL and decides how to treat it.
            var juniorIdParameter = juniorId.HasValue ?
                new ObjectParameter("JuniorId", juniorId) :
                new ObjectParameter("JuniorId", typeof(long));
    
            // Returns splan_usp_budget_export_Result rows. Callers exporting them to a file
            // typically materialise them first, since the ObjectResult can be read only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_budget_export_Result>("splan_usp_budget_export", financialYearIdParameter, inventoryIdParameter, juniorIdParameter);
        }
    
        /// <summary>
        /// The parameter name here is spelled "FinancialyearId" with a lower-case y. It must match
        /// the procedure import exactly, so it differs on purpose from the "FinancialYearId" used
        /// by the export wrappers.
        /// </summary>
        public virtual ObjectResult<splan_usp_get_junior_sales_representative_by_budget_Result> splan_usp_get_junior_sales_representative_by_budget(Nullable<long> financialyearId, Nullable<long> inventoryId, Nullable<long> groupInchargeId)
        {
            // Uses the lower-case y spelling FinancialyearId. Reusing a parameter built for an
            // export wrapper would not work, because the names differ by case.
            var financialyearIdParameter = financialyearId.HasValue ?
                new ObjectParameter("FinancialyearId", financialyearId) :
                new ObjectParameter("FinancialyearId", typeof(long));
    
            // InventoryId is sent under its usual name and type.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // GroupInchargeId is a single long. With groupInchargeId = 11, only that one value is
            // sent.
            var groupInchargeIdParameter = groupInchargeId.HasValue ?
                new ObjectParameter("GroupInchargeId", groupInchargeId) :
                new ObjectParameter("GroupInchargeId", typeof(long));
    
            // Returns the juniors as splan_usp_get_junior_sales_representative_by_budget_Result
            // rows, read from the open connection while enumerated.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_get_junior_sales_representative_by_budget_Result>("splan_usp_get_junior_sales_representative_by_budget", financialyearIdParameter, inventoryIdParameter, groupInchargeIdParameter);
        }
    
        /// <summary>
        /// CurrentHalf is a string, not an id. Its expected format is defined by the procedure and
        /// by evsaro_uvw_financial_half_master.
        /// </summary>
        public virtual ObjectResult<splan_usp_get_junior_sales_representative_by_rollingindent_Result> splan_usp_get_junior_sales_representative_by_rollingindent(string currentHalf, Nullable<long> inventoryId, Nullable<long> groupInchargeId)
        {
            // currentHalf is one string. A null sends a string-typed NULL, and any other value,
            // even an empty string, goes as text.
            var currentHalfParameter = currentHalf != null ?
                new ObjectParameter("CurrentHalf", currentHalf) :
                new ObjectParameter("CurrentHalf", typeof(string));
    
            // InventoryId follows CurrentHalf. Both are sent whether or not the other has a value.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // GroupInchargeId is a single long, as in the budget-based lookup.
            var groupInchargeIdParameter = groupInchargeId.HasValue ?
                new ObjectParameter("GroupInchargeId", groupInchargeId) :
                new ObjectParameter("GroupInchargeId", typeof(long));
    
            // Three parameters, current half, inventory and group in-charge, are passed in
            // signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_get_junior_sales_representative_by_rollingindent_Result>("splan_usp_get_junior_sales_representative_by_rollingindent", currentHalfParameter, inventoryIdParameter, groupInchargeIdParameter);
        }
    
        /// <summary>
        /// DisplayQuantityOrValue is an int code that selects which figure the procedure returns.
        /// The code values are not defined in this class.
        /// </summary>
        public virtual ObjectResult<splan_usp_budget_salesrepresentative_wise_product_level_Result> splan_usp_budget_salesrepresentative_wise_product_level(Nullable<int> displayQuantityOrValue, Nullable<long> financialYearId, string monthIds, string productIds, Nullable<int> employeeType, string employeeIds, Nullable<long> inventoryId)
        {
            // A null displayQuantityOrValue sends NULL rather than any default code, so the
            // procedure's own handling of NULL applies.
            var displayQuantityOrValueParameter = displayQuantityOrValue.HasValue ?
                new ObjectParameter("DisplayQuantityOrValue", displayQuantityOrValue) :
                new ObjectParameter("DisplayQuantityOrValue", typeof(int));
    
            // FinancialYearId picks the year, and MonthIds below narrows the months inside it.
            // Both are sent even when only one is given.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthIds is a single string that may hold several months. This wrapper does not
            // split or check it.
            var monthIdsParameter = monthIds != null ?
                new ObjectParameter("MonthIds", monthIds) :
                new ObjectParameter("MonthIds", typeof(string));
    
            // ProductIds is another free-form string list. A null sends a string-typed NULL.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // EmployeeType is an int code sent next to EmployeeIds. The two are independent
            // parameters, and neither is derived from the other here.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds carries one or more employee ids in one string, passed unchanged.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // InventoryId is the last of the seven parameters.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // The seven parameters go out in signature order: display code, year, months,
            // products, employee type, employees, inventory.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_budget_salesrepresentative_wise_product_level_Result>("splan_usp_budget_salesrepresentative_wise_product_level", displayQuantityOrValueParameter, financialYearIdParameter, monthIdsParameter, productIdsParameter, employeeTypeParameter, employeeIdsParameter, inventoryIdParameter);
        }
    
        /// <summary>
        /// This call takes no parameters, like the other cleaner calls. It returns an affected-row
        /// count, not a result set.
        /// </summary>
        public virtual int splan_usp_rolling_indent_cleaner()
        {
            // The int from ExecuteFunction is returned without being checked. A caller that needs
            // to know whether anything was affected reads it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("splan_usp_rolling_indent_cleaner");
        }
    
        /// <summary>
        /// A null ShowPackingSize sends NULL, which is not the same as false. Pass false explicitly
        /// if the procedure distinguishes the two.
        /// </summary>
        public virtual ObjectResult<splan_usp_rolling_indent_submitted_Result> splan_usp_rolling_indent_submitted(string currentHalf, Nullable<long> inventoryId, string productIds, Nullable<bool> showPackingSize, Nullable<int> employeeType, string employeeIds)
        {
            // CurrentHalf is the first parameter here. The history and latest wrappers take
            // HalfYears in this position instead.
            var currentHalfParameter = currentHalf != null ?
                new ObjectParameter("CurrentHalf", currentHalf) :
                new ObjectParameter("CurrentHalf", typeof(string));
    
            // InventoryId is sent long-typed whether or not it has a value.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // ProductIds is sent as the caller gave it. A null sends a string-typed NULL.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // The null branch uses typeof(bool), so the NULL is typed as a boolean parameter, the
            // same type a true or false argument would produce.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // EmployeeType is an int code. Null sends an int-typed NULL.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is the final string filter.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Six parameters are passed in signature order, and the result is typed to
            // splan_usp_rolling_indent_submitted_Result.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_rolling_indent_submitted_Result>("splan_usp_rolling_indent_submitted", currentHalfParameter, inventoryIdParameter, productIdsParameter, showPackingSizeParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Rolling indent export for one half year. It sends CurrentHalf, inventory, junior and
        /// category, and unlike the submitted report it takes no product or employee lists.
        /// </summary>
        public virtual ObjectResult<splan_usp_rolling_indent_export_Result> splan_usp_rolling_indent_export(string currentHalf, Nullable<long> inventoryId, Nullable<long> juniorId, Nullable<long> categoryId)
        {
            // CurrentHalf is sent as text. Null sends a string-typed NULL.
            var currentHalfParameter = currentHalf != null ?
                new ObjectParameter("CurrentHalf", currentHalf) :
                new ObjectParameter("CurrentHalf", typeof(string));
    
            // InventoryId follows, long-typed in both branches.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // JuniorId narrows the export to one junior, the same as in the budget export.
            var juniorIdParameter = juniorId.HasValue ?
                new ObjectParameter("JuniorId", juniorId) :
                new ObjectParameter("JuniorId", typeof(long));
    
            // Among the rolling-indent wrappers, only this one sends CategoryId; the history,
            // latest and submitted wrappers have no category filter.
            var categoryIdParameter = categoryId.HasValue ?
                new ObjectParameter("CategoryId", categoryId) :
                new ObjectParameter("CategoryId", typeof(long));
    
            // Four parameters are passed in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_rolling_indent_export_Result>("splan_usp_rolling_indent_export", currentHalfParameter, inventoryIdParameter, juniorIdParameter, categoryIdParameter);
        }
    
        /// <summary>
        /// HalfYears takes several half-year values in one string, unlike CurrentHalf, which takes
        /// one. The history and latest wrappers share this signature.
        /// </summary>
        public virtual ObjectResult<splan_usp_rolling_indent_history_Result> splan_usp_rolling_indent_history(string halfYears, Nullable<long> inventoryId, string productIds, Nullable<bool> showPackingSize, Nullable<int> employeeType, string employeeIds)
        {
            // A null halfYears sends a string-typed NULL. Any non-null value, including an empty
            // string, is sent as given.
            var halfYearsParameter = halfYears != null ?
                new ObjectParameter("HalfYears", halfYears) :
                new ObjectParameter("HalfYears", typeof(string));
    
            // InventoryId is long-typed in both branches.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // ProductIds is passed through untouched.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // ShowPackingSize keeps all three states of Nullable<bool>: true, false, or a typed
            // NULL.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // EmployeeType is an int code. Null sends an int-typed NULL.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string of ids.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Six parameters in the same order as the latest wrapper. Only the import name and the
            // result type differ.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_rolling_indent_history_Result>("splan_usp_rolling_indent_history", halfYearsParameter, inventoryIdParameter, productIdsParameter, showPackingSizeParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// The parameterless administration and automation procedures return their whole result
        /// each time. Any filtering must be done on the materialised rows.
        /// </summary>
        public virtual ObjectResult<administration_usp_customers_Result> administration_usp_customers()
        {
            // No parameters are built, so ExecuteFunction receives an empty parameter array.
            // Calling this twice runs the procedure twice.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<administration_usp_customers_Result>("administration_usp_customers");
        }
    
        /// <summary>
        /// Promotional-target version of the junior lookup. It sends FinancialyearId with the
        /// lower-case y, the same spelling as the budget lookup.
        /// </summary>
        public virtual ObjectResult<splan_usp_get_junior_sales_representative_by_promotionaltarget_Result> splan_usp_get_junior_sales_representative_by_promotionaltarget(Nullable<long> financialyearId, Nullable<long> inventoryId, Nullable<long> groupInchargeId)
        {
            // Same spelling and type as the budget lookup's year parameter.
            var financialyearIdParameter = financialyearId.HasValue ?
                new ObjectParameter("FinancialyearId", financialyearId) :
                new ObjectParameter("FinancialyearId", typeof(long));
    
            // InventoryId is sent under its usual name.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // GroupInchargeId is a single long.
            var groupInchargeIdParameter = groupInchargeId.HasValue ?
                new ObjectParameter("GroupInchargeId", groupInchargeId) :
                new ObjectParameter("GroupInchargeId", typeof(long));
    
            // Returns splan_usp_get_junior_sales_representative_by_promotionaltarget_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_get_junior_sales_representative_by_promotionaltarget_Result>("splan_usp_get_junior_sales_representative_by_promotionaltarget", financialyearIdParameter, inventoryIdParameter, groupInchargeIdParameter);
        }
    
        /// <summary>
        /// Promotional-target export, built like splan_usp_budget_export: FinancialYearId with a
        /// capital Y, then InventoryId and JuniorId.
        /// </summary>
        public virtual ObjectResult<splan_usp_promotionaltarget_export_Result> splan_usp_promotionaltarget_export(Nullable<long> financialYearId, Nullable<long> inventoryId, Nullable<long> juniorId)
        {
            // FinancialYearId uses the capital-Y spelling of the exports.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // InventoryId is long-typed in both branches.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // JuniorId is a single long. Null sends a long-typed NULL.
            var juniorIdParameter = juniorId.HasValue ?
                new ObjectParameter("JuniorId", juniorId) :
                new ObjectParameter("JuniorId", typeof(long));
    
            // Three parameters go out in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_promotionaltarget_export_Result>("splan_usp_promotionaltarget_export", financialYearIdParameter, inventoryIdParameter, juniorIdParameter);
        }
    
        /// <summary>
        /// The seven monthly performance wrappers share one signature: financial year, month name,
        /// inventory, employee type and employee ids. MonthName is sent as text, so its spelling
        /// and case must match what the procedure compares against.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_sales_review_Result> splan_usp_performance_salesrepresentative_monthly_sales_review(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // FinancialYearId and MonthName together pick the month. With financialYearId = 4 and
            // monthName = null, the year is sent and MonthName arrives as NULL.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is passed verbatim. Any trimming or case change has to happen before the
            // call, because this line sends the string as it is.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId follows the month. It is long-typed whether or not it has a value.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is an int code. It is sent separately from EmployeeIds.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string of ids, passed unchanged.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Five parameters are passed in the shared order: year, month name, inventory,
            // employee type, employee ids.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_sales_review_Result>("splan_usp_performance_salesrepresentative_monthly_sales_review", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// All-product movement for the month. It takes the same five inputs as the sales review.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_allproduct_movement_Result> splan_usp_performance_salesrepresentative_monthly_allproduct_movement(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // Same capital-Y FinancialYearId as the other monthly wrappers.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is sent as text, exactly as passed.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed in both branches.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is int-typed in both branches.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is a single string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Returns splan_usp_performance_salesrepresentative_monthly_allproduct_movement_Result
            // rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_allproduct_movement_Result>("splan_usp_performance_salesrepresentative_monthly_allproduct_movement", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Focus-product movement for the month, with the same five inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_focusproduct_movement_Result> splan_usp_performance_salesrepresentative_monthly_focusproduct_movement(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // Year parameter, built the same way as in the other monthly wrappers.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName goes verbatim. A null sends a string-typed NULL.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // The five parameters are passed in the shared order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_focusproduct_movement_Result>("splan_usp_performance_salesrepresentative_monthly_focusproduct_movement", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Outstanding and collection for the month, with the same five inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection_Result> splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // FinancialYearId, capital Y.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is passed as given.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is int-typed.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is a string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Returns the outstanding-and-collection rows, typed to their own _Result class.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection_Result>("splan_usp_performance_salesrepresentative_monthly_outstanding_and_collection", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Monthly wrapper for the dga_plan procedure, with the same five inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_dga_plan_Result> splan_usp_performance_salesrepresentative_monthly_dga_plan(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // FinancialYearId is sent as a long.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is sent as text.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is int-typed.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is a string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Five parameters in the shared order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_dga_plan_Result>("splan_usp_performance_salesrepresentative_monthly_dga_plan", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Daily report summary for the month, with the same five inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_dailyreport_summary_Result> splan_usp_performance_salesrepresentative_monthly_dailyreport_summary(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // Year parameter as in the other monthly wrappers.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is sent unchanged.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is int-typed.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is a string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Returns the daily report summary rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_dailyreport_summary_Result>("splan_usp_performance_salesrepresentative_monthly_dailyreport_summary", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Monthly wrapper for the spa procedure, with the same five inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_spa_Result> splan_usp_performance_salesrepresentative_monthly_spa(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // FinancialYearId is a long.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is text.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is int-typed.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is a string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Five parameters in the shared order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_spa_Result>("splan_usp_performance_salesrepresentative_monthly_spa", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Monthly trial wrapper, the last of the seven with the shared signature.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_monthly_trial_Result> splan_usp_performance_salesrepresentative_monthly_trial(Nullable<long> financialYearId, string monthName, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds)
        {
            // FinancialYearId is a long.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthName is text.
            var monthNameParameter = monthName != null ?
                new ObjectParameter("MonthName", monthName) :
                new ObjectParameter("MonthName", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is int-typed.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is a string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Returns splan_usp_performance_salesrepresentative_monthly_trial_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_monthly_trial_Result>("splan_usp_performance_salesrepresentative_monthly_trial", financialYearIdParameter, monthNameParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// The mobility activity and sales-promotion summary wrappers take a single employee id.
        /// The daily report and splan activity wrappers further down take a string of ids instead.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_activity_detail_Result> connect_usp_mobility_activity_detail(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID here is one long with capital ID, not a list. With employeeID = 42, the
            // procedure receives exactly that one employee.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent with its time part.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent with its time part, and nothing here checks its order against
            // StartDate.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Three parameters are passed in the order employee, start, end.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_activity_detail_Result>("connect_usp_mobility_activity_detail", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Summary counterpart of the activity detail wrapper, with the same EmployeeID, StartDate
        /// and EndDate parameters.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_activity_summary_Result> connect_usp_mobility_activity_summary(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long. Null sends a long-typed NULL.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is built as in the detail wrapper.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is built as in the detail wrapper.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns connect_usp_mobility_activity_summary_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_activity_summary_Result>("connect_usp_mobility_activity_summary", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Campaign summary for one employee and date range.
        /// </summary>
        public virtual ObjectResult<connect_usp_inner_mobility_sales_promotion_summary_campaign_Result> connect_usp_inner_mobility_sales_promotion_summary_campaign(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID with capital ID, one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Three parameters in the order employee, start, end.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_inner_mobility_sales_promotion_summary_campaign_Result>("connect_usp_inner_mobility_sales_promotion_summary_campaign", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Summary of completed crop shows, with the same three inputs.
        /// </summary>
        public virtual ObjectResult<connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete_Result> connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns the completed crop show summary rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete_Result>("connect_usp_inner_mobility_sales_promotion_summary_cropshow_complete", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Summary of ongoing crop shows, with the same three inputs as the completed one.
        /// </summary>
        public virtual ObjectResult<connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing_Result> connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns the ongoing crop show summary rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing_Result>("connect_usp_inner_mobility_sales_promotion_summary_cropshow_ongoing", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Meeting summary for one employee and date range.
        /// </summary>
        public virtual ObjectResult<connect_usp_inner_mobility_sales_promotion_summary_meeting_Result> connect_usp_inner_mobility_sales_promotion_summary_meeting(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns the meeting summary rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_inner_mobility_sales_promotion_summary_meeting_Result>("connect_usp_inner_mobility_sales_promotion_summary_meeting", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Takes EmployeeIds as one string, so several employees can be reported in one call,
        /// unlike the mobility activity wrappers.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_daily_report_detail_Result> connect_usp_mobility_daily_report_detail(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds, lower-case ds, string-typed in both branches.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent with its time part.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent with its time part.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Three parameters in the order employees, start, end.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_daily_report_detail_Result>("connect_usp_mobility_daily_report_detail", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// This call takes no parameters and returns an affected-row count.
        /// </summary>
        public virtual int splan_usp_promotionaltarget_cleaner()
        {
            // Returns the count that ExecuteFunction reports. Nothing here checks it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("splan_usp_promotionaltarget_cleaner");
        }
    
        /// <summary>
        /// Campaign list for one employee over a date range. The image wrapper below takes a
        /// campaign id, not this employee id.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_campaign_Result> connect_usp_mobility_sales_promotion_campaign(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns connect_usp_mobility_sales_promotion_campaign_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_campaign_Result>("connect_usp_mobility_sales_promotion_campaign", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// The image wrappers take the id of one campaign, crop show visit or meeting. They are
        /// meant to be called after the matching list procedure has supplied that id.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_campaign_image_Result> connect_usp_mobility_sales_promotion_campaign_image(Nullable<long> campaignID)
        {
            // CampaignID is a single long. With null, the procedure receives a long-typed NULL
            // instead of an id.
            var campaignIDParameter = campaignID.HasValue ?
                new ObjectParameter("CampaignID", campaignID) :
                new ObjectParameter("CampaignID", typeof(long));
    
            // Returns the image rows for that one campaign.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_campaign_image_Result>("connect_usp_mobility_sales_promotion_campaign_image", campaignIDParameter);
        }
    
        /// <summary>
        /// Crop show list for one employee over a date range, built like the campaign list.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_cropshow_Result> connect_usp_mobility_sales_promotion_cropshow(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns connect_usp_mobility_sales_promotion_cropshow_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_cropshow_Result>("connect_usp_mobility_sales_promotion_cropshow", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Images for one crop show visit, keyed by CropShowVisitID.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_cropshow_image_Result> connect_usp_mobility_sales_promotion_cropshow_image(Nullable<long> cropShowVisitID)
        {
            // CropShowVisitID is one long. Null sends a long-typed NULL.
            var cropShowVisitIDParameter = cropShowVisitID.HasValue ?
                new ObjectParameter("CropShowVisitID", cropShowVisitID) :
                new ObjectParameter("CropShowVisitID", typeof(long));
    
            // Returns the crop show image rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_cropshow_image_Result>("connect_usp_mobility_sales_promotion_cropshow_image", cropShowVisitIDParameter);
        }
    
        /// <summary>
        /// Meeting list for one employee over a date range.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_meeting_Result> connect_usp_mobility_sales_promotion_meeting(Nullable<long> employeeID, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeID is one long.
            var employeeIDParameter = employeeID.HasValue ?
                new ObjectParameter("EmployeeID", employeeID) :
                new ObjectParameter("EmployeeID", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns connect_usp_mobility_sales_promotion_meeting_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_meeting_Result>("connect_usp_mobility_sales_promotion_meeting", employeeIDParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Images for one meeting, keyed by MeetingID. The attendance image wrapper further down
        /// takes the same id.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_meeting_image_Result> connect_usp_mobility_sales_promotion_meeting_image(Nullable<long> meetingID)
        {
            // MeetingID is one long.
            var meetingIDParameter = meetingID.HasValue ?
                new ObjectParameter("MeetingID", meetingID) :
                new ObjectParameter("MeetingID", typeof(long));
    
            // Returns the meeting image rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_meeting_image_Result>("connect_usp_mobility_sales_promotion_meeting_image", meetingIDParameter);
        }
    
        /// <summary>
        /// Parameterless retailer list, built like the customer, employee and product lists.
        /// </summary>
        public virtual ObjectResult<administration_usp_retailers_Result> administration_usp_retailers()
        {
            // Runs the procedure with an empty parameter array on every call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<administration_usp_retailers_Result>("administration_usp_retailers");
        }
    
        /// <summary>
        /// Campaign report over a list of employees and a date range.
        /// </summary>
        public virtual ObjectResult<splan_usp_campaign_report_Result> splan_usp_campaign_report(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds is one string. Null sends a string-typed NULL.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Three parameters in the order employees, start, end.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_campaign_report_Result>("splan_usp_campaign_report", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Channel partner visits for a list of employees and a date range, with the same three
        /// inputs as the campaign report.
        /// </summary>
        public virtual ObjectResult<splan_usp_channel_partner_visit_Result> splan_usp_channel_partner_visit(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns splan_usp_channel_partner_visit_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_channel_partner_visit_Result>("splan_usp_channel_partner_visit", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Farmer outreach report with the same three inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_farmer_outreach_Result> splan_usp_farmer_outreach(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns splan_usp_farmer_outreach_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_farmer_outreach_Result>("splan_usp_farmer_outreach", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Meeting detail report with the same three inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_meeting_detail_Result> splan_usp_meeting_detail(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns splan_usp_meeting_detail_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_meeting_detail_Result>("splan_usp_meeting_detail", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Crop show report with the same three inputs.
        /// </summary>
        public virtual ObjectResult<splan_usp_crop_show_Result> splan_usp_crop_show(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns splan_usp_crop_show_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_crop_show_Result>("splan_usp_crop_show", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// IsCheckOrderDate is sent alongside both the order date range and the scheduled date
        /// range. Which range the procedure applies, and how it handles a NULL flag, is decided in
        /// the procedure.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_delivery_order_Result> swarnatrack_usp_delivery_order(Nullable<long> inventoryId, string orderNo, Nullable<bool> isCheckOrderDate, Nullable<System.DateTime> orderStartDate, Nullable<System.DateTime> orderEndDate, Nullable<System.DateTime> scheduledStartDate, Nullable<System.DateTime> scheduledEndDate)
        {
            // InventoryId comes first here, as in the delivery plan wrapper, followed by the order
            // number and the date flag.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // OrderNo is a string, so an order number written as 00045 keeps its leading zeros.
            // Null sends a string-typed NULL.
            var orderNoParameter = orderNo != null ?
                new ObjectParameter("OrderNo", orderNo) :
                new ObjectParameter("OrderNo", typeof(string));
    
            // IsCheckOrderDate is a Nullable<bool>, so true, false and null give three distinct
            // parameter states.
            var isCheckOrderDateParameter = isCheckOrderDate.HasValue ?
                new ObjectParameter("IsCheckOrderDate", isCheckOrderDate) :
                new ObjectParameter("IsCheckOrderDate", typeof(bool));
    
            // The order date range is its own pair of parameters. It is sent whatever value the
            // flag has.
            var orderStartDateParameter = orderStartDate.HasValue ?
                new ObjectParameter("OrderStartDate", orderStartDate) :
                new ObjectParameter("OrderStartDate", typeof(System.DateTime));
    
            // OrderEndDate is sent with its time part.
            var orderEndDateParameter = orderEndDate.HasValue ?
                new ObjectParameter("OrderEndDate", orderEndDate) :
                new ObjectParameter("OrderEndDate", typeof(System.DateTime));
    
            // The scheduled date range is a second, independent pair. Both pairs are always
            // included in the call.
            var scheduledStartDateParameter = scheduledStartDate.HasValue ?
                new ObjectParameter("ScheduledStartDate", scheduledStartDate) :
                new ObjectParameter("ScheduledStartDate", typeof(System.DateTime));
    
            // ScheduledEndDate is sent with its time part.
            var scheduledEndDateParameter = scheduledEndDate.HasValue ?
                new ObjectParameter("ScheduledEndDate", scheduledEndDate) :
                new ObjectParameter("ScheduledEndDate", typeof(System.DateTime));
    
            // Seven parameters in signature order: inventory, order number, flag, order start and
            // end, scheduled start and end.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_delivery_order_Result>("swarnatrack_usp_delivery_order", inventoryIdParameter, orderNoParameter, isCheckOrderDateParameter, orderStartDateParameter, orderEndDateParameter, scheduledStartDateParameter, scheduledEndDateParameter);
        }
    
        /// <summary>
        /// Every distributorship detail wrapper takes one distributorship id. The profile query and
        /// supporting wrappers take a string of ids instead.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_info_Result> cms_usp_distributorship_info(Nullable<long> id)
        {
            // The parameter name is plain Id. With id = 9 the procedure receives 9, and a null
            // sends a long-typed NULL.
            var idParameter = id.HasValue ?
                new ObjectParameter("Id", id) :
                new ObjectParameter("Id", typeof(long));
    
            // Returns cms_usp_distributorship_info_Result rows for that distributorship.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_info_Result>("cms_usp_distributorship_info", idParameter);
        }
    
        /// <summary>
        /// Same six inputs as the history wrapper, in the same order. Only the procedure name and
        /// the result type change.
        /// </summary>
        public virtual ObjectResult<splan_usp_rolling_indent_latest_Result> splan_usp_rolling_indent_latest(string halfYears, Nullable<long> inventoryId, string productIds, Nullable<bool> showPackingSize, Nullable<int> employeeType, string employeeIds)
        {
            // HalfYears is one string. Null sends a string-typed NULL.
            var halfYearsParameter = halfYears != null ?
                new ObjectParameter("HalfYears", halfYears) :
                new ObjectParameter("HalfYears", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // ProductIds is passed through.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // ShowPackingSize keeps true, false and null apart.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Returns splan_usp_rolling_indent_latest_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_rolling_indent_latest_Result>("splan_usp_rolling_indent_latest", halfYearsParameter, inventoryIdParameter, productIdsParameter, showPackingSizeParameter, employeeTypeParameter, employeeIdsParameter);
        }
    
        /// <summary>
        /// Field crop experience for one distributorship, keyed by DistributorshipID with capital
        /// ID.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_fieldcrops_exp_Result> cms_usp_distributorship_fieldcrops_exp(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long. Null sends a long-typed NULL.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_fieldcrops_exp_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_fieldcrops_exp_Result>("cms_usp_distributorship_fieldcrops_exp", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Vegetable experience for one distributorship, with the same DistributorshipID input.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_vegetables_exp_Result> cms_usp_distributorship_vegetables_exp(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_vegetables_exp_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_vegetables_exp_Result>("cms_usp_distributorship_vegetables_exp", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Market experience for one distributorship.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_market_exp_Result> cms_usp_distributorship_market_exp(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_market_exp_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_market_exp_Result>("cms_usp_distributorship_market_exp", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Companies in the area for one distributorship.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_companies_in_area_Result> cms_usp_distributorship_companies_in_area(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_companies_in_area_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_companies_in_area_Result>("cms_usp_distributorship_companies_in_area", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Field crops cultivated for one distributorship.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_fieldcrops_cultivated_Result> cms_usp_distributorship_fieldcrops_cultivated(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_fieldcrops_cultivated_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_fieldcrops_cultivated_Result>("cms_usp_distributorship_fieldcrops_cultivated", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Sales plan for one distributorship.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_sales_plan_Result> cms_usp_distributorship_sales_plan(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_sales_plan_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_sales_plan_Result>("cms_usp_distributorship_sales_plan", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Vegetable crops cultivated for one distributorship.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_vegetablecrops_cultivated_Result> cms_usp_distributorship_vegetablecrops_cultivated(Nullable<long> distributorshipID)
        {
            // DistributorshipID is one long.
            var distributorshipIDParameter = distributorshipID.HasValue ?
                new ObjectParameter("DistributorshipID", distributorshipID) :
                new ObjectParameter("DistributorshipID", typeof(long));
    
            // Returns cms_usp_distributorship_vegetablecrops_cultivated_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_vegetablecrops_cultivated_Result>("cms_usp_distributorship_vegetablecrops_cultivated", distributorshipIDParameter);
        }
    
        /// <summary>
        /// Profile query over several distributorships at once, taking the ids as one string.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_profile_query_Result> cms_usp_distributorship_profile_query(string ids)
        {
            // There is no long overload, so a single id has to be turned into text by the caller,
            // for example "9". Null sends a string-typed NULL.
            var idsParameter = ids != null ?
                new ObjectParameter("Ids", ids) :
                new ObjectParameter("Ids", typeof(string));
    
            // Returns cms_usp_distributorship_profile_query_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_profile_query_Result>("cms_usp_distributorship_profile_query", idsParameter);
        }
    
        /// <summary>
        /// Takes DistributorId, without the "ship" that the other single-id wrappers have in
        /// DistributorshipID. The spelling must match this import.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_header_lastchange_Result> cms_usp_distributorship_header_lastchange(Nullable<long> distributorId)
        {
            // DistributorId is one long. Null sends a long-typed NULL.
            var distributorIdParameter = distributorId.HasValue ?
                new ObjectParameter("DistributorId", distributorId) :
                new ObjectParameter("DistributorId", typeof(long));
    
            // Returns cms_usp_distributorship_header_lastchange_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_header_lastchange_Result>("cms_usp_distributorship_header_lastchange", distributorIdParameter);
        }
    
        /// <summary>
        /// Supporting data for several distributorships, with the same single Ids string as the
        /// profile query.
        /// </summary>
        public virtual ObjectResult<cms_usp_distributorship_supporting_Result> cms_usp_distributorship_supporting(string ids)
        {
            // Ids is one string, passed unchanged.
            var idsParameter = ids != null ?
                new ObjectParameter("Ids", ids) :
                new ObjectParameter("Ids", typeof(string));
    
            // Returns cms_usp_distributorship_supporting_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_distributorship_supporting_Result>("cms_usp_distributorship_supporting", idsParameter);
        }
    
        /// <summary>
        /// CurrentDate is supplied by the caller, not taken from the server clock. Pass the
        /// intended reconciliation date explicitly.
        /// </summary>
        public virtual ObjectResult<cms_usp_customer_creditlimit_reconcile_Result> cms_usp_customer_creditlimit_reconcile(Nullable<System.DateTime> currentDate, string customerIds)
        {
            // With null, a DateTime-typed NULL is sent. The wrapper does not substitute
            // DateTime.Now.
            var currentDateParameter = currentDate.HasValue ?
                new ObjectParameter("CurrentDate", currentDate) :
                new ObjectParameter("CurrentDate", typeof(System.DateTime));
    
            // CustomerIds narrows the reconciliation to listed customers. Null sends a
            // string-typed NULL.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // Returns cms_usp_customer_creditlimit_reconcile_Result rows, not
            // cms_customer_creditlimit entities, so the rows are not tracked by this context.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<cms_usp_customer_creditlimit_reconcile_Result>("cms_usp_customer_creditlimit_reconcile", currentDateParameter, customerIdsParameter);
        }
    
        /// <summary>
        /// Attendance images for one meeting, keyed by the same MeetingID as
        /// connect_usp_mobility_sales_promotion_meeting_image. The two calls return different
        /// result types.
        /// </summary>
        public virtual ObjectResult<connect_usp_mobility_sales_promotion_meeting_attendance_image_Result> connect_usp_mobility_sales_promotion_meeting_attendance_image(Nullable<long> meetingID)
        {
            // MeetingID is one long.
            var meetingIDParameter = meetingID.HasValue ?
                new ObjectParameter("MeetingID", meetingID) :
                new ObjectParameter("MeetingID", typeof(long));
    
            // Returns the attendance image rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_mobility_sales_promotion_meeting_attendance_image_Result>("connect_usp_mobility_sales_promotion_meeting_attendance_image", meetingIDParameter);
        }
    
        /// <summary>
        /// The caller's date and time are sent as given. Any time-of-day logic in the procedure
        /// works on this value, not on the server's time.
        /// </summary>
        public virtual ObjectResult<connect_usp_daystartend_message_Result> connect_usp_daystartend_message(Nullable<System.DateTime> currentDateTime)
        {
            // A value of 09:15 on a given day reaches the procedure as 09:15 on that day. The
            // DateTime's Kind is not sent, and nothing is converted here.
            var currentDateTimeParameter = currentDateTime.HasValue ?
                new ObjectParameter("CurrentDateTime", currentDateTime) :
                new ObjectParameter("CurrentDateTime", typeof(System.DateTime));
    
            // Returns connect_usp_daystartend_message_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_daystartend_message_Result>("connect_usp_daystartend_message", currentDateTimeParameter);
        }
    
        /// <summary>
        /// Day start and end log for a list of employees and a date range.
        /// </summary>
        public virtual ObjectResult<connect_usp_daystartend_log_Result> connect_usp_daystartend_log(string employeeIds, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Three parameters in the order employees, start, end.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_daystartend_log_Result>("connect_usp_daystartend_log", employeeIdsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Sales-target export, built like the budget and promotional-target exports.
        /// </summary>
        public virtual ObjectResult<splan_usp_salestarget_export_Result> splan_usp_salestarget_export(Nullable<long> financialYearId, Nullable<long> inventoryId, Nullable<long> juniorId)
        {
            // FinancialYearId uses the capital-Y export spelling.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // JuniorId is a single long.
            var juniorIdParameter = juniorId.HasValue ?
                new ObjectParameter("JuniorId", juniorId) :
                new ObjectParameter("JuniorId", typeof(long));
    
            // Returns splan_usp_salestarget_export_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_salestarget_export_Result>("splan_usp_salestarget_export", financialYearIdParameter, inventoryIdParameter, juniorIdParameter);
        }
    
        /// <summary>
        /// Sales-target version of the junior lookup, using the lower-case y FinancialyearId.
        /// </summary>
        public virtual ObjectResult<splan_usp_get_junior_sales_representative_by_salestarget_Result> splan_usp_get_junior_sales_representative_by_salestarget(Nullable<long> financialyearId, Nullable<long> inventoryId, Nullable<long> groupInchargeId)
        {
            // FinancialyearId has the same spelling as the budget and promotional-target lookups.
            var financialyearIdParameter = financialyearId.HasValue ?
                new ObjectParameter("FinancialyearId", financialyearId) :
                new ObjectParameter("FinancialyearId", typeof(long));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // GroupInchargeId is a single long.
            var groupInchargeIdParameter = groupInchargeId.HasValue ?
                new ObjectParameter("GroupInchargeId", groupInchargeId) :
                new ObjectParameter("GroupInchargeId", typeof(long));
    
            // Returns splan_usp_get_junior_sales_representative_by_salestarget_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_get_junior_sales_representative_by_salestarget_Result>("splan_usp_get_junior_sales_representative_by_salestarget", financialyearIdParameter, inventoryIdParameter, groupInchargeIdParameter);
        }
    
        /// <summary>
        /// This call takes no parameters and returns an affected-row count.
        /// </summary>
        public virtual int splan_usp_salestarget_sheet_cleaner()
        {
            // Returns the count that ExecuteFunction reports, unchecked here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("splan_usp_salestarget_sheet_cleaner");
        }
    
        /// <summary>
        /// The allocation wrappers filter by a senior id, whereas the budget and target exports
        /// filter by a junior id.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_allocation_export_Result> swarnatrack_usp_allocation_export(Nullable<long> financialYearId, Nullable<long> inventoryId, Nullable<long> seniorId)
        {
            // FinancialYearId uses the capital-Y spelling, as in the exports.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // SeniorId is a single long. Null sends a long-typed NULL.
            var seniorIdParameter = seniorId.HasValue ?
                new ObjectParameter("SeniorId", seniorId) :
                new ObjectParameter("SeniorId", typeof(long));
    
            // Returns swarnatrack_usp_allocation_export_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_allocation_export_Result>("swarnatrack_usp_allocation_export", financialYearIdParameter, inventoryIdParameter, seniorIdParameter);
        }
    
        /// <summary>
        /// Senior-representative lookup for allotment. It uses the lower-case y FinancialyearId,
        /// like the junior lookups.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_get_senior_sales_representative_by_allotment_Result> swarnatrack_usp_get_senior_sales_representative_by_allotment(Nullable<long> financialyearId, Nullable<long> inventoryId, Nullable<long> groupInchargeId)
        {
            // FinancialyearId, lower-case y.
            var financialyearIdParameter = financialyearId.HasValue ?
                new ObjectParameter("FinancialyearId", financialyearId) :
                new ObjectParameter("FinancialyearId", typeof(long));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // GroupInchargeId is a single long.
            var groupInchargeIdParameter = groupInchargeId.HasValue ?
                new ObjectParameter("GroupInchargeId", groupInchargeId) :
                new ObjectParameter("GroupInchargeId", typeof(long));
    
            // Returns swarnatrack_usp_get_senior_sales_representative_by_allotment_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_get_senior_sales_representative_by_allotment_Result>("swarnatrack_usp_get_senior_sales_representative_by_allotment", financialyearIdParameter, inventoryIdParameter, groupInchargeIdParameter);
        }
    
        /// <summary>
        /// This call takes no parameters and returns an affected-row count.
        /// </summary>
        public virtual int swarnatrack_usp_allocation_sheet_cleaner()
        {
            // Returns the count that ExecuteFunction reports, unchecked here.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("swarnatrack_usp_allocation_sheet_cleaner");
        }
    
        /// <summary>
        /// VoucherType is an int code that is passed through unchanged. A null sends NULL.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_historic_data_Result> splan_usp_finance_historic_data(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<bool> showPackingSize, string productIds, Nullable<int> employeeType, string employeeIds, Nullable<int> voucherType)
        {
            // StartDate is the first of seven parameters.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // ShowPackingSize comes third here, earlier than in the rolling-indent wrappers.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // ProductIds is one string.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // VoucherType is int-typed in both branches.
            var voucherTypeParameter = voucherType.HasValue ?
                new ObjectParameter("VoucherType", voucherType) :
                new ObjectParameter("VoucherType", typeof(int));
    
            // Seven parameters in signature order, ending with VoucherType.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_historic_data_Result>("splan_usp_finance_historic_data", startDateParameter, endDateParameter, showPackingSizeParameter, productIdsParameter, employeeTypeParameter, employeeIdsParameter, voucherTypeParameter);
        }
    
        /// <summary>
        /// The customer id is the only input. The day threshold is not a parameter, so it cannot be
        /// changed from this call.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_customer_overdue_of_150days_Result> swarnatrack_usp_customer_overdue_of_150days(Nullable<long> customerID)
        {
            // CustomerID is one long with capital ID. Null sends a long-typed NULL.
            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(long));
    
            // Returns swarnatrack_usp_customer_overdue_of_150days_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_customer_overdue_of_150days_Result>("swarnatrack_usp_customer_overdue_of_150days", customerIDParameter);
        }
    
        /// <summary>
        /// Product movement over a date range. It takes the historic-data filters plus
        /// DisplayQuantityOrValue, for eight parameters.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_product_movement_Result> splan_usp_finance_product_movement(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<int> displayQuantityOrValue, Nullable<bool> showPackingSize, string productIds, Nullable<int> employeeType, string employeeIds, Nullable<int> voucherType)
        {
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // DisplayQuantityOrValue is third here, after the dates, unlike the budget wrappers
            // where it comes first.
            var displayQuantityOrValueParameter = displayQuantityOrValue.HasValue ?
                new ObjectParameter("DisplayQuantityOrValue", displayQuantityOrValue) :
                new ObjectParameter("DisplayQuantityOrValue", typeof(int));
    
            // ShowPackingSize keeps true, false and null apart.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // ProductIds is one string.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // VoucherType is an int code, last in the list.
            var voucherTypeParameter = voucherType.HasValue ?
                new ObjectParameter("VoucherType", voucherType) :
                new ObjectParameter("VoucherType", typeof(int));
    
            // Eight parameters in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_product_movement_Result>("splan_usp_finance_product_movement", startDateParameter, endDateParameter, displayQuantityOrValueParameter, showPackingSizeParameter, productIdsParameter, employeeTypeParameter, employeeIdsParameter, voucherTypeParameter);
        }
    
        /// <summary>
        /// The sixteen age-bracket values go as eight numbered pairs, from AgeBracket11/12 to
        /// AgeBracket81/82. Each one is sent under its own name, so swapping two arguments at the
        /// call site silently changes the brackets. Any bracket left null arrives as NULL.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_customer_ageing_Result> splan_usp_finance_customer_ageing(Nullable<System.DateTime> date, string ledgerNames, string customerIds, Nullable<int> ageBracket11, Nullable<int> ageBracket12, Nullable<int> ageBracket21, Nullable<int> ageBracket22, Nullable<int> ageBracket31, Nullable<int> ageBracket32, Nullable<int> ageBracket41, Nullable<int> ageBracket42, Nullable<int> ageBracket51, Nullable<int> ageBracket52, Nullable<int> ageBracket61, Nullable<int> ageBracket62, Nullable<int> ageBracket71, Nullable<int> ageBracket72, Nullable<int> ageBracket81, Nullable<int> ageBracket82)
        {
            // Date is the single as-of point for the ageing. With null, all sixteen brackets are
            // still sent, and the date arrives as NULL.
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            // LedgerNames carries names, not ids, as one string passed unchanged.
            var ledgerNamesParameter = ledgerNames != null ?
                new ObjectParameter("LedgerNames", ledgerNames) :
                new ObjectParameter("LedgerNames", typeof(string));
    
            // CustomerIds is one string. Null sends a string-typed NULL.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // With ageBracket11 = 0 and ageBracket12 = 30, the first pair sends 0 and 30 under
            // AgeBracket11 and AgeBracket12.
            var ageBracket11Parameter = ageBracket11.HasValue ?
                new ObjectParameter("AgeBracket11", ageBracket11) :
                new ObjectParameter("AgeBracket11", typeof(int));
    
            // AgeBracket12 completes the first pair.
            var ageBracket12Parameter = ageBracket12.HasValue ?
                new ObjectParameter("AgeBracket12", ageBracket12) :
                new ObjectParameter("AgeBracket12", typeof(int));
    
            // Second pair, first value.
            var ageBracket21Parameter = ageBracket21.HasValue ?
                new ObjectParameter("AgeBracket21", ageBracket21) :
                new ObjectParameter("AgeBracket21", typeof(int));
    
            // Second pair, second value.
            var ageBracket22Parameter = ageBracket22.HasValue ?
                new ObjectParameter("AgeBracket22", ageBracket22) :
                new ObjectParameter("AgeBracket22", typeof(int));
    
            // Third pair, first value.
            var ageBracket31Parameter = ageBracket31.HasValue ?
                new ObjectParameter("AgeBracket31", ageBracket31) :
                new ObjectParameter("AgeBracket31", typeof(int));
    
            // Third pair, second value.
            var ageBracket32Parameter = ageBracket32.HasValue ?
                new ObjectParameter("AgeBracket32", ageBracket32) :
                new ObjectParameter("AgeBracket32", typeof(int));
    
            // Fourth pair, first value.
            var ageBracket41Parameter = ageBracket41.HasValue ?
                new ObjectParameter("AgeBracket41", ageBracket41) :
                new ObjectParameter("AgeBracket41", typeof(int));
    
            // Fourth pair, second value.
            var ageBracket42Parameter = ageBracket42.HasValue ?
                new ObjectParameter("AgeBracket42", ageBracket42) :
                new ObjectParameter("AgeBracket42", typeof(int));
    
            // Fifth pair, first value.
            var ageBracket51Parameter = ageBracket51.HasValue ?
                new ObjectParameter("AgeBracket51", ageBracket51) :
                new ObjectParameter("AgeBracket51", typeof(int));
    
            // Fifth pair, second value.
            var ageBracket52Parameter = ageBracket52.HasValue ?
                new ObjectParameter("AgeBracket52", ageBracket52) :
                new ObjectParameter("AgeBracket52", typeof(int));
    
            // Sixth pair, first value.
            var ageBracket61Parameter = ageBracket61.HasValue ?
                new ObjectParameter("AgeBracket61", ageBracket61) :
                new ObjectParameter("AgeBracket61", typeof(int));
    
            // Sixth pair, second value.
            var ageBracket62Parameter = ageBracket62.HasValue ?
                new ObjectParameter("AgeBracket62", ageBracket62) :
                new ObjectParameter("AgeBracket62", typeof(int));
    
            // Seventh pair, first value.
            var ageBracket71Parameter = ageBracket71.HasValue ?
                new ObjectParameter("AgeBracket71", ageBracket71) :
                new ObjectParameter("AgeBracket71", typeof(int));
    
            // Seventh pair, second value.
            var ageBracket72Parameter = ageBracket72.HasValue ?
                new ObjectParameter("AgeBracket72", ageBracket72) :
                new ObjectParameter("AgeBracket72", typeof(int));
    
            // Eighth pair, first value.
            var ageBracket81Parameter = ageBracket81.HasValue ?
                new ObjectParameter("AgeBracket81", ageBracket81) :
                new ObjectParameter("AgeBracket81", typeof(int));
    
            // Eighth pair, second value and the last bracket parameter.
            var ageBracket82Parameter = ageBracket82.HasValue ?
                new ObjectParameter("AgeBracket82", ageBracket82) :
                new ObjectParameter("AgeBracket82", typeof(int));
    
            // Nineteen parameters are passed: the date, the ledger names, the customer ids and the
            // sixteen bracket values from 11 to 82.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_customer_ageing_Result>("splan_usp_finance_customer_ageing", dateParameter, ledgerNamesParameter, customerIdsParameter, ageBracket11Parameter, ageBracket12Parameter, ageBracket21Parameter, ageBracket22Parameter, ageBracket31Parameter, ageBracket32Parameter, ageBracket41Parameter, ageBracket42Parameter, ageBracket51Parameter, ageBracket52Parameter, ageBracket61Parameter, ageBracket62Parameter, ageBracket71Parameter, ageBracket72Parameter, ageBracket81Parameter, ageBracket82Parameter);
        }
    
        /// <summary>
        /// Customer collections over a date range for a list of customers.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_customers_collection_Result> splan_usp_finance_customers_collection(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, string customerIds)
        {
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // CustomerIds is one string.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // Returns splan_usp_finance_customers_collection_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_customers_collection_Result>("splan_usp_finance_customers_collection", startDateParameter, endDateParameter, customerIdsParameter);
        }
    
        /// <summary>
        /// CurrentDate is supplied by the caller and selects the day whose import exceptions are
        /// returned.
        /// </summary>
        public virtual ObjectResult<automation_usp_dataimport_daily_exception_Result> automation_usp_dataimport_daily_exception(Nullable<System.DateTime> currentDate)
        {
            // With null, a DateTime-typed NULL is sent. No current date is filled in here.
            var currentDateParameter = currentDate.HasValue ?
                new ObjectParameter("CurrentDate", currentDate) :
                new ObjectParameter("CurrentDate", typeof(System.DateTime));
    
            // Returns automation_usp_dataimport_daily_exception_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<automation_usp_dataimport_daily_exception_Result>("automation_usp_dataimport_daily_exception", currentDateParameter);
        }
    
        /// <summary>
        /// Bills closed days over a date range for a list of customers, with the same three inputs
        /// as the collections report.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_bills_closed_days_Result> splan_usp_finance_bills_closed_days(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, string customerIds)
        {
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // CustomerIds is one string.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // Returns splan_usp_finance_bills_closed_days_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_bills_closed_days_Result>("splan_usp_finance_bills_closed_days", startDateParameter, endDateParameter, customerIdsParameter);
        }
    
        /// <summary>
        /// Customer performance as of one date. It takes the same Date, LedgerNames and CustomerIds
        /// as the ageing wrapper, but no brackets.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_customers_performance_Result> splan_usp_finance_customers_performance(Nullable<System.DateTime> date, string ledgerNames, string customerIds)
        {
            // Date is a single point in time.
            var dateParameter = date.HasValue ?
                new ObjectParameter("Date", date) :
                new ObjectParameter("Date", typeof(System.DateTime));
    
            // LedgerNames is one string of names.
            var ledgerNamesParameter = ledgerNames != null ?
                new ObjectParameter("LedgerNames", ledgerNames) :
                new ObjectParameter("LedgerNames", typeof(string));
    
            // CustomerIds is one string.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // Returns splan_usp_finance_customers_performance_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_customers_performance_Result>("splan_usp_finance_customers_performance", dateParameter, ledgerNamesParameter, customerIdsParameter);
        }
    
        /// <summary>
        /// Cash application over a date range for a list of customers.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_cash_application_Result> splan_usp_finance_cash_application(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, string customerIds)
        {
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // CustomerIds is one string.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // Returns splan_usp_finance_cash_application_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_cash_application_Result>("splan_usp_finance_cash_application", startDateParameter, endDateParameter, customerIdsParameter);
        }
    
        /// <summary>
        /// Parameterless customer exception list.
        /// </summary>
        public virtual ObjectResult<automation_usp_customer_exceptions_Result> automation_usp_customer_exceptions()
        {
            // Runs with an empty parameter array on every call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<automation_usp_customer_exceptions_Result>("automation_usp_customer_exceptions");
        }
    
        /// <summary>
        /// Parameterless customer mapping exception list.
        /// </summary>
        public virtual ObjectResult<automation_usp_customer_mapping_exceptions_Result> automation_usp_customer_mapping_exceptions()
        {
            // Runs with an empty parameter array on every call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<automation_usp_customer_mapping_exceptions_Result>("automation_usp_customer_mapping_exceptions");
        }
    
        /// <summary>
        /// SaleType and DisplayQuantityOrValue are int codes defined by the procedure. The budget,
        /// rolling-indent and sales-target comparison wrappers each send a different set of
        /// filters.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_wise_budget_vs_sales_Result> splan_usp_performance_salesrepresentative_wise_budget_vs_sales(Nullable<int> displayQuantityOrValue, Nullable<long> financialYearId, string monthIds, string productIds, Nullable<int> employeeType, string employeeIds, Nullable<long> inventoryId, Nullable<bool> showPackingSize, Nullable<int> saleType)
        {
            // DisplayQuantityOrValue comes first, as in
            // splan_usp_budget_salesrepresentative_wise_product_level.
            var displayQuantityOrValueParameter = displayQuantityOrValue.HasValue ?
                new ObjectParameter("DisplayQuantityOrValue", displayQuantityOrValue) :
                new ObjectParameter("DisplayQuantityOrValue", typeof(int));
    
            // FinancialYearId uses the capital-Y spelling.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthIds is one string of months.
            var monthIdsParameter = monthIds != null ?
                new ObjectParameter("MonthIds", monthIds) :
                new ObjectParameter("MonthIds", typeof(string));
    
            // ProductIds is one string.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // ShowPackingSize keeps true, false and null apart.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // SaleType is int-typed in both branches and is the ninth parameter.
            var saleTypeParameter = saleType.HasValue ?
                new ObjectParameter("SaleType", saleType) :
                new ObjectParameter("SaleType", typeof(int));
    
            // Nine parameters in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_wise_budget_vs_sales_Result>("splan_usp_performance_salesrepresentative_wise_budget_vs_sales", displayQuantityOrValueParameter, financialYearIdParameter, monthIdsParameter, productIdsParameter, employeeTypeParameter, employeeIdsParameter, inventoryIdParameter, showPackingSizeParameter, saleTypeParameter);
        }
    
        /// <summary>
        /// Rolling indent against sales. It puts ShowPackingSize first and takes HalfYears in place
        /// of a year and months, for seven parameters.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales_Result> splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales(Nullable<bool> showPackingSize, string halfYears, string productIds, Nullable<long> inventoryId, Nullable<int> employeeType, string employeeIds, Nullable<int> saleType)
        {
            // ShowPackingSize is the first parameter here.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // HalfYears is one string.
            var halfYearsParameter = halfYears != null ?
                new ObjectParameter("HalfYears", halfYears) :
                new ObjectParameter("HalfYears", typeof(string));
    
            // ProductIds is one string.
            var productIdsParameter = productIds != null ?
                new ObjectParameter("ProductIds", productIds) :
                new ObjectParameter("ProductIds", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // SaleType is an int code, last in the list.
            var saleTypeParameter = saleType.HasValue ?
                new ObjectParameter("SaleType", saleType) :
                new ObjectParameter("SaleType", typeof(int));
    
            // Seven parameters in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales_Result>("splan_usp_performance_salesrepresentative_wise_rollingindent_vs_sales", showPackingSizeParameter, halfYearsParameter, productIdsParameter, inventoryIdParameter, employeeTypeParameter, employeeIdsParameter, saleTypeParameter);
        }
    
        /// <summary>
        /// Month is a single string here, whereas the budget comparison takes a MonthIds list.
        /// </summary>
        public virtual ObjectResult<splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales_Result> splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales(Nullable<int> displayQuantityOrValue, Nullable<long> financialYearId, string month, Nullable<int> employeeType, string employeeIds, Nullable<long> inventoryId, Nullable<bool> showPackingSize, Nullable<int> saleType)
        {
            // DisplayQuantityOrValue comes first.
            var displayQuantityOrValueParameter = displayQuantityOrValue.HasValue ?
                new ObjectParameter("DisplayQuantityOrValue", displayQuantityOrValue) :
                new ObjectParameter("DisplayQuantityOrValue", typeof(int));
    
            // FinancialYearId uses the capital-Y spelling.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // The parameter name is Month, singular. A null sends a string-typed NULL.
            var monthParameter = month != null ?
                new ObjectParameter("Month", month) :
                new ObjectParameter("Month", typeof(string));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // ShowPackingSize keeps true, false and null apart.
            var showPackingSizeParameter = showPackingSize.HasValue ?
                new ObjectParameter("ShowPackingSize", showPackingSize) :
                new ObjectParameter("ShowPackingSize", typeof(bool));
    
            // SaleType is the eighth and last parameter.
            var saleTypeParameter = saleType.HasValue ?
                new ObjectParameter("SaleType", saleType) :
                new ObjectParameter("SaleType", typeof(int));
    
            // Eight parameters in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales_Result>("splan_usp_performance_salesrepresentative_wise_salestarget_vs_sales", displayQuantityOrValueParameter, financialYearIdParameter, monthParameter, employeeTypeParameter, employeeIdsParameter, inventoryIdParameter, showPackingSizeParameter, saleTypeParameter);
        }
    
        /// <summary>
        /// Months is one string of month values, and the procedure parses it.
        /// </summary>
        public virtual ObjectResult<connect_usp_dailytracker_detail_log_Result> connect_usp_dailytracker_detail_log(string employeeIds, string months)
        {
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // Months is one string. Null sends a string-typed NULL.
            var monthsParameter = months != null ?
                new ObjectParameter("Months", months) :
                new ObjectParameter("Months", typeof(string));
    
            // Returns connect_usp_dailytracker_detail_log_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_dailytracker_detail_log_Result>("connect_usp_dailytracker_detail_log", employeeIdsParameter, monthsParameter);
        }
    
        /// <summary>
        /// The summary filters by group in-charge ids, not by employee ids as the detail log does.
        /// </summary>
        public virtual ObjectResult<connect_usp_dailytracker_summary_log_Result> connect_usp_dailytracker_summary_log(string groupInchargeIds, string months)
        {
            // GroupInchargeIds is plural and a string here, while the lookup wrappers take a
            // single long GroupInchargeId.
            var groupInchargeIdsParameter = groupInchargeIds != null ?
                new ObjectParameter("GroupInchargeIds", groupInchargeIds) :
                new ObjectParameter("GroupInchargeIds", typeof(string));
    
            // Months is one string, as in the detail log.
            var monthsParameter = months != null ?
                new ObjectParameter("Months", months) :
                new ObjectParameter("Months", typeof(string));
    
            // Returns connect_usp_dailytracker_summary_log_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<connect_usp_dailytracker_summary_log_Result>("connect_usp_dailytracker_summary_log", groupInchargeIdsParameter, monthsParameter);
        }
    
        /// <summary>
        /// Parameterless employee list.
        /// </summary>
        public virtual ObjectResult<administration_usp_employees_Result> administration_usp_employees()
        {
            // Runs with an empty parameter array on every call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<administration_usp_employees_Result>("administration_usp_employees");
        }
    
        /// <summary>
        /// Parameterless product exception list.
        /// </summary>
        public virtual ObjectResult<automation_usp_product_exceptions_Result> automation_usp_product_exceptions()
        {
            // Runs with an empty parameter array on every call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<automation_usp_product_exceptions_Result>("automation_usp_product_exceptions");
        }
    
        /// <summary>
        /// Sales returns over a date range, by category and customer lists and voucher type.
        /// </summary>
        public virtual ObjectResult<splan_usp_finance_customers_salesreturn_Result> splan_usp_finance_customers_salesreturn(Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, string categoryIds, string customerIds, Nullable<int> voucherType)
        {
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // CategoryIds is a string list, unlike the single long CategoryId of the swarnatrack
            // wrappers.
            var categoryIdsParameter = categoryIds != null ?
                new ObjectParameter("CategoryIds", categoryIds) :
                new ObjectParameter("CategoryIds", typeof(string));
    
            // CustomerIds is one string.
            var customerIdsParameter = customerIds != null ?
                new ObjectParameter("CustomerIds", customerIds) :
                new ObjectParameter("CustomerIds", typeof(string));
    
            // VoucherType is an int code.
            var voucherTypeParameter = voucherType.HasValue ?
                new ObjectParameter("VoucherType", voucherType) :
                new ObjectParameter("VoucherType", typeof(int));
    
            // Five parameters in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_finance_customers_salesreturn_Result>("splan_usp_finance_customers_salesreturn", startDateParameter, endDateParameter, categoryIdsParameter, customerIdsParameter, voucherTypeParameter);
        }
    
        /// <summary>
        /// Parameterless product list.
        /// </summary>
        public virtual ObjectResult<administration_usp_products_Result> administration_usp_products()
        {
            // Runs with an empty parameter array on every call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<administration_usp_products_Result>("administration_usp_products");
        }
    
        /// <summary>
        /// The parameter is named EmployeeIDs, with capital IDs, unlike the EmployeeIds in the
        /// other splan report wrappers.
        /// </summary>
        public virtual ObjectResult<splan_usp_mobility_activity_detail_Result> splan_usp_mobility_activity_detail(string employeeIDs, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate)
        {
            // EmployeeIDs is one string. Null sends a string-typed NULL.
            var employeeIDsParameter = employeeIDs != null ?
                new ObjectParameter("EmployeeIDs", employeeIDs) :
                new ObjectParameter("EmployeeIDs", typeof(string));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // Returns splan_usp_mobility_activity_detail_Result rows.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_mobility_activity_detail_Result>("splan_usp_mobility_activity_detail", employeeIDsParameter, startDateParameter, endDateParameter);
        }
    
        /// <summary>
        /// Budget by sales representative, with no product list or display code. It sends five
        /// parameters.
        /// </summary>
        public virtual ObjectResult<splan_usp_budget_salesrepresentative_wise_Result> splan_usp_budget_salesrepresentative_wise(Nullable<long> financialYearId, string monthIds, Nullable<int> employeeType, string employeeIds, Nullable<long> inventoryId)
        {
            // FinancialYearId uses the capital-Y spelling.
            var financialYearIdParameter = financialYearId.HasValue ?
                new ObjectParameter("FinancialYearId", financialYearId) :
                new ObjectParameter("FinancialYearId", typeof(long));
    
            // MonthIds is one string of months.
            var monthIdsParameter = monthIds != null ?
                new ObjectParameter("MonthIds", monthIds) :
                new ObjectParameter("MonthIds", typeof(string));
    
            // EmployeeType is an int code.
            var employeeTypeParameter = employeeType.HasValue ?
                new ObjectParameter("EmployeeType", employeeType) :
                new ObjectParameter("EmployeeType", typeof(int));
    
            // EmployeeIds is one string.
            var employeeIdsParameter = employeeIds != null ?
                new ObjectParameter("EmployeeIds", employeeIds) :
                new ObjectParameter("EmployeeIds", typeof(string));
    
            // InventoryId is long-typed.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // Five parameters in signature order.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<splan_usp_budget_salesrepresentative_wise_Result>("splan_usp_budget_salesrepresentative_wise", financialYearIdParameter, monthIdsParameter, employeeTypeParameter, employeeIdsParameter, inventoryIdParameter);
        }
    
        /// <summary>
        /// The inventory, dates and category are optional filters. Each null arrives as NULL.
        /// </summary>
        public virtual ObjectResult<swarnatrack_usp_order_dispatch_to_receipt_Result> swarnatrack_usp_order_dispatch_to_receipt(Nullable<long> inventoryId, Nullable<System.DateTime> startDate, Nullable<System.DateTime> endDate, Nullable<long> categoryId)
        {
            // InventoryId comes first, as in the order-received wrapper.
            var inventoryIdParameter = inventoryId.HasValue ?
                new ObjectParameter("InventoryId", inventoryId) :
                new ObjectParameter("InventoryId", typeof(long));
    
            // StartDate is sent as given.
            var startDateParameter = startDate.HasValue ?
                new ObjectParameter("StartDate", startDate) :
                new ObjectParameter("StartDate", typeof(System.DateTime));
    
            // EndDate is sent as given, with no check against StartDate.
            var endDateParameter = endDate.HasValue ?
                new ObjectParameter("EndDate", endDate) :
                new ObjectParameter("EndDate", typeof(System.DateTime));
    
            // CategoryId is a single long. Null sends a long-typed NULL.
            var categoryIdParameter = categoryId.HasValue ?
                new ObjectParameter("CategoryId", categoryId) :
                new ObjectParameter("CategoryId", typeof(long));
    
            // Four parameters in signature order. The rows must be read before the context is
            // disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<swarnatrack_usp_order_dispatch_to_receipt_Result>("swarnatrack_usp_order_dispatch_to_receipt", inventoryIdParameter, startDateParameter, endDateParameter, categoryIdParameter);
        }
    }
}
