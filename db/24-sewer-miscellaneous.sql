-- The miscellaneous sewer asset.

CREATE TABLE SewerMiscellaneous (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	Color varchar(40),
	Surface varchar(40),
	Condition varchar(40),
	Material varchar(40),
	Manufacturer varchar(60),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	Length float8,
	LengthUOM varchar(20),
	Width float8,
	WidthUOM varchar(20),
	Height float8,
	HeightUOM varchar(20),
	Diameter float8,
	DiameterUOM varchar(20),
	Weight float8,
	WeightUOM varchar(20),
	Depth float8,
	DepthUOM varchar(20),
	Elevation float8,
	ElevationUOM varchar(20),
	AveMonthlyUsage float8,
	AveMonthlyUsageUOM varchar(20),
	TotalUsage float8,
	TotalUsageUOM varchar(20),
	SewerMain int REFERENCES Asset,
	ServiceLine int REFERENCES Asset
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SMS.UNITTYPE', 'CLEANOUT', 'Cleanout'),
	('SMS.UNITTYPE', 'VAULT', 'Vault'),
	('UOM.WEIGHT', 'LB', 'Pounds'),
	('UOM.WEIGHT', 'KG', 'Kilograms');
