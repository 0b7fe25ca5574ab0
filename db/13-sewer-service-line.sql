-- The sewer service line: it connects a property to a main (MainLine) at a tap.

CREATE TABLE SewerServiceLine (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	MainLine int REFERENCES SewerMain,
	UnitType varchar(40),
	PipeType varchar(40),
	ServiceType varchar(40),
	SurfaceCover varchar(40),
	Diameter float8,
	DiameterUOM varchar(20),
	Length float8,
	LengthUOM varchar(20),
	PropertyDepth float8,
	PropertyDepthUOM varchar(20),
	MunicipalCondition varchar(40),
	OwnerCondition varchar(40),
	TapDistance float8,
	TapDistanceUOM varchar(20),
	TapFrom varchar(20),
	NumberOfTaps int,
	Cleanout varchar(40),
	TapAddress int REFERENCES Address,
	AddressQualifier varchar(40),
	PermitNumber varchar(40),
	Contractor varchar(60)
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SSL.UNITTYPE', 'LATERAL', 'Lateral'),
	('SSL.UNITTYPE', 'BUILDING', 'Building sewer');
