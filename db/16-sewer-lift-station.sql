-- The sewer lift station: the site of its pumps; its components are rows of LinkComponent.

CREATE TABLE SewerLiftStation (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	WetWellVolume float8,
	WetWellVolumeUOM varchar(20),
	WetWellElevation float8,
	WetWellElevationUOM varchar(20),
	OverflowElevation float8,
	OverflowElevationUOM varchar(20),
	NumberOfPumps int,
	PumpCapacity float8,
	PumpCapacityUOM varchar(20),
	PumpDischargeSize float8,
	PumpDischargeSizeUOM varchar(20),
	SewerMain int REFERENCES SewerMain
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SLS.UNITTYPE', 'WETWELL', 'Wet well'),
	('SLS.UNITTYPE', 'DRYWELL', 'Dry well'),
	('UOM.VOLUME', 'GAL', 'Gallons'),
	('UOM.VOLUME', 'CF', 'Cubic feet'),
	('UOM.VOLUMEPERTIME', 'GPM', 'Gallons per minute'),
	('UOM.VOLUMEPERTIME', 'MGD', 'Million gallons per day')
	ON CONFLICT DO NOTHING;
