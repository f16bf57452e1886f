-- Stand-in storage of a street's enterprise geodatabase (PostgreSQL, read by the ArcGIS
-- stand-in): the drainage feature classes as plain tables, the geometry as WKT in "shape",
-- and the demo data of two zones.

drop table if exists ps_point;
create table ps_point (
  objectid integer primary key,
  zone_code text,
  zone_name text,
  evcode_main integer,
  point_x double precision,
  point_y double precision,
  point_z double precision,
  survey_x double precision,
  survey_y double precision,
  survey_z double precision,
  pointtype text,
  pointprop text,
  pointdepth double precision,
  pointvisible text,
  pipeconnect text,
  subtype text,
  inletmat text,
  inletform text,
  inletcount text,
  inletlength double precision,
  inletwidth double precision,
  manholetype text,
  manholemat text,
  manholectype text,
  manholesize1 double precision,
  manholesize2 double precision,
  manholewater text,
  manholemud text,
  manholenetmis text,
  manholeladdermis text,
  manholeerror text,
  manholewalldamage text,
  manholedamage text,
  outletshape text,
  outletwide double precision,
  outletheight double precision,
  outletbarrel text,
  outlettype1 text,
  outlettype2 text,
  uploadtime timestamp,
  uploader text,
  note text,
  remark1 text,
  remark2 text,
  remark3 text,
  remark4 text,
  remark5 text,
  flap text,
  receivewater text,
  pointposition text,
  mdate text,
  status text,
  ename text,
  design_dept text,
  conster_dept text,
  belong text,
  operator text,
  shape text
);

drop table if exists ps_link;
create table ps_link (
  objectid integer primary key,
  zone_code text,
  zone_name text,
  fromid integer,
  to_code text,
  to_name text,
  toid integer,
  dir text,
  linktype text,
  subtype text,
  pipedia double precision,
  conduitwide double precision,
  conduitheight double precision,
  pipemat text,
  conduitmat text,
  slope double precision,
  fromele double precision,
  frombury double precision,
  frombot double precision,
  toele double precision,
  tobury double precision,
  tobot double precision,
  extralink text,
  uploadtime timestamp,
  uploader text,
  note text,
  remark1 text,
  remark2 text,
  remark3 text,
  remark4 text,
  remark5 text,
  conduit_style1 text,
  invert_silphon text,
  mdate text,
  planb text,
  status text,
  ename text,
  design_dept text,
  conster_dept text,
  belong text,
  operator text,
  shape text
);

drop table if exists ps_dir;
create table ps_dir (
  objectid integer primary key,
  zone_code text,
  fromid integer,
  to_code text,
  toid integer,
  shape text
);

drop table if exists ps_defect;
create table ps_defect (
  objectid integer primary key,
  zone_code text,
  fromid integer,
  to_code text,
  toid integer,
  defect_type text,
  func_defect text,
  func_class text,
  func_spoint text,
  func_epoint text,
  func_description text,
  maint_index text,
  struct_defect text,
  struct_class text,
  struct_spoint text,
  struct_epoint text,
  struct_description text,
  repair_index text,
  note text,
  remark1 text,
  remark2 text,
  remark3 text,
  remark4 text,
  remark5 text,
  shape text
);

drop table if exists ps_source_nonepoint;
create table ps_source_nonepoint (
  objectid integer primary key,
  zone_code text,
  evcode_main integer,
  shape text
);

drop table if exists ps_zone_boundary;
create table ps_zone_boundary (
  objectid integer primary key,
  zone_code text,
  zone_name text,
  shape text
);

insert into ps_point (objectid, evcode_main, zone_code, zone_name, pointtype, pointprop, manholetype, manholedamage, point_x, point_y, point_z, uploadtime, uploader, shape) values
  (101, 1, 'Z001', '幸福花园小区', '排放口', '雨水', null, null, 100.0, 10.0, 5.0, null, null, 'POINT(100 10)'),
  (102, 2, 'Z001', '幸福花园小区', '检查井', '雨水', '市政井', '破损', 100.0, 40.0, 5.0, '2026-03-01 10:00:00', 'demo', 'POINT(100 40)'),
  (103, 3, 'Z001', '幸福花园小区', '检查井', '雨水', '小区井', null, 100.0, 70.0, 5.0, null, null, 'POINT(100 70)'),
  (104, 4, 'Z001', '幸福花园小区', '检查井', '雨水', '小区井', '', 100.0, 100.0, 5.0, null, null, 'POINT(100 100)'),
  (105, 5, 'Z001', '幸福花园小区', '检查井', '雨水', '市政井', '裂缝', 100.0, 130.0, 5.0, '2025-01-01 10:00:00', 'surveyor', 'POINT(100 130)'),
  (106, 6, 'Z001', '幸福花园小区', '雨水口', '雨水', null, null, 100.0, 160.0, 5.0, null, null, 'POINT(100 160)'),
  (107, 7, 'Z001', '幸福花园小区', '检查井', '污水', '小区井', null, 60.0, 100.0, 5.0, null, null, 'POINT(60 100)'),
  (108, 8, 'Z001', '幸福花园小区', '检查井', '污水', '小区井', null, 30.0, 100.0, 5.0, null, null, 'POINT(30 100)'),
  (109, 9, 'Z001', '幸福花园小区', '检查井', '雨水', '市政井', null, 140.0, 40.0, 5.0, null, null, 'POINT(140 40)'),
  (110, 10, 'Z001', '幸福花园小区', '检查井', '雨水', '小区井', null, 170.0, 40.0, 5.0, null, null, 'POINT(170 40)'),
  (113, 13, 'Z001', '幸福花园小区', '检查井', '雨水', '小区井', null, 20.0, 180.0, 5.0, null, null, 'POINT(20 180)'),
  (111, 11, 'Z002', '阳光花园小区', '检查井', '污水', '小区井', null, 1050.0, 1050.0, 5.0, null, null, 'POINT(1050 1050)'),
  (112, 12, 'Z002', '阳光花园小区', '排放口', '污水', null, null, 1080.0, 1050.0, 5.0, null, null, 'POINT(1080 1050)');

insert into ps_link (objectid, zone_code, zone_name, fromid, to_code, toid, belong, linktype, subtype, pipedia, conduitheight, uploadtime, uploader, shape) values
  (1, 'Z001', '幸福花园小区', 2, 'Z001', 1, '市政', '管道', '雨水', 600, null, '2026-03-01 10:00:00', 'demo', 'LINESTRING(100 40,100 10)'),
  (2, 'Z001', '幸福花园小区', 3, 'Z001', 2, '市政', '管道', '雨水', 400, null, null, null, 'LINESTRING(100 70,100 40)'),
  (3, 'Z001', '幸福花园小区', 4, 'Z001', 3, '小区', '管道', '雨水', 300, null, '2026-05-01 10:00:00', 'surveyor', 'LINESTRING(100 100,100 70)'),
  (4, 'Z001', '幸福花园小区', 5, 'Z001', 4, '市政', '管道', '截流', 500, null, null, null, 'LINESTRING(100 130,100 100)'),
  (5, 'Z001', '幸福花园小区', 6, 'Z001', 5, '小区', '管道', '雨水', 150, null, null, null, 'LINESTRING(100 160,100 130)'),
  (6, 'Z001', '幸福花园小区', 7, 'Z001', 4, '小区', '管道', '污水', 200, null, null, null, 'LINESTRING(60 100,100 100)'),
  (7, 'Z001', '幸福花园小区', 8, 'Z001', 7, '小区', '暗涵', '污水', null, 800, null, null, 'LINESTRING(30 100,60 100)'),
  (8, 'Z001', '幸福花园小区', 9, 'Z001', 2, '市政', '管道', '雨水', 300, null, '2025-06-01 10:00:00', 'demo', 'LINESTRING(140 40,100 40)'),
  (9, 'Z001', '幸福花园小区', 10, 'Z001', 9, '小区', '管道', '雨水', 100, null, null, null, 'LINESTRING(170 40,140 40)'),
  (10, 'Z002', '阳光花园小区', 11, 'Z002', 12, '小区', '管道', '污水', 300, null, null, null, 'LINESTRING(1050 1050,1080 1050)');

insert into ps_dir (objectid, zone_code, fromid, to_code, toid, shape) values
  (1, 'Z001', 2, 'Z001', 1, 'LINESTRING(100 28,100 22)'),
  (2, 'Z001', 3, 'Z001', 2, 'LINESTRING(100 58,100 52)'),
  (3, 'Z001', 4, 'Z001', 3, 'LINESTRING(100 88,100 82)'),
  (4, 'Z001', 5, 'Z001', 4, 'LINESTRING(100 118,100 112)'),
  (5, 'Z001', 6, 'Z001', 5, 'LINESTRING(100 148,100 142)'),
  (6, 'Z001', 7, 'Z001', 4, 'LINESTRING(80 103,80 97)'),
  (7, 'Z001', 8, 'Z001', 7, 'LINESTRING(45 103,45 97)'),
  (8, 'Z001', 9, 'Z001', 2, 'LINESTRING(120 43,120 37)'),
  (9, 'Z001', 10, 'Z001', 9, 'LINESTRING(155 43,155 37)'),
  (10, 'Z002', 11, 'Z002', 12, 'LINESTRING(1065 1053,1065 1047)');

insert into ps_defect (objectid, zone_code, fromid, to_code, toid, defect_type, note, shape) values
  (1, 'Z001', 2, 'Z001', 1, 'CCTV', '破裂', 'POINT(100 25)'),
  (2, 'Z001', 4, 'Z001', 3, 'QV', '沉积', 'POINT(100 85)'),
  (3, 'Z001', 9, 'Z001', 2, 'CCTV', '渗漏', 'POINT(120 40)');

insert into ps_source_nonepoint (objectid, zone_code, evcode_main, shape) values
  (1, 'Z001', 6, 'POLYGON((90 165,110 165,110 185,90 185,90 165))'),
  (2, 'Z001', 13, 'POLYGON((10 185,30 185,30 195,10 195,10 185))');

insert into ps_zone_boundary (objectid, zone_code, zone_name, shape) values
  (1, 'Z001', '幸福花园小区', 'POLYGON((0 0,200 0,200 200,0 200,0 0))'),
  (2, 'Z002', '阳光花园小区', 'POLYGON((1000 1000,1100 1000,1100 1100,1000 1100,1000 1000))');
