/*
 * Carries one distributorship application flattened for display. It holds most header members,
 * with names in place of several keys. District and state come as text rather than IDs, and the
 * junior representative key is replaced by GroupIncharge, Senior and Junior names. Among the
 * members declared here there is no customer key, date of birth, blank cheque bank name, requester
 * or verifier justification, verification time or last-update fields. Child sections such as
 * companies, crops and market experience are not nested here.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace PRINETOR.ServerData
{
    public partial class cms_usp_distributorship_info_Result
    {
        /// <summary>
        /// ID is non-nullable, so every row carries one.
        /// </summary>
        public long ID { get; set; }
        public string SerialNo { get; set; }
        public string OrganizationName { get; set; }
        public string TypeOfLocation { get; set; }
        public string PostalAddressStreet { get; set; }
        public string PostalAddressPO { get; set; }
        /// <summary>
        /// PostalAddressDistrict and PostalAddressState are text names, unlike the header's
        /// PostalAddressDistrictID and PostalAddressStateID keys.
        /// </summary>
        public string PostalAddressDistrict { get; set; }
        public string PostalAddressState { get; set; }
        public string PostalAddressPIN { get; set; }
        public string NatureOfEntity { get; set; }
        public string OtherNatureOfEntity { get; set; }
        public string RepresentativeName { get; set; }
        public string RepresentativeType { get; set; }
        public string OfficeNo { get; set; }
        public string ResidenceNo { get; set; }
        public string MobileNo { get; set; }
        public string WhatsAppNo { get; set; }
        public string Email { get; set; }
        public string CommunicationMode { get; set; }
        public string PANNo { get; set; }
        /// <summary>
        /// As on the header, most yes/no answers here are strings, so any check must match the
        /// stored text exactly.
        /// </summary>
        public string HasRegisteredGST { get; set; }
        public string HasCompositeGST { get; set; }
        public string GSTNo { get; set; }
        public string SeedLicenseNo { get; set; }
        public Nullable<System.DateTime> SeedLicenseValidUpto { get; set; }
        public string SeedLicenseIssuedBy { get; set; }
        public string AuthorizedPersonPhoto { get; set; }
        public string AuthorizedPersonName { get; set; }
        public string AuthorizedPersonGender { get; set; }
        public string AuthorizedPersonRelationship { get; set; }
        public string YearOfEstablishment { get; set; }
        public Nullable<int> SeedsDealingYears { get; set; }
        public string IsExistingDistributorOfFieldCrops { get; set; }
        public string IsExistingDistributorOfVegetable { get; set; }
        public string HasOtherAgricultureBusiness { get; set; }
        /// <summary>
        /// IsDealingInFartilizer and IsDealingInOthers are nullable bools, so test for null before
        /// reading them as true or false. The pesticide pair appears near the end of the class
        /// instead.
        /// </summary>
        public Nullable<bool> IsDealingInFartilizer { get; set; }
        public string FartilizerDistributorOf { get; set; }
        public Nullable<bool> IsDealingInOthers { get; set; }
        public string OthersDistributorOf { get; set; }
        public string HasNonAgricultureBusiness { get; set; }
        public string NonAgricultureBusinessOverview { get; set; }
        public string AreaOfOperation { get; set; }
        public string PreferredTransporterOrCourier { get; set; }
        public string Suggestion { get; set; }
        public string PrimaryBankName { get; set; }
        public string PrimaryBranchNameWithAddress { get; set; }
        public string PrimaryIFSCode { get; set; }
        public string PrimaryAccountNo { get; set; }
        public string PrimaryAccountType { get; set; }
        public string HasCCODBankFacility { get; set; }
        public string CCODBankName { get; set; }
        public string CCODBranchNameWithAddress { get; set; }
        /// <summary>
        /// CCODLimitInLakhs is in lakhs by its name, so 2.5 reads as 250000.
        /// </summary>
        public Nullable<decimal> CCODLimitInLakhs { get; set; }
        /// <summary>
        /// SecurityDeposite and SecurityDepositeAmount further down are separate members, and
        /// nothing here compares them.
        /// </summary>
        public Nullable<decimal> SecurityDeposite { get; set; }
        public string PaidThrough { get; set; }
        public string ChequeNo { get; set; }
        public string IsOfficeOwnedByDistributor { get; set; }
        public string ApproxOfficeSize { get; set; }
        public string OfficeAddress { get; set; }
        public string IsGodownOwnedByDistributor { get; set; }
        public string ApproxGodownSize { get; set; }
        public string GodownAddress { get; set; }
        public Nullable<int> NumberOfEmployees { get; set; }
        public string Has2Wheelers { get; set; }
        public Nullable<int> NoOf2Wheelers { get; set; }
        public string UsedFor2Wheelers { get; set; }
        public string Has4Wheelers { get; set; }
        public Nullable<int> NoOf4Wheelers { get; set; }
        public string UsedFor4Wheelers { get; set; }
        public string HasLandPercel { get; set; }
        public string HasHouseProperty { get; set; }
        /// <summary>
        /// Checklist members cover pages 1, 2, 3, 4 and 6. All are text.
        /// </summary>
        public string FilledupPage1MandetoryFields { get; set; }
        public string FilledupPage2MandetoryFields { get; set; }
        public string FilledupPage3MandetoryFields { get; set; }
        public string FilledupPage4MandetoryFields { get; set; }
        public string FilledupPage6MandetoryFields { get; set; }
        public string RepresentativeSignatureOnPage1 { get; set; }
        public string RepresentativePhotographOnPage1 { get; set; }
        public string RepresentativeSignatureOnPage6 { get; set; }
        /// <summary>
        /// Document members pair a type or file string with text answers on tallying and signing,
        /// as on the header.
        /// </summary>
        public string IDProofType { get; set; }
        public string IDProofFile { get; set; }
        public string IDProofTalliesWIthPAN { get; set; }
        public string IDProofSignedAndStamped { get; set; }
        public string SeedsLicenseRenewalApplied { get; set; }
        public string SeedsLicenseRenewalFile { get; set; }
        public string AddressProofType { get; set; }
        public string AddressProofFile { get; set; }
        public string AddressProofTalliesWithIDProof { get; set; }
        public string AddressProofTalliesWIthPAN { get; set; }
        public string AddressProofSignedAndStamped { get; set; }
        public string PANFile { get; set; }
        public string PANTalliesWithIDProof { get; set; }
        public string PANSignedAndStamped { get; set; }
        public string GSTCertificateFile { get; set; }
        public string GSTCertificateTalliesWithIDProof { get; set; }
        public string GSTCertificateSignedAndStamped { get; set; }
        public string SeedLicenseFile { get; set; }
        public string SeedLicenseTalliesWithIDProof { get; set; }
        public string IsSeedLicenseValidFromDate { get; set; }
        public string SeedLicenseRenewalAppCollected { get; set; }
        public string SeedLicenseSignedAndStamped { get; set; }
        public string BankStatementFile { get; set; }
        public string BankStatementTalliesWithIDProof { get; set; }
        public string BankStatementForLast3Months { get; set; }
        public string BankStatementSignificantTransaction { get; set; }
        public string BankStatementSignedAndStamped { get; set; }
        public string BlankChequeFile { get; set; }
        public string BlankCheque3Leaf { get; set; }
        
        public string BlankChequeNonCooperativeBank { get; set; }
        public string BlankChequeValidSignature { get; set; }
        public string BlankChequeContainsNoDate { get; set; }
        public string BlankChequeIsNoCrossed { get; set; }
        public string SecurityDepositeCollected { get; set; }
        public Nullable<decimal> SecurityDepositeAmount { get; set; }
        
        public string ExistingNetworkEffect { get; set; }
        public string NearestDistributorsName { get; set; }
        public string NearestDistributorsDistance { get; set; }
        public string ProposedBusinessVolume { get; set; }
        /// <summary>
        /// RequiredCreditLimit is the requested amount. ApprovedCreditLimit, the last member, is
        /// carried separately and not derived from it.
        /// </summary>
        public Nullable<decimal> RequiredCreditLimit { get; set; }
        /// <summary>
        /// GroupIncharge, Senior and Junior are names as text and take the place of the header's
        /// employee key.
        /// </summary>
        public string GroupIncharge { get; set; }
        public string Senior { get; set; }
        public string Junior { get; set; }
        /// <summary>
        /// FullFormFile is text only. This class does not check what it names.
        /// </summary>
        public string FullFormFile { get; set; }
        /// <summary>
        /// StatusId is nullable. No code here interprets its values.
        /// </summary>
        public Nullable<int> StatusId { get; set; }
        /// <summary>
        /// IsDealingInPesticides is a nullable bool paired with PesticidesDistributorOf, matching
        /// the header's pesticide members.
        /// </summary>
        public Nullable<bool> IsDealingInPesticides { get; set; }
        public string PesticidesDistributorOf { get; set; }
        public string ExistingDistributorOfSELRADEX { get; set; }
        public Nullable<decimal> ApprovedCreditLimit { get; set; }
    }
}
