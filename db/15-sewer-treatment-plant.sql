-- The sewer treatment plant; its components are rows of LinkComponent (see 50-inspections.sql).

CREATE TABLE SewerTreatmentPlant (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	AreaSize float8,
	AreaSizeUOM varchar(20),
	SpecialInstructions varchar(400)
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SPL.UNITTYPE', 'SECONDARY', 'Secondary treatment'),
	('SPL.UNITTYPE', 'LAGOON', 'Lagoon'),
	('UOM.AREA', 'ACRE', 'Acres'),
	('UOM.AREA', 'SQFT', 'Square feet')
	ON CONFLICT DO NOTHING;
