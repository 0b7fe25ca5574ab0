-- The codes meter readers give their readings.

CREATE TABLE MeterReaderCode (
	Code varchar(40) PRIMARY KEY,
	Description varchar(200) NOT NULL,
	EffectiveDate timestamp,
	ExpireDate timestamp,
	IsException boolean,
	TextColor varchar(20),
	BackgroundColor varchar(20)
);

INSERT INTO MeterReaderCode (Code, Description, IsException, TextColor, BackgroundColor) VALUES
	('OK', 'Read without remarks', false, '#000000', '#ffffff');
