-- The inspection types of the main (21), node (24), lift station (15) and service line (26): each with
-- an index, an observation with a severity and a component type it inspects; positions of the main's
-- and service line's observations.

INSERT INTO ServiceInspectionType (AssetType, Code, Description, Instructions, Frequency) VALUES
	(21, 'MNI', 'Main inspection', 'Run the camera from the upstream manhole. Note roots, cracks and sags.', 730),
	(24, 'NDI', 'Node inspection', 'Expose the fitting. Check the joints for leaks.', 1095),
	(15, 'LSI', 'Lift station inspection', 'Lock out the pumps before entering the wet well. Test the alarms.', 90),
	(26, 'SLI', 'Service line inspection', 'Open the cleanout and run the camera to the main.', 1825);

INSERT INTO ServiceInspectionTypeIndex (InspectionType, IndexCode, Description, MinValue, MaxValue)
	SELECT InspectionType, 'COND', 'Condition rating', 1, 5 FROM ServiceInspectionType
	WHERE (AssetType, Code) IN ((21, 'MNI'), (24, 'NDI'), (15, 'LSI'), (26, 'SLI'));

INSERT INTO ServiceInspectionTypeObservation (InspectionType, ObservationCode, Description)
	SELECT t.InspectionType, v.Code, v.Description FROM ServiceInspectionType t JOIN (VALUES
		(21, 'MNI', 'ROOTS', 'Roots in the pipe'),
		(24, 'NDI', 'LEAK', 'Leaking joint'),
		(15, 'LSI', 'ALARM', 'Alarm does not sound'),
		(26, 'SLI', 'BLOCK', 'Blockage')) v (AssetType, TypeCode, Code, Description)
	ON t.AssetType = v.AssetType AND t.Code = v.TypeCode;

INSERT INTO ServiceInspectionTypeObSeverity (ObservationDefinitionKey, SeverityCode, Description, Rating)
	SELECT o.ObservationKey, v.Code, v.Description, v.Rating FROM ServiceInspectionTypeObservation o
	JOIN ServiceInspectionType t ON t.InspectionType = o.InspectionType JOIN (VALUES
		(21, 'ROOTS', 'HEAVY', 'Roots fill a third of the pipe', 4),
		(24, 'LEAK', 'DRIP', 'Drips at the joint', 2),
		(15, 'ALARM', 'FAILED', 'The high-level alarm failed', 5),
		(26, 'BLOCK', 'PARTIAL', 'Flow passes the blockage', 3)) v (AssetType, ObsCode, Code, Description, Rating)
	ON t.AssetType = v.AssetType AND o.ObservationCode = v.ObsCode;

INSERT INTO ComponentType (Code, AssetType, Description) VALUES
	('MNPIPE', 21, 'Pipe segment'),
	('NDFITTING', 24, 'Fitting'),
	('LSPUMP', 15, 'Pump'),
	('LSWETWELL', 15, 'Wet well'),
	('SLCLEANOUT', 26, 'Cleanout');

INSERT INTO ServiceInspectionTypeComp (InspectionType, ComponentType)
	SELECT t.InspectionType, c.Code FROM ServiceInspectionType t JOIN ComponentType c ON c.AssetType = t.AssetType
	WHERE c.Code IN ('MNPIPE', 'NDFITTING', 'LSPUMP', 'SLCLEANOUT');

INSERT INTO InspectionObservationPosition (AssetType, Code, Description) VALUES
	(21, 'CROWN', 'Crown'),
	(21, 'INVERT', 'Invert'),
	(26, 'TAP', 'Tap at the main');
