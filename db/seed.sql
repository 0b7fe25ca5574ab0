-- The code tables and the rows the jobs need.

INSERT INTO AssetType (AssetType, ComponentTypeCode, Description) VALUES
	(15, 'SLS', 'Sewer Lift Station'),
	(19, 'SBF', 'Sewer Backflow Preventer'),
	(21, 'SMN', 'Sewer Main'),
	(22, 'SMH', 'Sewer Manhole'),
	(23, 'SMTR', 'Sewer Meter'),
	(24, 'SND', 'Sewer Node'),
	(25, 'SP', 'Sewer Pump'),
	(26, 'SSL', 'Sewer Service Line'),
	(35, 'SV', 'Sewer Valve'),
	(98, 'SPL', 'Sewer Treatment Plant'),
	(114, 'SMR', 'Sewer Meter Register'),
	(115, 'SMC', 'Sewer Meter Component'),
	(116, 'SMS', 'Sewer Miscellaneous');

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('AREA', 'NORTH', 'North'),
	('AREA', 'SOUTH', 'South'),
	('SUBAREA', 'N1', 'North One'),
	('SUBAREA', 'S1', 'South One'),
	('DISTRICT', 'D1', 'District One'),
	('DISTRICT', 'D2', 'District Two'),
	('LOCATION', 'STREET', 'In the street'),
	('LOCATION', 'EASEMENT', 'Easement'),
	('SERVICESTATUS', 'ACTIVE', 'In service'),
	('SERVICESTATUS', 'ABANDONED', 'Abandoned'),
	('SERVICESTATUS', 'REMOVED', 'Removed'),
	('OWNERSHIP', 'CITY', 'City owned'),
	('OWNERSHIP', 'PRIVATE', 'Privately owned'),
	('SMH.UNITTYPE', 'STD', 'Standard manhole'),
	('SMH.UNITTYPE', 'DROP', 'Drop manhole'),
	('UOM.LENGTH', 'FT', 'Feet'),
	('UOM.LENGTH', 'IN', 'Inches'),
	('UOM.LENGTH', 'M', 'Meters');

INSERT INTO Parcel (ParcelID) VALUES ('P-1001'), ('P-1002');

INSERT INTO Address (HouseNumber, StreetName, City, ZipCode) VALUES
	('100', 'Main Street', 'Springfield', '11111'),
	('200', 'Oak Avenue', 'Springfield', '11112');
