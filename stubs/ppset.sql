-- Stand-in for the host practice program's own table ppset (read by TelleRo): its schema and one office row.
CREATE TABLE IF NOT EXISTS ppset (
  PPST_ID INT NOT NULL PRIMARY KEY,
  PPST_A51_FIELD01 VARCHAR(100) NULL,
  PPST_A51_FIELD02 VARCHAR(100) NULL,
  PPST_A51_FIELD03 VARCHAR(100) NULL,
  PPST_A51_FIELD04 VARCHAR(100) NULL,
  PPST_A51_FIELD05 VARCHAR(100) NULL,
  PPST_A51_FIELD06 VARCHAR(100) NULL
);
INSERT IGNORE INTO ppset VALUES (2, 'Riverside Dental', '12 Mill Lane', 'Springfield', 'IL', '62704', 'USA');
