-- The sewer manhole.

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

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SMH.UNITTYPE', 'STD', 'Standard manhole'),
	('SMH.UNITTYPE', 'DROP', 'Drop manhole');
