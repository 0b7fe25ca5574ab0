-- The sewer backflow preventer: on a service line (ServiceLine) or a main (SewerMain).

CREATE TABLE SewerBackflowPreventer (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	Manufacturer varchar(60),
	ModelNumber varchar(40),
	Size float8,
	SizeUOM varchar(20),
	Responsibility varchar(60),
	SewerMain int REFERENCES SewerMain,
	ServiceLine int REFERENCES SewerServiceLine
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SBF.UNITTYPE', 'FLAP', 'Flap valve'),
	('SBF.UNITTYPE', 'CHECK', 'Check valve');
