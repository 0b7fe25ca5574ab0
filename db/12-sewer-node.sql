-- The sewer node: a point on a main (SewerMain).

CREATE TABLE SewerNode (
	AssetKey int PRIMARY KEY REFERENCES Asset ON DELETE CASCADE,
	UnitType varchar(40),
	Manufacturer varchar(60),
	ModelNumber varchar(40),
	SerialNumber varchar(40),
	DistanceFromEndpoint float8,
	DistanceFromEndpointUOM varchar(20),
	DistanceDirection varchar(20),
	SewerMain int REFERENCES SewerMain
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SND.UNITTYPE', 'WYE', 'Wye'),
	('SND.UNITTYPE', 'CAP', 'End cap');
