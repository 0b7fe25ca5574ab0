-- The sewer valve.

CREATE TABLE SewerValve (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	Manufacturer varchar(60),
	Size float8,
	SizeUOM varchar(20),
	Depth float8,
	DepthUOM varchar(20),
	InvertElevation float8,
	InvertElevationUOM varchar(20),
	RimElevation float8,
	RimElevationUOM varchar(20),
	ExpectedLife float8,
	ExpectedLifeUOM varchar(20),
	MTBF float8,
	MTBFUOM varchar(20),
	SewerMain int REFERENCES Asset,
	Position int
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SV.UNITTYPE', 'GATE', 'Gate valve'),
	('SV.UNITTYPE', 'CHECK', 'Check valve'),
	('SV.UNITTYPE', 'PLUG', 'Plug valve');

-- Valves at Main Street stand in area SOUTH, district D1, in one of two positions.
INSERT INTO AssetLocation (Address, AssetType, Area, District, Position)
	SELECT AddressKey, 35, 'SOUTH', 'D1', 2 FROM Address WHERE StreetName = 'Main Street';
