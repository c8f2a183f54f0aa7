/*
 * Declares five flat row shapes for distributorship data: a full profile, sales plan lines,
 * supporting proof files, cultivated vegetable crops and vegetable experience. None has behaviour;
 * each carries a long ID and a few values. Most numbers and dates are nullable, so null must be
 * handled as missing rather than as zero.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Data.Entity.Infrastructure;

namespace PRINETOR.ServerData
{
    /// <summary>
    /// Most yes/no answers here, such as HasRegisteredGST or HasCCODBankFacility, are strings, not
    /// bools, so callers compare text rather than test a flag.
    /// </summary>
    public class cms_usp_distributorship_profile_query_Result
    {
        public long ID { get; set; }
        public string OrganizationName { get; set; }
        public string PartyName { get; set; }
        public string SerialNo { get; set; }
        public string FullCorrespondenceAddress { get; set; }
        public string NatureOfEntity { get; set; }
        public string RepresentativeName { get; set; }
        public string MobileNo { get; set; }
        public string WhatsAppNo { get; set; }
        public string Email { get; set; }
        public string PANNo { get; set; }
        public string HasRegisteredGST { get; set; }
        public string GSTNo { get; set; }
        public string SeedLicenseNo { get; set; }
        /// <summary>
        /// Nullable, so a profile without a seed license date still loads.
        /// </summary>
        public Nullable<System.DateTime> SeedLicenseValidUpto { get; set; }
        public string AuthorizedPersonName { get; set; }
        public string AuthorizedPersonGender { get; set; }
        public string AuthorizedPersonRelationship { get; set; }
        public string IsExistingDistributorOfFieldCrops { get; set; }
        public string IsExistingDistributorOfVegetable { get; set; }
        public string HasOtherAgricultureBusiness { get; set; }
        public string HasNonAgricultureBusiness { get; set; }
        public string AreaOfOperation { get; set; }
        public string PreferredTransporterOrCourier { get; set; }
        public string PrimaryBankName { get; set; }
        public string PrimaryBranchNameWithAddress { get; set; }
        public string PrimaryIFSCode { get; set; }
        public string PrimaryAccountNo { get; set; }
        public string HasCCODBankFacility { get; set; }
        /// <summary>
        /// Nullable decimal; null means no deposit value came back, which is not the same as 0.
        /// </summary>
        public Nullable<decimal> SecurityDeposite { get; set; }
        public string IsOfficeOwnedByDistributor { get; set; }
    }

    /// <summary>
    /// Unlike DistributorshipSalesPlan, this row has no product ID and its year quantities are
    /// nullable and named in MT.
    /// </summary>
    public class cms_usp_distributorship_sales_plan_Result
    {
        public long ID { get; set; }
        public string Category { get; set; }
        public string Product { get; set; }
        public Nullable<decimal> Year1QuantityInMT { get; set; }
        public Nullable<decimal> Year2QuantityInMT { get; set; }
    }

    public class cms_usp_distributorship_supporting_Result
    {
        public long ID { get; set; }
        public string OrganizationName { get; set; }
        public string ProofType { get; set; }
        /// <summary>
        /// Holds the proof file location as a plain string link.
        /// </summary>
        public string FileLink { get; set; }
    }

    /// <summary>
    /// Nullable counterpart of DistributorshipVegetablecropsCultivated with an ID; the volume may
    /// be null.
    /// </summary>
    public class cms_usp_distributorship_vegetablecrops_cultivated_Result
    {
        public long ID { get; set; }
        public string Crops { get; set; }
        public string KeyVariety { get; set; }
        public string KeyBrands { get; set; }
        public Nullable<decimal> ApproximateVolumeInMT { get; set; }
    }

    /// <summary>
    /// Nullable counterpart of DistributorshipVegetableExp with an ID; both vintage and turnover
    /// may be null.
    /// </summary>
    public class cms_usp_distributorship_vegetables_exp_Result
    {
        public long ID { get; set; }
        public string CompanyName { get; set; }
        public Nullable<int> VintageOfRelationship { get; set; }
        public string KeyProductsSoldLastYear { get; set; }
        public Nullable<decimal> ApproximateTurnoverLastYear { get; set; }
    }
}
