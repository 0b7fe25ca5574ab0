-- The location that assets of one type at an address take by default, and the number of
-- positions the address has for them.

CREATE TABLE AssetLocation (
	AssetLocationKey serial PRIMARY KEY,
	Address int NOT NULL REFERENCES Address,
	AssetType int NOT NULL REFERENCES AssetType,
	Area varchar(40),
	SubArea varchar(40),
	District varchar(40),
	Location varchar(40),
	MapNumber varchar(40),
	Parcel int REFERENCES Parcel,
	XCoordinate float8,
	YCoordinate float8,
	ZCoordinate float8,
	Position int,
	UNIQUE (Address, AssetType)
);

-- Key 1 stands for no location (the viewers' AssetLocationKey > 1 tests).
ALTER SEQUENCE assetlocation_assetlocationkey_seq RESTART WITH 2;
