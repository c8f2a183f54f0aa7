/*
 * Holds one meeting image link with a nullable ID; the same shape as the attendance image row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_sales_promotion_meeting_image_Result
    {
        public Nullable<long> ID { get; set; }
        public string ImageLink { get; set; }
    }
}
