-- The sewer meter: its type, the registers it is read by, its position at its address and the
-- service line it is on.

CREATE TABLE SewerMeter (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40) REFERENCES SewerMeterType,
	HighRegister int REFERENCES Asset,
	LowRegister int REFERENCES Asset,
	Position int,
	AddressQualifier varchar(40),
	ServiceLine int REFERENCES Asset,
	Size float8,
	SizeUOM varchar(20),
	PipeSize float8,
	PipeSizeUOM varchar(20),
	Elevation float8,
	ElevationUOM varchar(20),
	Manufacturer varchar(60),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	ManufacturedDate timestamp,
	PurchasedDate timestamp
);
