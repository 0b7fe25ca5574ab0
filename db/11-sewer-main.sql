-- The sewer main: it runs from one asset (UnitIDAsset) to another (UnitID2Asset).

CREATE TABLE SewerMain (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitIDAsset int REFERENCES Asset,
	UnitID2Asset int REFERENCES Asset
);
