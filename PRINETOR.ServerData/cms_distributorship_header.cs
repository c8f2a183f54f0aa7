/*
 * Holds one distributorship application. It covers organisation and postal address, contacts, tax
 * and licence numbers, business profile, bank and security deposit details, premises and vehicles,
 * a document checklist, and the credit limit request with its verification outcome. Repeating
 * sections sit in seven child collections, and each child row points back through its own
 * cms_distributorship_header property. District, state and two employee records are reached
 * through single navigation properties. Every member is a plain settable property, so the order in
 * which request, verification and status fields are filled is left to callers.
 */
using System;
using System.Collections.Generic;

namespace PRINETOR.ServerData
{
    public partial class cms_distributorship_header
    {
        
        /// <summary>
        /// Starts every child collection as an empty HashSet, so a new header can take child rows
        /// through Add without a null check. The public setters can still replace any collection
        /// later, including with null.
        /// </summary>
        public cms_distributorship_header()
        {
            this.cms_distributorship_companies_in_area = new HashSet<cms_distributorship_companies_in_area>();
            this.cms_distributorship_fieldcrops_cultivated = new HashSet<cms_distributorship_fieldcrops_cultivated>();
            this.cms_distributorship_fieldcrops_exp = new HashSet<cms_distributorship_fieldcrops_exp>();
            this.cms_distributorship_market_exp = new HashSet<cms_distributorship_market_exp>();
            this.cms_distributorship_sales_plan = new HashSet<cms_distributorship_sales_plan>();
            this.cms_distributorship_vegetablecrops_cultivated = new HashSet<cms_distributorship_vegetablecrops_cultivated>();
            this.cms_distributorship_vegetables_exp = new HashSet<cms_distributorship_vegetables_exp>();
        }

        /// <summary>
        /// ID is a non-nullable long, while every other key here, such as CustomerID, is nullable
        /// and may be absent.
        /// </summary>
        public long ID { get; set; }
        public Nullable<long> CustomerID { get; set; }
        public string SerialNo { get; set; }
        public string OrganizationName { get; set; }
        public string TypeOfLocation { get; set; }
        public string PostalAddressStreet { get; set; }
        public string PostalAddressPO { get; set; }
        /// <summary>
        /// PostalAddressDistrictID and PostalAddressStateID sit beside the evsaro_district_master
        /// and evsaro_state_master navigation properties further down. Nothing in this class keeps
        /// an ID and its navigation in agreement.
        /// </summary>
        public Nullable<long> PostalAddressDistrictID { get; set; }
        public Nullable<long> PostalAddressStateID { get; set; }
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
        /// Yes/no answers such as HasRegisteredGST, HasCompositeGST and GSTNo's companion flags are
        /// stored as strings, so checks on them must match the stored text exactly.
        /// </summary>
        public string HasRegisteredGST { get; set; }
        public string HasCompositeGST { get; set; }
        public string GSTNo { get; set; }
        public string SeedLicenseNo { get; set; }
        /// <summary>
        /// SeedLicenseValidUpto and AuthorizedPersonDateOfBirth are nullable dates and need a
        /// HasValue check before use.
        /// </summary>
        public Nullable<System.DateTime> SeedLicenseValidUpto { get; set; }
        public string SeedLicenseIssuedBy { get; set; }
        /// <summary>
        /// AuthorizedPersonPhoto and the later …File members hold text only. This class does not
        /// check their format or whether what they name exists.
        /// </summary>
        public string AuthorizedPersonPhoto { get; set; }
        public string AuthorizedPersonName { get; set; }
        public string AuthorizedPersonGender { get; set; }
        public Nullable<System.DateTime> AuthorizedPersonDateOfBirth { get; set; }
        public string AuthorizedPersonRelationship { get; set; }
        public string YearOfEstablishment { get; set; }
        public Nullable<int> SeedsDealingYears { get; set; }
        public string IsExistingDistributorOfFieldCrops { get; set; }
        public string IsExistingDistributorOfVegetable { get; set; }
        public string HasOtherAgricultureBusiness { get; set; }
        /// <summary>
        /// The fertilizer, pesticide and other dealing flags are nullable bools, unlike most yes/no
        /// members here, so each can be true, false or null. Each one pairs with a string naming
        /// whom the applicant distributes for.
        /// </summary>
        public Nullable<bool> IsDealingInFartilizer { get; set; }
        public string FartilizerDistributorOf { get; set; }
        public Nullable<bool> IsDealingInPesticides { get; set; }
        public string PesticidesDistributorOf { get; set; }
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
        /// CCODLimitInLakhs carries its unit in the name. Multiply by 100000 before comparing it
        /// with plain amounts, so 2.5 means 250000.
        /// </summary>
        public Nullable<decimal> CCODLimitInLakhs { get; set; }
        /// <summary>
        /// SecurityDeposite is a separate member from SecurityDepositeAmount further down. This
        /// class neither copies one into the other nor compares them.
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
        /// <summary>
        /// Vehicle counts are nullable ints that sit beside the Has2Wheelers and Has4Wheelers
        /// strings. No code here keeps a count consistent with its yes/no answer.
        /// </summary>
        public Nullable<int> NoOf2Wheelers { get; set; }
        public string UsedFor2Wheelers { get; set; }
        public string Has4Wheelers { get; set; }
        public Nullable<int> NoOf4Wheelers { get; set; }
        public string UsedFor4Wheelers { get; set; }
        public string HasLandPercel { get; set; }
        public string HasHouseProperty { get; set; }
        /// <summary>
        /// The FilledupPage…MandetoryFields members record checklist answers for pages 1, 2, 3, 4
        /// and 6 as text.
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
        /// From here to SecurityDepositeAmount, each document has a type or file member followed by
        /// text answers on whether it tallies with other proofs and is signed and stamped.
        /// </summary>
        public string IDProofType { get; set; }
        public string IDProofFile { get; set; }
        public string IDProofTalliesWIthPAN { get; set; }
        public string IDProofSignedAndStamped { get; set; }
        public string SeedsLicenseRenewalFile { get; set; }
        public string SeedsLicenseRenewalApplied { get; set; }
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
        public string BankNameOfBlankCheque { get; set; }
        public string BlankChequeNonCooperativeBank { get; set; }
        public string BlankChequeValidSignature { get; set; }
        public string BlankChequeContainsNoDate { get; set; }
        public string BlankChequeIsNoCrossed { get; set; }
        public string SecurityDepositeCollected { get; set; }
        public Nullable<decimal> SecurityDepositeAmount { get; set; }
        public string ExistingDistributorOfSELRADEX { get; set; }
        public string ExistingNetworkEffect { get; set; }
        public string NearestDistributorsName { get; set; }
        public string NearestDistributorsDistance { get; set; }
        public string ProposedBusinessVolume { get; set; }
        /// <summary>
        /// RequiredCreditLimit is the requested amount, and ApprovedCreditLimit further down is set
        /// separately. Neither is derived from the other here.
        /// </summary>
        public Nullable<decimal> RequiredCreditLimit { get; set; }
        public string RequesterJustification { get; set; }
        public Nullable<System.DateTime> RequestedOn { get; set; }
        public Nullable<decimal> ApprovedCreditLimit { get; set; }
        /// <summary>
        /// JuniorRepresentativeID, VerifiedBy and LastUpdatedBy are nullable employee keys.
        /// </summary>
        public Nullable<long> JuniorRepresentativeID { get; set; }
        public string FullFormFile { get; set; }
        public string VerifierJustification { get; set; }
        public Nullable<System.DateTime> VerifiedOn { get; set; }
        public Nullable<long> VerifiedBy { get; set; }
        /// <summary>
        /// RejectionReason, like VerifierJustification and VerifiedOn, is a plain setter. Nothing
        /// here ties it to a particular StatusId.
        /// </summary>
        public string RejectionReason { get; set; }
        /// <summary>
        /// StatusId is a nullable int, and no code in this class sets or moves it.
        /// </summary>
        public Nullable<int> StatusId { get; set; }
        public Nullable<long> LastUpdatedBy { get; set; }
        public Nullable<System.DateTime> LastUpdatedOn { get; set; }
    
        /// <summary>
        /// Each child collection is created empty by the constructor, and each child type points
        /// back here through its cms_distributorship_header property.
        /// </summary>
        public virtual ICollection<cms_distributorship_companies_in_area> cms_distributorship_companies_in_area { get; set; }
        public virtual ICollection<cms_distributorship_fieldcrops_cultivated> cms_distributorship_fieldcrops_cultivated { get; set; }
        public virtual ICollection<cms_distributorship_fieldcrops_exp> cms_distributorship_fieldcrops_exp { get; set; }
        public virtual evsaro_district_master evsaro_district_master { get; set; }
        /// <summary>
        /// There are two navigations to evsaro_employee_master, told apart only by the suffix 1.
        /// Nothing in this class ties either to a particular one of JuniorRepresentativeID,
        /// VerifiedBy or LastUpdatedBy.
        /// </summary>
        public virtual evsaro_employee_master evsaro_employee_master { get; set; }
        public virtual evsaro_employee_master evsaro_employee_master1 { get; set; }
        public virtual evsaro_state_master evsaro_state_master { get; set; }
        public virtual ICollection<cms_distributorship_market_exp> cms_distributorship_market_exp { get; set; }
        public virtual ICollection<cms_distributorship_sales_plan> cms_distributorship_sales_plan { get; set; }
        public virtual ICollection<cms_distributorship_vegetablecrops_cultivated> cms_distributorship_vegetablecrops_cultivated { get; set; }
        public virtual ICollection<cms_distributorship_vegetables_exp> cms_distributorship_vegetables_exp { get; set; }
    }
}
