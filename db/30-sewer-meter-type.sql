-- Sewer meter types.

CREATE TABLE SewerMeterType (
	Code varchar(40) PRIMARY KEY,
	Description varchar(200) NOT NULL,
	Configuration int NOT NULL
);
