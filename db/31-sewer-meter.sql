-- The sewer meter: its type and the registers it is read by.

CREATE TABLE SewerMeter (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40) REFERENCES SewerMeterType,
	HighRegister int REFERENCES Asset,
	LowRegister int REFERENCES Asset
);
