-- The tables of the Sewer module. Each component class that names a table keeps its properties in
-- it, one column a property with the property's name; a code holds its code, a component its key.

CREATE TABLE CodeTable (
	CodeType varchar(40) NOT NULL,
	Code varchar(40) NOT NULL,
	Description varchar(200) NOT NULL,
	PRIMARY KEY (CodeType, Code)
);

CREATE TABLE UserRight (
	UserName varchar(40) NOT NULL,
	RightKey int NOT NULL,
	PRIMARY KEY (UserName, RightKey)
);

CREATE TABLE AssetType (
	AssetType int PRIMARY KEY,
	ComponentTypeCode varchar(20) NOT NULL,
	Description varchar(100) NOT NULL
);

CREATE TABLE Address (
	AddressKey serial PRIMARY KEY,
	HouseNumber varchar(20),
	StreetName varchar(100),
	City varchar(60),
	ZipCode varchar(20)
);

CREATE TABLE Parcel (
	ParcelKey serial PRIMARY KEY,
	ParcelID varchar(40) NOT NULL UNIQUE
);

CREATE TABLE Asset (
	AssetKey serial PRIMARY KEY,
	AssetType int NOT NULL REFERENCES AssetType,
	ID varchar(60) NOT NULL,
	UnitDesc varchar(200),
	Area varchar(40),
	SubArea varchar(40),
	District varchar(40),
	Location varchar(40),
	MapNumber varchar(40),
	Parcel int REFERENCES Parcel,
	XCoordinate float8,
	YCoordinate float8,
	ZCoordinate float8,
	Address int REFERENCES Address,
	ServiceStatus varchar(40),
	Ownership varchar(40),
	AsBuilt varchar(60),
	InstalledDate timestamp,
	ExpireDate timestamp,
	ExpiredBy varchar(60),
	Site int REFERENCES Asset,
	Complex int REFERENCES Asset,
	UsageArea int REFERENCES Asset,
	StreetSegment int REFERENCES Asset,
	Intersection int REFERENCES Asset,
	Comments text,
	Attachments text
);

CREATE TABLE SafetyMessage (
	SafetyMessageKey serial PRIMARY KEY,
	AssetKey int NOT NULL REFERENCES Asset ON DELETE CASCADE,
	Message varchar(400) NOT NULL
);


-- The code takes key 1 for no asset and no address (its Key > 1 tests): their keys start at 2.
ALTER SEQUENCE address_addresskey_seq RESTART WITH 2;
ALTER SEQUENCE asset_assetkey_seq RESTART WITH 2;

-- The code tables and the rows every asset kind needs.

INSERT INTO AssetType (AssetType, ComponentTypeCode, Description) VALUES
	(15, 'SLS', 'Sewer Lift Station'),
	(19, 'SBF', 'Sewer Backflow Preventer'),
	(21, 'SMN', 'Sewer Main'),
	(22, 'SMH', 'Sewer Manhole'),
	(23, 'SMTR', 'Sewer Meter'),
	(24, 'SND', 'Sewer Node'),
	(25, 'SP', 'Sewer Pump'),
	(26, 'SSL', 'Sewer Service Line'),
	(35, 'SV', 'Sewer Valve'),
	(98, 'SPL', 'Sewer Treatment Plant'),
	(114, 'SMR', 'Sewer Meter Register'),
	(115, 'SMC', 'Sewer Meter Component'),
	(116, 'SMS', 'Sewer Miscellaneous');

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('AREA', 'NORTH', 'North'),
	('AREA', 'SOUTH', 'South'),
	('SUBAREA', 'N1', 'North One'),
	('SUBAREA', 'S1', 'South One'),
	('DISTRICT', 'D1', 'District One'),
	('DISTRICT', 'D2', 'District Two'),
	('LOCATION', 'STREET', 'In the street'),
	('LOCATION', 'EASEMENT', 'Easement'),
	('SERVICESTATUS', 'ACTIVE', 'In service'),
	('SERVICESTATUS', 'ABANDONED', 'Abandoned'),
	('SERVICESTATUS', 'REMOVED', 'Removed'),
	('OWNERSHIP', 'CITY', 'City owned'),
	('OWNERSHIP', 'PRIVATE', 'Privately owned'),
	('UOM.LENGTH', 'FT', 'Feet'),
	('UOM.LENGTH', 'IN', 'Inches'),
	('UOM.LENGTH', 'M', 'Meters'),
	('UOM.AREA', 'ACRE', 'Acres'),
	('UOM.AREA', 'SQFT', 'Square feet'),
	('UOM.VOLUME', 'GAL', 'Gallons'),
	('UOM.VOLUME', 'CF', 'Cubic feet'),
	('UOM.VOLUMEPERTIME', 'GPM', 'Gallons per minute'),
	('UOM.VOLUMEPERTIME', 'MGD', 'Million gallons per day'),
	('UOM.TIME', 'YR', 'Years'),
	('UOM.TIME', 'MO', 'Months'),
	('UOM.TIME', 'HR', 'Hours'),
	('UOM.WEIGHT', 'LB', 'Pounds'),
	('UOM.WEIGHT', 'KG', 'Kilograms'),
	('UOM.VOLUME', 'CCF', 'Hundred cubic feet'),
	('UOM.VOLUME', 'M3', 'Cubic meters');


INSERT INTO Parcel (ParcelID) VALUES ('P-1001'), ('P-1002');

INSERT INTO Address (HouseNumber, StreetName, City, ZipCode) VALUES
	('100', 'Main Street', 'Springfield', '11111'),
	('200', 'Oak Avenue', 'Springfield', '11112');
