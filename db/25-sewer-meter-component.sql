-- The sewer meter component; its master is the register or the component that holds it.

CREATE TABLE SewerMeterComponent (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	Manufacturer varchar(60),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	ManufacturedDate timestamp,
	PurchasedDate timestamp,
	MasterComponent int REFERENCES Asset,
	Position int
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SMC.UNITTYPE', 'ERT', 'Radio transmitter'),
	('SMC.UNITTYPE', 'TOUCHPAD', 'Touch pad');
