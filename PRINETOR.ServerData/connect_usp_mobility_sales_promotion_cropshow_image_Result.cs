/*
 * Holds one image link with a nullable ID, the same shape as the campaign and meeting image rows.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    public class connect_usp_mobility_sales_promotion_cropshow_image_Result
    {
        public Nullable<long> ID { get; set; }
        public string ImageLink { get; set; }
    }
}
