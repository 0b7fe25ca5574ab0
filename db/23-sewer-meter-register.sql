-- The sewer meter register.

CREATE TABLE SewerMeterRegister (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	Manufacturer varchar(60),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	NumberOfDials int,
	ManufacturedDate timestamp,
	PurchasedDate timestamp,
	Position int
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SMR.UNITTYPE', 'DIRECT', 'Direct read register'),
	('SMR.UNITTYPE', 'ENCODER', 'Encoder register');
