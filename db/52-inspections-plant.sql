-- Service inspections of the backflow preventer (19), treatment plant (98), valve (35) and pump (25):
-- for each an inspection type with an index, an observation with two severities and the component types
-- the type inspects (none of these kinds records positions).

INSERT INTO ServiceInspectionType (AssetType, Code, Description, Instructions, Frequency) VALUES
	(19, 'BFT', 'Backflow test', 'Close the shut-off valves, then test each check valve and the relief valve.', 365),
	(98, 'PLI', 'Plant inspection', 'Walk the plant with the operator; check the clarifiers, aerators and screens.', 90),
	(35, 'VEX', 'Valve exercise', 'Count the turns from open to closed and back; note the torque needed.', 730),
	(25, 'PMI', 'Pump inspection', 'Lock out the pump; check the seals, bearings and impeller, then run it and listen.', 180);

INSERT INTO ServiceInspectionTypeIndex (InspectionType, IndexCode, Description, MinValue, MaxValue)
	SELECT InspectionType, 'COND', 'Condition rating', 1, 5 FROM ServiceInspectionType WHERE AssetType IN (19, 98, 35, 25);

INSERT INTO ServiceInspectionTypeObservation (InspectionType, ObservationCode, Description)
	SELECT t.InspectionType, o.Code, o.Description FROM ServiceInspectionType t JOIN (VALUES
		(19, 'RELIEF', 'Relief valve discharges'), (98, 'ODOR', 'Odor at the fence line'),
		(35, 'STUCK', 'The valve does not turn freely'), (25, 'NOISE', 'The pump runs loud')) AS o (AssetType, Code, Description)
	ON o.AssetType = t.AssetType;

INSERT INTO ServiceInspectionTypeObSeverity (ObservationDefinitionKey, SeverityCode, Description, Rating)
	SELECT o.ObservationKey, s.Code, s.Description, s.Rating FROM ServiceInspectionTypeObservation o
		JOIN ServiceInspectionType t ON t.InspectionType = o.InspectionType
		CROSS JOIN (VALUES ('MINOR', 'Minor', 1), ('MAJOR', 'Major', 4)) AS s (Code, Description, Rating)
	WHERE t.AssetType IN (19, 98, 35, 25);

INSERT INTO ComponentType (Code, AssetType, Description) VALUES
	('BFCHECK', 19, 'Check valve'),
	('PLCLARIFIER', 98, 'Clarifier'),
	('PLAERATOR', 98, 'Aerator'),
	('SVSTEM', 35, 'Valve stem'),
	('SPIMPELLER', 25, 'Impeller');

INSERT INTO ServiceInspectionTypeComp (InspectionType, ComponentType)
	SELECT t.InspectionType, c.Code FROM ServiceInspectionType t JOIN ComponentType c ON c.AssetType = t.AssetType
	WHERE t.AssetType IN (19, 98, 35, 25);
