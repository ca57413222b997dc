-- Schema and starting rows of the program's SQLite database. SqliteHelper runs this whole file
-- once, when the database file beside the exe is missing.

-- Parameters read through SysConfigParam (key = fieldname). Ops.InitDb adds the GlobalVar
-- properties that carry [ParameterInit]; the rows below are the other keys the code reads.
CREATE TABLE SysParameter(fieldname TEXT PRIMARY KEY, fieldtype TEXT, fieldvalue TEXT, Desc TEXT, category TEXT, enable INTEGER DEFAULT 1);
INSERT INTO SysParameter(fieldname,fieldtype,fieldvalue,Desc,category) VALUES
('VirtualAxis','bool','False','虚拟轴:True时不连板卡、IO和视觉,回原点立即完成','system'),
('VirtualAxisMoveTime','int','50','虚拟轴运动延时(ms)','system'),
('RunSpace','bool','False','空跑:跳过部分拍照和真空检测','system'),
('WholeSpeed','int','50','整体速度(%)','system'),
('FlyCameraSpeed','int','20','飞拍速度(%)','system'),
('CurRecipe','string','Default','当前配方','system'),
('TestMethod','string','A','测试模式(A,AAB,ABC)','system'),
('DisableDoor','bool','False','屏蔽门禁','system'),
('CheckSafeEnable','bool','True','启用轴运动安全检查','system'),
('EnableVirtuleBarCode','bool','False','虚拟条码','system'),
('MsgShowCn','bool','True','报警显示中文','system'),
('MsgShowEn','bool','True','报警显示英文','system'),
('MsgShowKo','bool','False','报警显示韩文','system'),
('LoadNozzleOpenVacSuctionDelaytime','int','100','排料吸嘴开真空吸延时','system'),
('LoadNozzleCloseVacSuctionDelaytime','int','100','排料吸嘴关真空吸延时','system'),
('LoadNozzleOpenVacBreakDelaytime','int','100','排料吸嘴开真空破延时','system'),
('LoadNozzleCloseVacBreakDelaytime','int','100','排料吸嘴关真空破延时','system'),
('TurnoverTrayOpenVacSuctionDelaytime','int','100','周转盘开真空吸延时','system'),
('TurnoverTrayCloseVacSuctionDelaytime','int','100','周转盘关真空吸延时','system'),
('TurnoverTrayOpenVacBreakDelaytime','int','100','周转盘开真空破延时','system'),
('TurnoverTrayCloseVacBreakDelaytime','int','100','周转盘关真空破延时','system'),
('PressOpenVacSuctionDelaytime','int','100','测试穴位开真空吸延时','system'),
('PresseCloseVacSuctionDelaytime','int','100','测试穴位关真空吸延时','system'),
('PresseOpenVacBreakDelaytime','int','100','测试穴位开真空破延时','system'),
('PressCloseVacBreakDelaytime','int','100','测试穴位关真空破延时','system'),
('PressY','double','0','保压位Y','system'),
('TurnoverDumpY','double','0','周转放料缓冲位Y','system'),
('ClampCenter2UpCameraCenterX','double','0','夹爪中心到上相机中心X','system'),
('ClampCenter2UpCameraCenterY','double','0','夹爪中心到上相机中心Y','system');
-- Tray pick positions of ClampConfig (key = text box name without "txt") and the start
-- position of every AxisControl axis (Ops.HomeAndGoStartPos: key = axis name + "StartPos").
INSERT INTO SysParameter(fieldname,fieldtype,fieldvalue,Desc,category)
WITH tray(k) AS (VALUES('Input'),('Ok'),('Ng'),('Multi'),('Empty1'),('Empty2')), xy(c) AS (VALUES('X'),('Y')),
axis(k) AS (VALUES('LoadX'),('LoadY1'),('LoadY2'),('TakeTrayX'),('StockZ1'),('StockZ2'),('StockZ3'),('NozzleZ1'),('NozzleZ2'),('NozzleZ3'),('NozzleZ4'))
SELECT k||'TakeTray'||c, 'double', '0', k||'料盘取盘位'||c, 'system' FROM tray, xy
UNION ALL SELECT k||'StartPos', 'double', '0', k||'起始位', 'system' FROM axis;

-- Login users (GlobalUser knows Op, Vender and Admin by name); level is the EUserLevel value.
CREATE TABLE users(username TEXT PRIMARY KEY, password TEXT, level INTEGER);
INSERT INTO users VALUES('Op','123',1),('Vender','456',0),('Admin','789',2);

-- Tabs of SubMenuForm: category is the Home button (SysConfig = Settings, Recipe, Calib);
-- formname is the full type name in Seldanor.MotionPlat.exe; a non-empty key is passed to the
-- form's string constructor; target '_blank' opens a separate window; needlogin 1 shows the tab
-- to Vender only.
CREATE TABLE submenus(category TEXT, sortindex INTEGER, showtext TEXT, showentext TEXT, formname TEXT, key TEXT DEFAULT '', target TEXT DEFAULT '', width INTEGER DEFAULT 150, needlogin INTEGER DEFAULT 0, enable INTEGER DEFAULT 1);
INSERT INTO submenus(category,sortindex,showtext,showentext,formname) VALUES
('SysConfig',1,'IO监控','IO','Seldanor.MotionPlat.FormIO2'),
('SysConfig',2,'轴监控','Axes','Seldanor.MotionPlat.MonitorConfig'),
('SysConfig',3,'运行数据','Run data','Seldanor.MotionPlat.Data.RunDataMonitor'),
('SysConfig',4,'夹爪设置','Clamp','Seldanor.MotionPlat.SysConfig.ClampConfig'),
('SysConfig',5,'料仓控制','Stock control','Seldanor.MotionPlat.SysConfig.StockControl'),
('Recipe',1,'料仓设置','Stock','Seldanor.MotionPlat.SysConfig.StockConfig'),
('Calib',1,'上相机与夹爪标定','Camera and clamp','Seldanor.MotionPlat.SysConfig.UpCameraAndClampCalibration');

-- Motion cards (MonitorConfig lists those with CardType 'Motion'; vender gugao = Gugao pulse
-- card, as GugaoPulseCardManager) and the axes of each card (the card manager's axis config;
-- axisindex counts from 1 as Gugao numbers axes; tolerance in mm is the arrival window).
CREATE TABLE motioncard(cardid INTEGER PRIMARY KEY, vender TEXT, CardType TEXT, aliasname TEXT, enable INTEGER DEFAULT 1);
INSERT INTO motioncard(cardid,vender,CardType,aliasname) VALUES(0,'gugao','Motion','轴卡0'),(1,'gugao','Motion','轴卡1');
CREATE TABLE axisconfig(axisname TEXT PRIMARY KEY, vender TEXT DEFAULT 'gugao', cardid INTEGER, axisindex INTEGER, enableencoder INTEGER DEFAULT 0, tolerance REAL DEFAULT 0.05);
INSERT INTO axisconfig(axisname,cardid,axisindex) VALUES
('LoadX',0,1),('LoadY1',0,2),('LoadY2',0,3),('TakeTrayX',0,4),('StockZ1',0,5),('StockZ2',0,6),('StockZ3',0,7),
('NozzleZ1',1,1),('NozzleZ2',1,2),('NozzleZ3',1,3),('NozzleZ4',1,4);

-- IO points by name (IoManager): type IN/OUT, IO card (cardid, vender) and bit on it, and the
-- level the point starts at (emergency stops, door and the home position of a single-valve
-- cylinder start at 1).
CREATE TABLE iopoint(name TEXT, type TEXT, cardid INTEGER, bitindex INTEGER, vender TEXT DEFAULT 'gugao', initvalue INTEGER DEFAULT 0, PRIMARY KEY(type,name));
-- Templates, '#' standing for 1..cnt.
CREATE TEMP TABLE t(k INTEGER PRIMARY KEY, name TEXT, type TEXT, cnt INTEGER, init INTEGER);
INSERT INTO t(name,type,cnt,init) VALUES
('前急停','IN',1,1),('后急停','IN',1,1),('门禁','IN',1,1),
('启动','IN',1,0),('停止','IN',1,0),('复位','IN',1,0),('照明','IN',1,0),('跳过','IN',1,0),('重试','IN',1,0),
('满料#对射光电','IN',3,0),('料仓#对射光纤','IN',3,0),('有无料盘#检测','IN',3,0),('抽屉锁#按钮','IN',3,0),
('抽屉锁#原位','IN',3,1),('抽屉锁#动位','IN',3,0),('抽屉拉伸气缸#原位','IN',3,1),('抽屉拉伸气缸#动位','IN',3,0),
('料仓夹磁气缸#原位','IN',3,0),('料仓夹磁气缸#动位','IN',3,0),('料盘搬运气缸原位','IN',1,0),('料盘搬运气缸动位','IN',1,0),
('上下气缸原位','IN',1,0),('上下气缸动位','IN',1,0),('夹爪气缸原位','IN',1,1),('夹爪气缸动位','IN',1,0),
('料盘真空','IN',1,0),('吸料真空#检测','IN',4,0),('#号吸嘴真空吸检测','IN',8,0),
('周转#号吸嘴真空吸检测','IN',16,0),('周转盘#号穴位真空吸检测','IN',32,0),('测试#号穴位真空吸检测','IN',16,0),
('报警红灯','OUT',1,0),('报警黄灯','OUT',1,0),('报警绿灯','OUT',1,0),('红灯','OUT',1,0),('黄灯','OUT',1,0),('绿灯','OUT',1,0),
('蜂鸣器','OUT',1,0),('启动灯','OUT',1,0),('停止灯','OUT',1,0),('照明灯','OUT',1,0),('光源#','OUT',2,0),
('料盘搬运气缸上','OUT',1,0),('料盘搬运气缸下','OUT',1,0),('料盘真空开','OUT',1,0),('料盘真空关','OUT',1,0),
('上下气缸电磁阀原位','OUT',1,0),('上下气缸电磁阀动位','OUT',1,0),('夹爪气缸电磁阀','OUT',1,0),
('0号料仓斜推气缸','OUT',1,0),('3号料仓斜推气缸','OUT',1,0),('4号料仓斜推气缸','OUT',1,0),
('独立吸头真空吸','OUT',1,0),('独立吸头真空破','OUT',1,0),
('抽屉锁#','OUT',3,0),('抽屉拉伸气缸#','OUT',3,0),('料仓夹磁气缸#夹','OUT',3,0),('料仓夹磁气缸#开','OUT',3,0),('料仓#状态灯','OUT',3,0),
('吸料真空#吸','OUT',4,0),('吸料真空#破','OUT',4,0),('治具夹#','OUT',6,0),
('#号吸嘴真空吸电磁阀','OUT',8,0),('#号吸嘴真空破电磁阀','OUT',8,0),
('周转#号吸嘴真空吸','OUT',16,0),('周转#号吸嘴真空破','OUT',16,0),
('周转盘#号穴位真空吸','OUT',32,0),('周转盘#号穴位真空破','OUT',32,0),
('测试#号穴位真空吸','OUT',16,0),('测试#号穴位真空破','OUT',16,0);
INSERT INTO iopoint(name,type,initvalue)
WITH RECURSIVE i(n) AS (SELECT 1 UNION ALL SELECT n+1 FROM i WHERE n<32)
SELECT replace(name,'#',n), type, init FROM t JOIN i ON n<=cnt ORDER BY type, k, n;
DROP TABLE t;
-- 32 inputs and 32 outputs to a card, in the order above.
UPDATE iopoint SET bitindex=(SELECT count(*) FROM iopoint b WHERE b.type=iopoint.type AND b.rowid<iopoint.rowid);
UPDATE iopoint SET cardid=bitindex/32, bitindex=bitindex%32;
-- The IO cards, one menu button each on FormIO2.
CREATE TABLE io(cardid INTEGER, vender TEXT, cardname TEXT, sortindex INTEGER, enable INTEGER DEFAULT 1);
INSERT INTO io(cardid,vender,cardname,sortindex) SELECT DISTINCT cardid, vender, 'IO卡'||cardid, cardid FROM iopoint;

-- The four discharge nozzles (NozzleManager); status is the ENozzleStatus name.
CREATE TABLE nozzle(NozzleIndex INTEGER PRIMARY KEY, enable INTEGER DEFAULT 1, status TEXT DEFAULT 'IDLE');
INSERT INTO nozzle(NozzleIndex) VALUES(1),(2),(3),(4);

-- Slot states (TrayStatusManager: a tray slot without a row, or with status 0, loads as
-- disabled; Nozzle.Update: DischargeNozzle slot = nozzle, 0 idle, 1 busy).
CREATE TABLE traystatus(trayname TEXT, slotindex INTEGER, status INTEGER DEFAULT 0, PRIMARY KEY(trayname,slotindex));
INSERT INTO traystatus
WITH RECURSIVE s(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM s WHERE i<256),
t(tray,cnt,status) AS (VALUES('Input',256,1),('Ok',256,1),('Ng',256,1),('ReTest',256,1),('Grr',256,1),('Empty',256,1),('Grab',64,1),('DischargeNozzle',4,0))
SELECT tray, i, status FROM t JOIN s ON i<=cnt;

-- Taught slot positions (LoadX, LoadY2) per recipe, tray (ETrayType name) and slot; slots count
-- row by row, 16 to a row, on 16x16 trays with a 10 mm pitch. TrayPointManager loads them at
-- start and hands them to TrayRunPointManager as the run points.
CREATE TABLE TrayPoints(recipename TEXT, trayname TEXT, slotIndex INTEGER, x REAL, y REAL, PRIMARY KEY(recipename,trayname,slotIndex));
INSERT INTO TrayPoints
WITH RECURSIVE s(i) AS (SELECT 1 UNION ALL SELECT i+1 FROM s WHERE i<256),
t(tray,x0,y0) AS (VALUES('Input',50,50),('Ok',250,50),('Grr',250,250),('Ng',450,50),('ReTest',450,250))
SELECT 'Default', tray, i, x0+(i-1)%16*10, y0+(i-1)/16*10 FROM t, s;
-- Run points (TrayRunPointManager.LoadPoint), the same as the taught ones to start with.
CREATE TABLE TrayRunPoints(recipename TEXT, trayname TEXT, slotIndex INTEGER, x REAL, y REAL, PRIMARY KEY(recipename,trayname,slotIndex));
INSERT INTO TrayRunPoints SELECT * FROM TrayPoints;
