-- The service inspections of the backflow preventer (19), treatment plant (98), valve (35) and pump (25):
-- each kind's inspection type with an index, an observation with two severities and the component types
-- it inspects (none of these kinds records positions). A valve's or pump's inspection records the reading
-- of its usage meter.

ALTER TABLE ServiceInspection ADD COLUMN IF NOT EXISTS UsageReading float8;

INSERT INTO ServiceInspectionType (AssetType, Code, Description, Instructions, Frequency) VALUES
	(19, 'BFT', 'Backflow test', 'Close the shut-off valves, then test each check valve and the relief valve.', 365),
	(98, 'PLI', 'Plant inspection', 'Walk the plant with the operator; check the clarifiers, aerators and screens.', 90),
	(35, 'VEX', 'Valve exercise', 'Count the turns from open to closed and back; note the torque needed.', 730),
	(25, 'PMI', 'Pump inspection', 'Lock out the pump; check the seals, bearings and impeller, then run it and listen.', 180);

INSERT INTO ServiceInspectionTypeIndex (InspectionType, IndexCode, Description, MinValue, MaxValue)
	SELECT t.InspectionType, i.Code, i.Description, i.MinValue, i.MaxValue FROM ServiceInspectionType t JOIN (VALUES
		(19, 'BFT', 'DROP', 'Pressure drop across the first check (psi)', 0, 15),
		(98, 'PLI', 'EFFL', 'Effluent quality rating', 1, 5),
		(35, 'VEX', 'TURNS', 'Turns from open to closed', 0, 60),
		(25, 'PMI', 'VIBR', 'Vibration (mm/s)', 0, 20)
	) AS i (AssetType, TypeCode, Code, Description, MinValue, MaxValue) ON i.AssetType = t.AssetType AND i.TypeCode = t.Code;

INSERT INTO ServiceInspectionTypeObservation (InspectionType, ObservationCode, Description)
	SELECT t.InspectionType, o.Code, o.Description FROM ServiceInspectionType t JOIN (VALUES
		(19, 'BFT', 'LEAK', 'Relief valve discharges'),
		(98, 'PLI', 'ODOR', 'Odor at the fence line'),
		(35, 'VEX', 'STUCK', 'The valve does not turn freely'),
		(25, 'PMI', 'NOISE', 'The pump runs loud')
	) AS o (AssetType, TypeCode, Code, Description) ON o.AssetType = t.AssetType AND o.TypeCode = t.Code;

INSERT INTO ServiceInspectionTypeObSeverity (ObservationDefinitionKey, SeverityCode, Description, Rating)
	SELECT o.ObservationKey, s.Code, s.Description, s.Rating FROM ServiceInspectionTypeObservation o
	JOIN ServiceInspectionType t ON t.InspectionType = o.InspectionType JOIN (VALUES
		(19, 'LEAK', 'DRIP', 'Drips now and then', 1),
		(19, 'LEAK', 'FLOW', 'Steady discharge', 4),
		(98, 'ODOR', 'FAINT', 'Faint', 1),
		(98, 'ODOR', 'STRONG', 'Strong', 4),
		(35, 'STUCK', 'STIFF', 'Turns with effort', 2),
		(35, 'STUCK', 'SEIZED', 'Does not turn', 5),
		(25, 'NOISE', 'HUM', 'Hums', 1),
		(25, 'NOISE', 'GRIND', 'Grinds', 5)
	) AS s (AssetType, ObsCode, Code, Description, Rating) ON s.AssetType = t.AssetType AND s.ObsCode = o.ObservationCode;

INSERT INTO ComponentType (Code, AssetType, Description) VALUES
	('BF-CHECK', 19, 'Check valve'),
	('PL-CLARIFIER', 98, 'Clarifier'),
	('PL-AERATOR', 98, 'Aerator'),
	('SV-STEM', 35, 'Valve stem'),
	('SP-IMPELLER', 25, 'Impeller');

INSERT INTO ServiceInspectionTypeComp (InspectionType, ComponentType)
	SELECT t.InspectionType, c.Code FROM ServiceInspectionType t JOIN ComponentType c ON c.AssetType = t.AssetType
	WHERE t.AssetType IN (19, 98, 35, 25);
