-- The AlleRia database: run as it is on a new SQLite database file.
CREATE TABLE AppCrash (
PK_AppCrash INTEGER PRIMARY KEY AUTOINCREMENT,
UserId nvarchar,
Crash nvarchar,
Count int,
CreateDate datetime
);
CREATE TABLE AppLock (
PK_AppLock INTEGER PRIMARY KEY AUTOINCREMENT,
Text nvarchar
);
CREATE TABLE AppSetting (
PK_AppSetting INTEGER PRIMARY KEY AUTOINCREMENT,
IsAutomaticBackup bit NOT NULL,
BackupPath nvarchar,
PathImage nvarchar,
ReminderBuyAttorneyOrFinalDocument int NOT NULL,
ReminderDeliveryDateAttorney int NOT NULL,
ReminderExpireDateAttorney int NOT NULL,
FactorAutoNumber bit,
IsDisplayTodayInFactor bit NOT NULL
);
CREATE TABLE CarColor (
PK_Color INTEGER PRIMARY KEY AUTOINCREMENT,
Name nvarchar,
ColorHex nvarchar,
ServerId integer
);
CREATE TABLE CarName (
PK_Car INTEGER PRIMARY KEY AUTOINCREMENT,
Name nvarchar,
IsDeleted bit NOT NULL,
ServerId integer
);
CREATE TABLE CarStyle (
PK_CarStyle INTEGER PRIMARY KEY AUTOINCREMENT,
Name nvarchar,
ServerId integer
);
CREATE TABLE FactorType (
PK_FactorType INTEGER PRIMARY KEY AUTOINCREMENT,
Name nvarchar,
Type nvarchar,
Position smallint,
IsDisabled bit
);
CREATE TABLE MyReminder (
PK_Reminder INTEGER PRIMARY KEY AUTOINCREMENT,
Text nvarchar,
CreateDate datetime NOT NULL,
ReminderDate datetime
);
CREATE TABLE PersonType (
PK_PersonType INTEGER PRIMARY KEY AUTOINCREMENT,
NameFa nvarchar,
NameEn nvarchar
);
CREATE TABLE Representation (
PK_Representation INTEGER PRIMARY KEY AUTOINCREMENT,
Name nvarchar
);
CREATE TABLE UserPermission (
PK_UserPermission INTEGER PRIMARY KEY AUTOINCREMENT
);
CREATE TABLE UserType (
PK_UserType INTEGER PRIMARY KEY AUTOINCREMENT,
NameFa nvarchar,
NameEn nvarchar
);
CREATE TABLE CarInfo (
PK_CarInfo INTEGER PRIMARY KEY AUTOINCREMENT,
FK_CarStyle int REFERENCES CarStyle,
FK_CarName integer REFERENCES CarName,
ServerId integer
);
CREATE TABLE Inventory (
PK_Inventory INTEGER PRIMARY KEY AUTOINCREMENT,
FK_FactorType int NOT NULL REFERENCES FactorType,
FK_CarInfo integer NOT NULL REFERENCES CarInfo,
Count int NOT NULL
);
CREATE TABLE Person (
PK_Person INTEGER PRIMARY KEY AUTOINCREMENT,
FullName nvarchar,
Phone1 nvarchar,
Phone2 nvarchar,
Mobile1 nvarchar,
Mobile2 nvarchar,
DateBirth datetime,
NationalCode nvarchar,
Address nvarchar,
IsDeleted bit NOT NULL,
FK_PersonType int REFERENCES PersonType
);
CREATE TABLE User (
PK_User INTEGER PRIMARY KEY AUTOINCREMENT,
Username nvarchar,
Password nvarchar,
FK_UserType int NOT NULL REFERENCES UserType,
FK_UserPermission int REFERENCES UserPermission,
FullName nvarchar
);
CREATE TABLE BuyFactorWithTag (
PK_BuyFactor INTEGER PRIMARY KEY AUTOINCREMENT,
FK_Seller integer NOT NULL REFERENCES Person,
FK_Inventory integer NOT NULL REFERENCES Inventory,
FK_CompanyDocument integer REFERENCES Person,
CarLocation nvarchar,
DriverName nvarchar,
DeliveryTime nvarchar,
DeliveryKM nvarchar,
InsuranceNameOrInsuranceNumber nvarchar,
DateInsurance datetime,
DeliveryDateInsurance datetime,
Chassis nvarchar,
Tag nvarchar,
TagPart1 nvarchar,
TagPart2 nvarchar,
TagPart3 nvarchar,
TagPart4 nvarchar,
DeliveryDateTag datetime,
DeliveryDateWarranty datetime,
DeliveryDateCompany datetime,
VIN nvarchar,
DeliveryDateCarCard datetime,
DeliveryDateCarFuelCard datetime,
DeliveryDateCar datetime,
DeliveryDateCarGreenCard datetime,
IsSell bit NOT NULL,
Description nvarchar,
BuyDate datetime,
IgnoreWarranty bit NOT NULL,
ProductionYear nvarchar,
FK_Color int REFERENCES CarColor
);
CREATE TABLE BuyFactorWithTagImage (
PK_Image INTEGER PRIMARY KEY AUTOINCREMENT,
FK_BuyFactor integer NOT NULL REFERENCES BuyFactorWithTag,
Path nvarchar
);
CREATE TABLE BuyFactorWithoutTag (
PK_BuyFactor INTEGER PRIMARY KEY AUTOINCREMENT,
FK_Seller integer NOT NULL REFERENCES Person,
FK_Inventory integer NOT NULL REFERENCES Inventory,
FK_Representation int REFERENCES Representation,
Chassis nvarchar,
Description nvarchar,
IsSell bit NOT NULL,
BuyDate datetime,
ProductionYear nvarchar,
FK_Color int REFERENCES CarColor
);
CREATE TABLE BuyFactorWithoutTagImage (
PK_Image INTEGER PRIMARY KEY AUTOINCREMENT,
FK_BuyFactor integer NOT NULL REFERENCES BuyFactorWithoutTag,
Path nvarchar
);
CREATE TABLE SellFactorWithTag (
PK_Sell INTEGER PRIMARY KEY AUTOINCREMENT,
FK_BuyFactor integer NOT NULL REFERENCES BuyFactorWithTag,
FK_Buyer integer NOT NULL REFERENCES Person,
FK_AttorneyFinalDocument integer REFERENCES Person,
FK_BuyAttorney integer REFERENCES Person,
FK_ExtendedAttorney integer REFERENCES Person,
FK_Attorney integer REFERENCES Person,
ForwardDateTag datetime,
ForwardDateWarranty datetime,
ForwardDateCarCard datetime,
ForwardDateFuelCard datetime,
ForwardDateCompanyDocument datetime,
ForwardDateGreenCard datetime,
DeliveryDateAttorneyOpenDocument datetime,
ForwardDateAttorneyOpenDocument datetime,
ForwardDateInsurance datetime,
ExpireDateAttorneyOpenDocument datetime,
OfficeAttorneyOpenDocument nvarchar,
DeliveryDateFinalDocument datetime,
DeliveryDateAttorney datetime,
ForwardDateAttorney datetime,
ForwardDateFinalDocument datetime,
ExpireDateFinalDocument datetime,
OfficeFinalDocument nvarchar,
ForwardDateBuyAttorney datetime,
DeliveryDateBuyAttorney datetime,
ExpireDateBuyAttorney datetime,
OfficeBuyAttorney nvarchar,
ForwardDateAttorneyExtended datetime,
DeliveryDateAttorneyExtended datetime,
ExpireDateAttorneyExtended datetime,
OfficeExtendedAttorney nvarchar,
OppositeAmountForSeller integer,
AmountComplicationsForSeller integer,
IsClearingWithSeller bit NOT NULL,
OppositeAmountForBuyer integer,
AmountComplicationsForBuyer integer,
IsClearingWithBuyer bit NOT NULL,
Description nvarchar,
SellDate datetime NOT NULL,
CreateDateOpenDocument datetime,
CarLocation nvarchar,
DebtorState int,
CreditorState int,
ForwardDateCar datetime,
ForwardTime nvarchar,
ForwardKM nvarchar,
DriverName nvarchar,
IsCloseDocument bit NOT NULL
);
CREATE TABLE SellFactorWithoutTag (
PK_Sell INTEGER PRIMARY KEY AUTOINCREMENT,
FK_BuyFactor integer REFERENCES BuyFactorWithoutTag,
FK_Buyer integer REFERENCES Person,
Tag nvarchar,
TagPart1 nvarchar,
TagPart2 nvarchar,
TagPart3 nvarchar,
TagPart4 nvarchar,
DeliveryDateTag datetime,
ForwardDateTag datetime,
CarLocation nvarchar,
Description nvarchar,
SellDate datetime NOT NULL,
FK_Copy integer REFERENCES Person,
DeliveryDateCopy datetime,
ForwardDateCopy datetime,
ForwardDateWarranty datetime,
DeliveryDateWarranty datetime
);
