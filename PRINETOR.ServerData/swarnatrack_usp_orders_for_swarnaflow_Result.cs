/*
 * Holds one product line of an order with inventory, customer, district, transport, status and
 * size, mixing lower-case and underscored member names.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_orders_for_swarnaflow_Result
    {
        /// <summary>
        /// The id member is lower-case, so code that reads ID on other types must use id here.
        /// </summary>
        public long id { get; set; }
        public string OrderNo { get; set; }
        public string OrderDate { get; set; }
        public Nullable<int> Part_NO { get; set; }
        public string Inventory_Name { get; set; }
        public string Customer_Name { get; set; }
        public string CNF_OR_District { get; set; }
        public string Transporter_Name { get; set; }
        public string DeliveryInstruction { get; set; }
        public string LastStatus { get; set; }
        public long ProductID { get; set; }
        public string ProductName { get; set; }
        public string Size { get; set; }
        public Nullable<decimal> OrderedQuantity { get; set; }
        public string status { get; set; }
        /// <summary>
        /// isactive and datetime are strings, not bool or DateTime, so they need parsing before
        /// logic or date math.
        /// </summary>
        public string isactive { get; set; }
        public string datetime { get; set; }
    }
}
