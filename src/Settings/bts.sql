-- The BTS server's database: the table of the server's GUID, read by the certificate upload.
CREATE TABLE IF NOT EXISTS guid (pair_id INT PRIMARY KEY, guid VARCHAR(64) NOT NULL);
INSERT IGNORE INTO guid (pair_id, guid) VALUES (1, '5A3C00000000A001');
