-- Sewer meter types, the rights their screens need and the units their readings are in.

CREATE TABLE SewerMeterType (
	Code varchar(40) PRIMARY KEY,
	Description varchar(200) NOT NULL,
	EffectiveDate timestamp,
	ExpireDate timestamp,
	Configuration int NOT NULL,
	UnitOfMeasure varchar(20),
	NumberOfDials int,
	NumberOfDecimals int,
	Multiplier float8 NOT NULL,
	HighRegisterNumberOfDials int,
	HighRegisterNumberOfDecimals int,
	HighRegisterMultiplier float8
);

CREATE TABLE CodeDefAccess (
	AssetName varchar(60) NOT NULL,
	ScreenName varchar(60) NOT NULL,
	AddAccess int NOT NULL,
	EditAccess int NOT NULL,
	DeleteAccess int NOT NULL,
	PRIMARY KEY (AssetName, ScreenName)
);

INSERT INTO CodeDefAccess (AssetName, ScreenName, AddAccess, EditAccess, DeleteAccess) VALUES
	('AssetManagement.Sewer', 'SewerMeterType', 8185, 8186, 8187);

-- The meter's rights: 8171 info viewer, 8181-8183 reader codes (open, add, change), 8185-8187 meter types.
INSERT INTO UserRight (UserName, RightKey) VALUES
	('sewer', 8171), ('sewer', 8181), ('sewer', 8182), ('sewer', 8183), ('sewer', 8185), ('sewer', 8186), ('sewer', 8187);

INSERT INTO SewerMeterType (Code, Description, Configuration, UnitOfMeasure, NumberOfDials, NumberOfDecimals, Multiplier) VALUES
	('STD', 'Standard meter', 0, 'CCF', 6, 0, 1);
