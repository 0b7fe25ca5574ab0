-- Service inspections of the meter (23), meter register (114), meter component (115) and
-- miscellaneous (116): the usage reading their inspections record, and for each an inspection type
-- with an index, an observation with two severities and a component type the type inspects.

ALTER TABLE ServiceInspection ADD COLUMN IF NOT EXISTS UsageReading float8;

INSERT INTO ServiceInspectionType (AssetType, Code, Description, Instructions, Frequency) VALUES
	(23, 'MTRI', 'Meter inspection', 'Read the meter before and after the test. Check the seals and the flow direction.', 365),
	(114, 'MRI', 'Meter register inspection', 'Check that the dials turn and can be read.', 365),
	(115, 'MCI', 'Meter component inspection', 'Check the component for wear and leaks.', 730),
	(116, 'MSI', 'Miscellaneous inspection', 'Check the asset for damage.', 365);

INSERT INTO ServiceInspectionTypeIndex (InspectionType, IndexCode, Description, MinValue, MaxValue)
	SELECT InspectionType, 'COND', 'Condition rating', 1, 5 FROM ServiceInspectionType WHERE AssetType IN (23, 114, 115, 116);

INSERT INTO ServiceInspectionTypeObservation (InspectionType, ObservationCode, Description)
	SELECT t.InspectionType, o.Code, o.Description FROM ServiceInspectionType t JOIN (VALUES
		(23, 'LEAK', 'Leak at the meter'), (114, 'FOGGED', 'Dial fogged'),
		(115, 'WORN', 'Component worn'), (116, 'DAMAGE', 'Damaged')) AS o (AssetType, Code, Description)
	ON o.AssetType = t.AssetType;

INSERT INTO ServiceInspectionTypeObSeverity (ObservationDefinitionKey, SeverityCode, Description, Rating)
	SELECT o.ObservationKey, s.Code, s.Description, s.Rating FROM ServiceInspectionTypeObservation o
		JOIN ServiceInspectionType t ON t.InspectionType = o.InspectionType
		CROSS JOIN (VALUES ('MINOR', 'Minor', 1), ('MAJOR', 'Major', 4)) AS s (Code, Description, Rating)
	WHERE t.AssetType IN (23, 114, 115, 116);

INSERT INTO ComponentType (Code, AssetType, Description) VALUES
	('MTRBODY', 23, 'Meter body'),
	('REGDIAL', 114, 'Register dial'),
	('MCSEAL', 115, 'Component seal'),
	('MSCHOUSING', 116, 'Housing');

INSERT INTO ServiceInspectionTypeComp (InspectionType, ComponentType)
	SELECT t.InspectionType, c.Code FROM ServiceInspectionType t JOIN ComponentType c ON c.AssetType = t.AssetType
	WHERE t.AssetType IN (23, 114, 115, 116);
