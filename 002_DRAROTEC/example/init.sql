CREATE TABLE version (version INTEGER);
INSERT INTO version VALUES (100);
