/*
 * Pairs a senior's id and name with an optional IsExist flag.
 */
namespace PRINETOR.ServerData
{
    using System;
    
    public partial class swarnatrack_usp_get_senior_sales_representative_by_allotment_Result
    {
        public long SeniorID { get; set; }
        public string Senior { get; set; }
        /// <summary>
        /// A null IsExist is distinct from false.
        /// </summary>
        public Nullable<bool> IsExist { get; set; }
    }
}
