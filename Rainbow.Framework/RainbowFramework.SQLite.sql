-- Rainbow.Framework 的 SQLite 数据库结构：工作流、表元数据、信息流转、权限、数据权限、日志、表单元数据。
-- 列类型按实体属性声明（int、bit、uniqueidentifier、datetime、float、nvarchar），数据提供程序据此返回相应类型；
-- 自增列为 INTEGER PRIMARY KEY AUTOINCREMENT，实体另有主键时该主键为 UNIQUE。

-- 表元数据
CREATE TABLE TableInfo (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    tableID nvarchar(50) NOT NULL UNIQUE,
    tableCaption nvarchar(100),
    viewName nvarchar(100),
    tableName nvarchar(100),
    isWorkFlow bit NOT NULL DEFAULT 0,
    formType nvarchar(200),
    url nvarchar(200),
    propertyName nvarchar(100)
);

CREATE TABLE TableItemInfo (
    tableID nvarchar(50),
    itemID nvarchar(50) NOT NULL PRIMARY KEY,
    itemCaption nvarchar(100),
    fieldName nvarchar(100),
    controlNames nvarchar(500),
    columnName nvarchar(100)
);

CREATE VIEW vTableItemInfo AS
SELECT i.*, t.tableCaption, t.viewName, t.tableName, t.formType, t.url, t.propertyName
FROM TableItemInfo i LEFT JOIN TableInfo t ON t.tableID = i.tableID;

-- 工作流设计
CREATE TABLE WorkFlow (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    workFlowID uniqueidentifier NOT NULL UNIQUE,
    workFlowName nvarchar(100),
    tableID nvarchar(50),
    keyItemID nvarchar(50),
    messageFlowID nvarchar(50),
    remark nvarchar(500),
    deleted bit NOT NULL DEFAULT 0
);

CREATE VIEW vWorkFlow AS
SELECT w.*, t.tableCaption, t.viewName, t.formType, t.url, t.propertyName, i.itemCaption, i.fieldName
FROM WorkFlow w
LEFT JOIN TableInfo t ON t.tableID = w.tableID
LEFT JOIN TableItemInfo i ON i.itemID = w.keyItemID;

CREATE TABLE WorkFlowStep (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    stepID uniqueidentifier NOT NULL UNIQUE,
    workFlowID uniqueidentifier,
    stepName nvarchar(100),
    stepType int NOT NULL DEFAULT 0,
    actorCount int NOT NULL DEFAULT 0,
    distributeType int NOT NULL DEFAULT 0,
    isAuditing bit NOT NULL DEFAULT 0,
    isPostil bit NOT NULL DEFAULT 0,
    agreeRate int NOT NULL DEFAULT 0,
    remark nvarchar(500)
);

CREATE TABLE WorkFlowActor (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    stepID uniqueidentifier,
    actorID nvarchar(50),
    actorType int NOT NULL DEFAULT 0,
    isAccredit bit NOT NULL DEFAULT 0,
    accreditStartDate datetime,
    accreditEndDate datetime
);

-- logicType 为 AND/OR，compareType 为 SQL 比较符
CREATE TABLE WorkFlowCondition (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    stepID uniqueidentifier,
    nextStepID uniqueidentifier,
    orderNo int NOT NULL DEFAULT 0,
    logicType nvarchar(10),
    itemID nvarchar(50),
    compareType nvarchar(20),
    compareValue nvarchar(200)
);

CREATE VIEW vWorkFlowCondition AS
SELECT c.*, i.itemCaption, i.fieldName, t.tableCaption, t.viewName
FROM WorkFlowCondition c
LEFT JOIN TableItemInfo i ON i.itemID = c.itemID
LEFT JOIN TableInfo t ON t.tableID = i.tableID;

-- 工作流运行
CREATE TABLE WorkFlowRun (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    workFlowRunID uniqueidentifier NOT NULL UNIQUE,
    title nvarchar(200),
    workFlowID uniqueidentifier,
    sponsorID nvarchar(50),
    keyValue nvarchar(100),
    isEffective bit NOT NULL DEFAULT 0,
    startDate datetime,
    endDate datetime,
    status int NOT NULL DEFAULT 0,
    remark nvarchar(500),
    workDate datetime
);

CREATE VIEW vWorkFlowRun AS
SELECT r.*, w.workFlowName, w.tableID, t.viewName, w.keyItemID, i.fieldName, w.messageFlowID,
    t.formType, t.url, t.propertyName,
    CASE r.status WHEN 0 THEN '就绪' WHEN 1 THEN '执行中' WHEN 2 THEN '挂起'
        WHEN 3 THEN '完成(同意)' WHEN 4 THEN '完成(不同意)' ELSE '' END AS statusName
FROM WorkFlowRun r
LEFT JOIN WorkFlow w ON w.workFlowID = r.workFlowID
LEFT JOIN TableInfo t ON t.tableID = w.tableID
LEFT JOIN TableItemInfo i ON i.itemID = w.keyItemID;

-- status：0=就绪 1=工作中 2=跳过 3=完成；auditingStatus：0=未知 1=同意 2=不同意
CREATE TABLE WorkFlowStepRun (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    stepRunID uniqueidentifier NOT NULL UNIQUE,
    stepID uniqueidentifier,
    previousStepID uniqueidentifier,
    workFlowRunID uniqueidentifier,
    actorID nvarchar(50),
    isAccredit bit NOT NULL DEFAULT 0,
    status int NOT NULL DEFAULT 0,
    workDate datetime,
    auditingStatus int NOT NULL DEFAULT 0,
    remark nvarchar(500)
);

CREATE VIEW vWorkFlowStepRun AS
SELECT s.*, d.workFlowID, d.stepName, d.stepType, d.distributeType, d.actorCount, d.isAuditing, d.isPostil, d.agreeRate
FROM WorkFlowStepRun s LEFT JOIN WorkFlowStep d ON d.stepID = s.stepID;

-- 一次运行中由同一前一节点转来的各节点已完成的工作项数
CREATE VIEW vWorkFlowStepEndCount AS
SELECT workFlowRunID, previousStepID, stepID, SUM(CASE WHEN status = 3 THEN 1 ELSE 0 END) AS endCount
FROM WorkFlowStepRun GROUP BY workFlowRunID, previousStepID, stepID;

-- 一次运行中由同一前一节点转来的工作项中已完成且同意的数目与已完成的数目
CREATE VIEW vWorkFlowStepAgreeCount AS
SELECT workFlowRunID, previousStepID,
    SUM(CASE WHEN status = 3 AND auditingStatus = 1 THEN 1 ELSE 0 END) AS agreeCount,
    SUM(CASE WHEN status = 3 THEN 1 ELSE 0 END) AS endCount
FROM WorkFlowStepRun GROUP BY workFlowRunID, previousStepID;

-- 每个参与人待处理(就绪、工作中)的工作项数
CREATE VIEW vActorWorkCount AS
SELECT actorID, SUM(CASE WHEN status IN (0, 1) THEN 1 ELSE 0 END) AS workCount
FROM WorkFlowStepRun GROUP BY actorID;

-- 信息流转
CREATE TABLE MessageFlow (
    messageFlowID nvarchar(50) NOT NULL PRIMARY KEY,
    title nvarchar(200),
    information nvarchar(500),
    isShowDetail bit NOT NULL DEFAULT 0,
    detailForm nvarchar(200),
    detailProperty nvarchar(100),
    listForm nvarchar(200),
    listProperty nvarchar(100)
);

CREATE TABLE MessageFlowReceiver (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    messageFlowID nvarchar(50),
    receiver nvarchar(50)
);

CREATE TABLE MessageFlowRun (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    messageFlowID nvarchar(50),
    detailInformation nvarchar(500),
    parameterValue nvarchar(200),
    isReceive bit NOT NULL DEFAULT 0,
    receiver nvarchar(50),
    receiveDate datetime,
    sender nvarchar(50),
    sendDate datetime
);

CREATE VIEW vMessageFlowRun AS
SELECT r.*, f.title, f.information, f.isShowDetail, f.detailForm, f.detailProperty, f.listForm, f.listProperty
FROM MessageFlowRun r LEFT JOIN MessageFlow f ON f.messageFlowID = r.messageFlowID;

-- 权限
CREATE TABLE PowerInfo (
    powerID nvarchar(50) NOT NULL PRIMARY KEY,
    powerName nvarchar(100),
    parentID nvarchar(50),
    orderNo int NOT NULL DEFAULT 0,
    isPower bit NOT NULL DEFAULT 0,
    isVisible bit NOT NULL DEFAULT 0,
    formName nvarchar(200),
    controlName nvarchar(500),
    imageUrl nvarchar(200),
    model nvarchar(100)
);

CREATE TABLE RoleInfo (
    roleID nvarchar(50) NOT NULL PRIMARY KEY,
    roleName nvarchar(100),
    remark nvarchar(500)
);

CREATE TABLE UserPowerRelation (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    userID nvarchar(50),
    powerID nvarchar(50),
    isUnpower bit NOT NULL DEFAULT 0
);

CREATE TABLE RolePowerRelation (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    roleID nvarchar(50),
    powerID nvarchar(50)
);

CREATE TABLE UserRoleRelation (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    userID nvarchar(50),
    roleID nvarchar(50)
);

CREATE VIEW vUserPowerInfo AS
SELECT r.ID, r.userID, r.isUnpower, p.*
FROM UserPowerRelation r JOIN PowerInfo p ON p.powerID = r.powerID;

CREATE VIEW vRolePowerInfo AS
SELECT r.ID, r.roleID, p.*
FROM RolePowerRelation r JOIN PowerInfo p ON p.powerID = r.powerID;

CREATE VIEW vUserRoleInfo AS
SELECT u.ID, u.userID, u.roleID, r.roleName, r.remark
FROM UserRoleRelation u JOIN RoleInfo r ON r.roleID = u.roleID;

-- 用户对每个权限的实际拥有：直接授予或经角色授予，且未被排斥时 havePower = 1
CREATE VIEW vUserRealPowerInfo AS
SELECT u.userID, p.*,
    CASE WHEN NOT EXISTS (SELECT 1 FROM UserPowerRelation x WHERE x.userID = u.userID AND x.powerID = p.powerID AND x.isUnpower = 1)
          AND (EXISTS (SELECT 1 FROM UserPowerRelation x WHERE x.userID = u.userID AND x.powerID = p.powerID AND x.isUnpower = 0)
            OR EXISTS (SELECT 1 FROM UserRoleRelation ur JOIN RolePowerRelation rp ON rp.roleID = ur.roleID
                       WHERE ur.userID = u.userID AND rp.powerID = p.powerID))
    THEN 1 ELSE 0 END AS havePower
FROM (SELECT userID FROM UserPowerRelation UNION SELECT userID FROM UserRoleRelation) u
CROSS JOIN PowerInfo p;

-- 数据权限：目标实体的数据行带 Creater 列
CREATE TABLE UserDataPowerRelation (
    autoID INTEGER PRIMARY KEY AUTOINCREMENT,
    userID nvarchar(50),
    itemID nvarchar(50),
    isDept bit NOT NULL DEFAULT 0
);

CREATE TABLE UserEditDataPowerRelation (
    userID nvarchar(50) NOT NULL,
    itemID nvarchar(50) NOT NULL,
    uneditable bit NOT NULL DEFAULT 0,
    unvisible bit NOT NULL DEFAULT 0,
    PRIMARY KEY (userID, itemID)
);

CREATE VIEW vUserEditDataPowerRelation AS
SELECT e.*, t.formType, i.controlNames, i.columnName
FROM UserEditDataPowerRelation e
LEFT JOIN TableItemInfo i ON i.itemID = e.itemID
LEFT JOIN TableInfo t ON t.tableID = i.tableID;

-- 日志
CREATE TABLE userlog (
    AutoID INTEGER PRIMARY KEY AUTOINCREMENT,
    WorkDate datetime,
    UserID nvarchar(50),
    Model nvarchar(100),
    Description nvarchar(1000)
);

-- 表单元数据
CREATE TABLE UI_FormControlInfo (
    AutoID INTEGER PRIMARY KEY AUTOINCREMENT,
    ControlID nvarchar(50) NOT NULL UNIQUE,
    Caption nvarchar(100),
    TableID nvarchar(50),
    ControlName nvarchar(100),
    IsGridColumn bit NOT NULL DEFAULT 0,
    ControlType int NOT NULL DEFAULT 0,
    Width float NOT NULL DEFAULT 0,
    Height float NOT NULL DEFAULT 0,
    RowNo int NOT NULL DEFAULT 0,
    ColumnNo int NOT NULL DEFAULT 0,
    DefaultValue nvarchar(200),
    DataMember nvarchar(100),
    AllowEmpty bit NOT NULL DEFAULT 0,
    MinLength int NOT NULL DEFAULT 0,
    MaxLength int NOT NULL DEFAULT 0,
    DataType int NOT NULL DEFAULT 0,
    MinValue nvarchar(100),
    MaxValue nvarchar(100),
    Creater nvarchar(50),
    CreateDate datetime,
    Modifier nvarchar(50),
    ModifyDate datetime
);

CREATE TABLE UI_ListControlDataConfig (
    AutoID INTEGER PRIMARY KEY AUTOINCREMENT,
    ControlID nvarchar(50) NOT NULL UNIQUE,
    TableID nvarchar(50),
    DisplayMemberID nvarchar(50),
    ValueMemberID nvarchar(50),
    Creater nvarchar(50),
    CreateDate datetime,
    Modifier nvarchar(50),
    ModifyDate datetime
);

CREATE VIEW VW_ListControlDataConfig AS
SELECT c.*, t.tableName AS DataTableName, d.fieldName AS DisplayMember, v.fieldName AS ValueMember
FROM UI_ListControlDataConfig c
LEFT JOIN TableInfo t ON t.tableID = c.TableID
LEFT JOIN TableItemInfo d ON d.itemID = c.DisplayMemberID
LEFT JOIN TableItemInfo v ON v.itemID = c.ValueMemberID;

CREATE TABLE UI_ListControlDataCustom (
    AutoID INTEGER PRIMARY KEY AUTOINCREMENT,
    ControlID nvarchar(50),
    Value nvarchar(500),
    Creater nvarchar(50),
    CreateDate datetime,
    Modifier nvarchar(50),
    ModifyDate datetime
);
