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

CREATE TABLE SewerManhole (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	SurfaceCover varchar(40),
	Depth float8,
	DepthUOM varchar(20),
	CoverDiameter float8,
	CoverDiameterUOM varchar(20),
	BarrelDiameter float8,
	BarrelDiameterUOM varchar(20),
	DistanceToHydrant float8,
	DistanceToHydrantUOM varchar(20),
	CoverType varchar(40),
	FrameType varchar(40),
	RingsMaterial varchar(40),
	ConeType varchar(40),
	WallMaterial varchar(40),
	BenchType varchar(40),
	ChannelType varchar(40),
	BaseType varchar(40),
	StepsMaterial varchar(40),
	IsMetered boolean,
	IsDropManhole boolean
);

CREATE TABLE SewerMain (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitIDAsset int REFERENCES Asset,
	UnitID2Asset int REFERENCES Asset
);
