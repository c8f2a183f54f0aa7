/*
 * Each static method runs one stored-procedure function on a fresh data context and returns its
 * rows as a List. Arguments are passed through without checks, and no state is shared, so the
 * methods can be called in any order. Every method catches any exception and returns an empty list
 * instead. Because of this, a failed query and a query that matched nothing look the same to
 * callers, and the error itself is lost.
 */
using PRINETOR.ServerData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PRINETOR.Services
{
    public class evsaroTrackReportingService
    {
        /// <summary>
        /// The three IDs are forwarded as given; nothing here rejects zero or negative values.
        /// </summary>
        public static List<swarnatrack_usp_allocation_export_Result> ExportAllocation(long FinancialYearId, long InventoryId, long SeniorExecutiveId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    // ToList reads every row while the context is still open. Returning the unread
                    // sequence would leave it to be enumerated after the using block has disposed
                    // the context.
                    return context.swarnatrack_usp_allocation_export(FinancialYearId, InventoryId, SeniorExecutiveId).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_allocation_export_Result>(); }
        }

        /// <summary>
        /// OrderPartIDs is one string handed to the procedure unchanged. How several IDs are packed
        /// into it is settled between the caller and the procedure.
        /// </summary>
        public static List<swarnatrack_usp_deliverable_part_orders_Result> GetDeliverableOrders(string OrderPartIDs)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_deliverable_part_orders(OrderPartIDs).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_deliverable_part_orders_Result>(); }
        }

        /// <summary>
        /// Null dates are forwarded as null, so the date handling is left entirely to the
        /// procedure.
        /// </summary>
        public static List<swarnatrack_usp_order_history_summary_Result> GetOrderHistorySummary(DateTime? StartDate, DateTime? EndDate, int StatusId, string CustomerIds, string ProductIds)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_order_history_summary(StartDate, EndDate, StatusId, CustomerIds, ProductIds).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_order_history_summary_Result>(); }
        }

        /// <summary>
        /// Eight filters are passed in signature order. InventoryId is nullable here, unlike the
        /// delivery and stock reports, which require an inventory.
        /// </summary>
        public static List<swarnatrack_usp_order_history_detail_Result> GetOrderHistoryDetail(DateTime? StartDate, DateTime? EndDate, int ReceiveTypeId, int StatusId, string CustomerIds, string CnfIds, string ProductIds, long? InventoryId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_order_history_detail(StartDate, EndDate, ReceiveTypeId, StatusId, CustomerIds, CnfIds, ProductIds, InventoryId).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_order_history_detail_Result>(); }
        }

        /// <summary>
        /// The ID and part number are forwarded in that order to the status-history procedure.
        /// </summary>
        public static List<swarnatrack_usp_order_history_detail_status_Result> GetOrderStatusHistoryDetail(long OrderOrPartId, int PartOrderNo)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_order_history_detail_status(OrderOrPartId, PartOrderNo).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_order_history_detail_status_Result>(); }
        }

        /// <summary>
        /// The inventory is required, but either date may be null.
        /// </summary>
        public static List<swarnatrack_usp_delivery_plan_Result> GetDeliveryPlan(long InventoryID, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_delivery_plan(InventoryID, StartDate, EndDate).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_delivery_plan_Result>(); }
        }

        /// <summary>
        /// IsCheckOrderDate travels with both date ranges. Which range applies is decided by the
        /// procedure, not here.
        /// </summary>
        public static List<swarnatrack_usp_delivery_order_Result> GetDeliveryOrder(long InventoryID, string OrderNo, bool IsCheckOrderDate, DateTime? OrderStartDate, DateTime? OrderEndDate, DateTime? DeliveryStartDate, DateTime? DeliveryEndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_delivery_order(InventoryID, OrderNo, IsCheckOrderDate, OrderStartDate, OrderEndDate, DeliveryStartDate, DeliveryEndDate).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_delivery_order_Result>(); }
        }

        /// <summary>
        /// Date is nullable and ProductIDs is a single string. Both reach the procedure unchanged.
        /// </summary>
        public static List<swarnatrack_usp_daily_stock_position_Result> GetDailyStockPosition(long InventoryID, DateTime? Date, string ProductIDs)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_daily_stock_position(InventoryID, Date, ProductIDs).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_daily_stock_position_Result>(); }
        }

        /// <summary>
        /// CustomerIDs is one string and Date may be null; both are forwarded as given.
        /// </summary>
        public static List<swarnatrack_usp_onhold_customers_Result> GetOnHoldCustomers(string CustomerIDs, DateTime? Date)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_onhold_customers(CustomerIDs, Date).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_onhold_customers_Result>(); }
        }

        /// <summary>
        /// Takes the same arguments as GetOnHoldCustomers but calls the history procedure instead.
        /// </summary>
        public static List<swarnatrack_usp_onhold_customers_history_Result> GetOnHoldCustomersHistory(string CustomerIDs, DateTime? Date)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_onhold_customers_history(CustomerIDs, Date).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_onhold_customers_history_Result>(); }
        }

        /// <summary>
        /// CategoryId and StatusId are nullable, so a null can be sent for either filter.
        /// </summary>
        public static List<swarnatrack_usp_order_received_details_Result> GetOrderReceivedDetail(long InventoryID, DateTime? StartDate, DateTime? EndDate, long? CategoryId, int? StatusId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_order_received_details(InventoryID, StartDate, EndDate, CategoryId, StatusId).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_order_received_details_Result>(); }
        }

        /// <summary>
        /// Same inventory, date and category filters as GetOrderReceivedDetail, without a status
        /// filter.
        /// </summary>
        public static List<swarnatrack_usp_order_dispatch_to_receipt_Result> GetOrderDispatchToReceipt(long InventoryID, DateTime? StartDate, DateTime? EndDate, long? CategoryId)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_order_dispatch_to_receipt(InventoryID, StartDate, EndDate, CategoryId).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_order_dispatch_to_receipt_Result>(); }
        }

        /// <summary>
        /// The procedure takes the two dates first and InventoryID last, so this call reorders the
        /// method's arguments. Keep that mapping if either signature changes.
        /// </summary>
        public static List<swarnatrack_usp_pending_order_dashboard_by_status_Result> GetDashboardOrderStatusSummary(long InventoryID, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_pending_order_dashboard_by_status(StartDate, EndDate, InventoryID).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_pending_order_dashboard_by_status_Result>(); }
        }

        /// <summary>
        /// Uses the same argument reordering as GetDashboardOrderStatusSummary: dates first,
        /// InventoryID last.
        /// </summary>
        public static List<swarnatrack_usp_pending_order_dashboard_by_ageing_Result> GetDashboardPendingOrdersAgeing(long InventoryID, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_pending_order_dashboard_by_ageing(StartDate, EndDate, InventoryID).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_pending_order_dashboard_by_ageing_Result>(); }
        }

        /// <summary>
        /// Same reordering again, with dates first and InventoryID last.
        /// </summary>
        public static List<swarnatrack_usp_pending_order_dashboard_by_pending_products_Result> GetDashboardPendingProducts(long InventoryID, DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_pending_order_dashboard_by_pending_products(StartDate, EndDate, InventoryID).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_pending_order_dashboard_by_pending_products_Result>(); }
        }

        /// <summary>
        /// Only a date range is sent, with no inventory or customer filter.
        /// </summary>
        public static List<swarnatrack_usp_orders_for_swarnaflow_Result> GetOrdersForEvsaroFlow(DateTime? StartDate, DateTime? EndDate)
        {
            try
            {
                using (ServerEntities context = new ServerEntities())
                {
                    return context.swarnatrack_usp_orders_for_swarnaflow(StartDate, EndDate).AsEnumerable().ToList();
                }
            }
            catch { return new List<swarnatrack_usp_orders_for_swarnaflow_Result>(); }
        }
    }
}
