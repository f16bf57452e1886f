-- Demo rows of the project database ps2026 (stand-in for SQL Server on the local PostgreSQL).
DELETE FROM dbo.address;
INSERT INTO dbo.address (objectid, zone_code, zone_name, district, subdistrict, community) VALUES
  (1, 'Z001', '幸福花园小区', '越秀区', '东风街道', '东风社区'),
  (2, 'Z002', '阳光花园小区', '越秀区', '东风街道', '东风社区');
