-- ServerEntities on SQLite (the stand-in for SQL Server): one table for each mapped entity set,
-- the tables that the services' own SQL names, the views and the fixed lookup rows.
-- A caller builds a fresh database by running this script once.

CREATE TABLE [evsaro_configuration_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [InventoryID] integer,
  [KEY] nvarchar,
  [VALUE] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_customer_ledger_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CustomerID] integer NOT NULL,
  [Name] nvarchar,
  [TypeName] nvarchar,
  [IsActive] bit NOT NULL
);

CREATE TABLE [evsaro_customer_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [Address] nvarchar,
  [InventoryID] integer,
  [LocationID] integer,
  [JuniorRepresentativeID] integer,
  [CanHoldOrder] bit,
  [LastOnHoldReason] nvarchar,
  [LastOnHoldDate] datetime,
  [LastOnHoldReleaseDate] datetime,
  [MobileNo] nvarchar,
  [Latitude] decimal(18,4),
  [Longitude] decimal(18,4),
  [IsActive] bit,
  [CurrentCreditLimit] decimal(18,4),
  [LocationImage] nvarchar
);

CREATE TABLE [evsaro_customer_onhold] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CustomerID] integer,
  [CanHoldOrder] bit,
  [ActionDate] datetime,
  [OnHoldReason] nvarchar,
  [UserID] integer
);

CREATE TABLE [evsaro_district_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [StateID] integer,
  [IsActive] bit NOT NULL
);

CREATE TABLE [evsaro_download_info] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Release] nvarchar,
  [DownloadLink] nvarchar,
  [ReleaseOn] datetime,
  [Description] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_download_log] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [MachineID] integer,
  [DownloadID] integer,
  [DownloadOn] datetime
);

CREATE TABLE [evsaro_employee_extend] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [FathersName] nvarchar,
  [DateOfBirth] datetime,
  [Age] nvarchar,
  [SexID] int,
  [CasteID] int,
  [BloodGroupID] integer,
  [MaritalStatusID] integer,
  [ReligionID] integer,
  [NationalityID] integer,
  [Height] decimal(18,4),
  [Weight] decimal(18,4),
  [CorrespondenceAddress] nvarchar,
  [PermanentAddress] nvarchar,
  [PaymentModeID] int,
  [BankACNo] nvarchar,
  [PANCardNo] nvarchar,
  [Remarks] nvarchar,
  [JoiningDate] datetime,
  [ReleaseDate] datetime,
  [ReleaseTypeID] int
);

CREATE TABLE [evsaro_employee_hierarchy] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ParentID] integer,
  [ChildID] integer
);

CREATE TABLE [evsaro_employee_inventory] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [InventoryID] integer
);

CREATE TABLE [evsaro_employee_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Code] nvarchar,
  [Name] nvarchar,
  [Address] nvarchar,
  [MobileNo] nvarchar,
  [Email] nvarchar,
  [HasSelfAccount] bit,
  [OrderApprovalRequire] bit,
  [CanApproveOrder] bit,
  [EmployeeTypeID] int,
  [UserID] integer,
  [Latitude] decimal(18,4),
  [Longitude] decimal(18,4),
  [IsActive] bit NOT NULL,
  [NearestLandmark] nvarchar,
  [StateID] integer,
  [DistrictID] integer,
  [PinCode] nvarchar
);

CREATE TABLE [evsaro_employee_type] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmpType] nvarchar,
  [IsActive] bit NOT NULL
);

CREATE TABLE [evsaro_financial_monthyear_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [FinancialYearID] integer,
  [MonthNumber] int,
  [MonthName] nvarchar,
  [MonthNameShort] nvarchar,
  [Year] int,
  [MonthYear] nvarchar,
  [MonthShortYear] nvarchar,
  [Quarter] int,
  [StartDate] datetime,
  [EndDate] datetime,
  [IsActive] bit NOT NULL,
  [Half] int
);

CREATE TABLE [evsaro_financial_year_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [YearRange] nvarchar,
  [YearRangeShort] nvarchar,
  [StartDate] datetime,
  [EndDate] datetime,
  [IsActive] bit
);

CREATE TABLE [evsaro_inventory_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [PreviousID] integer,
  [Name] nvarchar,
  [Address] nvarchar,
  [StateID] integer,
  [InventoryTypeID] int,
  [DeliveryAddress] nvarchar,
  [InvoicingAddress] nvarchar,
  [ContactPersonName] nvarchar,
  [ContactPersonMobileNo] nvarchar,
  [CSTNo] nvarchar,
  [MVATNo] nvarchar,
  [ECCNo] nvarchar,
  [Commissionerate] nvarchar,
  [Range] nvarchar,
  [RangeCode] nvarchar,
  [Division] nvarchar,
  [PaymentTerms] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_ledger_type_master] (
  [Name] nvarchar,
  [Suffix] nvarchar,
  [IsActive] bit NOT NULL,
  PRIMARY KEY (Name)
);

CREATE TABLE [evsaro_location_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [DistrictID] integer,
  [StateID] integer,
  [IsActive] bit
);

CREATE TABLE [evsaro_machine_info] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [MachineName] nvarchar,
  [BIOSSerialNo] nvarchar,
  [ProcessorSerialNo] nvarchar,
  [MotherBoardSerialNo] nvarchar,
  [LastUpdatedOn] datetime,
  [IsActive] bit
);

CREATE TABLE [evsaro_menu_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ModuleID] integer,
  [Name] nvarchar,
  [Url] nvarchar,
  [Direct] nvarchar,
  [Icon] nvarchar,
  [TypeID] int,
  [AddOption] bit,
  [EditOption] bit,
  [DeleteOption] bit,
  [PrintOption] bit,
  [ViewOption] bit,
  [IsActive] bit NOT NULL
);

CREATE TABLE [evsaro_message_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [InventoryID] integer,
  [Subject] nvarchar,
  [Content] nvarchar,
  [PublishDate] datetime,
  [ExpiryDate] datetime
);

CREATE TABLE [evsaro_message_reader] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [MessageID] integer,
  [EmployeeID] integer,
  [ReadDate] datetime
);

CREATE TABLE [evsaro_module_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ModuleName] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_packingsize_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [PackingSize] nvarchar,
  [UnitPerCase] int,
  [QuantityPerCase] decimal(18,4),
  [UnitID] integer,
  [IsActive] bit
);

CREATE TABLE [evsaro_product_packingsize] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ProductID] integer,
  [PackingSizeID] integer,
  [MRP] decimal(18,4),
  [RollingIndentAccessibility] bit NOT NULL
);

CREATE TABLE [evsaro_retailer_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CustomerID] integer,
  [Name] nvarchar,
  [Address] nvarchar,
  [MobileNo] nvarchar,
  [EmployeeID] integer,
  [Latitude] decimal(18,4),
  [Longitude] decimal(18,4),
  [IsActive] bit,
  [PinCode] nvarchar,
  [ShopAddress] nvarchar,
  [NearestLandmark] nvarchar,
  [StateID] integer,
  [DistrictID] integer,
  [Date] datetime,
  [LocationImage] nvarchar
);

CREATE TABLE [evsaro_role_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Role] nvarchar,
  [AccessType] int NOT NULL,
  [IsSystemDefined] bit NOT NULL,
  [IsActive] bit NOT NULL
);

CREATE TABLE [evsaro_role_menu_priviledge] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [RoleID] int,
  [MenuID] integer,
  [IsAdd] bit,
  [IsEdit] bit,
  [IsDelete] bit,
  [IsPrint] bit,
  [IsView] bit
);

CREATE TABLE [evsaro_state_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Code] nvarchar,
  [Name] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_tally_inventory_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [TallyCompanyID] nvarchar,
  [FinancialYearID] integer NOT NULL,
  [InventoryID] integer
);

CREATE TABLE [evsaro_unit_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [ShortName] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_user_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [LoginID] nvarchar,
  [Password] nvarchar,
  [UserTypeID] int,
  [AccessType] int NOT NULL,
  [RoleID] int,
  [IsActive] bit,
  [DeviceId] nvarchar
);

CREATE TABLE [evsaro_user_menu_priviledge] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [UserID] integer,
  [MenuID] integer,
  [IsAdd] bit,
  [IsEdit] bit,
  [IsDelete] bit,
  [IsPrint] bit,
  [IsView] bit
);

CREATE TABLE [evsaro_user_type] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [UserType] nvarchar,
  [IsActive] bit NOT NULL
);

CREATE TABLE [swarnatrack_sales_order_detail] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderID] integer,
  [ProductID] integer,
  [PackingSizeID] integer,
  [OrderedQuantity] decimal(18,4),
  [RemainingQuantity] decimal(18,4)
);

CREATE TABLE [swarnatrack_sales_order_header] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderNo] nvarchar,
  [OrderDate] datetime,
  [InventoryID] integer,
  [ReceivedTypeID] int,
  [CustomerID] integer,
  [CNFID] integer,
  [TransporterName] nvarchar,
  [DeliveryInstruction] nvarchar,
  [EmployeeID] integer,
  [LastStatusID] int,
  [AppName] nvarchar
);

CREATE TABLE [swarnatrack_sales_order_part_detail] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderPartID] integer,
  [ProductID] integer,
  [PackingSizeID] integer,
  [Quantity] decimal(18,4)
);

CREATE TABLE [swarnatrack_sales_order_part_header] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderID] integer,
  [PartNo] int,
  [ExpectedDeliveryDate] datetime,
  [ScheduledDeliveryDate] datetime,
  [LastStatusID] int,
  [BillNo] nvarchar
);

CREATE TABLE [swarnatrack_sales_order_part_status] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderPartID] integer,
  [StatusDate] datetime,
  [StatusId] int,
  [Comment] nvarchar,
  [OperatorID] integer
);

CREATE TABLE [swarnatrack_sales_order_status] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [OrderID] integer,
  [StatusDate] datetime,
  [StatusID] int,
  [Comment] nvarchar,
  [OperatorID] integer
);

CREATE TABLE [evsaro_product_category_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [IsActive] bit,
  [IndentDurationInHalfYear] int
);

CREATE TABLE [evsaro_product_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [ExpYear] int,
  [ExpMonth] int,
  [CategoryID] integer,
  [SubcategoryID] integer,
  [GroupName] nvarchar,
  [TypeName] nvarchar,
  [ProductType] int,
  [Description] nvarchar,
  [DefaultImage] nvarchar,
  [DefaultVideo] nvarchar,
  [IsActive] bit
);

CREATE TABLE [evsaro_product_subcategory_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CategoryID] integer,
  [Name] nvarchar,
  [IsActive] bit
);

CREATE TABLE [splan_track_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [FormName] nvarchar,
  [LastUpdateDate] datetime,
  [IsActive] bit NOT NULL
);

CREATE TABLE [splan_seeds_allocation_header] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [SeniorRepresentativeID] integer,
  [ProductID] integer,
  [GrainSize] nvarchar,
  [DuratioInDays] int,
  [Quantity] decimal(18,4),
  [FeedbackDuration] int,
  [IsActive] bit,
  [AllocationDate] datetime,
  [RemainingQuantity] decimal(18,4),
  [PlantHeight] decimal(18,4),
  [SeedsSuppliedBy] nvarchar
);

CREATE TABLE [splan_connect_seed_trial_header] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [AllocationID] integer,
  [TrialCode] nvarchar,
  [FarmerName] nvarchar,
  [FarmerMobileNo] nvarchar,
  [FarmerAddress] nvarchar,
  [FarmerLocation] nvarchar,
  [FarmerPinCode] nvarchar,
  [CheckVariety] nvarchar,
  [CustomerID] integer,
  [RetailerID] integer,
  [SeedQuantity] decimal(18,4),
  [TrialStartedOn] datetime,
  [EstSaleVolume] decimal(18,4),
  [SowPlotVisitedOn] datetime,
  [SSEntrySowDate] datetime,
  [SSEntryAreaSown] decimal(18,4),
  [CheckVarietySowDate] datetime,
  [CheckVarietyAreaSown] decimal(18,4),
  [SowObservation] nvarchar,
  [HarvestPlotVisitedOn] datetime,
  [SSEntryHarvestDate] datetime,
  [SSEntryMaturityDuration] int,
  [SSEntryYeild] decimal(18,4),
  [CheckVarietyHarvestDate] datetime,
  [CheckVarietyMaturityDuration] int,
  [CheckVarietyYeild] decimal(18,4),
  [HarvestObservation] nvarchar,
  [EatingDate] datetime,
  [SSEntryEatingQuality] nvarchar,
  [SSEntrySelected] bit,
  [EatingObservation] nvarchar,
  [IsActive] bit,
  [StatusId] int,
  [CheckVarietyEatingQuality] nvarchar,
  [ObservedBy] integer
);

CREATE TABLE [cms_distributorship_companies_in_area] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [CompanyName] nvarchar,
  [KeyProducts] nvarchar,
  [ApproxTurnover] decimal(18,4),
  [SalesTeamSize] int,
  [ModeOfWork] nvarchar
);

CREATE TABLE [cms_distributorship_fieldcrops_cultivated] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [Category] nvarchar,
  [TypeName] nvarchar,
  [KeyVariety] nvarchar,
  [CompaniesOfferingThem] nvarchar,
  [ApproximateVolumeInMT] decimal(18,4)
);

CREATE TABLE [cms_distributorship_fieldcrops_exp] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [CompanyName] nvarchar,
  [VintageOfRelationship] int,
  [KeyProductsSoldLastYear] nvarchar,
  [ApproximateTurnoverLastYear] decimal(18,4)
);

CREATE TABLE [cms_distributorship_market_exp] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [MarketOrRegionName] nvarchar,
  [ApproximateTurnover] decimal(18,4),
  [NoOfRetailers] int,
  [NameOfKeyRetailers] nvarchar
);

CREATE TABLE [cms_distributorship_vegetablecrops_cultivated] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [Crops] nvarchar,
  [KeyVariety] nvarchar,
  [KeyBrands] nvarchar,
  [ApproximateVolumeInMT] decimal(18,4)
);

CREATE TABLE [cms_distributorship_vegetables_exp] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [CompanyName] nvarchar,
  [VintageOfRelationship] int,
  [KeyProductsSoldLastYear] nvarchar,
  [ApproximateTurnoverLastYear] decimal(18,4)
);

CREATE TABLE [cms_distributorship_sales_plan] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorshipID] integer,
  [ProductID] integer,
  [Year1QuantityInMT] decimal(18,4),
  [Year2QuantityInMT] decimal(18,4)
);

CREATE TABLE [cms_customer_creditlimit] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CustomerID] integer,
  [ChangeRequired] nvarchar,
  [AmountOfChnage] decimal(18,4),
  [ProposedLimit] decimal(18,4),
  [ProposedBusinessPlan] decimal(18,4),
  [RequesterJustification] nvarchar,
  [RequestedOn] datetime,
  [RequesterID] integer,
  [ApprovedLimit] decimal(18,4),
  [VerifierJustification] nvarchar,
  [VerifiedOn] datetime,
  [VerifierID] integer,
  [StatusId] int
);

CREATE TABLE [connect_crop_show_header] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ShowNo] nvarchar,
  [StartDate] datetime,
  [EndDate] datetime,
  [FarmerName] nvarchar,
  [MobileNo] nvarchar,
  [Location] nvarchar,
  [Pincode] nvarchar,
  [ProductID] integer,
  [CustomerID] integer,
  [RetailerID] integer,
  [Latitude] decimal(18,4),
  [Longitude] decimal(18,4),
  [NoOfAttendees] int,
  [EstimatedCost] decimal(18,4),
  [NoOfRetailerOrDistributor] int,
  [ExpSalesGeneratedInKg] decimal(18,4),
  [VideoPath] nvarchar,
  [EmployeeID] integer,
  [StatusId] int
);

CREATE TABLE [connect_daily_report] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [ReportDate] datetime,
  [Description] nvarchar,
  [IsActive] bit
);

CREATE TABLE [cms_distributorship_header] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CustomerID] integer,
  [SerialNo] nvarchar,
  [OrganizationName] nvarchar,
  [TypeOfLocation] nvarchar,
  [PostalAddressStreet] nvarchar,
  [PostalAddressPO] nvarchar,
  [PostalAddressDistrictID] integer,
  [PostalAddressStateID] integer,
  [PostalAddressPIN] nvarchar,
  [NatureOfEntity] nvarchar,
  [OtherNatureOfEntity] nvarchar,
  [RepresentativeName] nvarchar,
  [RepresentativeType] nvarchar,
  [OfficeNo] nvarchar,
  [ResidenceNo] nvarchar,
  [MobileNo] nvarchar,
  [WhatsAppNo] nvarchar,
  [Email] nvarchar,
  [CommunicationMode] nvarchar,
  [PANNo] nvarchar,
  [HasRegisteredGST] nvarchar,
  [HasCompositeGST] nvarchar,
  [GSTNo] nvarchar,
  [SeedLicenseNo] nvarchar,
  [SeedLicenseValidUpto] datetime,
  [SeedLicenseIssuedBy] nvarchar,
  [AuthorizedPersonPhoto] nvarchar,
  [AuthorizedPersonName] nvarchar,
  [AuthorizedPersonGender] nvarchar,
  [AuthorizedPersonDateOfBirth] datetime,
  [AuthorizedPersonRelationship] nvarchar,
  [YearOfEstablishment] nvarchar,
  [SeedsDealingYears] int,
  [IsExistingDistributorOfFieldCrops] nvarchar,
  [IsExistingDistributorOfVegetable] nvarchar,
  [HasOtherAgricultureBusiness] nvarchar,
  [IsDealingInFartilizer] bit,
  [FartilizerDistributorOf] nvarchar,
  [IsDealingInPesticides] bit,
  [PesticidesDistributorOf] nvarchar,
  [IsDealingInOthers] bit,
  [OthersDistributorOf] nvarchar,
  [HasNonAgricultureBusiness] nvarchar,
  [NonAgricultureBusinessOverview] nvarchar,
  [AreaOfOperation] nvarchar,
  [PreferredTransporterOrCourier] nvarchar,
  [Suggestion] nvarchar,
  [PrimaryBankName] nvarchar,
  [PrimaryBranchNameWithAddress] nvarchar,
  [PrimaryIFSCode] nvarchar,
  [PrimaryAccountNo] nvarchar,
  [PrimaryAccountType] nvarchar,
  [HasCCODBankFacility] nvarchar,
  [CCODBankName] nvarchar,
  [CCODBranchNameWithAddress] nvarchar,
  [CCODLimitInLakhs] decimal(18,4),
  [SecurityDeposite] decimal(18,4),
  [PaidThrough] nvarchar,
  [ChequeNo] nvarchar,
  [IsOfficeOwnedByDistributor] nvarchar,
  [ApproxOfficeSize] nvarchar,
  [OfficeAddress] nvarchar,
  [IsGodownOwnedByDistributor] nvarchar,
  [ApproxGodownSize] nvarchar,
  [GodownAddress] nvarchar,
  [NumberOfEmployees] int,
  [Has2Wheelers] nvarchar,
  [NoOf2Wheelers] int,
  [UsedFor2Wheelers] nvarchar,
  [Has4Wheelers] nvarchar,
  [NoOf4Wheelers] int,
  [UsedFor4Wheelers] nvarchar,
  [HasLandPercel] nvarchar,
  [HasHouseProperty] nvarchar,
  [FilledupPage1MandetoryFields] nvarchar,
  [FilledupPage2MandetoryFields] nvarchar,
  [FilledupPage3MandetoryFields] nvarchar,
  [FilledupPage4MandetoryFields] nvarchar,
  [FilledupPage6MandetoryFields] nvarchar,
  [RepresentativeSignatureOnPage1] nvarchar,
  [RepresentativePhotographOnPage1] nvarchar,
  [RepresentativeSignatureOnPage6] nvarchar,
  [IDProofType] nvarchar,
  [IDProofFile] nvarchar,
  [IDProofTalliesWIthPAN] nvarchar,
  [IDProofSignedAndStamped] nvarchar,
  [SeedsLicenseRenewalFile] nvarchar,
  [SeedsLicenseRenewalApplied] nvarchar,
  [AddressProofType] nvarchar,
  [AddressProofFile] nvarchar,
  [AddressProofTalliesWithIDProof] nvarchar,
  [AddressProofTalliesWIthPAN] nvarchar,
  [AddressProofSignedAndStamped] nvarchar,
  [PANFile] nvarchar,
  [PANTalliesWithIDProof] nvarchar,
  [PANSignedAndStamped] nvarchar,
  [GSTCertificateFile] nvarchar,
  [GSTCertificateTalliesWithIDProof] nvarchar,
  [GSTCertificateSignedAndStamped] nvarchar,
  [SeedLicenseFile] nvarchar,
  [SeedLicenseTalliesWithIDProof] nvarchar,
  [IsSeedLicenseValidFromDate] nvarchar,
  [SeedLicenseRenewalAppCollected] nvarchar,
  [SeedLicenseSignedAndStamped] nvarchar,
  [BankStatementFile] nvarchar,
  [BankStatementTalliesWithIDProof] nvarchar,
  [BankStatementForLast3Months] nvarchar,
  [BankStatementSignificantTransaction] nvarchar,
  [BankStatementSignedAndStamped] nvarchar,
  [BlankChequeFile] nvarchar,
  [BlankCheque3Leaf] nvarchar,
  [BankNameOfBlankCheque] nvarchar,
  [BlankChequeNonCooperativeBank] nvarchar,
  [BlankChequeValidSignature] nvarchar,
  [BlankChequeContainsNoDate] nvarchar,
  [BlankChequeIsNoCrossed] nvarchar,
  [SecurityDepositeCollected] nvarchar,
  [SecurityDepositeAmount] decimal(18,4),
  [ExistingDistributorOfSELRADEX] nvarchar,
  [ExistingNetworkEffect] nvarchar,
  [NearestDistributorsName] nvarchar,
  [NearestDistributorsDistance] nvarchar,
  [ProposedBusinessVolume] nvarchar,
  [RequiredCreditLimit] decimal(18,4),
  [RequesterJustification] nvarchar,
  [RequestedOn] datetime,
  [ApprovedCreditLimit] decimal(18,4),
  [JuniorRepresentativeID] integer,
  [FullFormFile] nvarchar,
  [VerifierJustification] nvarchar,
  [VerifiedOn] datetime,
  [VerifiedBy] integer,
  [RejectionReason] nvarchar,
  [StatusId] int,
  [LastUpdatedBy] integer,
  [LastUpdatedOn] datetime
);

CREATE TABLE [connect_dailytracker_info] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [VehicleType] int,
  [StartDateTime] datetime,
  [StartKm] decimal(18,4),
  [StartImage] nvarchar,
  [StartComment] nvarchar,
  [EndDateTime] datetime,
  [EndKm] decimal(18,4),
  [EndImage] nvarchar,
  [EndComment] nvarchar,
  [Status] int
);

CREATE TABLE [evsaro_product_master_log] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [ProductID] integer NOT NULL,
  [Name] nvarchar,
  [ExpYear] int,
  [ExpMonth] int,
  [CategoryID] integer,
  [SubcategoryID] integer,
  [GroupName] nvarchar,
  [TypeName] nvarchar,
  [ProductType] int,
  [Description] nvarchar,
  [DefaultImage] nvarchar,
  [DefaultVideo] nvarchar,
  [IsActive] bit,
  [EffectiveFrom] integer,
  [EffectiveTo] integer
);

-- Named by StockService's own SQL: the stock imported per inventory, and the import log.
CREATE TABLE [evsaro_product_current_stock] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Inventory] nvarchar,
  [InventoryID] integer,
  [ProductID] integer,
  [PackingSizeID] integer,
  [Quantity] decimal(18,4)
);

CREATE TABLE [tally_data_import_log] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Inventory] nvarchar,
  [CompanyNumber] nvarchar,
  [FinancialYear] nvarchar,
  [Particular] nvarchar,
  [EntryDateTime] datetime
);

-- Active sales chain: group incharge > senior > junior > field staff, through the hierarchy rows.
CREATE VIEW [evsaro_uvw_junior_sales_executive] AS
SELECT g.Name AS GroupIncharge, g.ID AS GroupInchargeID, g.MobileNo AS GroupInchargeMobileNo,
       s.Name AS Senior, s.ID AS SeniorID, s.MobileNo AS SeniorMobileNo,
       j.Name AS Junior, j.ID AS JuniorID, j.MobileNo AS JuniorMobileNo
FROM evsaro_employee_master g
JOIN evsaro_employee_hierarchy hs ON hs.ParentID = g.ID
JOIN evsaro_employee_master s ON s.ID = hs.ChildID AND s.EmployeeTypeID = 2 AND s.IsActive = 1
JOIN evsaro_employee_hierarchy hj ON hj.ParentID = s.ID
JOIN evsaro_employee_master j ON j.ID = hj.ChildID AND j.EmployeeTypeID = 3 AND j.IsActive = 1
WHERE g.EmployeeTypeID = 1 AND g.IsActive = 1;

CREATE VIEW [evsaro_uvw_fieldstaff_executive] AS
SELECT v.*, f.Name AS FieldStaff, f.ID AS FieldStaffID, f.MobileNo AS FieldStaffMobileNo
FROM evsaro_uvw_junior_sales_executive v
JOIN evsaro_employee_hierarchy hf ON hf.ParentID = v.JuniorID
JOIN evsaro_employee_master f ON f.ID = hf.ChildID AND f.EmployeeTypeID = 4 AND f.IsActive = 1;

-- The two halves of each financial year, from its months.
CREATE VIEW [evsaro_uvw_financial_half_master] AS
SELECT m.FinancialYearID, y.YearRangeShort || '-H' || m.Half AS Half,
       MIN(m.StartDate) AS StartDate, MAX(m.EndDate) AS EndDate
FROM evsaro_financial_monthyear_master m
JOIN evsaro_financial_year_master y ON y.ID = m.FinancialYearID
WHERE m.Half IS NOT NULL
GROUP BY m.FinancialYearID, y.YearRangeShort, m.Half;

-- Each order line with what its part orders have booked so far and the stock at its inventory.
CREATE VIEW [swarnatrack_uvw_booking_order_detail] AS
SELECT d.ID, d.OrderID, d.ProductID, p.Name AS ProductName, d.PackingSizeID, ps.PackingSize,
       d.OrderedQuantity,
       IFNULL(b.Booked, 0) AS BookedQuantity,
       IFNULL(d.OrderedQuantity, 0) - IFNULL(b.Booked, 0) AS RemainingQuantity,
       (SELECT SUM(cs.Quantity) FROM evsaro_product_current_stock cs
        WHERE cs.InventoryID = h.InventoryID AND cs.ProductID = d.ProductID AND cs.PackingSizeID = d.PackingSizeID) AS AvailableQuantity,
       (SELECT SUM(a.Quantity) FROM swarnatrack_allocation_sheet a
        JOIN evsaro_financial_year_master fy ON fy.ID = a.FinancialYearID
        JOIN evsaro_employee_hierarchy eh ON eh.ParentID = a.SeniorID
        JOIN evsaro_customer_master c ON c.JuniorRepresentativeID = eh.ChildID
        WHERE c.ID = h.CustomerID AND a.InventoryID = h.InventoryID AND a.ProductID = d.ProductID
          AND a.PackingSizeID = d.PackingSizeID AND date(h.OrderDate) BETWEEN date(fy.StartDate) AND date(fy.EndDate)) AS AllotedQuantity
FROM swarnatrack_sales_order_detail d
JOIN swarnatrack_sales_order_header h ON h.ID = d.OrderID
LEFT JOIN evsaro_product_master p ON p.ID = d.ProductID
LEFT JOIN evsaro_packingsize_master ps ON ps.ID = d.PackingSizeID
LEFT JOIN (SELECT ph.OrderID, pd.ProductID, pd.PackingSizeID, SUM(pd.Quantity) AS Booked
           FROM swarnatrack_sales_order_part_detail pd
           JOIN swarnatrack_sales_order_part_header ph ON ph.ID = pd.OrderPartID
           GROUP BY ph.OrderID, pd.ProductID, pd.PackingSizeID) b
  ON b.OrderID = d.OrderID AND b.ProductID = d.ProductID AND b.PackingSizeID = d.PackingSizeID;

-- Each customer with its latest credit-limit request; StatusId 0 when it has none.
CREATE VIEW [cms_uvw_customer_creditlimit] AS
SELECT r.ID, c.ID AS CustomerID, c.Name, CAST(c.CurrentCreditLimit AS TEXT) AS CurrentCreditLimit,
       r.ProposedLimit, r.VerifierID, IFNULL(r.StatusId, 0) AS StatusId
FROM evsaro_customer_master c
LEFT JOIN cms_customer_creditlimit r
  ON r.ID = (SELECT MAX(x.ID) FROM cms_customer_creditlimit x WHERE x.CustomerID = c.ID);

-- Fixed lookup rows (SS.Utils.EmployeeType, SS.Utils.UserType).
INSERT INTO evsaro_employee_type (ID, EmpType, IsActive) VALUES
  (1, 'Group Incharge', 1), (2, 'Senior Sales Representative', 1),
  (3, 'Junior Sales Representative', 1), (4, 'Field Staff', 1);
INSERT INTO evsaro_user_type (ID, UserType, IsActive) VALUES (1, 'Admin', 1), (2, 'SubUser', 1);

-- cms: changes to an application's own details (the fields of the partial edit), one row per changed
-- field, written by the trigger below on every update of the header (cms_usp_distributorship_header_lastchange).
CREATE TABLE [cms_distributorship_header_change] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [DistributorID] integer,
  [Field] nvarchar,
  [ColumnName] nvarchar,
  [OldValue] nvarchar,
  [NewValue] nvarchar,
  [ChangeTime] datetime
);

CREATE TRIGGER [cms_distributorship_header_log] AFTER UPDATE ON [cms_distributorship_header]
BEGIN
  INSERT INTO cms_distributorship_header_change (DistributorID, Field, ColumnName, OldValue, NewValue, ChangeTime)
  SELECT NEW.ID, f, c, o, n, strftime('%Y-%m-%d %H:%M:%f', 'now', 'localtime')
  FROM (SELECT 'Organization Name' AS f, 'OrganizationName' AS c, OLD.OrganizationName AS o, NEW.OrganizationName AS n
        UNION ALL SELECT 'Type Of Location', 'TypeOfLocation', OLD.TypeOfLocation, NEW.TypeOfLocation
        UNION ALL SELECT 'Postal Address Street', 'PostalAddressStreet', OLD.PostalAddressStreet, NEW.PostalAddressStreet
        UNION ALL SELECT 'Postal Address PO', 'PostalAddressPO', OLD.PostalAddressPO, NEW.PostalAddressPO
        UNION ALL SELECT 'Postal Address District', 'PostalAddressDistrictID', (SELECT Name FROM evsaro_district_master WHERE ID = OLD.PostalAddressDistrictID), (SELECT Name FROM evsaro_district_master WHERE ID = NEW.PostalAddressDistrictID)
        UNION ALL SELECT 'Postal Address State', 'PostalAddressStateID', (SELECT Name FROM evsaro_state_master WHERE ID = OLD.PostalAddressStateID), (SELECT Name FROM evsaro_state_master WHERE ID = NEW.PostalAddressStateID)
        UNION ALL SELECT 'Postal Address PIN', 'PostalAddressPIN', OLD.PostalAddressPIN, NEW.PostalAddressPIN
        UNION ALL SELECT 'Nature Of Entity', 'NatureOfEntity', OLD.NatureOfEntity, NEW.NatureOfEntity
        UNION ALL SELECT 'Other Nature Of Entity', 'OtherNatureOfEntity', OLD.OtherNatureOfEntity, NEW.OtherNatureOfEntity
        UNION ALL SELECT 'Representative Name', 'RepresentativeName', OLD.RepresentativeName, NEW.RepresentativeName
        UNION ALL SELECT 'Representative Type', 'RepresentativeType', OLD.RepresentativeType, NEW.RepresentativeType
        UNION ALL SELECT 'Office No', 'OfficeNo', OLD.OfficeNo, NEW.OfficeNo
        UNION ALL SELECT 'Residence No', 'ResidenceNo', OLD.ResidenceNo, NEW.ResidenceNo
        UNION ALL SELECT 'Mobile No', 'MobileNo', OLD.MobileNo, NEW.MobileNo
        UNION ALL SELECT 'Whats App No', 'WhatsAppNo', OLD.WhatsAppNo, NEW.WhatsAppNo
        UNION ALL SELECT 'Email', 'Email', OLD.Email, NEW.Email
        UNION ALL SELECT 'Communication Mode', 'CommunicationMode', OLD.CommunicationMode, NEW.CommunicationMode
        UNION ALL SELECT 'PAN No', 'PANNo', OLD.PANNo, NEW.PANNo
        UNION ALL SELECT 'Has Registered GST', 'HasRegisteredGST', OLD.HasRegisteredGST, NEW.HasRegisteredGST
        UNION ALL SELECT 'Has Composite GST', 'HasCompositeGST', OLD.HasCompositeGST, NEW.HasCompositeGST
        UNION ALL SELECT 'GST No', 'GSTNo', OLD.GSTNo, NEW.GSTNo
        UNION ALL SELECT 'Seed License No', 'SeedLicenseNo', OLD.SeedLicenseNo, NEW.SeedLicenseNo
        UNION ALL SELECT 'Seed License Valid Upto', 'SeedLicenseValidUpto', OLD.SeedLicenseValidUpto, NEW.SeedLicenseValidUpto
        UNION ALL SELECT 'Seed License Issued By', 'SeedLicenseIssuedBy', OLD.SeedLicenseIssuedBy, NEW.SeedLicenseIssuedBy
        UNION ALL SELECT 'Authorized Person Photo', 'AuthorizedPersonPhoto', OLD.AuthorizedPersonPhoto, NEW.AuthorizedPersonPhoto
        UNION ALL SELECT 'Authorized Person Name', 'AuthorizedPersonName', OLD.AuthorizedPersonName, NEW.AuthorizedPersonName
        UNION ALL SELECT 'Authorized Person Gender', 'AuthorizedPersonGender', OLD.AuthorizedPersonGender, NEW.AuthorizedPersonGender
        UNION ALL SELECT 'Authorized Person Relationship', 'AuthorizedPersonRelationship', OLD.AuthorizedPersonRelationship, NEW.AuthorizedPersonRelationship
        UNION ALL SELECT 'Area Of Operation', 'AreaOfOperation', OLD.AreaOfOperation, NEW.AreaOfOperation
        UNION ALL SELECT 'Preferred Transporter Or Courier', 'PreferredTransporterOrCourier', OLD.PreferredTransporterOrCourier, NEW.PreferredTransporterOrCourier
        UNION ALL SELECT 'Primary Bank Name', 'PrimaryBankName', OLD.PrimaryBankName, NEW.PrimaryBankName
        UNION ALL SELECT 'Primary Branch Name With Address', 'PrimaryBranchNameWithAddress', OLD.PrimaryBranchNameWithAddress, NEW.PrimaryBranchNameWithAddress
        UNION ALL SELECT 'Primary IFS Code', 'PrimaryIFSCode', OLD.PrimaryIFSCode, NEW.PrimaryIFSCode
        UNION ALL SELECT 'Primary Account No', 'PrimaryAccountNo', OLD.PrimaryAccountNo, NEW.PrimaryAccountNo
        UNION ALL SELECT 'Primary Account Type', 'PrimaryAccountType', OLD.PrimaryAccountType, NEW.PrimaryAccountType
        UNION ALL SELECT 'Has CCOD Bank Facility', 'HasCCODBankFacility', OLD.HasCCODBankFacility, NEW.HasCCODBankFacility
        UNION ALL SELECT 'CCOD Bank Name', 'CCODBankName', OLD.CCODBankName, NEW.CCODBankName
        UNION ALL SELECT 'CCOD Branch Name With Address', 'CCODBranchNameWithAddress', OLD.CCODBranchNameWithAddress, NEW.CCODBranchNameWithAddress
        UNION ALL SELECT 'CCOD Limit In Lakhs', 'CCODLimitInLakhs', OLD.CCODLimitInLakhs, NEW.CCODLimitInLakhs
        UNION ALL SELECT 'Security Deposite', 'SecurityDeposite', OLD.SecurityDeposite, NEW.SecurityDeposite
        UNION ALL SELECT 'Paid Through', 'PaidThrough', OLD.PaidThrough, NEW.PaidThrough
        UNION ALL SELECT 'Cheque No', 'ChequeNo', OLD.ChequeNo, NEW.ChequeNo
        UNION ALL SELECT 'Seeds License Renewal Applied', 'SeedsLicenseRenewalApplied', OLD.SeedsLicenseRenewalApplied, NEW.SeedsLicenseRenewalApplied
        UNION ALL SELECT 'Blank Cheque File', 'BlankChequeFile', OLD.BlankChequeFile, NEW.BlankChequeFile
        UNION ALL SELECT 'Blank Cheque3 Leaf', 'BlankCheque3Leaf', OLD.BlankCheque3Leaf, NEW.BlankCheque3Leaf
        UNION ALL SELECT 'Junior Representative', 'JuniorRepresentativeID', (SELECT Name FROM evsaro_employee_master WHERE ID = OLD.JuniorRepresentativeID), (SELECT Name FROM evsaro_employee_master WHERE ID = NEW.JuniorRepresentativeID))
  WHERE o IS NOT n;
END;

-- field activity: records the field app writes (day start/end and tracked positions, crop show visits, images).
-- TrackType 1 day start, 2 tracked position, 3 day end.
CREATE TABLE [connect_daystartend_info] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [TrackDateTime] datetime,
  [Latitude] decimal(18,6),
  [Longitude] decimal(18,6),
  [TrackType] int
);

CREATE TABLE [connect_crop_show_visit] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [CropShowID] integer,
  [EmployeeID] integer,
  [VisitDate] datetime,
  [VisitNo] nvarchar,
  [Observation] nvarchar,
  [Remarks] nvarchar,
  [Attendees] nvarchar
);

-- RecordType 'CropShowVisit', 'Meeting', 'MeetingAttendance' or 'Campaign'; RecordID is that record's ID.
CREATE TABLE [connect_mobility_image] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [RecordType] nvarchar,
  [RecordID] integer,
  [ImageLink] nvarchar
);

-- field activity: meetings (MeetingDate holds date and time; NoOfAttendees are the farmers present), campaigns,
-- farmer outreach, channel-partner visits (a distributor visit sets CustomerID, a retailer visit RetailerID).
CREATE TABLE [connect_meeting] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [MeetingNo] nvarchar,
  [EmployeeID] integer,
  [MeetingDate] datetime,
  [MeetingType] nvarchar,
  [CustomerID] integer,
  [ProductID] integer,
  [Location] nvarchar,
  [Pincode] nvarchar,
  [EstimatedCost] decimal(18,4),
  [VideoPath] nvarchar,
  [Attendees] nvarchar,
  [NoOfAttendees] int,
  [NoOfRetailerOrDistributor] int,
  [ExpSalesGeneratedInKg] decimal(18,4)
);

CREATE TABLE [connect_campaign] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [CampaignType] nvarchar,
  [StartDate] datetime,
  [EndDate] datetime,
  [TypeOfVehicle] nvarchar,
  [CustomerID] integer,
  [ProductID] integer,
  [Location] nvarchar,
  [DistanceCovered] decimal(18,4),
  [EstimatedCost] decimal(18,4),
  [VideoPath] nvarchar,
  [Comments] nvarchar,
  [Attendees] nvarchar
);

CREATE TABLE [connect_farmer_outreach] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [VisitDate] datetime,
  [FarmerName] nvarchar,
  [Location] nvarchar,
  [Pincode] nvarchar,
  [MobileNo] nvarchar,
  [CustomerType] nvarchar,
  [InterestedToBuyOurProduct] bit,
  [PurposeOfVisit] nvarchar,
  [ProductID] integer,
  [Remarks] nvarchar
);

CREATE TABLE [connect_channel_partner_visit] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [EmployeeID] integer,
  [VisitDate] datetime,
  [CustomerID] integer,
  [RetailerID] integer,
  [PurposeOfVisit] nvarchar,
  [HasAnyOrderCollected] bit,
  [HasAnyPaymentCollected] bit
);

-- orders: what the database did for the sales orders: numbering new orders and parts, and keeping each
-- header's and part's LastStatusID on its latest status row.
CREATE TRIGGER [swarnatrack_order_no] AFTER INSERT ON swarnatrack_sales_order_header WHEN NEW.OrderNo IS NULL
BEGIN
  UPDATE swarnatrack_sales_order_header SET OrderNo = printf('SO%06d', NEW.ID) WHERE ID = NEW.ID;
END;
CREATE TRIGGER [swarnatrack_part_no] AFTER INSERT ON swarnatrack_sales_order_part_header WHEN NEW.PartNo IS NULL
BEGIN
  UPDATE swarnatrack_sales_order_part_header SET PartNo =
    (SELECT IFNULL(MAX(PartNo), 0) + 1 FROM swarnatrack_sales_order_part_header WHERE OrderID = NEW.OrderID)
  WHERE ID = NEW.ID;
END;
CREATE TRIGGER [swarnatrack_order_last_status] AFTER INSERT ON swarnatrack_sales_order_status
BEGIN
  UPDATE swarnatrack_sales_order_header SET LastStatusID = NEW.StatusID WHERE ID = NEW.OrderID;
END;
CREATE TRIGGER [swarnatrack_part_last_status] AFTER INSERT ON swarnatrack_sales_order_part_status
BEGIN
  UPDATE swarnatrack_sales_order_part_header SET LastStatusID = NEW.StatusId WHERE ID = NEW.OrderPartID;
END;

-- orders: the names of the order and part statuses (PRINETOR.Utils.OrderStatus).
CREATE TABLE [swarnatrack_status_master] (
  ID INTEGER PRIMARY KEY,
  [Status] nvarchar
);
INSERT INTO swarnatrack_status_master (ID, Status) VALUES
  (1, 'Pending'), (2, 'Booked'), (3, 'Partial Booking'), (4, 'Scheduled'), (5, 'Location Not Accessible'),
  (6, 'Stock Hold'), (7, 'Adjustment Made'), (8, 'No Billing'), (9, 'On Hold'),
  (10, 'Incomplete Delivery Complete'), (11, 'Billed'), (12, 'Delivered');

-- Accounting (Tally) imports: one row per voucher (VoucherType 'Sales', 'Credit Note', 'Receipt'), its party
-- ledger named as in evsaro_customer_ledger_master; the bills (sales VoucherNumber) a voucher settles; the stock
-- lines of sales and credit notes (StockItemName = product name || ' ' || packing size, Quantity in the packing
-- size's unit); the party ledgers (opening balance, debit positive, and the credit limit in Tally).
CREATE TABLE [tally_voucher] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [InventoryID] integer,
  [VoucherType] nvarchar,
  [VoucherNumber] nvarchar,
  [Date] datetime,
  [PartyLedgerName] nvarchar,
  [Amount] decimal(18,4),
  [Narration] nvarchar
);
CREATE TABLE [tally_bill_allocation] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [VoucherID] integer,
  [BillNumber] nvarchar,
  [Amount] decimal(18,4)
);
CREATE TABLE [tally_voucher_line] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [VoucherID] integer,
  [StockItemName] nvarchar,
  [Quantity] decimal(18,4),
  [Amount] decimal(18,4)
);
CREATE TABLE [tally_ledger] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [InventoryID] integer,
  [Name] nvarchar,
  [OpeningBalance] decimal(18,4),
  [CreditLimit] decimal(18,4)
);

-- orders: the allocation sheet as the caller imports it (the columns of the allocation export); the ids are
-- filled from the names by the allocation sheet cleaner.
CREATE TABLE [swarnatrack_allocation_sheet] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Employee] nvarchar,
  [YearRange] nvarchar,
  [Inventory] nvarchar,
  [Product] nvarchar,
  [Item] nvarchar,
  [Quantity] decimal(18,4),
  [SeniorID] integer,
  [FinancialYearID] integer,
  [InventoryID] integer,
  [ProductID] integer,
  [PackingSizeID] integer
);

-- planning: the imported sheets, as the caller writes them (the export's columns); the Clean*Data procedures
-- fill the ids, drop rows that match no master or carry no figure, and keep the last row of each key.
CREATE TABLE [splan_budget_sheet] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Employee] nvarchar,
  [Inventory] nvarchar,
  [Product] nvarchar,
  [Item] nvarchar,
  [MonthOrder] integer,
  [UnitPrice] decimal(18,4),
  [Quantity] decimal(18,4),
  [EmployeeID] integer,
  [InventoryID] integer,
  [ProductID] integer,
  [PackingSizeID] integer
);
CREATE TABLE [splan_salestarget_sheet] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Employee] nvarchar,
  [Inventory] nvarchar,
  [Customer] nvarchar,
  [Product] nvarchar,
  [Item] nvarchar,
  [YearRange] nvarchar,
  [UnitPrice] decimal(18,4),
  [Quantity] decimal(18,4),
  [EmployeeID] integer,
  [InventoryID] integer,
  [CustomerID] integer,
  [ProductID] integer,
  [PackingSizeID] integer,
  [FinancialYearID] integer
);
CREATE TABLE [splan_promotionaltarget_sheet] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Employee] nvarchar,
  [Inventory] nvarchar,
  [SalesPromotionalActivity] nvarchar,
  [MonthOrder] integer,
  [NoOfTarget] int,
  [EmployeeID] integer,
  [InventoryID] integer
);
CREATE TABLE [splan_rollingindent_sheet] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Employee] nvarchar,
  [Inventory] nvarchar,
  [CurrentHalf] nvarchar,
  [Product] nvarchar,
  [Item] nvarchar,
  [Half] nvarchar,
  [Quantity] decimal(18,4),
  [EmployeeID] integer,
  [InventoryID] integer,
  [ProductID] integer,
  [PackingSizeID] integer
);
CREATE TABLE [splan_promotional_activity] (
  ID INTEGER PRIMARY KEY,
  [Category] nvarchar,
  [Name] nvarchar
);
INSERT INTO splan_promotional_activity (ID, Category, Name) VALUES
  (1, 'Farmer Outreach', 'Farmer Meeting'), (2, 'Farmer Outreach', 'Crop Show'), (3, 'Farmer Outreach', 'Campaign'),
  (4, 'Channel Partner', 'Distributor Visit'), (5, 'Channel Partner', 'Retailer Visit');

-- planning: each product packing size (an item) with its names and unit; each party ledger with its customer
-- and sales chain; each stock line of a sale (Sign 1) or credit note (Sign -1) with its item and party.
CREATE VIEW [splan_uvw_item] AS
SELECT pp.ProductID, pp.PackingSizeID, p.Name AS Product, ps.PackingSize, p.Name || ' ' || ps.PackingSize AS ProductPackingSize,
       p.CategoryID, c.Name AS Category, p.GroupName, p.TypeName, u.ShortName AS Unit, pp.MRP, pp.RollingIndentAccessibility,
       p.IsActive
FROM evsaro_product_packingsize pp
JOIN evsaro_product_master p ON p.ID = pp.ProductID
JOIN evsaro_packingsize_master ps ON ps.ID = pp.PackingSizeID
LEFT JOIN evsaro_product_category_master c ON c.ID = p.CategoryID
LEFT JOIN evsaro_unit_master u ON u.ID = ps.UnitID;

CREATE VIEW [tally_uvw_party] AS
SELECT l.Name AS PartyLedgerName, l.TypeName AS LedgerType, c.ID AS CustomerID, c.Name AS Customer, c.InventoryID,
       c.LocationID, h.GroupInchargeID, h.GroupIncharge, h.SeniorID, h.Senior, c.JuniorRepresentativeID AS JuniorID, h.Junior
FROM evsaro_customer_ledger_master l
JOIN evsaro_customer_master c ON c.ID = l.CustomerID
LEFT JOIN evsaro_uvw_junior_sales_executive h ON h.JuniorID = c.JuniorRepresentativeID;

CREATE VIEW [tally_uvw_sale_line] AS
SELECT v.ID AS VoucherID, v.InventoryID, v.VoucherType, CASE v.VoucherType WHEN 'Sales' THEN 1 ELSE -1 END AS Sign, v.VoucherNumber,
       v.Date, v.PartyLedgerName, pt.CustomerID, pt.Customer, pt.GroupInchargeID, pt.GroupIncharge, pt.SeniorID,
       pt.Senior, pt.JuniorID, pt.Junior, i.ProductID, i.PackingSizeID, l.StockItemName, l.Quantity, l.Amount
FROM tally_voucher v
JOIN tally_voucher_line l ON l.VoucherID = v.ID
LEFT JOIN tally_uvw_party pt ON pt.PartyLedgerName = v.PartyLedgerName AND pt.InventoryID = v.InventoryID
LEFT JOIN splan_uvw_item i ON i.ProductPackingSize = l.StockItemName
WHERE v.VoucherType IN ('Sales', 'Credit Note');

-- planning: every employee of an active sales chain (group incharge, senior, junior, field staff) with the
-- chain above it, so a record of any of them counts for each level.
CREATE VIEW [splan_uvw_employee_chain] AS
SELECT GroupInchargeID AS EmployeeID, GroupInchargeID, NULL AS SeniorID, NULL AS JuniorID FROM evsaro_uvw_junior_sales_executive
UNION SELECT SeniorID, GroupInchargeID, SeniorID, NULL FROM evsaro_uvw_junior_sales_executive
UNION SELECT JuniorID, GroupInchargeID, SeniorID, JuniorID FROM evsaro_uvw_junior_sales_executive
UNION SELECT FieldStaffID, GroupInchargeID, SeniorID, JuniorID FROM evsaro_uvw_fieldstaff_executive;
