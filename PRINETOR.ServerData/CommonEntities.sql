-- CommonEntities on SQLite: the other company's customers, of which this program reads only the
-- PAN numbers through the view.
CREATE TABLE [selradex_customer_master] (
  ID INTEGER PRIMARY KEY AUTOINCREMENT,
  [Name] nvarchar,
  [PANNo] nvarchar
);

CREATE VIEW [selradex_uvw_customer_pan] AS
SELECT ID, PANNo FROM selradex_customer_master WHERE PANNo IS NOT NULL;
