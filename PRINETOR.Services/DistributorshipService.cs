/*
 * Reads and writes distributorship applications and their seven child tables through Entity
 * Framework 6, using static methods that share no state, where each call builds its own context.
 * Readers filter the header table by status, postal state, sales employee, PAN, GST number or PIN,
 * and one runs a stored procedure. Writers create an application, replace it in full inside a
 * transaction, record a verification, link a customer account, or edit contact and bank details.
 * Save, the full edit and the partial edit end by calling GetById, so their result has related
 * rows loaded, while the verification and customer-link writes return the bare header.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PRINETOR.ServerData;
using SS.Utils;

namespace PRINETOR.Services
{
    /// <summary>
    /// Static data-access methods for distributorship applications (cms_distributorship_header) and
    /// their child tables. Every method opens its own short-lived ServerEntities context and
    /// swallows exceptions. List readers return an empty list on failure and single readers and
    /// writers return null, so callers cannot tell a database error from "no rows".
    /// </summary>
    public class DistributorshipService
    {
        /// <summary>
        /// Both submitted and rejected applications, so rejected ones stay listed alongside new
        /// ones. Ordered by organisation name.
        /// </summary>
        public static List<cms_distributorship_header> GetAllSubmittedOrRejected()
        {
            // The try also covers creating the context, so a bad connection setting or an
            // unreachable database ends in the empty list below, just as a failed query does.
            try
            {
                // A fresh context per call means no tracked entity is shared with the other
                // methods. The rows returned below are detached once this block disposes the
                // context, and their related tables are not loaded by this query.
                using (ServerEntities _db = new ServerEntities())
                {
                    // The enum members are cast to int because StatusId is an integer column, and
                    // C# does not compare an int with an enum directly. Example: a row whose
                    // StatusId equals the Rejected value fails the first test, passes the second
                    // and is kept, while a pending row fails both and is dropped.
                    var allDistributors = _db.cms_distributorship_header.Where(r => r.StatusId==(int)SS.Utils.Distributorship.Status.Submitted 
                        || r.StatusId ==(int)SS.Utils.Distributorship.Status.Rejected).OrderBy(o => o.OrganizationName).ToList();
                    // ToList has already run the query, so every row is read into memory before
                    // the using block disposes the context.
                    return allDistributors;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// Ordered newest request first.
        /// </summary>
        public static List<cms_distributorship_header> GetAllPendingForApproval()
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // RequestedOn is whatever date the caller passed to Save or to the full edit,
                    // not a server timestamp, so the newest-first order follows the callers'
                    // dates. Rows with the same RequestedOn have no defined order between them,
                    // because there is no second sort key.
                    var allDistributors = _db.cms_distributorship_header
                        .Where(r => r.StatusId == (int)SS.Utils.Distributorship.Status.PendingForApproval)
                        .OrderByDescending(o => o.RequestedOn)
                        .ToList();
                    return allDistributors;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// Newest verification first. This is the only list ordered by VerifiedOn, which the
        /// verification overload of SaveOrUpdate sets.
        /// </summary>
        public static List<cms_distributorship_header> GetAllApprovedDistributors()
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // Save, the full edit and the partial edit never assign VerifiedOn. A row that
                    // became Approved through one of them sorts by whatever VerifiedOn it already
                    // held.
                    var allDistributors = _db.cms_distributorship_header
                        .Where(r => r.StatusId == (int)SS.Utils.Distributorship.Status.Approved)
                        .OrderByDescending(o => o.VerifiedOn)
                        .ToList();
                    return allDistributors;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// Approved applications that already have a linked customer account (see SaveOrUpdate(Id,
        /// CustomerId)), ordered by organisation name.
        /// </summary>
        public static List<cms_distributorship_header> GetAllApprovedCustomers()
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // HasValue becomes a not-null test on CustomerID in the generated SQL.
                    // Example: of two approved rows, one with CustomerID 17 and one with no
                    // customer, only the first is returned. A non-approved row that has a customer
                    // is dropped by the status test.
                    var allDistributors = _db.cms_distributorship_header
                        .Where(r => r.StatusId == (int)SS.Utils.Distributorship.Status.Approved 
                        && r.CustomerID.HasValue == true)
                        .OrderBy(o=>o.OrganizationName)
                        .ToList();
                    // An empty list here means either that no approved row has a customer yet or
                    // that the query failed.
                    return allDistributors;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// A null StateId returns approved distributors from every state. Otherwise only those
        /// whose postal address is in that state are returned, ordered by name.
        /// </summary>
        public static List<cms_distributorship_header> GetAllApprovedByState(long? StateId)
        {
            // One query serves both the per-state view and the all-states view, and the nullable
            // argument chooses between them.
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // StateId is a captured parameter, so its HasValue tests are fixed for the
                    // whole query. With StateId null, the bracketed clause is true for every row
                    // and only the status test filters. With StateId 5, an approved row whose
                    // PostalAddressStateID is 4 or empty fails the equality and is left out.
                    var allDistributors = _db.cms_distributorship_header
                        .Where(r => r.StatusId == (int)SS.Utils.Distributorship.Status.Approved
                        && (StateId.HasValue == false || (StateId.HasValue == true && r.PostalAddressStateID == StateId )))
                        .OrderBy(o => o.OrganizationName)
                        .ToList();
                    return allDistributors;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// Approved distributors visible to one member of the sales staff. With EmployeeTypeId 0
        /// and EmployeeId 0 every approved distributor is returned. Otherwise the ID is matched
        /// against the group-incharge, senior or junior column of the sales-executive view,
        /// depending on the type. Any other combination returns nothing.
        /// </summary>
        public static List<cms_distributorship_header> GetAllApprovedByEmployee(int EmployeeTypeId, long EmployeeId)
        {
            try
            {
                // Example: with EmployeeTypeId equal to the SeniorSalesRepresentative value and
                // EmployeeId 42, a header is kept when the view row joined on its
                // JuniorRepresentativeID has SeniorID 42. The group-incharge and junior clauses
                // fail because the type does not equal theirs. With type and ID both 0, the first
                // clause passes, and only the status test and the join itself filter.
                using (ServerEntities _db = new ServerEntities())
                {
                    // This is an inner join, so an application whose JuniorRepresentativeID is
                    // null or missing from the view is left out, even in the 0/0 "all" case.
                    var allDistributors = _db.cms_distributorship_header
                        .Join(_db.evsaro_uvw_junior_sales_executive,
                        c => c.JuniorRepresentativeID, e => e.JuniorID,
                        (c, e) => new { c, e })
                        .Where(r => r.c.StatusId == (int)SS.Utils.Distributorship.Status.Approved
                        && (EmployeeTypeId == 0 && EmployeeId == 0 
                        || (EmployeeId != 0 && (int)SS.Utils.EmployeeType.GroupIncharge == EmployeeTypeId && r.e.GroupInchargeID == EmployeeId)
                        || (EmployeeId != 0 && (int)SS.Utils.EmployeeType.SeniorSalesRepresentative == EmployeeTypeId && r.e.SeniorID == EmployeeId)
                        || (EmployeeId != 0 && (int)SS.Utils.EmployeeType.JuniorSalesRepresentative == EmployeeTypeId && r.e.JuniorID == EmployeeId)
                        ))
                        .Select(r => r.c)
                        .Distinct()
                        .OrderBy(o => o.OrganizationName)
                        .ToList();
                    // Select(r => r.c) has already dropped the view columns, so Distinct compares
                    // whole header rows. If the view holds several rows for one JuniorID, the join
                    // repeats a header once per row, and Distinct collapses those copies to one
                    // entry before sorting.
                    return allDistributors;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// Loads one application with its district, state and every child table. The dotted path
        /// also loads each sales-plan row's product and that product's category, so callers can
        /// read them after the context is disposed. Returns null when the ID does not exist or on
        /// error.
        /// </summary>
        public static cms_distributorship_header GetById(long Id)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // Include takes navigation names as strings, so a wrong name shows up only at
                    // run time. It throws inside the try, and the caller gets null, the same as
                    // for an unknown ID. FirstOrDefault returns null rather than throwing when no
                    // row has this ID.
                    var query = (from r in _db.cms_distributorship_header.Include("evsaro_district_master")
                                                    .Include("evsaro_state_master")
                                                    .Include("cms_distributorship_companies_in_area")
                                                    .Include("cms_distributorship_fieldcrops_cultivated")
                                                    .Include("cms_distributorship_fieldcrops_exp")
                                                    .Include("cms_distributorship_market_exp")
                                                    .Include("cms_distributorship_vegetablecrops_cultivated")
                                                    .Include("cms_distributorship_vegetables_exp")
                                                    .Include("cms_distributorship_sales_plan.evsaro_product_master.evsaro_product_category_master")
                                 where r.ID == Id
                                 select r).FirstOrDefault();

                    // Returning inside the using block still disposes the context after the value
                    // is taken. The header and everything the includes pulled in stay in memory
                    // for the caller.
                    return query;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Returns true when no other application uses this PAN, comparing both sides in upper case
        /// so case differences still count as the same number. When editing, pass the application's
        /// own Id so its current row is ignored; pass null for a new application. Any error returns
        /// false, so a database failure reads as "not unique" and blocks the save instead of
        /// allowing a duplicate.
        /// </summary>
        public static bool IsUnique(long? Id, string PanNo)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // Both sides are upper-cased in the translated SQL, so the result does not
                    // depend on the column's collation for letter case. Example: stored 'ab12' and
                    // input 'AB12' both compare as 'AB12'. With Id null the count is 1 and the
                    // result is false. Passing the stored row's own ID excludes that row and gives
                    // true.
                    var exists = _db.cms_distributorship_header.Where
                        (u => u.PANNo.ToUpper() == PanNo.ToUpper() 
                            && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id)));
                    // Count() runs a COUNT query on the server and does not load the matching
                    // rows.
                    return exists.Count() > 0 ? false : true;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// Case-insensitive lookup. With no ordering, FirstOrDefault picks one of them if
        /// duplicates exist. Returns null both when nothing matches and on error.
        /// </summary>
        public static cms_distributorship_header GetByPANNo(string PANNo)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // The upper-case rule is the same as in IsUnique, so with Id null the row
                    // returned here is one of the rows that made IsUnique return false for the
                    // same number.
                    var query = (from r in _db.cms_distributorship_header
                                 where r.PANNo.ToUpper() == PANNo.ToUpper()
                                 select r).FirstOrDefault();

                    // A null result does not show that the PAN is free, because errors also give
                    // null. IsUnique returns false on error instead.
                    return query;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Same rule as IsUnique, but only rows with HasRegisteredGST equal to the exact string
        /// "Yes" take part. GST numbers left on unregistered applications never cause a clash. An
        /// error also returns false here.
        /// </summary>
        public static bool IsUniqueGST(long? Id, string GSTNo)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // Example: application 7 holds GST number 'GX1' with HasRegisteredGST set to
                    // 'No'. A new application entering 'GX1' gets a count of 0 and true, because
                    // the 'Yes' test drops row 7. Once row 7 is edited to 'Yes', the same call
                    // returns false.
                    var exists = _db.cms_distributorship_header.Where
                        (u => u.GSTNo.ToUpper() == GSTNo.ToUpper() && u.HasRegisteredGST == "Yes"
                            && (Id.HasValue == false || (Id.HasValue == true && u.ID != Id)));
                    // The ternary returns true exactly when the count is zero. Example: one other
                    // application with the same number gives a count of 1 and the result false.
                    return exists.Count() > 0 ? false : true;
                }
            }
            catch { return false; }
        }

        /// <summary>
        /// Uses the same "Yes" filter as IsUniqueGST, so it finds only the application that would
        /// make a GST number non-unique. If several match, FirstOrDefault returns one of them with
        /// no defined order.
        /// </summary>
        public static cms_distributorship_header GetByGSTNo(string GSTNo)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // Example: if one application holds the number with 'No' and another with
                    // 'Yes', only the 'Yes' row can be returned. If only the 'No' row exists, the
                    // result is null, the same as for an unknown number or an error.
                    var query = (from r in _db.cms_distributorship_header
                                 where r.GSTNo.ToUpper() == GSTNo.ToUpper()
                                 && r.HasRegisteredGST == "Yes"
                                 select r).FirstOrDefault();

                    return query;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Lists the other applications with the same postal PIN, case-insensitive. The Id argument
        /// excludes the application being edited, and null includes all of them. The result is a
        /// list rather than a yes/no answer, because sharing a PIN is allowed and callers inspect
        /// the matches.
        /// </summary>
        public static List<cms_distributorship_header> GetByPIN(long? Id, string PostalAddressPIN)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // Example: with Id 10 and PIN '123456', where applications 10 and 12 both hold
                    // that PIN, the result contains only application 12. With Id null it holds
                    // both. No status filter is applied, so pending and rejected applications
                    // appear as well.
                    var query = _db.cms_distributorship_header
                        .Where(r => r.PostalAddressPIN.ToUpper() == PostalAddressPIN.ToUpper()
                        && (Id.HasValue == false || (Id.HasValue == true && r.ID != Id)))
                        .ToList();
                    // ToList has loaded every match before the context is disposed. An empty list
                    // means either that no other application shares the PIN or that the query
                    // failed.
                    return query;
                }
            }
            catch { return new List<cms_distributorship_header>(); }
        }

        /// <summary>
        /// Creates a new application together with its trade history, crops, market, competitor and
        /// sales-plan rows. VerifiedBy may be null for an application that has not been verified
        /// yet. Returns the stored application with related data loaded, or null if anything fails.
        /// No duplicate PAN or GST check happens here; callers use IsUnique and IsUniqueGST for
        /// that.
        /// </summary>
        public static cms_distributorship_header Save(string OrganizationName, string TypeOfLocation, string PostalAddressStreet,
            string PostalAddressPO, long? PostalAddressDistrictID, long? PostalAddressStateID, string PostalAddressPIN,
            string NatureOfEntity, string OtherNatureOfEntity, string RepresentativeName, string RepresentativeType, string OfficeNo,
            string ResidenceNo, string MobileNo, string WhatsAppNo, string Email, string CommunicationMode, string PANNo,
            string HasRegisteredGST, string HasCompositeGST, string GSTNo, string SeedLicenseNo, DateTime? SeedLicenseValidUpto,
            string SeedLicenseIssuedBy, string AuthorizedPersonPhoto, string AuthorizedPersonName, string AuthorizedPersonGender,
            DateTime? AuthorizedPersonDateOfBirth, string AuthorizedPersonRelationship,
            string YearOfEstablishment, int SeedsDealingYears, string IsExistingDistributorOfFieldCrops, string IsExistingDistributorOfVegetable,
            string HasOtherAgricultureBusiness, bool IsDealingInFartilizer, string FartilizerDistributorOf, bool IsDealingInPesticides,
            string PesticidesDistributorOf, bool IsDealingInOthers, string OthersDistributorOf, string HasNonAgricultureBusiness,
            string NonAgricultureBusinessOverview, string AreaOfOperation, string PreferredTransporterOrCourier, string Suggestion,
            string PrimaryBankName, string PrimaryBranchNameWithAddress, string PrimaryIFSCode, string PrimaryAccountNo,
            string PrimaryAccountType, string HasCCODBankFacility, string CCODBankName, string CCODBranchNameWithAddress,
            decimal CCODLimitInLakhs, decimal SecurityDeposite, string PaidThrough, string ChequeNo, string IsOfficeOwnedByDistributor,
            string ApproxOfficeSize, string OfficeAddress, string IsGodownOwnedByDistributor, string ApproxGodownSize, string GodownAddress,
            int NumberOfEmployees, string Has2Wheelers, int NoOf2Wheelers, string UsedFor2Wheelers, string Has4Wheelers, int NoOf4Wheelers,
            string UsedFor4Wheelers, string HasLandPercel, string HasHouseProperty, 
            string FilledupPage1MandetoryFields, string FilledupPage2MandetoryFields,
            string FilledupPage3MandetoryFields, string FilledupPage4MandetoryFields, string FilledupPage6MandetoryFields,
            string RepresentativeSignatureOnPage1, string RepresentativePhotographOnPage1, string RepresentativeSignatureOnPage6,
            string IDProofType, string IDProofFile, string IDProofTalliesWIthPAN, string IDProofSignedAndStamped,
            string SeedsLicenseRenewalApplied, string SeedsLicenseRenewalFile, 
            string AddressProofType, string AddressProofFile, 
            string AddressProofTalliesWithIDProof, string AddressProofTalliesWIthPAN, 
            string AddressProofSignedAndStamped, string PANFile, string PANTalliesWithIDProof, string PANSignedAndStamped, string GSTCertificateFile,
            string GSTCertificateTalliesWithIDProof, string GSTCertificateSignedAndStamped, string SeedLicenseFile, 
            string SeedLicenseTalliesWithIDProof, string IsSeedLicenseValidFromDate, string SeedLicenseRenewalAppCollected, 
            string SeedLicenseSignedAndStamped, string BankStatementFile, 
            string BankStatementTalliesWithIDProof, string BankStatementForLast3Months, string BankStatementSignificantTransaction,
            string BankStatementSignedAndStamped, string BlankChequeFile, string BlankCheque3Leaf, string BankNameOfBlankCheque,
            string BlankChequeNonCooperativeBank, string BlankChequeValidSignature, string BlankChequeContainsNoDate,
            string BlankChequeIsNoCrossed, string SecurityDepositeCollected, decimal SecurityDepositeAmount, string ExistingDistributorOfSELRADEX,
            string ExistingNetworkEffect, string NearestDistributorsName, string NearestDistributorsDistance,
            string ProposedBusinessVolume, decimal RequiredCreditLimit, string RequesterJustification, DateTime RequestedOn, 
            long? JuniorRepresentativeID, string FullFormFile,
            List<DistributorshipFieldcropsExp> lDistributorshipFieldcropsExp, List<DistributorshipVegetableExp> lDistributorshipVegetableExp,
            List<DistributorshipMarketExp> lDistributorshipMarketExp, List<DistributorshipFieldcropsCultivated> lDistributorshipFieldcropsCultivated,
            List<DistributorshipVegetablecropsCultivated> lDistributorshipVegetablecropsCultivated, List<DistributorshipCompaniesInArea> lDistributorshipCompaniesInArea,
            List<DistributorshipSalesPlan> lDistributorshipSalesPlan,
            int StatusId, long EmployeeId, long? VerifiedBy)
        {
            // The whole object graph is built in memory before any context exists, so a null child
            // list throws before a connection is opened and nothing is written.
            try
            {
                // LastUpdatedOn uses local server time (DateTime.Now), not UTC. The same clock
                // applies in the full update overload.
                var distributorshipForm = new cms_distributorship_header
                {
                    OrganizationName = OrganizationName,
                    TypeOfLocation = TypeOfLocation,
                    PostalAddressStreet = PostalAddressStreet,
                    PostalAddressPO = PostalAddressPO,
                    PostalAddressDistrictID = PostalAddressDistrictID,
                    PostalAddressStateID = PostalAddressStateID,
                    PostalAddressPIN = PostalAddressPIN,
                    NatureOfEntity = NatureOfEntity,
                    OtherNatureOfEntity = OtherNatureOfEntity,
                    RepresentativeName = RepresentativeName,
                    RepresentativeType = RepresentativeType,
                    OfficeNo = OfficeNo,
                    ResidenceNo = ResidenceNo,
                    MobileNo = MobileNo,
                    WhatsAppNo = WhatsAppNo,
                    Email = Email,
                    CommunicationMode = CommunicationMode,
                    PANNo = PANNo,
                    HasRegisteredGST = HasRegisteredGST,
                    HasCompositeGST = HasCompositeGST,
                    GSTNo = GSTNo,
                    SeedLicenseNo = SeedLicenseNo,
                    SeedLicenseValidUpto = SeedLicenseValidUpto,
                    SeedLicenseIssuedBy = SeedLicenseIssuedBy,
                    AuthorizedPersonPhoto = AuthorizedPersonPhoto,
                    AuthorizedPersonName = AuthorizedPersonName,
                    AuthorizedPersonGender = AuthorizedPersonGender,
                    AuthorizedPersonDateOfBirth = AuthorizedPersonDateOfBirth,
                    AuthorizedPersonRelationship = AuthorizedPersonRelationship,
                    YearOfEstablishment = YearOfEstablishment,
                    SeedsDealingYears = SeedsDealingYears,
                    IsExistingDistributorOfFieldCrops = IsExistingDistributorOfFieldCrops,
                    IsExistingDistributorOfVegetable = IsExistingDistributorOfVegetable,
                    HasOtherAgricultureBusiness = HasOtherAgricultureBusiness,
                    IsDealingInFartilizer = IsDealingInFartilizer,
                    FartilizerDistributorOf = FartilizerDistributorOf,
                    IsDealingInPesticides = IsDealingInPesticides,
                    PesticidesDistributorOf = PesticidesDistributorOf,
                    IsDealingInOthers = IsDealingInOthers,
                    OthersDistributorOf = OthersDistributorOf,
                    HasNonAgricultureBusiness = HasNonAgricultureBusiness,
                    NonAgricultureBusinessOverview = NonAgricultureBusinessOverview,
                    AreaOfOperation = AreaOfOperation,
                    PreferredTransporterOrCourier = PreferredTransporterOrCourier,
                    Suggestion = Suggestion,
                    PrimaryBankName = PrimaryBankName,
                    PrimaryBranchNameWithAddress = PrimaryBranchNameWithAddress,
                    PrimaryIFSCode = PrimaryIFSCode,
                    PrimaryAccountNo = PrimaryAccountNo,
                    PrimaryAccountType = PrimaryAccountType,
                    HasCCODBankFacility = HasCCODBankFacility,
                    CCODBankName = CCODBankName,
                    CCODBranchNameWithAddress = CCODBranchNameWithAddress,
                    CCODLimitInLakhs = CCODLimitInLakhs,
                    SecurityDeposite = SecurityDeposite,
                    PaidThrough = PaidThrough,
                    ChequeNo = ChequeNo,
                    IsOfficeOwnedByDistributor = IsOfficeOwnedByDistributor,
                    ApproxOfficeSize = ApproxOfficeSize,
                    OfficeAddress = OfficeAddress,
                    IsGodownOwnedByDistributor = IsGodownOwnedByDistributor,
                    ApproxGodownSize = ApproxGodownSize,
                    GodownAddress = GodownAddress,
                    NumberOfEmployees = NumberOfEmployees,
                    Has2Wheelers = Has2Wheelers,
                    NoOf2Wheelers = NoOf2Wheelers,
                    UsedFor2Wheelers = UsedFor2Wheelers,
                    Has4Wheelers = Has4Wheelers,
                    NoOf4Wheelers = NoOf4Wheelers,
                    UsedFor4Wheelers = UsedFor4Wheelers,
                    HasLandPercel = HasLandPercel,
                    HasHouseProperty = HasHouseProperty,
                    FilledupPage1MandetoryFields = FilledupPage1MandetoryFields,
                    FilledupPage2MandetoryFields = FilledupPage2MandetoryFields,
                    FilledupPage3MandetoryFields = FilledupPage3MandetoryFields,
                    FilledupPage4MandetoryFields = FilledupPage4MandetoryFields,
                    FilledupPage6MandetoryFields = FilledupPage6MandetoryFields,
                    RepresentativeSignatureOnPage1 = RepresentativeSignatureOnPage1,
                    RepresentativePhotographOnPage1 = RepresentativePhotographOnPage1,
                    RepresentativeSignatureOnPage6 = RepresentativeSignatureOnPage6,
                    IDProofType = IDProofType,
                    IDProofFile = IDProofFile,
                    IDProofTalliesWIthPAN = IDProofTalliesWIthPAN,
                    IDProofSignedAndStamped = IDProofSignedAndStamped,
                    SeedsLicenseRenewalApplied = SeedsLicenseRenewalApplied,
                    SeedsLicenseRenewalFile = SeedsLicenseRenewalFile,
                    AddressProofType = AddressProofType,
                    AddressProofFile = AddressProofFile,
                    AddressProofTalliesWithIDProof = AddressProofTalliesWithIDProof,
                    AddressProofTalliesWIthPAN = AddressProofTalliesWIthPAN,
                    AddressProofSignedAndStamped = AddressProofSignedAndStamped,
                    PANFile = PANFile,
                    PANTalliesWithIDProof = PANTalliesWithIDProof,
                    PANSignedAndStamped = PANSignedAndStamped,
                    GSTCertificateFile = GSTCertificateFile,
                    GSTCertificateTalliesWithIDProof = GSTCertificateTalliesWithIDProof,
                    GSTCertificateSignedAndStamped = GSTCertificateSignedAndStamped,
                    SeedLicenseFile = SeedLicenseFile,
                    SeedLicenseTalliesWithIDProof = SeedLicenseTalliesWithIDProof,
                    IsSeedLicenseValidFromDate = IsSeedLicenseValidFromDate,
                    SeedLicenseRenewalAppCollected = SeedLicenseRenewalAppCollected,
                    SeedLicenseSignedAndStamped = SeedLicenseSignedAndStamped,
                    BankStatementFile = BankStatementFile,
                    BankStatementTalliesWithIDProof = BankStatementTalliesWithIDProof,
                    BankStatementForLast3Months = BankStatementForLast3Months,
                    BankStatementSignificantTransaction = BankStatementSignificantTransaction,
                    BankStatementSignedAndStamped = BankStatementSignedAndStamped,
                    BlankChequeFile = BlankChequeFile,
                    BlankCheque3Leaf = BlankCheque3Leaf,
                    BankNameOfBlankCheque = BankNameOfBlankCheque,
                    BlankChequeNonCooperativeBank = BlankChequeNonCooperativeBank,
                    BlankChequeValidSignature = BlankChequeValidSignature,
                    BlankChequeContainsNoDate = BlankChequeContainsNoDate,
                    BlankChequeIsNoCrossed = BlankChequeIsNoCrossed,
                    SecurityDepositeCollected = SecurityDepositeCollected,
                    SecurityDepositeAmount = SecurityDepositeAmount,
                    ExistingDistributorOfSELRADEX = ExistingDistributorOfSELRADEX,
                    ExistingNetworkEffect = ExistingNetworkEffect,
                    NearestDistributorsName = NearestDistributorsName,
                    NearestDistributorsDistance = NearestDistributorsDistance,
                    ProposedBusinessVolume = ProposedBusinessVolume,
                    RequiredCreditLimit = RequiredCreditLimit,
                    RequesterJustification = RequesterJustification,
                    RequestedOn = RequestedOn,
                    JuniorRepresentativeID = JuniorRepresentativeID,
                    FullFormFile = FullFormFile,
                    StatusId = StatusId,
                    LastUpdatedBy = EmployeeId,
                    LastUpdatedOn = DateTime.Now,
                    VerifiedBy = VerifiedBy
                };

                // Each input list must be non-null. An empty list simply adds no rows of that
                // kind, while a null list throws and makes Save return null.
                foreach (var distributorshipFieldcropsExp in lDistributorshipFieldcropsExp)
                {
                    // Children are attached through the header's navigation collection instead of
                    // being given a header ID. Entity Framework sets their foreign key from the
                    // generated header ID during the insert. The input's ApproxTurnover goes into
                    // ApproximateTurnoverLastYear.
                    distributorshipForm.cms_distributorship_fieldcrops_exp.Add(new cms_distributorship_fieldcrops_exp
                    {
                        CompanyName = distributorshipFieldcropsExp.CompanyName,
                        VintageOfRelationship = distributorshipFieldcropsExp.VintageOfRelationship,
                        KeyProductsSoldLastYear = distributorshipFieldcropsExp.KeyProductsSoldLastYear,
                        ApproximateTurnoverLastYear = distributorshipFieldcropsExp.ApproxTurnover
                    });
                }

                // Vegetable trade history carries the same four values as the field-crop history
                // but goes to its own table. Nothing here tells the two input lists apart beyond
                // which parameter each one arrives in.
                foreach (var distributorshipVegetableExp in lDistributorshipVegetableExp)
                {
                    distributorshipForm.cms_distributorship_vegetables_exp.Add(new cms_distributorship_vegetables_exp
                    {
                        CompanyName = distributorshipVegetableExp.CompanyName,
                        VintageOfRelationship = distributorshipVegetableExp.VintageOfRelationship,
                        KeyProductsSoldLastYear = distributorshipVegetableExp.KeyProductsSoldLastYear,
                        ApproximateTurnoverLastYear = distributorshipVegetableExp.ApproxTurnover
                    });
                }

                foreach (var distributorshipMarketExp in lDistributorshipMarketExp)
                {
                    // Each market entry becomes one child row. Input order survives only as
                    // insertion order, since no position value is set.
                    distributorshipForm.cms_distributorship_market_exp.Add(new cms_distributorship_market_exp
                    {
                        MarketOrRegionName = distributorshipMarketExp.MarketOrRegionName,
                        ApproximateTurnover = distributorshipMarketExp.ApproxTurnover,
                        NoOfRetailers = distributorshipMarketExp.NoOfRetailers,
                        NameOfKeyRetailers = distributorshipMarketExp.NameOfKeyRetailers
                    });
                }

                foreach (var distributorshipFieldcropsCultivated in lDistributorshipFieldcropsCultivated)
                {
                    // ApproxVolume is copied as is into ApproximateVolumeInMT, with no conversion
                    // applied.
                    distributorshipForm.cms_distributorship_fieldcrops_cultivated.Add(
                        new cms_distributorship_fieldcrops_cultivated
                        {
                            Category = distributorshipFieldcropsCultivated.Category,
                            TypeName = distributorshipFieldcropsCultivated.TypeName,
                            KeyVariety = distributorshipFieldcropsCultivated.KeyVariety,
                            CompaniesOfferingThem = distributorshipFieldcropsCultivated.CompaniesOfferingThem,
                            ApproximateVolumeInMT = distributorshipFieldcropsCultivated.ApproxVolume
                        });
                }

                foreach (var distributorshipVegetablecropsCultivated in lDistributorshipVegetablecropsCultivated)
                {
                    // Vegetable crops carry Crops and KeyBrands, while field crops carry Category,
                    // TypeName and CompaniesOfferingThem, so the two cultivated lists map onto
                    // different columns.
                    distributorshipForm.cms_distributorship_vegetablecrops_cultivated.Add(
                        new cms_distributorship_vegetablecrops_cultivated
                        {
                            Crops = distributorshipVegetablecropsCultivated.Crops,
                            KeyVariety = distributorshipVegetablecropsCultivated.KeyVariety,
                            KeyBrands = distributorshipVegetablecropsCultivated.KeyBrands,
                            ApproximateVolumeInMT = distributorshipVegetablecropsCultivated.ApproxVolume
                        });
                }

                foreach (var distributorshipCompaniesInArea in lDistributorshipCompaniesInArea)
                {
                    // The input's Company property feeds the CompanyName column, and the other
                    // four values copy across unchanged.
                    distributorshipForm.cms_distributorship_companies_in_area.Add(new cms_distributorship_companies_in_area
                    {
                        CompanyName = distributorshipCompaniesInArea.Company,
                        KeyProducts = distributorshipCompaniesInArea.KeyProducts,
                        ApproxTurnover = distributorshipCompaniesInArea.ApproxTurnover,
                        SalesTeamSize = distributorshipCompaniesInArea.SalesTeamSize,
                        ModeOfWork = distributorshipCompaniesInArea.ModeOfWork
                    });
                }

                // Only the product ID and the two yearly quantities are stored. The product and
                // its category are loaded later through GetById's include path.
                foreach (var salesPlanRow in lDistributorshipSalesPlan)
                {
                    // Two rows for the same product are both stored, because nothing here merges
                    // or rejects them. Example: two rows for product 3 with 10 and 5 in year one
                    // stay as two rows, not one row of 15.
                    distributorshipForm.cms_distributorship_sales_plan.Add(
                        new cms_distributorship_sales_plan
                        {
                            ProductID = salesPlanRow.ProductId,
                            Year1QuantityInMT = salesPlanRow.QuantityYear1,
                            Year2QuantityInMT = salesPlanRow.QuantityYear2
                        });
                }

                // The context is opened only for the write, after all mapping is done, and it is
                // disposed before GetById opens its own.
                using (ServerEntities _db = new ServerEntities())
                {
                    // Adding the header also adds every child row attached to its collections
                    // above, so one SaveChanges inserts the whole application in a single call.
                    _db.cms_distributorship_header.Add(distributorshipForm);
                    // Entity Framework runs all inserts of one SaveChanges inside a single
                    // transaction. If any child insert fails, the header insert is rolled back
                    // too, and the catch returns null.
                    _db.SaveChanges();
                }

                // Entity Framework fills in the generated ID during SaveChanges. Re-reading the
                // row through GetById returns it with all related tables included, which the
                // in-memory object built here does not have (district and state, for example).
                return GetById(distributorshipForm.ID);
            }
            catch { return null; }
        }

        /// <summary>
        /// Full edit of an application. It overwrites every header field, stamps LastUpdatedBy and
        /// LastUpdatedOn, then replaces all seven child tables with the given lists. Each table is
        /// cleared first and then refilled. The result is the reloaded application, or null on any
        /// failure.
        /// </summary>
        public static cms_distributorship_header SaveOrUpdate(long Id, string OrganizationName, string TypeOfLocation, string PostalAddressStreet,
            string PostalAddressPO, long? PostalAddressDistrictID, long? PostalAddressStateID, string PostalAddressPIN,
            string NatureOfEntity, string OtherNatureOfEntity, string RepresentativeName, string RepresentativeType, string OfficeNo,
            string ResidenceNo, string MobileNo, string WhatsAppNo, string Email, string CommunicationMode, string PANNo,
            string HasRegisteredGST, string HasCompositeGST, string GSTNo, string SeedLicenseNo, DateTime? SeedLicenseValidUpto,
            string SeedLicenseIssuedBy, string AuthorizedPersonPhoto, string AuthorizedPersonName, string AuthorizedPersonGender,
            DateTime? AuthorizedPersonDateOfBirth, string AuthorizedPersonRelationship,
            string YearOfEstablishment, int SeedsDealingYears, string IsExistingDistributorOfFieldCrops, string IsExistingDistributorOfVegetable,
            string HasOtherAgricultureBusiness, bool IsDealingInFartilizer, string FartilizerDistributorOf, bool IsDealingInPesticides,
            string PesticidesDistributorOf, bool IsDealingInOthers, string OthersDistributorOf, string HasNonAgricultureBusiness,
            string NonAgricultureBusinessOverview, string AreaOfOperation, string PreferredTransporterOrCourier, string Suggestion,
            string PrimaryBankName, string PrimaryBranchNameWithAddress, string PrimaryIFSCode, string PrimaryAccountNo,
            string PrimaryAccountType, string HasCCODBankFacility, string CCODBankName, string CCODBranchNameWithAddress,
            decimal CCODLimitInLakhs, decimal SecurityDeposite, string PaidThrough, string ChequeNo, string IsOfficeOwnedByDistributor,
            string ApproxOfficeSize, string OfficeAddress, string IsGodownOwnedByDistributor, string ApproxGodownSize, string GodownAddress,
            int NumberOfEmployees, string Has2Wheelers, int NoOf2Wheelers, string UsedFor2Wheelers, string Has4Wheelers, int NoOf4Wheelers,
            string UsedFor4Wheelers, string HasLandPercel, string HasHouseProperty,
            string FilledupPage1MandetoryFields, string FilledupPage2MandetoryFields,
            string FilledupPage3MandetoryFields, string FilledupPage4MandetoryFields, string FilledupPage6MandetoryFields,
            string RepresentativeSignatureOnPage1, string RepresentativePhotographOnPage1, string RepresentativeSignatureOnPage6,
            string IDProofType, string IDProofFile, string IDProofTalliesWIthPAN, string IDProofSignedAndStamped,
            string SeedsLicenseRenewalApplied, string SeedsLicenseRenewalFile,
            string AddressProofType, string AddressProofFile,
            string AddressProofTalliesWithIDProof, string AddressProofTalliesWIthPAN,
            string AddressProofSignedAndStamped, string PANFile, string PANTalliesWithIDProof, string PANSignedAndStamped, string GSTCertificateFile,
            string GSTCertificateTalliesWithIDProof, string GSTCertificateSignedAndStamped, string SeedLicenseFile,
            string SeedLicenseTalliesWithIDProof, string IsSeedLicenseValidFromDate, string SeedLicenseRenewalAppCollected,
            string SeedLicenseSignedAndStamped, string BankStatementFile,
            string BankStatementTalliesWithIDProof, string BankStatementForLast3Months, string BankStatementSignificantTransaction,
            string BankStatementSignedAndStamped, string BlankChequeFile, string BlankCheque3Leaf, string BankNameOfBlankCheque,
            string BlankChequeNonCooperativeBank, string BlankChequeValidSignature, string BlankChequeContainsNoDate,
            string BlankChequeIsNoCrossed, string SecurityDepositeCollected, decimal SecurityDepositeAmount, string ExistingDistributorOfSELRADEX,
            string ExistingNetworkEffect, string NearestDistributorsName, string NearestDistributorsDistance,
            string ProposedBusinessVolume, decimal RequiredCreditLimit, string RequesterJustification, DateTime RequestedOn,
            long? JuniorRepresentativeID, string FullFormFile,
            List<DistributorshipFieldcropsExp> lDistributorshipFieldcropsExp, List<DistributorshipVegetableExp> lDistributorshipVegetableExp,
            List<DistributorshipMarketExp> lDistributorshipMarketExp, List<DistributorshipFieldcropsCultivated> lDistributorshipFieldcropsCultivated,
            List<DistributorshipVegetablecropsCultivated> lDistributorshipVegetablecropsCultivated, List<DistributorshipCompaniesInArea> lDistributorshipCompaniesInArea,
            List<DistributorshipSalesPlan> lDistributorshipSalesPlan,
            int StatusId, long EmployeeId, long? VrfifiedBy)
        {
            try
            {
                // This context stays open through every save, the commit and the GetById call at
                // the end, and is disposed after the transaction.
                using (ServerEntities _db = new ServerEntities())
                {
                    // Without this transaction, each SaveChanges below would commit on its own;
                    // with it open, they all wait for Commit. The using declaration disposes the
                    // transaction when the enclosing block ends. If an exception leaves the method
                    // first, no commit has happened, so the database rolls the work back.
                    using var transaction = _db.Database.BeginTransaction();
                    // No existence check on the row. If Id matches nothing, the first assignment
                    // throws and the catch returns null without saving anything.
                    var distributorshipForm = _db.cms_distributorship_header.Where(u => u.ID == Id).FirstOrDefault();
                    // The header fields are set on the tracked entity, and the next SaveChanges
                    // turns the changed values into one UPDATE. Every field is overwritten, so a
                    // caller that passes null for a field clears the stored value.
                    distributorshipForm.OrganizationName = OrganizationName;
                    distributorshipForm.TypeOfLocation = TypeOfLocation;
                    distributorshipForm.PostalAddressStreet = PostalAddressStreet;
                    distributorshipForm.PostalAddressPO = PostalAddressPO;
                    distributorshipForm.PostalAddressDistrictID = PostalAddressDistrictID;
                    // Changing the state moves an approved application between the per-state lists
                    // that GetAllApprovedByState returns.
                    distributorshipForm.PostalAddressStateID = PostalAddressStateID;
                    // A new PIN changes which applications GetByPIN reports as sharing it. Nothing
                    // here compares it against other rows.
                    distributorshipForm.PostalAddressPIN = PostalAddressPIN;
                    distributorshipForm.NatureOfEntity = NatureOfEntity;
                    distributorshipForm.OtherNatureOfEntity = OtherNatureOfEntity;
                    distributorshipForm.RepresentativeName = RepresentativeName;
                    distributorshipForm.RepresentativeType = RepresentativeType;
                    distributorshipForm.OfficeNo = OfficeNo;
                    distributorshipForm.ResidenceNo = ResidenceNo;
                    distributorshipForm.MobileNo = MobileNo;
                    distributorshipForm.WhatsAppNo = WhatsAppNo;
                    distributorshipForm.Email = Email;
                    distributorshipForm.CommunicationMode = CommunicationMode;
                    // The PAN is written as given. IsUnique called with this same Id is the check
                    // that ignores this row while looking for clashes.
                    distributorshipForm.PANNo = PANNo;
                    // A value other than the exact string 'Yes' takes this row's GST number out of
                    // IsUniqueGST and GetByGSTNo.
                    distributorshipForm.HasRegisteredGST = HasRegisteredGST;
                    distributorshipForm.HasCompositeGST = HasCompositeGST;
                    distributorshipForm.GSTNo = GSTNo;
                    distributorshipForm.SeedLicenseNo = SeedLicenseNo;
                    // Passing null clears a stored licence expiry date.
                    distributorshipForm.SeedLicenseValidUpto = SeedLicenseValidUpto;
                    distributorshipForm.SeedLicenseIssuedBy = SeedLicenseIssuedBy;
                    distributorshipForm.AuthorizedPersonPhoto = AuthorizedPersonPhoto;
                    distributorshipForm.AuthorizedPersonName = AuthorizedPersonName;
                    distributorshipForm.AuthorizedPersonGender = AuthorizedPersonGender;
                    distributorshipForm.AuthorizedPersonDateOfBirth = AuthorizedPersonDateOfBirth;
                    distributorshipForm.AuthorizedPersonRelationship = AuthorizedPersonRelationship;
                    distributorshipForm.YearOfEstablishment = YearOfEstablishment;
                    distributorshipForm.SeedsDealingYears = SeedsDealingYears;
                    distributorshipForm.IsExistingDistributorOfFieldCrops = IsExistingDistributorOfFieldCrops;
                    distributorshipForm.IsExistingDistributorOfVegetable = IsExistingDistributorOfVegetable;
                    distributorshipForm.HasOtherAgricultureBusiness = HasOtherAgricultureBusiness;
                    // The three IsDealingIn flags are bools, so each is written as true or false.
                    // The matching DistributorOf text fields are written independently and can
                    // hold text while their flag is false.
                    distributorshipForm.IsDealingInFartilizer = IsDealingInFartilizer;
                    distributorshipForm.FartilizerDistributorOf = FartilizerDistributorOf;
                    distributorshipForm.IsDealingInPesticides = IsDealingInPesticides;
                    distributorshipForm.PesticidesDistributorOf = PesticidesDistributorOf;
                    distributorshipForm.IsDealingInOthers = IsDealingInOthers;
                    distributorshipForm.OthersDistributorOf = OthersDistributorOf;
                    distributorshipForm.HasNonAgricultureBusiness = HasNonAgricultureBusiness;
                    distributorshipForm.NonAgricultureBusinessOverview = NonAgricultureBusinessOverview;
                    distributorshipForm.AreaOfOperation = AreaOfOperation;
                    distributorshipForm.PreferredTransporterOrCourier = PreferredTransporterOrCourier;
                    distributorshipForm.Suggestion = Suggestion;
                    distributorshipForm.PrimaryBankName = PrimaryBankName;
                    distributorshipForm.PrimaryBranchNameWithAddress = PrimaryBranchNameWithAddress;
                    distributorshipForm.PrimaryIFSCode = PrimaryIFSCode;
                    distributorshipForm.PrimaryAccountNo = PrimaryAccountNo;
                    distributorshipForm.PrimaryAccountType = PrimaryAccountType;
                    distributorshipForm.HasCCODBankFacility = HasCCODBankFacility;
                    distributorshipForm.CCODBankName = CCODBankName;
                    distributorshipForm.CCODBranchNameWithAddress = CCODBranchNameWithAddress;
                    distributorshipForm.CCODLimitInLakhs = CCODLimitInLakhs;
                    distributorshipForm.SecurityDeposite = SecurityDeposite;
                    distributorshipForm.PaidThrough = PaidThrough;
                    distributorshipForm.ChequeNo = ChequeNo;
                    distributorshipForm.IsOfficeOwnedByDistributor = IsOfficeOwnedByDistributor;
                    distributorshipForm.ApproxOfficeSize = ApproxOfficeSize;
                    distributorshipForm.OfficeAddress = OfficeAddress;
                    distributorshipForm.IsGodownOwnedByDistributor = IsGodownOwnedByDistributor;
                    distributorshipForm.ApproxGodownSize = ApproxGodownSize;
                    distributorshipForm.GodownAddress = GodownAddress;
                    distributorshipForm.NumberOfEmployees = NumberOfEmployees;
                    distributorshipForm.Has2Wheelers = Has2Wheelers;
                    // NoOf2Wheelers and NoOf4Wheelers are ints written regardless of the
                    // Has2Wheelers and Has4Wheelers answers.
                    distributorshipForm.NoOf2Wheelers = NoOf2Wheelers;
                    distributorshipForm.UsedFor2Wheelers = UsedFor2Wheelers;
                    distributorshipForm.Has4Wheelers = Has4Wheelers;
                    distributorshipForm.NoOf4Wheelers = NoOf4Wheelers;
                    distributorshipForm.UsedFor4Wheelers = UsedFor4Wheelers;
                    distributorshipForm.HasLandPercel = HasLandPercel;
                    distributorshipForm.HasHouseProperty = HasHouseProperty;
                    // The page checklist values are also rewritten by the verification overload,
                    // so whichever of the two calls runs last decides what is stored.
                    distributorshipForm.FilledupPage1MandetoryFields = FilledupPage1MandetoryFields;
                    distributorshipForm.FilledupPage2MandetoryFields = FilledupPage2MandetoryFields;
                    distributorshipForm.FilledupPage3MandetoryFields = FilledupPage3MandetoryFields;
                    distributorshipForm.FilledupPage4MandetoryFields = FilledupPage4MandetoryFields;
                    distributorshipForm.FilledupPage6MandetoryFields = FilledupPage6MandetoryFields;
                    distributorshipForm.RepresentativeSignatureOnPage1 = RepresentativeSignatureOnPage1;
                    distributorshipForm.RepresentativePhotographOnPage1 = RepresentativePhotographOnPage1;
                    distributorshipForm.RepresentativeSignatureOnPage6 = RepresentativeSignatureOnPage6;
                    distributorshipForm.IDProofType = IDProofType;
                    distributorshipForm.IDProofFile = IDProofFile;
                    distributorshipForm.IDProofTalliesWIthPAN = IDProofTalliesWIthPAN;
                    distributorshipForm.IDProofSignedAndStamped = IDProofSignedAndStamped;
                    distributorshipForm.SeedsLicenseRenewalApplied = SeedsLicenseRenewalApplied;
                    distributorshipForm.SeedsLicenseRenewalFile = SeedsLicenseRenewalFile;
                    distributorshipForm.AddressProofType = AddressProofType;
                    distributorshipForm.AddressProofFile = AddressProofFile;
                    distributorshipForm.AddressProofTalliesWithIDProof = AddressProofTalliesWithIDProof;
                    distributorshipForm.AddressProofTalliesWIthPAN = AddressProofTalliesWIthPAN;
                    distributorshipForm.AddressProofSignedAndStamped = AddressProofSignedAndStamped;
                    distributorshipForm.PANFile = PANFile;
                    distributorshipForm.PANTalliesWithIDProof = PANTalliesWithIDProof;
                    distributorshipForm.PANSignedAndStamped = PANSignedAndStamped;
                    distributorshipForm.GSTCertificateFile = GSTCertificateFile;
                    distributorshipForm.GSTCertificateTalliesWithIDProof = GSTCertificateTalliesWithIDProof;
                    distributorshipForm.GSTCertificateSignedAndStamped = GSTCertificateSignedAndStamped;
                    distributorshipForm.SeedLicenseFile = SeedLicenseFile;
                    distributorshipForm.SeedLicenseTalliesWithIDProof = SeedLicenseTalliesWithIDProof;
                    distributorshipForm.IsSeedLicenseValidFromDate = IsSeedLicenseValidFromDate;
                    distributorshipForm.SeedLicenseRenewalAppCollected = SeedLicenseRenewalAppCollected;
                    distributorshipForm.SeedLicenseSignedAndStamped = SeedLicenseSignedAndStamped;
                    distributorshipForm.BankStatementFile = BankStatementFile;
                    distributorshipForm.BankStatementTalliesWithIDProof = BankStatementTalliesWithIDProof;
                    distributorshipForm.BankStatementForLast3Months = BankStatementForLast3Months;
                    distributorshipForm.BankStatementSignificantTransaction = BankStatementSignificantTransaction;
                    distributorshipForm.BankStatementSignedAndStamped = BankStatementSignedAndStamped;
                    distributorshipForm.BlankChequeFile = BlankChequeFile;
                    distributorshipForm.BlankCheque3Leaf = BlankCheque3Leaf;
                    distributorshipForm.BankNameOfBlankCheque = BankNameOfBlankCheque;
                    distributorshipForm.BlankChequeNonCooperativeBank = BlankChequeNonCooperativeBank;
                    distributorshipForm.BlankChequeValidSignature = BlankChequeValidSignature;
                    distributorshipForm.BlankChequeContainsNoDate = BlankChequeContainsNoDate;
                    distributorshipForm.BlankChequeIsNoCrossed = BlankChequeIsNoCrossed;
                    distributorshipForm.SecurityDepositeCollected = SecurityDepositeCollected;
                    distributorshipForm.SecurityDepositeAmount = SecurityDepositeAmount;
                    distributorshipForm.ExistingDistributorOfSELRADEX = ExistingDistributorOfSELRADEX;
                    distributorshipForm.ExistingNetworkEffect = ExistingNetworkEffect;
                    distributorshipForm.NearestDistributorsName = NearestDistributorsName;
                    distributorshipForm.NearestDistributorsDistance = NearestDistributorsDistance;
                    distributorshipForm.ProposedBusinessVolume = ProposedBusinessVolume;
                    distributorshipForm.RequiredCreditLimit = RequiredCreditLimit;
                    distributorshipForm.RequesterJustification = RequesterJustification;
                    // RequestedOn is replaced too, so the row's place in the newest-first pending
                    // list follows the date passed here.
                    distributorshipForm.RequestedOn = RequestedOn;
                    // This column is the join key in GetAllApprovedByEmployee, so changing it
                    // changes which sales staff see the application. A null value drops it from
                    // that list altogether.
                    distributorshipForm.JuniorRepresentativeID = JuniorRepresentativeID;
                    distributorshipForm.FullFormFile = FullFormFile;
                    // The status is taken as given, with no check of the current one, so one call
                    // can move an application from any status list to any other.
                    distributorshipForm.StatusId = StatusId;
                    distributorshipForm.LastUpdatedBy = EmployeeId;
                    // LastUpdatedOn changes on every call, so even a full edit with otherwise
                    // identical values writes an UPDATE and counts as an update.
                    distributorshipForm.LastUpdatedOn = DateTime.Now;
                    // VerifiedOn, ApprovedCreditLimit, VerifierJustification, RejectionReason and
                    // CustomerID are not assigned in this overload. Values written by the
                    // verification and customer-link overloads therefore survive a full edit.
                    distributorshipForm.VerifiedBy = VrfifiedBy;
                    // Writes the header fields before the child tables are rebuilt. All saves in
                    // this method share one transaction, so the header, each deletion and the
                    // final inserts are committed together or not at all.
                    _db.SaveChanges();

                    // Each old child row is removed from the collection and also marked Deleted.
                    // Removing it from the collection alone would only cut the link to the header,
                    // and Entity Framework would then try to save a child with no parent instead
                    // of deleting the row. ToList() takes a copy first, because removing items
                    // from the collection while enumerating it directly would throw.
                    foreach (var exp in distributorshipForm.cms_distributorship_fieldcrops_exp.ToList())
                    {
                        // With the row taken out of the collection first, the refill below starts
                        // from an empty collection, and the final save inserts only the new rows.
                        distributorshipForm.cms_distributorship_fieldcrops_exp.Remove(exp);
                        // EntityState comes from System.Data.Entity. Marking the entity Deleted
                        // queues a DELETE by key for the next SaveChanges.
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        // A save runs after every single deletion, so each removed row is written
                        // at once. If anything fails from here on, the catch returns null and the
                        // transaction takes back the header changes and the deletions.
                        _db.SaveChanges();
                    }

                    // New rows are only added to the tracked collection here. They reach the
                    // database with the final SaveChanges at the end of the method; a failure
                    // before that commits nothing. An empty input list leaves the table
                    // with no rows for this header, and a null list throws and makes the method
                    // return null.
                    foreach (var distributorshipFieldcropsExp in lDistributorshipFieldcropsExp)
                    {
                        // The new rows enter the context as Added through the collection, and
                        // their header ID is set when they are inserted.
                        distributorshipForm.cms_distributorship_fieldcrops_exp.Add(new cms_distributorship_fieldcrops_exp
                        {
                            CompanyName = distributorshipFieldcropsExp.CompanyName,
                            VintageOfRelationship = distributorshipFieldcropsExp.VintageOfRelationship,
                            KeyProductsSoldLastYear = distributorshipFieldcropsExp.KeyProductsSoldLastYear,
                            ApproximateTurnoverLastYear = distributorshipFieldcropsExp.ApproxTurnover
                        });
                    }
                    
                    // Vegetable trade history is cleared the same way. Its deletions join the same
                    // uncommitted transaction, so a failure in any later table undoes them too.
                    foreach (var exp in distributorshipForm.cms_distributorship_vegetables_exp.ToList())
                    {
                        distributorshipForm.cms_distributorship_vegetables_exp.Remove(exp);
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        // This save writes the DELETE at once inside the open transaction. Other
                        // connections do not see the change before Commit.
                        _db.SaveChanges();
                    }
                    // The replacement rows copy the same four values Save uses for this table. An
                    // application saved and then fully edited with the same input therefore holds
                    // the same values.
                    foreach (var distributorshipVegetableExp in lDistributorshipVegetableExp)
                    {
                        distributorshipForm.cms_distributorship_vegetables_exp.Add(new cms_distributorship_vegetables_exp
                        {
                            CompanyName = distributorshipVegetableExp.CompanyName,
                            VintageOfRelationship = distributorshipVegetableExp.VintageOfRelationship,
                            KeyProductsSoldLastYear = distributorshipVegetableExp.KeyProductsSoldLastYear,
                            ApproximateTurnoverLastYear = distributorshipVegetableExp.ApproxTurnover
                        });
                    }

                    // Every market row is deleted before the new ones are queued, so a market that
                    // appears unchanged in the input is stored as a new row rather than kept.
                    foreach (var exp in distributorshipForm.cms_distributorship_market_exp.ToList())
                    {
                        distributorshipForm.cms_distributorship_market_exp.Remove(exp);
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        _db.SaveChanges();
                    }
                    foreach (var distributorshipMarketExp in lDistributorshipMarketExp)
                    {
                        distributorshipForm.cms_distributorship_market_exp.Add(new cms_distributorship_market_exp
                        {
                            MarketOrRegionName = distributorshipMarketExp.MarketOrRegionName,
                            ApproximateTurnover = distributorshipMarketExp.ApproxTurnover,
                            NoOfRetailers = distributorshipMarketExp.NoOfRetailers,
                            NameOfKeyRetailers = distributorshipMarketExp.NameOfKeyRetailers
                        });
                    }

                    // Field crops cultivated follow the same order: delete each existing row and
                    // save, then queue the inputs for the final insert.
                    foreach (var exp in distributorshipForm.cms_distributorship_fieldcrops_cultivated.ToList())
                    {
                        distributorshipForm.cms_distributorship_fieldcrops_cultivated.Remove(exp);
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        _db.SaveChanges();
                    }
                    foreach (var distributorshipFieldcropsCultivated in lDistributorshipFieldcropsCultivated)
                    {
                        distributorshipForm.cms_distributorship_fieldcrops_cultivated.Add(
                            new cms_distributorship_fieldcrops_cultivated
                            {
                                Category = distributorshipFieldcropsCultivated.Category,
                                TypeName = distributorshipFieldcropsCultivated.TypeName,
                                KeyVariety = distributorshipFieldcropsCultivated.KeyVariety,
                                CompaniesOfferingThem = distributorshipFieldcropsCultivated.CompaniesOfferingThem,
                                ApproximateVolumeInMT = distributorshipFieldcropsCultivated.ApproxVolume
                            });
                    }

                    // When this table is cleared, the deletions from the four tables before it are
                    // still uncommitted.
                    foreach (var exp in distributorshipForm.cms_distributorship_vegetablecrops_cultivated.ToList())
                    {
                        distributorshipForm.cms_distributorship_vegetablecrops_cultivated.Remove(exp);
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        _db.SaveChanges();
                    }
                    foreach (var distributorshipVegetablecropsCultivated in lDistributorshipVegetablecropsCultivated)
                    {
                        distributorshipForm.cms_distributorship_vegetablecrops_cultivated.Add(
                            new cms_distributorship_vegetablecrops_cultivated
                            {
                                Crops = distributorshipVegetablecropsCultivated.Crops,
                                KeyVariety = distributorshipVegetablecropsCultivated.KeyVariety,
                                KeyBrands = distributorshipVegetablecropsCultivated.KeyBrands,
                                ApproximateVolumeInMT = distributorshipVegetablecropsCultivated.ApproxVolume
                            });
                    }

                    // Competitor rows are replaced like the rest, and the input's Company value
                    // again maps to CompanyName.
                    foreach (var exp in distributorshipForm.cms_distributorship_companies_in_area.ToList())
                    {
                        distributorshipForm.cms_distributorship_companies_in_area.Remove(exp);
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        _db.SaveChanges();
                    }
                    foreach (var distributorshipCompaniesInArea in lDistributorshipCompaniesInArea)
                    {
                        distributorshipForm.cms_distributorship_companies_in_area.Add(new cms_distributorship_companies_in_area
                        {
                            CompanyName = distributorshipCompaniesInArea.Company,
                            KeyProducts = distributorshipCompaniesInArea.KeyProducts,
                            ApproxTurnover = distributorshipCompaniesInArea.ApproxTurnover,
                            SalesTeamSize = distributorshipCompaniesInArea.SalesTeamSize,
                            ModeOfWork = distributorshipCompaniesInArea.ModeOfWork
                        });
                    }

                    // Sales-plan rows are the last table cleared. Example: an application with
                    // three plan rows and an input list of two ends with two rows after the final
                    // save, and an empty input leaves it with none.
                    foreach (var exp in distributorshipForm.cms_distributorship_sales_plan.ToList())
                    {
                        distributorshipForm.cms_distributorship_sales_plan.Remove(exp);
                        _db.Entry(exp).State = System.Data.Entity.EntityState.Deleted;
                        _db.SaveChanges();
                    }
                    foreach (var salesPlanRow in lDistributorshipSalesPlan)
                    {
                        distributorshipForm.cms_distributorship_sales_plan.Add(
                            new cms_distributorship_sales_plan
                            {
                                ProductID = salesPlanRow.ProductId,
                                Year1QuantityInMT = salesPlanRow.QuantityYear1,
                                Year2QuantityInMT = salesPlanRow.QuantityYear2
                            });
                    }


                    // Inserts all child rows added above for every table in one save. The
                    // replacement is full: the input lists are the complete new set, not changes
                    // to apply to the old rows.
                    _db.SaveChanges();
                    // Commit makes the header update, the deletions and the inserts permanent
                    // together. GetById runs in a separate context and connection, so calling it
                    // after Commit lets it read the committed rows.
                    transaction.Commit();

                    // The header is re-read through GetById in a new context, so the result
                    // carries every included child collection. The outer context stays open while
                    // this runs.
                    return GetById(distributorshipForm.ID);
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Verification step. It updates only the checklist fields, the credit limits, the verifier
        /// and the status, and leaves the applicant's own details and child tables as they are.
        /// RejectionReason defaults to empty.
        /// </summary>
        public static cms_distributorship_header SaveOrUpdate(long Id,
            string FilledupPage1MandetoryFields, string FilledupPage2MandetoryFields,
            string FilledupPage3MandetoryFields, string FilledupPage4MandetoryFields, string FilledupPage6MandetoryFields,
            string RepresentativeSignatureOnPage1, string RepresentativePhotographOnPage1, string RepresentativeSignatureOnPage6,
            string IDProofType, string IDProofTalliesWIthPAN, string IDProofSignedAndStamped,
            string SeedsLicenseRenewalApplied, string AddressProofType,
            string AddressProofTalliesWithIDProof, string AddressProofTalliesWIthPAN,
            string AddressProofSignedAndStamped, string PANTalliesWithIDProof, string PANSignedAndStamped, 
            string GSTCertificateTalliesWithIDProof, string GSTCertificateSignedAndStamped,
            string SeedLicenseTalliesWithIDProof, string IsSeedLicenseValidFromDate, string SeedLicenseRenewalAppCollected,
            string SeedLicenseSignedAndStamped, 
            string BankStatementTalliesWithIDProof, string BankStatementForLast3Months, string BankStatementSignificantTransaction,
            string BankStatementSignedAndStamped, 
            string BlankCheque3Leaf,
            string BlankChequeNonCooperativeBank, string BlankChequeValidSignature, string BlankChequeContainsNoDate,
            string BlankChequeIsNoCrossed, string SecurityDepositeCollected, 
            decimal SecurityDepositeAmount, string ExistingDistributorOfSELRADEX,
            string ExistingNetworkEffect, string NearestDistributorsName, string NearestDistributorsDistance,
            string ProposedBusinessVolume, decimal RequiredCreditLimit, decimal ApprovedCreditLimit, 
            string VerifierJustification,
            long? VerifiedBy, DateTime VerifiedOn,
            int StatusId, string RejectionReason="")
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // If no row has this Id, FirstOrDefault gives null and the first assignment
                    // throws. The catch then returns null and nothing is written.
                    var distributorshipForm = _db.cms_distributorship_header.Where(u => u.ID == Id).FirstOrDefault();
                    // Only the fields assigned below change. The applicant's name, address,
                    // contact details, uploaded file paths and child rows keep their stored
                    // values.
                    distributorshipForm.FilledupPage1MandetoryFields = FilledupPage1MandetoryFields;
                    distributorshipForm.FilledupPage2MandetoryFields = FilledupPage2MandetoryFields;
                    distributorshipForm.FilledupPage3MandetoryFields = FilledupPage3MandetoryFields;
                    distributorshipForm.FilledupPage4MandetoryFields = FilledupPage4MandetoryFields;
                    distributorshipForm.FilledupPage6MandetoryFields = FilledupPage6MandetoryFields;
                    distributorshipForm.RepresentativeSignatureOnPage1 = RepresentativeSignatureOnPage1;
                    distributorshipForm.RepresentativePhotographOnPage1 = RepresentativePhotographOnPage1;
                    distributorshipForm.RepresentativeSignatureOnPage6 = RepresentativeSignatureOnPage6;
                    // IDProofType and AddressProofType are rewritten here, but IDProofFile,
                    // AddressProofFile and the other file fields are not. The verifier can change
                    // what a document is recorded as without replacing the document.
                    distributorshipForm.IDProofType = IDProofType;
                    distributorshipForm.IDProofTalliesWIthPAN = IDProofTalliesWIthPAN;
                    distributorshipForm.IDProofSignedAndStamped = IDProofSignedAndStamped;
                    distributorshipForm.SeedsLicenseRenewalApplied = SeedsLicenseRenewalApplied;
                    distributorshipForm.AddressProofType = AddressProofType;
                    distributorshipForm.AddressProofTalliesWithIDProof = AddressProofTalliesWithIDProof;
                    distributorshipForm.AddressProofTalliesWIthPAN = AddressProofTalliesWIthPAN;
                    distributorshipForm.AddressProofSignedAndStamped = AddressProofSignedAndStamped;
                    distributorshipForm.PANTalliesWithIDProof = PANTalliesWithIDProof;
                    distributorshipForm.PANSignedAndStamped = PANSignedAndStamped;
                    distributorshipForm.GSTCertificateTalliesWithIDProof = GSTCertificateTalliesWithIDProof;
                    distributorshipForm.GSTCertificateSignedAndStamped = GSTCertificateSignedAndStamped;
                    distributorshipForm.SeedLicenseTalliesWithIDProof = SeedLicenseTalliesWithIDProof;
                    distributorshipForm.IsSeedLicenseValidFromDate = IsSeedLicenseValidFromDate;
                    distributorshipForm.SeedLicenseRenewalAppCollected = SeedLicenseRenewalAppCollected;
                    distributorshipForm.SeedLicenseSignedAndStamped = SeedLicenseSignedAndStamped;
                    distributorshipForm.BankStatementTalliesWithIDProof = BankStatementTalliesWithIDProof;
                    distributorshipForm.BankStatementForLast3Months = BankStatementForLast3Months;
                    distributorshipForm.BankStatementSignificantTransaction = BankStatementSignificantTransaction;
                    distributorshipForm.BankStatementSignedAndStamped = BankStatementSignedAndStamped;
                    distributorshipForm.BlankCheque3Leaf = BlankCheque3Leaf;
                    distributorshipForm.BlankChequeNonCooperativeBank = BlankChequeNonCooperativeBank;
                    distributorshipForm.BlankChequeValidSignature = BlankChequeValidSignature;
                    distributorshipForm.BlankChequeContainsNoDate = BlankChequeContainsNoDate;
                    distributorshipForm.BlankChequeIsNoCrossed = BlankChequeIsNoCrossed;
                    distributorshipForm.SecurityDepositeCollected = SecurityDepositeCollected;
                    // SecurityDepositeAmount is set here, but SecurityDeposite, which Save and the
                    // other two edits write, is left alone. They are separate columns.
                    distributorshipForm.SecurityDepositeAmount = SecurityDepositeAmount;
                    distributorshipForm.ExistingDistributorOfSELRADEX = ExistingDistributorOfSELRADEX;
                    distributorshipForm.ExistingNetworkEffect = ExistingNetworkEffect;
                    distributorshipForm.NearestDistributorsName = NearestDistributorsName;
                    distributorshipForm.NearestDistributorsDistance = NearestDistributorsDistance;
                    distributorshipForm.ProposedBusinessVolume = ProposedBusinessVolume;
                    // The verifier can revise RequiredCreditLimit alongside the approved figure.
                    // The full edit also writes it, so a later full edit replaces the verifier's
                    // value with whatever its caller passes.
                    distributorshipForm.RequiredCreditLimit = RequiredCreditLimit;
                    // No other method here writes ApprovedCreditLimit, so it keeps its value until
                    // the next verification call.
                    distributorshipForm.ApprovedCreditLimit = ApprovedCreditLimit;
                    distributorshipForm.VerifierJustification = VerifierJustification;
                    // VerifiedBy accepts null, so a verification call can record a status and date
                    // without a verifier ID.
                    distributorshipForm.VerifiedBy = VerifiedBy;
                    // VerifiedOn is taken from the argument rather than DateTime.Now, so the
                    // caller decides which clock and time zone it reflects.
                    distributorshipForm.VerifiedOn = VerifiedOn;
                    // This status is what moves the application between the reader lists. Example:
                    // changing a pending application to Approved takes it off
                    // GetAllPendingForApproval and onto the approved readers, while setting
                    // Rejected puts it in GetAllSubmittedOrRejected.
                    distributorshipForm.StatusId = StatusId;
                    // The reason is written only when one is supplied. An empty or null value
                    // keeps whatever reason was stored before, so a later approval does not clear
                    // an earlier rejection text.
                    if (!string.IsNullOrEmpty(RejectionReason))
                        distributorshipForm.RejectionReason = RejectionReason;
                    // A verification leaves LastUpdatedBy and LastUpdatedOn unchanged. No explicit
                    // transaction is opened, because this single save holds the only write.
                    _db.SaveChanges();

                    // Returns the entity from this context rather than calling GetById, so the
                    // related tables are not included. The context is disposed on return, so the
                    // caller gets the header fields only.
                    return distributorshipForm;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Links the application to a customer account. Passing null clears the link, which also
        /// drops the row out of GetAllApprovedCustomers. If Id matches nothing, the method returns
        /// null.
        /// </summary>
        public static cms_distributorship_header SaveOrUpdate(long Id, long? CustomerId)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    var distributorshipForm = _db.cms_distributorship_header.Where(u => u.ID == Id).FirstOrDefault();
                    // If the stored CustomerID already equals CustomerId, change tracking finds
                    // nothing to update. The save then writes nothing, and the header is still
                    // returned.
                    distributorshipForm.CustomerID = CustomerId;
                    _db.SaveChanges();

                    // The header comes back without related tables, as in the verification
                    // overload, so callers that need child rows call GetById.
                    return distributorshipForm;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Partial edit of contact, address, tax, licence and bank details plus the junior
        /// representative. It does not change status, verification, the child tables or
        /// LastUpdatedBy/LastUpdatedOn. AuthorizedPersonDateOfBirth is not among the fields it
        /// writes.
        /// </summary>
        public static cms_distributorship_header SaveOrUpdate(long Id, string OrganizationName, string TypeOfLocation, string PostalAddressStreet,
            string PostalAddressPO, long? PostalAddressDistrictID, long? PostalAddressStateID, string PostalAddressPIN,
            string NatureOfEntity, string OtherNatureOfEntity, string RepresentativeName, string RepresentativeType, string OfficeNo,
            string ResidenceNo, string MobileNo, string WhatsAppNo, string Email, string CommunicationMode, string PANNo,
            string HasRegisteredGST, string HasCompositeGST, string GSTNo, string SeedLicenseNo, DateTime? SeedLicenseValidUpto,
            string SeedLicenseIssuedBy, string AuthorizedPersonPhoto, string AuthorizedPersonName, string AuthorizedPersonGender,
             string AuthorizedPersonRelationship,  string AreaOfOperation, 
            string PreferredTransporterOrCourier,string PrimaryBankName, string PrimaryBranchNameWithAddress, 
            string PrimaryIFSCode, string PrimaryAccountNo,
            string PrimaryAccountType, string HasCCODBankFacility, string CCODBankName, string CCODBranchNameWithAddress,
            decimal CCODLimitInLakhs, decimal SecurityDeposite, string PaidThrough, string ChequeNo,
            string SeedsLicenseRenewalApplied, 
           string BlankChequeFile, string BlankCheque3Leaf,
            long? JuniorRepresentativeID)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // As in the other edits, an Id with no row makes the first assignment throw,
                    // and the method returns null.
                    var distributorshipForm = _db.cms_distributorship_header.Where(u => u.ID == Id).FirstOrDefault();
                    // Each passed field is overwritten even when the value is null, so the caller
                    // must pass every current value it wants to keep.
                    distributorshipForm.OrganizationName = OrganizationName;
                    distributorshipForm.TypeOfLocation = TypeOfLocation;
                    distributorshipForm.PostalAddressStreet = PostalAddressStreet;
                    distributorshipForm.PostalAddressPO = PostalAddressPO;
                    distributorshipForm.PostalAddressDistrictID = PostalAddressDistrictID;
                    distributorshipForm.PostalAddressStateID = PostalAddressStateID;
                    distributorshipForm.PostalAddressPIN = PostalAddressPIN;
                    distributorshipForm.NatureOfEntity = NatureOfEntity;
                    distributorshipForm.OtherNatureOfEntity = OtherNatureOfEntity;
                    distributorshipForm.RepresentativeName = RepresentativeName;
                    distributorshipForm.RepresentativeType = RepresentativeType;
                    distributorshipForm.OfficeNo = OfficeNo;
                    distributorshipForm.ResidenceNo = ResidenceNo;
                    distributorshipForm.MobileNo = MobileNo;
                    distributorshipForm.WhatsAppNo = WhatsAppNo;
                    distributorshipForm.Email = Email;
                    distributorshipForm.CommunicationMode = CommunicationMode;
                    // PAN and GST numbers can change here with no uniqueness check. IsUnique and
                    // IsUniqueGST called with this Id are the checks that skip this row.
                    distributorshipForm.PANNo = PANNo;
                    distributorshipForm.HasRegisteredGST = HasRegisteredGST;
                    distributorshipForm.HasCompositeGST = HasCompositeGST;
                    distributorshipForm.GSTNo = GSTNo;
                    distributorshipForm.SeedLicenseNo = SeedLicenseNo;
                    distributorshipForm.SeedLicenseValidUpto = SeedLicenseValidUpto;
                    distributorshipForm.SeedLicenseIssuedBy = SeedLicenseIssuedBy;
                    distributorshipForm.AuthorizedPersonPhoto = AuthorizedPersonPhoto;
                    distributorshipForm.AuthorizedPersonName = AuthorizedPersonName;
                    distributorshipForm.AuthorizedPersonGender = AuthorizedPersonGender;
                    distributorshipForm.AuthorizedPersonRelationship = AuthorizedPersonRelationship;
                    distributorshipForm.AreaOfOperation = AreaOfOperation;
                    distributorshipForm.PreferredTransporterOrCourier = PreferredTransporterOrCourier;
                    distributorshipForm.PrimaryBankName = PrimaryBankName;
                    distributorshipForm.PrimaryBranchNameWithAddress = PrimaryBranchNameWithAddress;
                    distributorshipForm.PrimaryIFSCode = PrimaryIFSCode;
                    distributorshipForm.PrimaryAccountNo = PrimaryAccountNo;
                    distributorshipForm.PrimaryAccountType = PrimaryAccountType;
                    distributorshipForm.HasCCODBankFacility = HasCCODBankFacility;
                    distributorshipForm.CCODBankName = CCODBankName;
                    distributorshipForm.CCODBranchNameWithAddress = CCODBranchNameWithAddress;
                    // CCODLimitInLakhs and SecurityDeposite are decimals, so the caller must pass
                    // a number even for a blank form field, and 0 is stored as 0.
                    distributorshipForm.CCODLimitInLakhs = CCODLimitInLakhs;
                    distributorshipForm.SecurityDeposite = SecurityDeposite;
                    distributorshipForm.PaidThrough = PaidThrough;
                    distributorshipForm.ChequeNo = ChequeNo;
                    distributorshipForm.SeedsLicenseRenewalApplied = SeedsLicenseRenewalApplied;
                    // BlankChequeFile is the only field ending in File that this overload writes.
                    // IDProofFile, PANFile and the other file fields keep their stored values.
                    distributorshipForm.BlankChequeFile = BlankChequeFile;
                    distributorshipForm.BlankCheque3Leaf = BlankCheque3Leaf;
                    // Reassigning the junior representative changes which sales staff reach this
                    // application through GetAllApprovedByEmployee, as in the full edit.
                    distributorshipForm.JuniorRepresentativeID = JuniorRepresentativeID;
                    // This single save writes every changed column at once. No explicit
                    // transaction is opened, since the header is the only row touched.
                    _db.SaveChanges();

                    // Reloads through GetById so the caller gets related tables, unlike the
                    // verification overload.
                    return GetById(distributorshipForm.ID);
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Runs the stored procedure cms_usp_distributorship_header_lastchange for one application.
        /// ToList() reads all rows before the context is disposed. An error returns an empty list.
        /// </summary>
        public static List<cms_usp_distributorship_header_lastchange_Result> GetLatestChangesById(long Id)
        {
            try
            {
                using (ServerEntities _db = new ServerEntities())
                {
                    // The application ID is the procedure's only argument. Which rows and columns
                    // come back is decided by the procedure and its generated result type.
                    var query = _db.cms_usp_distributorship_header_lastchange(Id);
                    return query.ToList();
                }
            }
            catch { return new List<cms_usp_distributorship_header_lastchange_Result>(); }
        }
    }
}
