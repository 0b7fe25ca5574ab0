-- The sewer pump; its Site (in Asset) is as a rule the lift station it stands at.

CREATE TABLE SewerPump (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	MotorSerialNumber varchar(40),
	DischargePipeSize float8,
	DischargePipeSizeUOM varchar(20),
	Flow float8,
	FlowUOM varchar(20),
	Trim varchar(40),
	RPMs float8,
	TotalDynamicHead float8,
	AveMonthlyUsage float8,
	AveMonthlyUsageUOM varchar(20),
	TotalUsage float8,
	TotalUsageUOM varchar(20),
	ExpectedLife float8,
	ExpectedLifeUOM varchar(20),
	MTBF float8,
	MTBFUOM varchar(20),
	ManufacturedDate timestamp,
	PurchasedDate timestamp,
	SewerMain int REFERENCES Asset,
	Position int
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SP.UNITTYPE', 'SUB', 'Submersible pump'),
	('SP.UNITTYPE', 'CENT', 'Centrifugal pump'),
	('UOM.TIME', 'YR', 'Years'),
	('UOM.TIME', 'MO', 'Months'),
	('UOM.TIME', 'HR', 'Hours');
