-- Service inspections. The inspection families of all asset kinds share these tables: an inspection
-- type, a detail, a component type and a position belong to an asset type, the rest to them.

CREATE TABLE ServiceInspectionType (
	InspectionType serial PRIMARY KEY,
	AssetType int NOT NULL REFERENCES AssetType,
	Code varchar(40) NOT NULL,
	Description varchar(200),
	Instructions text,
	Frequency int,
	UNIQUE (AssetType, Code)
);

CREATE TABLE ServiceInspectionDetail (
	DetailKey serial PRIMARY KEY,
	AssetType int NOT NULL REFERENCES AssetType,
	Code varchar(40),
	Description varchar(200)
);

CREATE TABLE ServiceInspectionTypeDetail (
	TypeDetailKey serial PRIMARY KEY,
	InspectionType int NOT NULL REFERENCES ServiceInspectionType ON DELETE CASCADE,
	Detail int NOT NULL REFERENCES ServiceInspectionDetail ON DELETE CASCADE,
	SortOrder int
);

CREATE TABLE ServiceInspectionTypeIndex (
	IndexKey serial PRIMARY KEY,
	InspectionType int NOT NULL REFERENCES ServiceInspectionType ON DELETE CASCADE,
	IndexCode varchar(40) NOT NULL,
	Description varchar(200),
	MinValue float8,
	MaxValue float8
);

CREATE TABLE ServiceInspectionTypeObservation (
	ObservationKey serial PRIMARY KEY,
	InspectionType int NOT NULL REFERENCES ServiceInspectionType ON DELETE CASCADE,
	ObservationCode varchar(40) NOT NULL,
	Description varchar(200),
	Detail int REFERENCES ServiceInspectionDetail ON DELETE SET NULL
);

CREATE TABLE ServiceInspectionTypeObSeverity (
	SeverityKey serial PRIMARY KEY,
	ObservationDefinitionKey int NOT NULL REFERENCES ServiceInspectionTypeObservation ON DELETE CASCADE,
	SeverityCode varchar(40) NOT NULL,
	Description varchar(200),
	Rating int
);

CREATE TABLE ComponentType (
	Code varchar(40) PRIMARY KEY,
	AssetType int NOT NULL REFERENCES AssetType,
	Description varchar(200)
);

CREATE TABLE ServiceInspectionTypeComp (
	TypeCompKey serial PRIMARY KEY,
	InspectionType int NOT NULL REFERENCES ServiceInspectionType ON DELETE CASCADE,
	ComponentType varchar(40) NOT NULL REFERENCES ComponentType ON DELETE CASCADE
);

CREATE TABLE LinkComponent (
	LinkKey serial PRIMARY KEY,
	Asset int NOT NULL REFERENCES Asset ON DELETE CASCADE,
	ComponentType varchar(40) NOT NULL REFERENCES ComponentType
);

CREATE TABLE InspectionObservationPosition (
	PositionKey serial PRIMARY KEY,
	AssetType int NOT NULL REFERENCES AssetType,
	Code varchar(40) NOT NULL,
	Description varchar(200)
);

CREATE TABLE ServiceInspection (
	InspectionNumber serial PRIMARY KEY,
	InspectionType int NOT NULL REFERENCES ServiceInspectionType,
	Asset int NOT NULL REFERENCES Asset ON DELETE CASCADE,
	Description varchar(200),
	AssetLength float8,
	LengthUOM varchar(20),
	AssetWidth float8,
	WidthUOM varchar(20),
	ScheduledDate timestamp,
	StartDate timestamp,
	CompletedDate timestamp,
	ExpireDate timestamp,
	Crew varchar(60),
	CrewLeader varchar(60),
	CompletedBy varchar(60),
	PlanKey int,
	ServiceRequest varchar(40),
	Comments text,
	Attachments text
);

CREATE TABLE InspectionSampleUnit (
	SampleKey serial PRIMARY KEY,
	Inspection int NOT NULL REFERENCES ServiceInspection ON DELETE CASCADE,
	UnitNumber int,
	Description varchar(200),
	Length float8,
	Width float8,
	Area float8
);

CREATE TABLE ServiceInspectionObservation (
	ObsKey serial PRIMARY KEY,
	Inspection int NOT NULL REFERENCES ServiceInspection ON DELETE CASCADE,
	SampleUnit int REFERENCES InspectionSampleUnit ON DELETE SET NULL,
	Observation int NOT NULL REFERENCES ServiceInspectionTypeObservation,
	Severity int REFERENCES ServiceInspectionTypeObSeverity,
	ComponentType varchar(40) REFERENCES ComponentType,
	Position int REFERENCES InspectionObservationPosition,
	Comments text
);

CREATE TABLE IndexHistory (
	HistoryKey serial PRIMARY KEY,
	Inspection int NOT NULL REFERENCES ServiceInspection ON DELETE CASCADE,
	Asset int REFERENCES Asset ON DELETE CASCADE,
	TypeIndex int NOT NULL REFERENCES ServiceInspectionTypeIndex ON DELETE CASCADE,
	IndexValue varchar(40),
	IndexDate timestamp
);

-- The manhole's inspection type, its index, an observation with two severities, a component type
-- it inspects, a detail and the positions of observations; the right to maintain manhole types.

INSERT INTO ServiceInspectionType (AssetType, Code, Description, Instructions, Frequency) VALUES
	(22, 'MHI', 'Manhole inspection', 'Ventilate the manhole before entering. Check the cover, frame, steps, walls, bench and channel.', 365);

INSERT INTO ServiceInspectionTypeIndex (InspectionType, IndexCode, Description, MinValue, MaxValue)
	SELECT InspectionType, 'COND', 'Condition rating', 1, 5 FROM ServiceInspectionType WHERE AssetType = 22 AND Code = 'MHI';

INSERT INTO ServiceInspectionTypeObservation (InspectionType, ObservationCode, Description)
	SELECT InspectionType, 'CRACK', 'Crack in the wall' FROM ServiceInspectionType WHERE AssetType = 22 AND Code = 'MHI';

INSERT INTO ServiceInspectionTypeObSeverity (ObservationDefinitionKey, SeverityCode, Description, Rating)
	SELECT ObservationKey, 'MINOR', 'Hairline crack', 1 FROM ServiceInspectionTypeObservation WHERE ObservationCode = 'CRACK'
	UNION ALL
	SELECT ObservationKey, 'MAJOR', 'Open crack with infiltration', 4 FROM ServiceInspectionTypeObservation WHERE ObservationCode = 'CRACK';

INSERT INTO ComponentType (Code, AssetType, Description) VALUES ('MHCOVER', 22, 'Manhole cover');

INSERT INTO ServiceInspectionTypeComp (InspectionType, ComponentType)
	SELECT InspectionType, 'MHCOVER' FROM ServiceInspectionType WHERE AssetType = 22 AND Code = 'MHI';

INSERT INTO ServiceInspectionDetail (AssetType, Code, Description) VALUES (22, 'GAS', 'Gas reading at the opening');

INSERT INTO InspectionObservationPosition (AssetType, Code, Description) VALUES
	(22, 'CONE', 'Cone'),
	(22, 'WALL', 'Wall');

-- The rights that open each asset kind's inspection types.
INSERT INTO UserRight (UserName, RightKey) VALUES
	('sewer', 3890), ('sewer', 3893), ('sewer', 3897), ('sewer', 3901), ('sewer', 3904), ('sewer', 3907),
	('sewer', 3910), ('sewer', 3913), ('sewer', 3916), ('sewer', 3919), ('sewer', 3922), ('sewer', 3926), ('sewer', 3930);
