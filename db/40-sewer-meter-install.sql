-- Installing, exchanging and removing sewer meters: the component on a meter, when a meter was
-- last saved, and the rights of the exchange (9650) and remove (9651) screens.

ALTER TABLE SewerMeter ADD COLUMN MeterComponent int REFERENCES Asset, ADD COLUMN LastModifiedDateTime timestamp;

INSERT INTO UserRight (UserName, RightKey) VALUES ('sewer', 9650), ('sewer', 9651);
