-- The readings of sewer meters, the employees who read them, and the service line a valve is on
-- (the meter's viewer lists the valves on its service line).

CREATE TABLE Employee (
	EmployeeID varchar(40) PRIMARY KEY,
	Name varchar(100) NOT NULL
);

INSERT INTO Employee (EmployeeID, Name) VALUES ('sewer', 'Sewer Operator');

CREATE TABLE MeterReading (
	ReadingKey serial PRIMARY KEY,
	SewerMeter int NOT NULL REFERENCES Asset ON DELETE CASCADE,
	ReadingDateTime timestamp NOT NULL,
	ReadBy varchar(40),
	Source varchar(40),
	Reason varchar(40),
	Reading float8 NOT NULL,
	Usage float8,
	BillableUsage float8,
	ReaderCode varchar(40) REFERENCES MeterReaderCode,
	IsEstimate boolean,
	IsInitial boolean,
	IsFinal boolean,
	IsCycle boolean,
	IsReadyToBill boolean,
	IsCorrected boolean,
	FieldNotes text,
	Inspection int
);

INSERT INTO CodeTable (CodeType, Code, Description) VALUES
	('SMTR.READSOURCE', 'FIELD', 'Read in the field'),
	('SMTR.READSOURCE', 'CUSTOMER', 'Read by the customer'),
	('SMTR.READREASON', 'CYCLE', 'Cycle reading'),
	('SMTR.READREASON', 'CHECK', 'Check reading');

ALTER TABLE SewerValve ADD COLUMN ServiceLine int REFERENCES Asset;
