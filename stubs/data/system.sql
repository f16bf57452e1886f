-- Demo rows of the system database (stand-in for SQL Server on the local PostgreSQL).
-- The demo user logs in as demo / demo123 (password holds CryptHelper.Md5Encrypt of it).
DELETE FROM dbo.system_users;
DELETE FROM dbo.database_address;
INSERT INTO dbo.system_users (username, password, unit, type, role, workhousing, filiale_name, project_code) VALUES
  ('demo', 'Yswti0vy2HKBINBSFjp33w==', '测绘一队', '测绘', '管理员', '东风街道工区', '广州分公司', 'ps2026'),
  ('surveyor', 'Yswti0vy2HKBINBSFjp33w==', '测绘二队', '测绘', '作业员', '东风街道工区', '广州分公司', 'ps2026');
INSERT INTO dbo.database_address (filiale_name, street_name, server, port, "database", database1, user_id, password) VALUES
  ('广州分公司', '东风街道', 'localhost', 5432, 'echeck_street', '', 'echeck', 'echeck');
