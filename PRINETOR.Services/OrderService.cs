using PRINETOR.ServerData;
using PRINETOR.Utils;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    /// <summary>
    /// Static service that works on sales order headers, their order lines, part orders (partial
    /// shipments) and status history. Every public method opens its own ServerEntities context and
    /// disposes it before returning. No method throws to the caller: a failure becomes null, false,
    /// true or an empty list, depending on the method.
    /// </summary>
    public class OrderService
    {
        /// <summary>
        /// Get Order by Id
        /// </summary>
        /// <param name="Id"> Order ID</param>
        /// <returns> Order Object</returns>
        public static swarnatrack_sales_order_header GetById(long Id)
        {
            // Returns null both when no order has this ID and when the query fails, so callers
            // cannot tell the two cases apart.
            swarnatrack_sales_order_header order;
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    // The Include paths load the related data eagerly because the context is
                    // disposed before the entity is returned. Navigation properties that are not
                    // included here will not load once the method has returned.
                    order = e.swarnatrack_sales_order_header
                                .Include("swarnatrack_sales_order_status")
                                .Include("swarnatrack_sales_order_detail")
                                .Include("swarnatrack_sales_order_detail.evsaro_product_master")
                                .Include("swarnatrack_sales_order_detail.evsaro_packingsize_master.evsaro_unit_master")
                                .Include("evsaro_customer_master.evsaro_location_master")
                                .Include("evsaro_inventory_master")
                                .Include("evsaro_inventory_as_cnf")
                                .Where(o => o.ID == Id)
                                .FirstOrDefault();
                }
            }
            catch
            {
                order = null;
            }
            return order;

        }

        /// <summary>
        /// Get Part Order by Id
        /// </summary>
        /// <param name="Id"> Part Order ID</param>
        /// <returns> Part Order Object</returns>
        public static swarnatrack_sales_order_part_header GetPartById(long Id)
        {
            // Returns null both when no part order has this ID and when the query fails.
            swarnatrack_sales_order_part_header order;
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    // The parent order and its customer, inventory and CNF are included so that
                    // callers can read them from the part after the context has closed.
                    order = e.swarnatrack_sales_order_part_header
                                .Include("swarnatrack_sales_order_header")
                                .Include("swarnatrack_sales_order_part_detail")
                                .Include("swarnatrack_sales_order_part_detail.evsaro_product_master")
                                .Include("swarnatrack_sales_order_part_detail.evsaro_packingsize_master")
                                .Include("swarnatrack_sales_order_header.evsaro_customer_master")
                                .Include("swarnatrack_sales_order_header.evsaro_inventory_master")
                                .Include("swarnatrack_sales_order_header.evsaro_inventory_as_cnf")
                                .Where(o => o.ID == Id)
                                .FirstOrDefault();
                }
            }
            catch
            {
                order = null;
            }
            return order;

        }

        /// <summary>
        /// Reset Customer Received Orders with Pending Balance Quantity or On-Hold Stock if exist after an Adjustment has been Applied
        /// </summary>
        /// <param name="CustomerID"> Customer ID</param>
        /// <param name="UserID"> User ID</param>
        /// <returns>True or False</returns>
        public static bool ResetForOnHold(long CustomerID, long UserID)
        {
            // For every open part order of this customer, this deletes the part's lines and the
            // part itself and adds an OnHold status to the parent order. The method returns true
            // even when no part order matches.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    using var transaction = e.Database.BeginTransaction();
                    // The statuses are read from the part's LastStatusID, not from the part's
                    // status rows.
                    IQueryable<swarnatrack_sales_order_part_header> orderParts = e.swarnatrack_sales_order_part_header
                                                                            .Include("swarnatrack_sales_order_header")
                                                                            .Include("swarnatrack_sales_order_part_detail")
                                                                            .Where(po => po.swarnatrack_sales_order_header.CustomerID == CustomerID
                                                                                    && (po.LastStatusID.Value == (int)OrderStatus.Booked
                                                                                    || po.LastStatusID == (int)OrderStatus.PartialBooking
                                                                                    || po.LastStatusID == (int)OrderStatus.Scheduled
                                                                                    || po.LastStatusID == (int)OrderStatus.LocationNotAccessible
                                                                                    || po.LastStatusID == (int)OrderStatus.StockHold
                                                                                    || po.LastStatusID == (int)OrderStatus.AdjustmentMade
                                                                                    || po.LastStatusID == (int)OrderStatus.NoBilling)
                                                                            );

                    // The parts are read in full first, so no query reader is open while SaveChanges
                    // runs inside the loop. The saves share one transaction, so a failure partway
                    // through deletes nothing.
                    foreach (var po in orderParts.ToList())
                    {
                        // The header reference is taken before the part is removed so that the
                        // OnHold status can still be attached to it afterwards.
                        swarnatrack_sales_order_header order = po.swarnatrack_sales_order_header;

                        // delete part order detail
                        var partDetails = po.swarnatrack_sales_order_part_detail.ToList();
                        // The part lines are copied with ToList before the loop. Removing entities
                        // while enumerating the live navigation collection would modify that
                        // collection during enumeration.
                        foreach (var pod in partDetails)
                        {
                            e.swarnatrack_sales_order_part_detail.Remove(pod);
                            // Each line deletion is saved immediately, so the lines are gone from
                            // the database before the part header is removed.
                            e.SaveChanges();
                        }

                        // Add new status as On Hold
                        order.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)PRINETOR.Utils.OrderStatus.OnHold,
                            OperatorID = UserID
                        });

                        // The OnHold status on the header and the removal of the part are
                        // saved in the same SaveChanges call.
                        e.swarnatrack_sales_order_part_header.Remove(po);
                        e.SaveChanges();
                    }
                    transaction.Commit();
                }
                return true;
            }
            catch
            {
                // Any exception gives false, and the deletions are rolled back.
                return false;
            }
        }

        /// <summary>
        /// Get Received Orders By Inventory ID with Status as Pending or On Hold and filter by OrderNo, CustomerID, CnfId, FromDate, ToDate, ProductID if provided
        /// </summary>
        /// <param name="InventoryID"> Inventory ID</param>
        /// <param name="OrderNo"> Order Number </param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFID"> CNF ID </param>
        /// <param name="FromDate"> From Date </param>
        /// <param name="ToDate"> To Date </param>
        /// <param name="ProductID">  Product ID of Product in Received Order Product Details </param>
        /// <returns> List of Orders </returns>
        public static List<swarnatrack_sales_order_header> GetReceivedOrders(long InventoryID, string OrderNo,
                                                                            long? CustomerID, long? CNFID,
                                                                            DateTime? FromDate, DateTime? ToDate,
                                                                            long? ProductID)
        {
            // Lists the orders of one inventory whose LastStatusID is Pending or OnHold. The
            // optional filters narrow the list only when they are supplied.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var orders = e.swarnatrack_sales_order_header
                                .Include("evsaro_customer_master")
                                .Include("evsaro_inventory_master")
                                .Include("evsaro_inventory_as_cnf")
                                .Include("swarnatrack_sales_order_detail")
                                .Where(o => o.InventoryID == InventoryID && (o.LastStatusID == (int)OrderStatus.Pending
                                                                        ||
                                                                        o.LastStatusID == (int)OrderStatus.OnHold
                                                                        )
                                );

                    // Contains becomes a substring match in SQL, so "12" matches every order
                    // number that contains 12. A null or empty OrderNo applies no filter.
                    if (!String.IsNullOrEmpty(OrderNo))
                        orders = orders.Where(o => o.OrderNo.Contains(OrderNo) == true);
                    if (CustomerID.HasValue)
                        orders = orders.Where(o => o.CustomerID == CustomerID);
                    if (CNFID.HasValue)
                        orders = orders.Where(o => o.CNFID == CNFID);

                    // The date range applies only when both bounds are given; a single bound is
                    // ignored. Both ends are inclusive, so a ToDate at midnight excludes orders
                    // later that same day that carry a time.
                    if (FromDate.HasValue && ToDate.HasValue)
                        orders = orders.Where(o => o.OrderDate >= FromDate && o.OrderDate <= ToDate);

                    // Keeps orders that have at least one line for the product.
                    if (ProductID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_detail.Where(od => od.ProductID == ProductID).Count() > 0);

                    return orders.OrderByDescending(o => o.OrderNo).ToList();
                }
            }
            catch
            {
                // A query failure gives an empty list, which looks the same as having no matches.
                return new List<swarnatrack_sales_order_header>();
            }
        }

        /// <summary>
        /// Create new order and add order items along with it.
        /// </summary>
        /// <param name="ReceivedTypeID"> 1- By, Person, 2- By Phone, 3- By Email </param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFId"> CNF ID </param>
        /// <param name="InventoryID"> Inventory ID </param>
        /// <param name="OrderDate"> Date of Order </param>
        /// <param name="TransporterName"> Transporter Name </param>
        /// <param name="DeliveryInstruction"> Delivery Instruction </param>
        /// <param name="EmployeeID">Employee ID </param>
        /// <param name="OrderStatus">Order Status </param>
        /// <param name="OperatorID"> Operator ID </param>
        /// <param name="SalesOrderItems"> List of Order Items</param>
        /// <returns> Created Order Object(swarnatrack_sales_order_header) else null</returns>
        public static swarnatrack_sales_order_header Save(
                                                            int ReceivedTypeID,
                                                            long? CustomerID,
                                                            long? CNFID,
                                                            long InventoryID,
                                                            DateTime? OrderDate,
                                                            string TransporterName,
                                                            String DeliveryInstruction,
                                                            long? EmployeeID,
                                                            OrderStatus Status,
                                                            long? OperatorID,
                                                            List<ReceiveOrderDetail> SalesOrderItems)
        {
            // Builds the header, its lines and the first status row in memory, then inserts all of
            // them with one SaveChanges, so the insert either fully happens or not at all.
            try
            {
                swarnatrack_sales_order_header order = new swarnatrack_sales_order_header()
                {
                    OrderDate = OrderDate,
                    InventoryID = InventoryID,
                    ReceivedTypeID = ReceivedTypeID,
                    CustomerID = CustomerID,
                    CNFID = CNFID,
                    TransporterName = TransporterName,
                    DeliveryInstruction = DeliveryInstruction,
                    EmployeeID = EmployeeID,
                    AppName = "Swarnatrack"
                };


                // Each line starts with RemainingQuantity equal to OrderedQuantity. For example,
                // 50 units ordered gives Remaining 50. A null SalesOrderItems throws and is
                // returned as null.
                foreach (var item in SalesOrderItems)
                {
                    swarnatrack_sales_order_detail detail = new swarnatrack_sales_order_detail()
                    {
                        ProductID = item.ProductID,
                        PackingSizeID = item.PackingSizeID,
                        OrderedQuantity = item.QuantityUnit,
                        RemainingQuantity = item.QuantityUnit
                    };
                    order.swarnatrack_sales_order_detail.Add(detail);
                }

                // The first status row takes OrderDate as its StatusDate, not the current time,
                // and uses the status passed in by the caller.
                var status = new swarnatrack_sales_order_status()
                {
                    StatusDate = OrderDate,
                    StatusID = (int)Status,
                    OperatorID = OperatorID
                };

                order.swarnatrack_sales_order_status.Add(status);

                using (ServerEntities e = new ServerEntities())
                {
                    e.swarnatrack_sales_order_header.Add(order);
                    e.SaveChanges();
                }

                // The order is read again through GetById so that the returned object has its
                // related entities loaded. This works because SaveChanges has filled in order.ID.
                return GetById(order.ID);
            }
            catch
            {
                // Returns null if building or saving fails, and also when the reload in GetById
                // finds nothing.
                return null;
            }
        }

        /// <summary>
        /// Update order and order items.[Deletes existing order items and inserts new items from provided item list]
        /// </summary>
        /// <param name="ID"> Order ID </param>
        /// <param name="ReceivedTypeID"> 1- By, Person, 2- By Phone, 3- By Email </param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFId"> CNF ID </param>
        /// <param name="InventoryID"> Inventory ID </param>
        /// <param name="OrderDate"> Date of Order </param>
        /// <param name="TransporterName"> Transporter Name </param>
        /// <param name="DeliveryInstruction"> Delivery Instruction </param>
        /// <param name="EmployeeID">Employee ID </param>
        /// <param name="SalesOrderItems"> List of Order Items</param>
        /// <returns> Updated Order Object(swarnatrack_sales_order_header) else null</returns>
        public static swarnatrack_sales_order_header SaveOrUpdate(
                                                            long ID,
                                                            int ReceivedTypeID,
                                                            long? CustomerID,
                                                            long? CNFID,
                                                            long InventoryID,
                                                            DateTime? OrderDate,
                                                            string TransporterName,
                                                            String DeliveryInstruction,
                                                            long? EmployeeID,
                                                            List<ReceiveOrderDetail> SalesOrderItems)
        {
            // Replaces every line of the order with the items passed in and overwrites all header
            // fields. The status history is left unchanged.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    using var transaction = e.Database.BeginTransaction();
                    // An ID that does not exist gives a null order. The next line then throws, and
                    // the method returns null.
                    var order = e.swarnatrack_sales_order_header.Include("swarnatrack_sales_order_detail")
                                    .Where(r => r.ID == ID).FirstOrDefault();

                    // The lines are copied first because the removals below change the order's
                    // collection.
                    List<swarnatrack_sales_order_detail> orderDetails = order.swarnatrack_sales_order_detail.ToList();

                    // Delete order detail
                    foreach (var od in orderDetails)
                    {
                        e.swarnatrack_sales_order_detail.Remove(od);
                        // Each deletion is saved on its own, inside the method's transaction. If a
                        // later step fails, nothing is committed and the order keeps its lines.
                        e.SaveChanges();
                    }

                    order.OrderDate = OrderDate;
                    order.InventoryID = InventoryID;
                    order.ReceivedTypeID = ReceivedTypeID;
                    order.CustomerID = CustomerID;
                    order.CNFID = CNFID;
                    order.TransporterName = TransporterName;
                    order.DeliveryInstruction = DeliveryInstruction;
                    order.EmployeeID = EmployeeID;
                    order.AppName = "Swarnatrack";

                    // New lines get RemainingQuantity equal to their OrderedQuantity, the same as
                    // in Save. Any earlier remaining amount is not carried over.
                    foreach (var item in SalesOrderItems)
                    {
                        swarnatrack_sales_order_detail detail = new swarnatrack_sales_order_detail()
                        {
                            ProductID = item.ProductID,
                            PackingSizeID = item.PackingSizeID,
                            OrderedQuantity = item.QuantityUnit,
                            RemainingQuantity = item.QuantityUnit,
                        };

                        order.swarnatrack_sales_order_detail.Add(detail);

                    }
                    // The header changes and the new lines are written together in this final
                    // save.
                    e.SaveChanges();
                    transaction.Commit();

                    // Returns the tracked entity. Only the order lines were included, so other
                    // navigation properties will not load after the context is disposed.
                    return order;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get Orders By Inventory ID with Status as Pending and filter by CustomerID, CnfId, FromDate, ToDate, CategoryID, ProductID if provided
        /// </summary>
        /// <param name="InventoryID"> Inventory ID</param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFID"> CNF ID </param>
        /// <param name="FromDate"> From Date </param>
        /// <param name="ToDate"> To Date </param>
        /// <param name="CategoryID"> Product Category ID </param>
        /// <param name="ProductID">  Product ID of Product in Received Order Product Details </param>
        /// <returns> List of Orders </returns>
        public static List<swarnatrack_sales_order_header> GetPendingOrders(long InventoryID,
                                                                            long? CustomerID, long? CNFID,
                                                                            DateTime? FromDate, DateTime? ToDate,
                                                                            long? CategoryID, long? ProductID)
        {
            // The status set here is every open state except OnHold and the booked or scheduled
            // states. Filters are read from the header's LastStatusID.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var orders = e.swarnatrack_sales_order_header
                                 .Include("evsaro_customer_master")
                                 .Include("evsaro_inventory_Master")
                                 .Include("evsaro_inventory_as_cnf")
                                 .Include("swarnatrack_sales_order_detail.evsaro_product_master")
                                 .Where(o => o.InventoryID == InventoryID
                                                && (o.LastStatusID == (int)OrderStatus.Pending
                                                    || o.LastStatusID == (int)OrderStatus.PartialBooking
                                                    || o.LastStatusID == (int)OrderStatus.LocationNotAccessible
                                                    || o.LastStatusID == (int)OrderStatus.StockHold
                                                    || o.LastStatusID == (int)OrderStatus.AdjustmentMade
                                                    || o.LastStatusID == (int)OrderStatus.NoBilling
                                                    || o.LastStatusID == (int)OrderStatus.IncompleteDeliveryComplete));

                    if (CustomerID.HasValue)
                        orders = orders.Where(o => o.CustomerID == CustomerID);

                    if (CNFID.HasValue)
                        orders = orders.Where(o => o.CNFID == CNFID);

                    // The date range applies only when both bounds are supplied. Both ends are
                    // inclusive.
                    if (FromDate.HasValue && ToDate.HasValue)
                        orders = orders.Where(o => o.OrderDate >= FromDate && o.OrderDate <= ToDate);

                    // Keeps an order if any of its lines is for a product in the category. Other
                    // lines in the same order may belong to other categories.
                    if (CategoryID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_detail.Where(od => od.evsaro_product_master.CategoryID == CategoryID).Count() > 0);

                    if (ProductID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_detail.Where(od => od.ProductID == ProductID).Count() > 0);

                    return orders.ToList();
                }
            }
            catch
            {
                return new List<swarnatrack_sales_order_header>();
            }
        }

        /// <summary>
        /// Get Pending Orders Details By Order ID
        /// </summary>
        /// <param name="OrderID"> Order ID </param>
        /// <returns> Order detail list </returns>
        public static List<swarnatrack_uvw_booking_order_detail> GetPendingOrderDetails(long OrderID)
        {
            // Reads the booking view rows for one order. No match and a failed query both give an
            // empty list.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var details = e.swarnatrack_uvw_booking_order_detail.Where(o => o.OrderID == OrderID);

                    return details.ToList();
                }
            }
            catch (Exception)
            {
                return new List<swarnatrack_uvw_booking_order_detail>();
            }
        }

        /// <summary>
        /// Confirm Booking is created for Pending Order and create Order Part and assign booked order items
        /// </summary>
        /// <param name="OrderID"> Order ID </param>
        /// <param name="ExpectedDeliveryDate"> Expected Date of Order Delivery </param>
        /// <param name="UserId"> User ID </param>
        /// <param name="BookingOrderDetails"> List of Booked Orders Items </param>
        /// <returns> Part Order Object else null</returns>
        public static swarnatrack_sales_order_part_header ConfirmBooking(long OrderID,
                                                                            DateTime ExpectedDeliveryDate,
                                                                            long UserId,
                                                                            List<PendingOrderDetail> BookingOrderDetails)
        {
            // Adds a header status (Booked or PartialBooking) and one new part order holding the
            // quantities booked now, then saves both together.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var order = e.swarnatrack_sales_order_header.Where(r => r.ID == OrderID).FirstOrDefault();
                    // OrderedQty is nullable. If the order has no lines, the sum is null, the >=
                    // test below is false, and the status becomes PartialBooking.
                    decimal? OrderedQty = e.swarnatrack_sales_order_detail.Where(r => r.OrderID == OrderID).Sum(o => o.OrderedQuantity);
                    // Quantities already booked in earlier parts of the same order are added in,
                    // so the status reflects the whole order and not only this booking.
                    decimal BookedQty = e.swarnatrack_sales_order_part_detail.Where(r => r.swarnatrack_sales_order_part_header.OrderID == OrderID).Sum(o => o.Quantity) ?? 0;
                    decimal NewBookedQty = BookingOrderDetails.Sum(o => o.CurrentBookedQuantity);

                    var orderStatus = new swarnatrack_sales_order_status()
                    {
                        StatusDate = DateTime.Now,
                        StatusID = (NewBookedQty + BookedQty) >= OrderedQty ? (int)OrderStatus.Booked : (int)OrderStatus.PartialBooking,
                        OperatorID = UserId
                    };

                    order.swarnatrack_sales_order_status.Add(orderStatus);

                    // The part keeps ExpectedDeliveryDate. ScheduledDeliveryDate stays unset until
                    // ConfirmScheduling runs.
                    var orderPart = new swarnatrack_sales_order_part_header()
                    {
                        ExpectedDeliveryDate = ExpectedDeliveryDate
                    };

                    // One part line is created per booking item, including items whose
                    // CurrentBookedQuantity is zero.
                    foreach (var item in BookingOrderDetails)
                    {
                        swarnatrack_sales_order_part_detail detail = new swarnatrack_sales_order_part_detail()
                        {
                            ProductID = item.ProductID,
                            PackingSizeID = item.PackingSizeID,
                            Quantity = item.CurrentBookedQuantity
                        };
                        orderPart.swarnatrack_sales_order_part_detail.Add(detail);
                    }

                    swarnatrack_sales_order_part_status PartStatus = new swarnatrack_sales_order_part_status()
                    {
                        OperatorID = UserId,
                        StatusDate = DateTime.Now,
                        StatusId = (int)OrderStatus.Booked,
                        Comment = "Schedule Date: " + ExpectedDeliveryDate.ToString("dd/MM/yyyy")
                    };

                    orderPart.swarnatrack_sales_order_part_status.Add(PartStatus);

                    // The part is linked to the order through the navigation collection. OrderID
                    // is set when the save runs.
                    order.swarnatrack_sales_order_part_header.Add(orderPart);
                    e.SaveChanges();

                    return orderPart;
                }
            }
            catch (Exception)
            {
                // A missing order gives a null reference here, and the method returns null.
                return null;
            }
        }

        /// <summary>
        /// Set Pending order status to No Stock
        /// </summary>
        /// <param name="OrderID"> Order ID</param>
        /// <param name="UserID"> User ID </param>
        /// <returns> True or False</returns>
        public static bool SetNoStock(long OrderID, long UserID)
        {
            // Adds a StockHold status only when the newest status row (the highest ID) is
            // Pending, or when the order has no status rows at all.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var status = e.swarnatrack_sales_order_status.Where(o => o.OrderID == OrderID).OrderByDescending(o => o.ID).FirstOrDefault();
                    // When the latest status is anything other than Pending, the method returns
                    // false and writes nothing.
                    if (status != null && status.StatusID.Value != (int)OrderStatus.Pending)
                        return false;
                    var orderStatus = new swarnatrack_sales_order_status()
                    {
                        OrderID = OrderID,
                        OperatorID = UserID,
                        StatusDate = DateTime.Now,
                        StatusID = (int)OrderStatus.StockHold
                    };

                    e.swarnatrack_sales_order_status.Add(orderStatus);
                    e.SaveChanges();
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Get Booked Orders By Inventory ID with Status as Booked(Part Order) and filter by CustomerID, CnfId, FromDate, ToDate if provided
        /// </summary>
        /// <param name="InventoryID"> Inventory ID</param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFID"> CNF ID </param>
        /// <param name="FromDate"> From Date </param>
        /// <param name="ToDate"> To Date </param>
        /// <returns> List of Part Orders </returns>
        public static List<swarnatrack_sales_order_part_header> GetBookedOrders(long InventoryID, long? CustomerID, long? CNFID, DateTime? FromDate, DateTime? ToDate)
        {
            // Lists the part orders whose LastStatusID is Booked for one inventory. The optional
            // filters narrow the list.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var orders = e.swarnatrack_sales_order_part_header
                                    .Include("swarnatrack_sales_order_header")
                                    .Include("swarnatrack_sales_order_header.evsaro_customer_master")
                                    .Include("swarnatrack_sales_order_header.evsaro_inventory_master")
                                    .Include("swarnatrack_sales_order_header.evsaro_inventory_as_cnf")
                                    .Where(po => po.LastStatusID == (int)OrderStatus.Booked && po.swarnatrack_sales_order_header.InventoryID == InventoryID);

                    if (CustomerID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_header.CustomerID == CustomerID);

                    if (CNFID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_header.CNFID == CNFID);

                    if (FromDate.HasValue && ToDate.HasValue)
                        orders = orders.Where(o => o.ScheduledDeliveryDate.HasValue == false
                                                    && o.ExpectedDeliveryDate >= FromDate
                                                    && o.ExpectedDeliveryDate <= ToDate
                                                    || o.ScheduledDeliveryDate.HasValue == true
                                                    && o.ScheduledDeliveryDate >= FromDate
                                                    && o.ScheduledDeliveryDate <= ToDate
                                                    );

                    return orders.ToList();
                }
            }
            catch
            {
                return new List<swarnatrack_sales_order_part_header>();
            }
        }

        /// <summary>
        /// Confirm Order Scheduling
        /// </summary>
        /// <param name="OrderPartID"> Order ID</param>
        /// <param name="ScheduledDeliveryDate"> Schduled Date of Order Delivery </param>
        /// <param name="UserID"> User ID </param>
        /// <returns> Updated Order Part Object if success else null</returns>
        public static swarnatrack_sales_order_part_header ConfirmScheduling(long OrderPartID, DateTime? ScheduledDeliveryDate, long UserID)
        {
            // Sets the scheduled date on the part and adds a Scheduled part status. The header
            // also gets a Scheduled status when the parts together cover the whole order.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var partHeader = e.swarnatrack_sales_order_part_header
                        .Include("swarnatrack_sales_order_header")
                        .Include("swarnatrack_sales_order_header.swarnatrack_sales_order_detail")
                        .Include("swarnatrack_sales_order_part_detail")
                        .Where(o => o.ID == OrderPartID).FirstOrDefault();
                    // A PartOrderID that does not exist makes partHeader null. This line then
                    // throws, and the method returns null.
                    partHeader.ScheduledDeliveryDate = ScheduledDeliveryDate;
                    partHeader.swarnatrack_sales_order_part_status.Add(new swarnatrack_sales_order_part_status()
                    {
                        OperatorID = UserID,
                        StatusDate = DateTime.Today,
                        StatusId = (int)OrderStatus.Scheduled,
                        Comment = "Scheduled date: " + ScheduledDeliveryDate.Value.ToString("dd/MM/yyyy")
                    });

                    // TotalOrdered covers every line of the order. TotalScheduled sums the part
                    // lines of every part of the order, whatever that part's status is.
                    var TotalOrdered = partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_detail.Sum(o => o.OrderedQuantity);
                    var TotalScheduled = e.swarnatrack_sales_order_part_detail.Where(pod => pod.swarnatrack_sales_order_part_header.OrderID
                        == partHeader.OrderID).Sum(pod => pod.Quantity);
                    // For example, ordered 100 with parts of 60 and 40 gives 100 >= 100, so the
                    // header is marked Scheduled. With parts of 60 and 30, only the part is
                    // marked.
                    if (TotalScheduled >= TotalOrdered) // All items are scheduled
                    {
                        partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)PRINETOR.Utils.OrderStatus.Scheduled,
                            OperatorID = UserID
                        });
                    }
                    // The part date, the part status and the optional header status are committed
                    // together.
                    e.SaveChanges();

                    return partHeader;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Confirm Order Rescheduling
        /// </summary>
        /// <param name="PartOrderID"> Part Order ID</param>
        /// <param name="ScheduledDeliveryDate"> Re-scheduled Date of Order Delivery </param>
        /// <param name="Comment"> Comment </param>
        /// <param name="UserID"> User ID </param>
        /// <returns> Updated Order Part Object if success else null</returns>
        public static swarnatrack_sales_order_part_header ConfirmRescheduling(long PartOrderID, DateTime? ScheduledDeliveryDate, string Comment, long UserID)
        {
            // Changes the scheduled date and records a Booked part status. The Booked status
            // carries the caller's comment together with the new date.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var partHeader = e.swarnatrack_sales_order_part_header
                        .Include("swarnatrack_sales_order_header")
                        .Include("swarnatrack_sales_order_header.swarnatrack_sales_order_detail")
                        .Include("swarnatrack_sales_order_part_detail")
                        .Where(o => o.ID == PartOrderID).FirstOrDefault();
                    // A missing part or a null ScheduledDeliveryDate throws before SaveChanges
                    // runs, so nothing is saved and null is returned.
                    partHeader.ScheduledDeliveryDate = ScheduledDeliveryDate;
                    partHeader.swarnatrack_sales_order_part_status.Add(new swarnatrack_sales_order_part_status()
                    {
                        OperatorID = UserID,
                        StatusDate = DateTime.Today,
                        StatusId = (int)OrderStatus.Booked,
                        Comment = Comment + ", Re-scheduled date: " + ScheduledDeliveryDate.Value.ToString("dd/MM/yyyy")
                    });

                    // The totals are calculated the same way as in ConfirmScheduling. The header
                    // returns to Booked only when all parts together cover the ordered quantity.
                    var TotalOrdered = partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_detail.Sum(o => o.OrderedQuantity);
                    var TotalScheduled = e.swarnatrack_sales_order_part_detail.Where(pod => pod.swarnatrack_sales_order_part_header.OrderID == partHeader.OrderID)
                                            .Sum(pod => pod.Quantity);
                    if (TotalScheduled >= TotalOrdered) // All items are scheduled
                    {
                        partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)PRINETOR.Utils.OrderStatus.Booked,
                            OperatorID = UserID,
                            Comment = Comment
                        });
                    }
                    e.SaveChanges();

                    return partHeader;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Decline Order Scheduling
        /// </summary>
        /// <param name="PartOrderID"> Part Order ID</param>
        /// <param name="StatusID"> Order Status</param>
        /// <param name="Comment"> Order Decline Reason or Comment </param>
        /// <param name="UserID"> User ID </param>
        /// <returns> True or False</returns>
        public static bool DeclineScheduling(long PartOrderID, int StatusID, string Comment, long UserID)
        {
            // Deletes the part's lines and the part itself and writes the caller-supplied StatusID
            // and comment to the parent order.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    using var transaction = e.Database.BeginTransaction();
                    // A missing part makes the next line throw, and the method returns false.
                    var partHeader = e.swarnatrack_sales_order_part_header
                        .Include("swarnatrack_sales_order_header")
                        .Include("swarnatrack_sales_order_part_detail")
                        .Where(o => o.ID == PartOrderID).FirstOrDefault();

                    // The lines are copied before removal, and each removal is saved on its own,
                    // inside the method's transaction.
                    var partDetails = partHeader.swarnatrack_sales_order_part_detail.ToList();
                    foreach (var pod in partDetails)
                    {
                        e.swarnatrack_sales_order_part_detail.Remove(pod);
                        e.SaveChanges();
                    }

                    // The header reference is taken before the part is removed so that the status
                    // can still be added to the order.
                    swarnatrack_sales_order_header orderHeader = partHeader.swarnatrack_sales_order_header;
                    orderHeader.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                    {
                        StatusDate = DateTime.Today,
                        StatusID = StatusID,
                        Comment = Comment,
                        OperatorID = UserID
                    });

                    // The part removal and the header status are saved in the same SaveChanges
                    // call.
                    e.swarnatrack_sales_order_part_header.Remove(partHeader);
                    e.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Get Orders By Inventory ID with Status as Scheduled and filter by CustomerID, CnfId, CategoryId, FromDate, ToDate if provided
        /// </summary>
        /// <param name="InventoryID"> Inventory ID</param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFID"> CNF ID </param>
        /// <param name="CategoryId"> Product Category ID </param>
        /// <param name="FromDate"> From Date </param>
        /// <param name="ToDate"> To Date </param>
        /// <returns> List of Part Orders </returns>
        public static List<swarnatrack_sales_order_part_header> GetScheduledOrders(long InventoryID,
                                                                        long? CustomerID,
                                                                        long? CNFID,
                                                                        long? CategoryId,
                                                                        DateTime? FromDate,
                                                                        DateTime? ToDate)
        {
            // Lists the part orders whose LastStatusID is Scheduled for one inventory. The
            // optional filters narrow the list.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var orders = e.swarnatrack_sales_order_part_header
                                    .Include("swarnatrack_sales_order_header")
                                    .Include("swarnatrack_sales_order_header.evsaro_customer_master")
                                    .Include("swarnatrack_sales_order_header.evsaro_inventory_master")
                                    .Include("swarnatrack_sales_order_header.evsaro_inventory_as_cnf")
                                    .Include("swarnatrack_sales_order_part_detail.evsaro_product_master")
                                    .Where(po => po.LastStatusID == (int)OrderStatus.Scheduled
                                                && po.swarnatrack_sales_order_header.InventoryID == InventoryID);

                    if (CustomerID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_header.CustomerID == CustomerID);

                    if (CNFID.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_header.CNFID == CNFID);

                    // Keeps a part if any of its lines is for a product in the category.
                    if (CategoryId.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_part_detail.Where(od => od.evsaro_product_master.CategoryID == CategoryId).Count() > 0);

                    // The range is tested against ScheduledDeliveryDate only, and both bounds must
                    // be given for it to apply.
                    if (FromDate.HasValue && ToDate.HasValue)
                        orders = orders.Where(o => o.ScheduledDeliveryDate >= FromDate && o.ScheduledDeliveryDate <= ToDate);

                    return orders.ToList();
                }
            }
            catch
            {
                return new List<swarnatrack_sales_order_part_header>();
            }
        }

        /// <summary>
        /// Checked is the provided BillNo already exist before
        /// </summary>
        /// <param name="InventoryID"> Inventory ID </param>
        /// <param name="BillNo"> Bill Number </param>
        /// <returns> True or False </returns>
        public static bool IsBillNoExist(string BillNo, long? InventoryID)
        {

            // The bill number is checked only within the same inventory, so the same number may
            // exist in another inventory. A null InventoryID matches according to the SQL
            // translation of the comparison.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var partOrder = e.swarnatrack_sales_order_part_header.Where(po => po.BillNo == BillNo && po.swarnatrack_sales_order_header.InventoryID == InventoryID)
                            .FirstOrDefault();
                    return partOrder != null;
                }
            }
            catch
            {
                // On any failure this returns true, so a caller that blocks duplicates will refuse
                // the bill number rather than accept it.
                return true;
            }
        }

        /// <summary>
        /// Update Delieverd Quntity
        /// </summary>
        /// <param name="PartOrderID"> Part Order ID </param>
        /// <param name="BillOrderDetails"> List of Bill Orders for updation</param>
        /// <param name="UserID"> User ID </param>
        /// <returns> True or False </returns>
        public static bool SaveUpdatedQuantity(long PartOrderID, List<BillOrderDetail> BillOrderDetails, long UserID)
        {
            // Applies quantity changes from billing to the part lines and marks the order
            // AdjustmentMade when at least one line was changed or removed.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    using var transaction = e.Database.BeginTransaction();
                    // A missing part throws when the loop reads its lines, and the method returns
                    // false.
                    var partHeader = e.swarnatrack_sales_order_part_header
                                    .Include("swarnatrack_sales_order_header")
                                    .Include("swarnatrack_sales_order_part_detail")
                                   .Where(o => o.ID == PartOrderID).FirstOrDefault();
                    bool adjustmentMade = false;
                    foreach (var BillingOrderDetail in BillOrderDetails)
                    {
                        // A line is matched by product together with packing size. An item with no
                        // matching line in this part is skipped without notice.
                        var partDetail = partHeader.swarnatrack_sales_order_part_detail.Where(r => r.ProductID
                                                                                            == BillingOrderDetail.ProductID
                                                                                            && r.PackingSizeID
                                                                                            == BillingOrderDetail.PackingSizeID).FirstOrDefault();
                        // The line is updated only when the deliverable quantity differs from the
                        // original quantity and is positive. An unchanged positive quantity leaves
                        // the line as it is.
                        if (BillingOrderDetail.OriginalQuantity != BillingOrderDetail.DeliverableQuantity && BillingOrderDetail.DeliverableQuantity > 0)
                        {
                            if (partDetail != null)
                            {
                                partDetail.Quantity = BillingOrderDetail.DeliverableQuantity;
                                // Each change is saved at once, but only committed with the
                                // transaction, so a failure partway through keeps no line change.
                                e.SaveChanges();
                                adjustmentMade = true;
                            }
                        }
                        else if (BillingOrderDetail.DeliverableQuantity <= 0)
                        {
                            if (partDetail != null)
                            {
                                e.swarnatrack_sales_order_part_detail.Remove(partDetail);
                                e.SaveChanges();
                                adjustmentMade = true;
                            }
                        }

                    }
                    // When nothing was changed, no status is added. The method still returns true.
                    if (adjustmentMade)
                    {
                        swarnatrack_sales_order_header header = partHeader.swarnatrack_sales_order_header;
                        header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)OrderStatus.AdjustmentMade,
                            OperatorID = UserID
                        });
                        e.SaveChanges();
                    }
                    transaction.Commit();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Save Bill No
        /// </summary>
        /// <param name="PartOrderID"> Part Order ID </param>
        /// <param name="BillNo"> Bill Number </param>
        /// <param name="UserID"> User ID </param>
        /// <param name="BillOrderDetails"> List of Bill Orders for updation </param>
        /// <returns> True or False </returns>
        public static bool ConfirmBilling(long PartOrderID, string BillNo, long UserID, List<BillOrderDetail> BillOrderDetails)
        {
            // Applies the same line adjustments as SaveUpdatedQuantity, records the bill number
            // and a Billed part status, and marks the header Billed when all parts together cover
            // the order.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    using var transaction = e.Database.BeginTransaction();
                    var partHeader = e.swarnatrack_sales_order_part_header
                                        .Include("swarnatrack_sales_order_header")
                                        .Include("swarnatrack_sales_order_header.swarnatrack_sales_order_detail")
                                        .Include("swarnatrack_sales_order_part_detail")
                                   .Where(o => o.ID == PartOrderID).FirstOrDefault();

                    // Lines are matched and adjusted as in SaveUpdatedQuantity. Unmatched items
                    // are ignored, and each change is saved on its own inside the transaction.
                    foreach (var BillingOrderDetail in BillOrderDetails)
                    {
                        var partDetail = partHeader.swarnatrack_sales_order_part_detail.Where(r => r.ProductID
                                                                                            == BillingOrderDetail.ProductID
                                                                                            && r.PackingSizeID
                                                                                            == BillingOrderDetail.PackingSizeID).FirstOrDefault();
                        if (BillingOrderDetail.OriginalQuantity != BillingOrderDetail.DeliverableQuantity && BillingOrderDetail.DeliverableQuantity > 0)
                        {
                            if (partDetail != null)
                            {
                                partDetail.Quantity = BillingOrderDetail.DeliverableQuantity;
                                e.SaveChanges();
                            }
                        }
                        else if (BillingOrderDetail.DeliverableQuantity <= 0)
                        {
                            if (partDetail != null)
                            {
                                e.swarnatrack_sales_order_part_detail.Remove(partDetail);
                                e.SaveChanges();
                            }
                        }

                    }

                    // The bill number is stored on the part and also used as the comment on both
                    // status rows.
                    partHeader.BillNo = BillNo;
                    partHeader.swarnatrack_sales_order_part_status.Add(new swarnatrack_sales_order_part_status()
                    {
                        StatusDate = DateTime.Today,
                        StatusId = (int)OrderStatus.Billed,
                        Comment = BillNo,
                        OperatorID = UserID
                    });

                    // TotalBilled sums the lines of every part of the order, billed or not, and
                    // uses the quantities after the adjustments saved above.
                    var TotalOrdered = partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_detail.Sum(o => o.OrderedQuantity);
                    var TotalBilled = e.swarnatrack_sales_order_part_detail.Where(pod => pod.swarnatrack_sales_order_part_header.OrderID == partHeader.OrderID)
                                                                        .Sum(pod => pod.Quantity);

                    // For example, ordered 100, this part adjusted down to 50 and another part of
                    // 40 gives 90 < 100, so only the part gets a Billed status.
                    if (TotalBilled >= TotalOrdered) // All items are billed
                    {
                        partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)OrderStatus.Billed,
                            Comment = BillNo,
                            OperatorID = UserID
                        });
                    }
                    // The bill number and the statuses are saved together, and committed with the
                    // line adjustments made earlier, so none stays if this save fails.
                    e.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Confirm No Billing
        /// </summary>
        /// <param name="PartOrderID"> Part Order ID </param>
        /// <param name="UserID"> User ID </param>
        /// <returns> True or False </returns>
        public static bool NoBilling(long PartOrderID, long UserID)
        {
            // Deletes the part's lines and the part itself and marks the parent order NoBilling,
            // so the order shows among the pending orders again.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    using var transaction = e.Database.BeginTransaction();
                    var partHeader = e.swarnatrack_sales_order_part_header
                                        .Include("swarnatrack_sales_order_header")
                                        .Include("swarnatrack_sales_order_part_detail")
                                   .Where(o => o.ID == PartOrderID).FirstOrDefault();
                    // A missing part throws here, and the method returns false.
                    var partDetails = partHeader.swarnatrack_sales_order_part_detail.ToList();

                    // Each line deletion is saved on its own, inside the transaction, before the
                    // part is removed.
                    foreach (var pod in partDetails)
                    {
                        e.swarnatrack_sales_order_part_detail.Remove(pod);
                        e.SaveChanges();
                    }

                    swarnatrack_sales_order_header header = partHeader.swarnatrack_sales_order_header;
                    header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                    {
                        StatusDate = DateTime.Today,
                        StatusID = (int)PRINETOR.Utils.OrderStatus.NoBilling,
                        OperatorID = UserID
                    });

                    // The part removal and the NoBilling header status are saved in the same
                    // SaveChanges call.
                    e.swarnatrack_sales_order_part_header.Remove(partHeader);
                    e.SaveChanges();
                    transaction.Commit();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Get Orders By Inventory ID with Status as Billed and filter by CustomerID, CnfId, FromDate, ToDate if provided
        /// </summary>
        /// <param name="InventoryID"> Inventory ID</param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFID"> CNF ID </param>
        /// <param name="FromDate"> From Date </param>
        /// <param name="ToDate"> To Date </param>
        /// <returns> List of Part Orders </returns>
        public static List<swarnatrack_sales_order_part_header> GetBilledOrders(long InventoryId,
                                                                    long? CustomerId,
                                                                    long? CnfId,
                                                                    DateTime? FromDate,
                                                                    DateTime? ToDate)
        {
            // Lists the part orders whose LastStatusID is Billed for one inventory. The optional
            // filters narrow the list.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var orders = e.swarnatrack_sales_order_part_header
                                    .Include("swarnatrack_sales_order_header")
                                    .Include("swarnatrack_sales_order_header.evsaro_customer_master")
                                    .Include("swarnatrack_sales_order_header.evsaro_customer_master.evsaro_location_master")
                                    .Include("swarnatrack_sales_order_header.evsaro_inventory_master")
                                    .Where(po => po.LastStatusID == (int)OrderStatus.Billed
                                                    && po.swarnatrack_sales_order_header.InventoryID == InventoryId);

                    if (CustomerId.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_header.CustomerID == CustomerId);

                    if (CnfId.HasValue)
                        orders = orders.Where(o => o.swarnatrack_sales_order_header.CNFID == CnfId);

                    // The range is tested against ScheduledDeliveryDate and applies only when both
                    // bounds are supplied.
                    if (FromDate.HasValue && ToDate.HasValue)
                        orders = orders.Where(o => o.ScheduledDeliveryDate >= FromDate && o.ScheduledDeliveryDate <= ToDate);

                    // Sorted by order number, newest first, and within one order by PartNo
                    // descending.
                    orders = orders.OrderByDescending(o => o.swarnatrack_sales_order_header.OrderNo)
                                    .ThenByDescending(o => o.PartNo);

                    return orders.ToList();
                }
            }
            catch
            {
                return new List<swarnatrack_sales_order_part_header>();
            }
        }

        /// <summary>
        /// Confirm Dispatch
        /// </summary>
        /// <param name="PartOrderID">Part Order ID</param>
        /// <param name="UserID">User ID</param>
        /// <param name="DliveryChallanFile">Delivery Challan File</param>
        /// <returns> Updated Part Order Object or null </returns>
        public static swarnatrack_sales_order_part_header Delivered(long PartOrderID, long UserID, string DliveryChallanFile)
        {
            // Records a Delivered part status with the challan file name as its comment. The
            // header becomes Delivered or IncompleteDeliveryComplete depending on the order
            // totals.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    // A missing part throws when the status is added, and the method returns null.
                    var partHeader = e.swarnatrack_sales_order_part_header
                                        .Include("swarnatrack_sales_order_header")
                                        .Include("swarnatrack_sales_order_header.evsaro_customer_master")
                                        .Include("swarnatrack_sales_order_header.swarnatrack_sales_order_detail")
                                        .Include("swarnatrack_sales_order_part_detail")
                                        .Include("swarnatrack_sales_order_part_detail.evsaro_product_master")
                                        .Where(o => o.ID == PartOrderID).FirstOrDefault();
                    partHeader.swarnatrack_sales_order_part_status.Add(new swarnatrack_sales_order_part_status()
                    {
                        Comment = DliveryChallanFile,
                        StatusDate = DateTime.Today,
                        StatusId = (int)PRINETOR.Utils.OrderStatus.Delivered,
                        OperatorID = UserID
                    });

                    // TotalDelieverd adds up the lines of every part of the order, including parts
                    // that have not been delivered yet.
                    var TotalOrdered = partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_detail.Sum(o => o.OrderedQuantity);
                    var TotalDelieverd = e.swarnatrack_sales_order_part_detail.Where(pod => pod.swarnatrack_sales_order_part_header.OrderID == partHeader.OrderID)
                                                                        .Sum(pod => pod.Quantity);

                    // For example, ordered 100 with part lines totalling 70 gives 70 < 100, so the
                    // header becomes IncompleteDeliveryComplete, which puts it back among the
                    // pending lists.
                    if (TotalDelieverd >= TotalOrdered) // All items are delivered
                    {
                        partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)OrderStatus.Delivered,
                            OperatorID = UserID
                        }
                        );
                    }
                    else
                    {
                        partHeader.swarnatrack_sales_order_header.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = (int)OrderStatus.IncompleteDeliveryComplete,
                            OperatorID = UserID
                        }
                        );
                    }
                    // The part status and the header status are committed together.
                    e.SaveChanges();
                    return partHeader;
                }
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Get Received Orders and On-Hold Orders By Inventory ID Filtered by CustomerID, CnfId, FromDate, ToDate
        /// </summary>
        /// <param name="InventoryID"> Inventory ID</param>
        /// <param name="CustomerID"> Customer ID </param>
        /// <param name="CNFID"> CNF ID </param>
        /// <param name="FromDate"> From Date </param>
        /// <param name="ToDate"> To Date </param>
        /// <param name="StatusID"> Status ID </param>
        /// <returns> List of Orders </returns>
        public static List<swarnatrack_sales_order_header> GetPendingOrOnholdOrders(long InventoryID, long? CustomerID, long? CNFID, DateTime? FromDate, DateTime? ToDate, int? StatusID)
        {
            // The base set is every pending-type status plus OnHold. StatusID can narrow it
            // further.
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var orders = e.swarnatrack_sales_order_header
                                .Include("evsaro_customer_master")
                                .Include("evsaro_inventory_Master")
                                .Include("evsaro_inventory_as_cnf")
                                .Include("swarnatrack_sales_order_detail")
                                .Where(o => o.InventoryID == InventoryID
                                            && ( o.LastStatusID == (int)OrderStatus.Pending
                                                    || o.LastStatusID == (int)OrderStatus.PartialBooking
                                                    || o.LastStatusID == (int)OrderStatus.LocationNotAccessible
                                                    || o.LastStatusID == (int)OrderStatus.StockHold
                                                    || o.LastStatusID == (int)OrderStatus.AdjustmentMade
                                                    || o.LastStatusID == (int)OrderStatus.NoBilling
                                                    || o.LastStatusID == (int)OrderStatus.IncompleteDeliveryComplete
                                                    || o.LastStatusID == (int)OrderStatus.OnHold
                                                )
                                    );

                    if (CustomerID.HasValue)
                        orders = orders.Where(o => o.CustomerID == CustomerID);
                    if (CNFID.HasValue)
                        orders = orders.Where(o => o.CNFID == CNFID);
                    if (FromDate.HasValue && ToDate.HasValue)
                        orders = orders.Where(o => o.OrderDate >= FromDate && o.OrderDate <= ToDate);
                    if (StatusID.HasValue)
                    {
                        // OnHold keeps only on-hold orders. The value -1 keeps every base status
                        // except OnHold. Any other value adds no filter.
                        if (StatusID.Value == (int)OrderStatus.OnHold)
                        {
                            orders = orders.Where(o => o.LastStatusID == StatusID);
                        }
                        else if (StatusID.Value == -1)
                        {
                            var multipleStatus = new[] { (int?)OrderStatus.Pending, (int?)OrderStatus.PartialBooking, (int?)OrderStatus.LocationNotAccessible,
                                (int?)OrderStatus.StockHold, (int?)OrderStatus.AdjustmentMade, (int?)OrderStatus.NoBilling,
                                (int?)OrderStatus.IncompleteDeliveryComplete };
                            // An array of nullable ints so that Contains compares directly with
                            // the nullable LastStatusID and becomes an IN clause in SQL.
                            orders = orders.Where(o => multipleStatus.Contains(o.LastStatusID) == true);
                        }
                    }

                    return orders.ToList();
                }
            }
            catch
            {
                return new List<swarnatrack_sales_order_header>();
            }
        }

        /// <summary>
        /// Appends a status row with the caller's StatusID to the order and returns the order, or
        /// null when the ID does not exist or the save fails.
        /// </summary>
        public static swarnatrack_sales_order_header ChanegeStatus(long OrderId, int StatusID, long UserID)
        {
            try
            {
                using (ServerEntities e = new ServerEntities())
                {
                    var OrderH = e.swarnatrack_sales_order_header.Where(o => o.ID == OrderId).FirstOrDefault();
                    if (OrderH != null)
                    {
                        OrderH.swarnatrack_sales_order_status.Add(new swarnatrack_sales_order_status()
                        {
                            StatusDate = DateTime.Today,
                            StatusID = StatusID,
                            OperatorID = UserID
                        });
                    }
                    // SaveChanges runs even when the order was not found. In that case nothing is
                    // pending, and null is returned.
                    e.SaveChanges();
                    return OrderH;
                }
            }
            catch
            {
                return null;
            }
        }
    }
}
