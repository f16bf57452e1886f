-- System database (SQL Server; schema dbo): the users and, for each street of a filiale, the
-- PostgreSQL geodatabase that holds its drawings. Columns follow Field_User (plus project_code)
-- and Field_Database_Address.
CREATE TABLE dbo.system_users (
  username VARCHAR(50) NOT NULL PRIMARY KEY,
  password VARCHAR(100) NOT NULL,
  unit VARCHAR(100),
  type VARCHAR(50),
  role VARCHAR(50),
  workhousing VARCHAR(100),
  filiale_name VARCHAR(100),
  project_code VARCHAR(50)
);

CREATE TABLE dbo.database_address (
  filiale_name VARCHAR(100) NOT NULL,
  street_name VARCHAR(100) NOT NULL,
  server VARCHAR(100),
  port INT,
  "database" VARCHAR(100),
  database1 VARCHAR(100),
  user_id VARCHAR(100),
  password VARCHAR(100)
);
