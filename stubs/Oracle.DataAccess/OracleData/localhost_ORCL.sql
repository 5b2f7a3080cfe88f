-- Stand-in Oracle database "ORCL" on host localhost: the dictionary and performance views read by
-- TELVAVEL.Oracle.Query, with a few rows of plausible figures. Loaded into SQLite on every Open.
CREATE TABLE dba_users (username TEXT, password TEXT, account_status TEXT);
INSERT INTO dba_users VALUES ('SYS', 'change_on_install', 'OPEN'), ('SYSTEM', 'manager', 'OPEN'), ('SCOTT', 'tiger', 'OPEN'), ('DBSNMP', 'dbsnmp', 'LOCKED');

CREATE TABLE v$instance (instance_number INTEGER, instance_name TEXT, host_name TEXT, version TEXT, startup_time TEXT, status TEXT, parallel TEXT, "THREAD#" INTEGER,
  archiver TEXT, log_switch_wait TEXT, logins TEXT, shutdown_pending TEXT, database_status TEXT, instance_role TEXT, active_state TEXT);
INSERT INTO v$instance VALUES (1, 'ORCL', 'localhost', '10.2.0.4.0', '2026-12-01 06:15:42', 'OPEN', 'NO', 1, 'STARTED', '', 'ALLOWED', 'NO', 'ACTIVE', 'PRIMARY_INSTANCE', 'NORMAL');
CREATE TABLE gv$instance AS SELECT 1 AS inst_id, * FROM v$instance;

CREATE TABLE v$version (banner TEXT);
INSERT INTO v$version VALUES ('Oracle Database 10g Enterprise Edition Release 10.2.0.4.0 - Prod'), ('PL/SQL Release 10.2.0.4.0 - Production'),
  ('CORE	10.2.0.4.0	Production'), ('TNS for Linux: Version 10.2.0.4.0 - Production'), ('NLSRTL Version 10.2.0.4.0 - Production');

CREATE TABLE v$sga (name TEXT, value INTEGER);
INSERT INTO v$sga VALUES ('Fixed Size', 1268996), ('Variable Size', 251662060), ('Database Buffers', 356515840), ('Redo Buffers', 7135232);

CREATE TABLE v$sgastat (pool TEXT, name TEXT, bytes INTEGER);
INSERT INTO v$sgastat VALUES ('shared pool', 'free memory', 31457280), ('shared pool', 'sql area', 58720256), ('shared pool', 'library cache', 24117248), ('shared pool', 'row cache', 7340032),
  ('large pool', 'free memory', 3932160), ('large pool', 'PX msg pool', 262144), ('java pool', 'free memory', 12582912), ('java pool', 'joxlod exec hp', 4194304);

CREATE TABLE dba_tablespaces (tablespace_name TEXT, status TEXT, contents TEXT, logging TEXT, extent_management TEXT, allocation_type TEXT);
INSERT INTO dba_tablespaces VALUES ('SYSTEM', 'ONLINE', 'PERMANENT', 'LOGGING', 'LOCAL', 'SYSTEM'), ('SYSAUX', 'ONLINE', 'PERMANENT', 'LOGGING', 'LOCAL', 'SYSTEM'),
  ('UNDOTBS1', 'ONLINE', 'UNDO', 'LOGGING', 'LOCAL', 'SYSTEM'), ('TEMP', 'ONLINE', 'TEMPORARY', 'NOLOGGING', 'LOCAL', 'UNIFORM'),
  ('USERS', 'ONLINE', 'PERMANENT', 'LOGGING', 'LOCAL', 'SYSTEM'), ('ARCHIVE', 'OFFLINE', 'PERMANENT', 'LOGGING', 'LOCAL', 'UNIFORM');

CREATE TABLE dba_data_files (file_id INTEGER, file_name TEXT, tablespace_name TEXT, bytes INTEGER, maxbytes INTEGER, status TEXT, autoextensible TEXT);
INSERT INTO dba_data_files VALUES (1, '/u01/oradata/ORCL/system01.dbf', 'SYSTEM', 524288000, 34359721984, 'AVAILABLE', 'YES'),
  (2, '/u01/oradata/ORCL/undotbs01.dbf', 'UNDOTBS1', 209715200, 34359721984, 'AVAILABLE', 'YES'),
  (3, '/u01/oradata/ORCL/sysaux01.dbf', 'SYSAUX', 325058560, 34359721984, 'AVAILABLE', 'YES'),
  (4, '/u01/oradata/ORCL/users01.dbf', 'USERS', 104857600, 0, 'AVAILABLE', 'NO'),
  (5, '/u01/oradata/ORCL/archive01.dbf', 'ARCHIVE', 52428800, 0, 'AVAILABLE', 'NO');

CREATE TABLE dba_free_space (tablespace_name TEXT, file_id INTEGER, block_id INTEGER, bytes INTEGER);
INSERT INTO dba_free_space VALUES ('SYSTEM', 1, 61433, 3604480), ('SYSAUX', 3, 39425, 18874368), ('UNDOTBS1', 2, 489, 1048576), ('UNDOTBS1', 2, 3209, 150994944),
  ('USERS', 4, 1201, 65536), ('USERS', 4, 1841, 10485760), ('USERS', 4, 4001, 62914560);

CREATE TABLE dba_free_space_coalesced (tablespace_name TEXT, total_extents INTEGER, extents_coalesced INTEGER, percent_extents_coalesced REAL);
INSERT INTO dba_free_space_coalesced VALUES ('SYSTEM', 1, 1, 100), ('SYSAUX', 1, 1, 100), ('UNDOTBS1', 2, 2, 100), ('USERS', 3, 2, 66.67);

CREATE TABLE v$datafile ("FILE#" INTEGER, status TEXT, enabled TEXT, block_size INTEGER, "CHECKPOINT_CHANGE#" INTEGER, checkpoint_time TEXT);
INSERT INTO v$datafile VALUES (1, 'SYSTEM', 'READ WRITE', 8192, 1285714, '2026-12-13 19:45:02'), (2, 'ONLINE', 'READ WRITE', 8192, 1285714, '2026-12-13 19:45:02'),
  (3, 'ONLINE', 'READ WRITE', 8192, 1285714, '2026-12-13 19:45:02'), (4, 'ONLINE', 'READ WRITE', 8192, 1285714, '2026-12-13 19:45:02'), (5, 'OFFLINE', 'DISABLED', 8192, 1102338, '2026-11-30 22:10:55');

CREATE TABLE v$filestat ("FILE#" INTEGER, phyrds INTEGER, phywrts INTEGER, phyblkrd INTEGER, phyblkwrt INTEGER, readtim INTEGER, writetim INTEGER);
INSERT INTO v$filestat VALUES (1, 15342, 2204, 21877, 2204, 4410, 812), (2, 118, 6671, 118, 9902, 21, 1533), (3, 4876, 5319, 7210, 5319, 1960, 1205),
  (4, 932, 275, 1544, 275, 310, 66), (5, 12, 0, 12, 0, 3, 0);

CREATE TABLE dba_rollback_segs (segment_name TEXT, owner TEXT, tablespace_name TEXT, segment_id INTEGER, file_id INTEGER, block_id INTEGER, initial_extent INTEGER,
  next_extent INTEGER, min_extents INTEGER, max_extents INTEGER, pct_increase INTEGER, status TEXT, instance_num TEXT, relative_fno INTEGER);
INSERT INTO dba_rollback_segs VALUES ('SYSTEM', 'SYS', 'SYSTEM', 0, 1, 9, 114688, 57344, 1, 32765, 0, 'ONLINE', NULL, 1),
  ('_SYSSMU1$', 'PUBLIC', 'UNDOTBS1', 1, 2, 9, 131072, 65536, 2, 32765, 0, 'ONLINE', NULL, 2),
  ('_SYSSMU2$', 'PUBLIC', 'UNDOTBS1', 2, 2, 25, 131072, 65536, 2, 32765, 0, 'ONLINE', NULL, 2),
  ('_SYSSMU3$', 'PUBLIC', 'UNDOTBS1', 3, 2, 41, 131072, 65536, 2, 32765, 0, 'OFFLINE', NULL, 2);

CREATE TABLE v$rollstat (usn INTEGER, extents INTEGER, rssize INTEGER, writes INTEGER, xacts INTEGER, gets INTEGER, waits INTEGER, optsize INTEGER, hwmsize INTEGER,
  shrinks INTEGER, wraps INTEGER, extends INTEGER, aveshrink REAL, aveactive REAL);
INSERT INTO v$rollstat VALUES (0, 6, 385024, 6232, 0, 524, 0, NULL, 385024, 0, 0, 0, 0, 0),
  (1, 4, 253952, 1482720, 1, 18231, 3, NULL, 4317184, 2, 14, 9, 1966080, 92160), (2, 3, 188416, 902144, 0, 11710, 1, NULL, 3268608, 1, 9, 5, 1572864, 58368);

CREATE TABLE v$sysstat (name TEXT, value INTEGER);
INSERT INTO v$sysstat VALUES ('session logical reads', 48217735), ('db block gets', 3108224), ('consistent gets', 45109511), ('physical reads', 812409), ('physical writes', 201337),
  ('recursive calls', 2904117), ('user calls', 1187402), ('user commits', 84211), ('user rollbacks', 1207),
  ('enqueue waits', 318), ('enqueue timeouts', 4), ('enqueue deadlocks', 0),
  ('redo entries', 1320544), ('redo buffer allocation retries', 31), ('redo log space requests', 12), ('redo synch writes', 85027), ('redo writes', 99214),
  ('sorts (memory)', 220418), ('sorts (disk)', 17), ('sorts (rows)', 9811207);

CREATE TABLE v$waitstat (class TEXT, count INTEGER, time INTEGER);
INSERT INTO v$waitstat VALUES ('data block', 1204, 3320), ('segment header', 17, 41), ('undo header', 52, 8), ('undo block', 3, 1);

CREATE TABLE v$system_event (event TEXT, total_waits INTEGER, time_waited INTEGER);
INSERT INTO v$system_event VALUES ('db file sequential read', 702214, 381042), ('log file sync', 84990, 61215), ('db file scattered read', 20931, 15520);

CREATE TABLE v$rowcache (parameter TEXT, gets INTEGER, getmisses INTEGER);
INSERT INTO v$rowcache VALUES ('dc_objects', 412230, 6021), ('dc_users', 988104, 112), ('dc_segments', 150977, 3385), ('dc_tablespaces', 210544, 14);

CREATE TABLE v$librarycache (namespace TEXT, gets INTEGER, gethits INTEGER, pins INTEGER, pinhits INTEGER, reloads INTEGER);
INSERT INTO v$librarycache VALUES ('SQL AREA', 182044, 171355, 2801733, 2779120, 1130), ('TABLE/PROCEDURE', 95117, 92207, 410228, 404912, 301), ('BODY', 8811, 8790, 11402, 11377, 2);

CREATE TABLE v$log ("GROUP#" INTEGER, "SEQUENCE#" INTEGER, status TEXT, archived TEXT);
INSERT INTO v$log VALUES (1, 1402, 'INACTIVE', 'YES'), (2, 1403, 'INACTIVE', 'NO'), (3, 1404, 'CURRENT', 'NO');

CREATE TABLE v$log_history ("SEQUENCE#" INTEGER, first_time TEXT);
INSERT INTO v$log_history VALUES (1398, '2026-12-12 22:04:11'), (1399, '2026-12-13 02:31:40'), (1400, '2026-12-13 08:12:09'), (1401, '2026-12-13 13:47:55'), (1402, '2026-12-13 17:20:31'), (1403, '2026-12-13 19:45:02');

CREATE TABLE v$latch (name TEXT, gets INTEGER, misses INTEGER, immediate_gets INTEGER, immediate_misses INTEGER);
INSERT INTO v$latch VALUES ('redo allocation', 1402233, 212, 0, 0), ('redo copy', 1201, 0, 1321988, 87), ('cache buffers chains', 95411270, 3302, 402110, 12);

CREATE TABLE v$parameter (name TEXT, value TEXT);
INSERT INTO v$parameter VALUES ('sessions', '170'), ('processes', '150'), ('db_block_size', '8192');

CREATE TABLE v$session (sid INTEGER, username TEXT, program TEXT, type TEXT, status TEXT, logon_time TEXT);
INSERT INTO v$session VALUES (1, NULL, 'oracle@localhost (PMON)', 'BACKGROUND', 'ACTIVE', '2026-12-01 06:15:42'), (2, NULL, 'oracle@localhost (DBW0)', 'BACKGROUND', 'ACTIVE', '2026-12-01 06:15:42'),
  (135, 'SYSTEM', 'sqlplus@localhost (TNS V1-V3)', 'USER', 'INACTIVE', '2026-12-13 18:02:17'), (142, 'SCOTT', 'JDBC Thin Client', 'USER', 'ACTIVE', '2026-12-13 19:31:05');

CREATE TABLE v$session_wait (sid INTEGER, event TEXT, wait_class TEXT, state TEXT, seconds_in_wait INTEGER);
INSERT INTO v$session_wait VALUES (1, 'pmon timer', 'Idle', 'WAITING', 2), (135, 'SQL*Net message from client', 'Idle', 'WAITING', 611), (142, 'enq: TX - row lock contention', 'Application', 'WAITING', 37);

CREATE TABLE v$statname ("STATISTIC#" INTEGER, name TEXT);
INSERT INTO v$statname VALUES (3, 'opened cursors cumulative'), (4, 'opened cursors current'), (12, 'CPU used by this session'), (20, 'session uga memory'), (21, 'session uga memory max'),
  (25, 'session pga memory'), (26, 'session pga memory max'), (27, 'enqueue timeouts'), (28, 'enqueue waits'), (30, 'enqueue requests'), (31, 'enqueue conversions'),
  (32, 'enqueue releases'), (54, 'physical reads'), (62, 'physical writes');
CREATE TABLE v$sesstat (sid INTEGER, "STATISTIC#" INTEGER, value INTEGER);
INSERT INTO v$sesstat VALUES (1, 12, 815), (1, 25, 2031616), (1, 26, 2031616), (1, 20, 86680), (1, 21, 86680), (2, 12, 3302), (2, 62, 190224),
  (135, 3, 211), (135, 4, 6), (135, 12, 1544), (135, 20, 152008), (135, 21, 415032), (135, 25, 791624), (135, 26, 1254472), (135, 28, 0), (135, 30, 122), (135, 32, 122), (135, 54, 318), (135, 62, 0),
  (142, 3, 8902), (142, 4, 23), (142, 12, 20713), (142, 20, 283120), (142, 21, 546848), (142, 25, 1512520), (142, 26, 2954312), (142, 27, 1), (142, 28, 3), (142, 30, 4410), (142, 31, 12),
  (142, 32, 4407), (142, 54, 40211), (142, 62, 0);
