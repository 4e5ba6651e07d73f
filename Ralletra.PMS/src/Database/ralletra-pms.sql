-- The program's database: run once by DatabaseFactory when ralletra-pms.db3 does not exist yet.
-- One table per mapped class (see Models/ConfigurationHelper.cs), the views the program reads,
-- and the first rows.
BEGIN TRANSACTION;

CREATE TABLE Area (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Address TEXT,
    Title TEXT,
    CreatedAt DATETIME,
    CreatedBy TEXT,
    Phone TEXT,
    Remark TEXT,
    UpdatedAt DATETIME,
    UpdatedBy TEXT
);

CREATE TABLE UserInfo (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName TEXT,
    Password TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME,
    FullName TEXT
);

CREATE TABLE Permission (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    ParentId INTEGER,
    IsPermission BOOLEAN,
    IsVsible BOOLEAN,
    FormName TEXT,
    ControlName TEXT,
    SortOrder INTEGER
);

CREATE TABLE UserPermission (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    UserId INTEGER NOT NULL DEFAULT 0,
    PermissionId INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Building (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    AreaId INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE Client (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientCode TEXT,
    BuildingId INTEGER,
    Phone TEXT,
    FeeArea REAL,
    Population INTEGER,
    CredentialType TEXT,
    CredentialNo TEXT,
    OwerCompany TEXT,
    CustomA REAL,
    CustomB REAL,
    StatusId INTEGER,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME,
    BankNo TEXT,
    BankAccount TEXT,
    FullName TEXT
);

CREATE TABLE ClientStatus (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE ClientFeeStandard (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId INTEGER,
    FeeStandardId INTEGER,
    StartDate DATETIME,
    EndDate DATETIME,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE PaymentType (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE RecordType (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE BillType (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE FeeCategory (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    FeeType INTEGER,
    EnableFine BOOLEAN NOT NULL DEFAULT 0,
    FineDays INTEGER NOT NULL DEFAULT 0,
    FinePercent REAL NOT NULL DEFAULT 0,
    FineAutoCalc BOOLEAN NOT NULL DEFAULT 0,
    DueDateType INTEGER NOT NULL DEFAULT 0,
    DueMonth INTEGER NOT NULL DEFAULT 0,
    DueDay INTEGER NOT NULL DEFAULT 0,
    PeriodType INTEGER NOT NULL DEFAULT 0,
    LossType INTEGER NOT NULL DEFAULT 0,
    LossFixed REAL NOT NULL DEFAULT 0,
    LossPercent REAL NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE FeeStandard (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    FeeCategoryId INTEGER,
    Price REAL,
    MeasureType INTEGER,
    RecordTypeId INTEGER,
    PeriodType INTEGER,
    CalcFunction TEXT,
    Enabled BOOLEAN,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE PeriodReceivableFee (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId INTEGER NOT NULL DEFAULT 0,
    StartDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    EndDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Amount REAL NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    IsAuto BOOLEAN NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    FeeStandardId INTEGER NOT NULL DEFAULT 0,
    Price REAL NOT NULL DEFAULT 0,
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE Company (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    CompanyName TEXT,
    Address TEXT,
    Phone TEXT,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE RecordFeeDetail (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    ClientId INTEGER NOT NULL DEFAULT 0,
    FeeStandardId INTEGER NOT NULL DEFAULT 0,
    StartNo REAL NOT NULL DEFAULT 0,
    EndNo REAL NOT NULL DEFAULT 0,
    Multiple REAL NOT NULL DEFAULT 1,
    Loss REAL NOT NULL DEFAULT 0,
    Amount REAL NOT NULL DEFAULT 0,
    Recorder TEXT,
    RecordDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Price REAL NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    StartDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    EndDate DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE PeriodFeeIncomeDetail (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PeriodFeeIncomeId INTEGER NOT NULL DEFAULT 0,
    PeriodReceivableFeeId INTEGER,
    RecordFeeDetailId INTEGER,
    FineMoney REAL NOT NULL DEFAULT 0,
    PrivilegeMoney REAL NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    RealMoney REAL NOT NULL DEFAULT 0
);

CREATE TABLE PeriodFeeIncome (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId INTEGER NOT NULL DEFAULT 0,
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    FeeMoney REAL NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    EnabledPrivilege BOOLEAN NOT NULL DEFAULT 0,
    PrivilegeMoney REAL NOT NULL DEFAULT 0,
    EnabledBalance BOOLEAN NOT NULL DEFAULT 0,
    BalanceMoney REAL NOT NULL DEFAULT 0,
    EnabledPrestore BOOLEAN NOT NULL DEFAULT 0,
    PrestoreMoney REAL NOT NULL DEFAULT 0,
    FineMoney REAL NOT NULL DEFAULT 0,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    AutoGenerate BOOLEAN NOT NULL DEFAULT 0,
    Deleted BOOLEAN NOT NULL DEFAULT 0
);

CREATE TABLE PeriodFeeIncomePaymentType (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PeriodFeeIncomeId INTEGER NOT NULL DEFAULT 0,
    PaymentTypeId INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE PeriodFeeIncomeBillType (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PeriodFeeIncomeId INTEGER NOT NULL DEFAULT 0,
    BillTypeId INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE FineDetail (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PeriodFeeIncomeDetailId INTEGER NOT NULL DEFAULT 0,
    FineStartDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    FineDays INTEGER NOT NULL DEFAULT 0,
    FinePercent REAL NOT NULL DEFAULT 0,
    FineMoney REAL NOT NULL DEFAULT 0,
    Paid BOOLEAN NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE Prestore (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    ClientId INTEGER NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    AutoGenerate BOOLEAN NOT NULL DEFAULT 0
);

CREATE TABLE PrestoreDetail (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    PrestoreId INTEGER NOT NULL DEFAULT 0,
    FeeCategoryId INTEGER,
    StartDate DATETIME,
    EndDate DATETIME,
    Money REAL NOT NULL DEFAULT 0,
    PrivilegeMoney REAL NOT NULL DEFAULT 0,
    BalanceMoney REAL NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Price REAL NOT NULL DEFAULT 0
);

CREATE TABLE BackPrestore (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId INTEGER NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE BackPrestoreDetail (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    BackPrestoreId INTEGER NOT NULL DEFAULT 0,
    FeeCategoryId INTEGER NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE TempFeeIncome (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClientId INTEGER,
    CompanyName TEXT,
    FeeStandardId INTEGER NOT NULL DEFAULT 0,
    Price REAL NOT NULL DEFAULT 0,
    Amount REAL NOT NULL DEFAULT 0,
    AmountType INTEGER NOT NULL DEFAULT 0,
    ReceivableMoney REAL NOT NULL DEFAULT 0,
    PrivilegeMoney REAL NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    StartDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    EndDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE GuaranteeFee (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ReceiveDate DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Receiver TEXT,
    ClientId INTEGER,
    CompanyName TEXT,
    FeeStandardId INTEGER NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    SendDate DATETIME,
    Sender TEXT,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE SysOption (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Code TEXT,
    Value TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE ReceivablePrestoreIncomeRelation (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    PeriodFeeIncomeId INTEGER NOT NULL DEFAULT 0,
    PeriodFeeIncomeDetailId INTEGER NOT NULL DEFAULT 0,
    PrestoreId INTEGER NOT NULL DEFAULT 0,
    PrestoreDetailId INTEGER NOT NULL DEFAULT 0,
    Money REAL NOT NULL DEFAULT 0,
    PeriodReceivableFeeId INTEGER NOT NULL DEFAULT 0,
    RecordFeeDetailId INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE MonthStatement (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Date DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    Flag BOOLEAN NOT NULL DEFAULT 0,
    CreatedBy TEXT,
    CreatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime')),
    UpdatedBy TEXT,
    UpdatedAt DATETIME NOT NULL DEFAULT (datetime('now','localtime'))
);

CREATE TABLE Staff (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    FullName TEXT,
    Sexy TEXT,
    Age TEXT,
    Phone TEXT,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE Instrumetation (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Title TEXT,
    Remark TEXT,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME,
    FeeStandardId INTEGER NOT NULL DEFAULT 0
);

CREATE TABLE InstrumetationRecord (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    InstrumetationId INTEGER,
    Date DATETIME,
    StartNo REAL,
    EndNo REAL,
    Amount REAL,
    StartDate DATETIME,
    EndDate DATETIME,
    Recorder TEXT,
    RecordDate DATETIME,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

CREATE TABLE InstrumetationClient (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    InstrumetationId INTEGER,
    ClientId INTEGER,
    CreatedBy TEXT,
    CreatedAt DATETIME,
    UpdatedBy TEXT,
    UpdatedAt DATETIME
);

-- Grants per user and permission: the built-in user admin is authorised for everything, other
-- users for what UserPermission grants them.
CREATE VIEW VW_UserRealPermission AS
SELECT u.Id || '-' || p.Id AS Id,
       u.Id AS UserId,
       p.Id AS PermissionId,
       p.Title,
       ifnull(p.IsPermission, 0) AS IsPermission,
       ifnull(p.IsVsible, 1) AS IsVsible,
       p.FormName,
       p.ControlName,
       ifnull(p.SortOrder, 0) AS SortOrder,
       (u.UserName IS 'admin' OR EXISTS (SELECT 1 FROM UserPermission g WHERE g.UserId = u.Id AND g.PermissionId = p.Id)) AS Authorised,
       p.ParentId
FROM UserInfo u, Permission p;

-- Prepaid balance per client and fee category (0 = 不指定). BackMoney is what can be refunded:
-- the balance without the privilege that was added to it.
CREATE VIEW VW_ClientBalance AS
SELECT c.Id || '-' || ifnull(d.FeeCategoryId, 0) AS Id,
       c.Id AS ClientId,
       c.FullName,
       ifnull(c.BuildingId, 0) AS BuildingId,
       ifnull(fc.Title, '不指定') AS FeeCategoryTitle,
       sum(d.Money) AS Money,
       sum(d.PrivilegeMoney) AS PrivilegeMoney,
       sum(d.BalanceMoney) AS BalanceMoney,
       sum(max(d.BalanceMoney - d.PrivilegeMoney, 0)) AS BackMoney,
       ifnull(d.FeeCategoryId, 0) AS FeeCategoryId
FROM PrestoreDetail d
JOIN Prestore p ON p.Id = d.PrestoreId
JOIN Client c ON c.Id = p.ClientId
LEFT JOIN FeeCategory fc ON fc.Id = d.FeeCategoryId
GROUP BY c.Id, ifnull(d.FeeCategoryId, 0);

-- Periodic fees and meter readings not yet collected; the id of the other kind is 0.
CREATE VIEW VW_PeriodFeeIncomeDetail AS
SELECT 'R' || r.Id AS Id, r.Date, r.ClientId, c.ClientCode, c.FullName, ifnull(c.BuildingId, 0) AS BuildingId,
       ifnull(s.FeeCategoryId, 0) AS FeeCategoryId, fc.Title AS FeeCategoryTitle, r.FeeStandardId,
       r.StartDate, r.EndDate, r.StartNo, r.EndNo, r.Multiple, r.Loss, r.Amount, r.Price, r.Money,
       0 AS PeriodReceivableFeeId, r.Id AS RecordFeeDetailId
FROM RecordFeeDetail r
JOIN Client c ON c.Id = r.ClientId
LEFT JOIN FeeStandard s ON s.Id = r.FeeStandardId
LEFT JOIN FeeCategory fc ON fc.Id = s.FeeCategoryId
WHERE NOT EXISTS (SELECT 1 FROM PeriodFeeIncomeDetail d JOIN PeriodFeeIncome i ON i.Id = d.PeriodFeeIncomeId
                  WHERE d.RecordFeeDetailId = r.Id AND i.Deleted = 0)
UNION ALL
SELECT 'P' || f.Id, f.Date, f.ClientId, c.ClientCode, c.FullName, ifnull(c.BuildingId, 0),
       ifnull(s.FeeCategoryId, 0), fc.Title, f.FeeStandardId,
       f.StartDate, f.EndDate, 0.0, 0.0, 1.0, 0.0, f.Amount, f.Price, f.Money,
       f.Id, 0
FROM PeriodReceivableFee f
JOIN Client c ON c.Id = f.ClientId
LEFT JOIN FeeStandard s ON s.Id = f.FeeStandardId
LEFT JOIN FeeCategory fc ON fc.Id = s.FeeCategoryId
WHERE NOT EXISTS (SELECT 1 FROM PeriodFeeIncomeDetail d JOIN PeriodFeeIncome i ON i.Id = d.PeriodFeeIncomeId
                  WHERE d.PeriodReceivableFeeId = f.Id AND i.Deleted = 0);

CREATE VIEW VW_Client AS
SELECT c.Id, c.ClientCode, c.FullName, c.BuildingId, b.AreaId
FROM Client c
LEFT JOIN Building b ON b.Id = c.BuildingId
ORDER BY c.ClientCode;

-- Receivable money per month, client and fee category, with each client's total under category 0.
CREATE VIEW VW_ReceivableFeeAll AS
SELECT f.Date, f.ClientId, ifnull(s.FeeCategoryId, 0) AS FeeCategoryId, f.Money
FROM PeriodReceivableFee f LEFT JOIN FeeStandard s ON s.Id = f.FeeStandardId
UNION ALL
SELECT r.Date, r.ClientId, ifnull(s.FeeCategoryId, 0), r.Money
FROM RecordFeeDetail r LEFT JOIN FeeStandard s ON s.Id = r.FeeStandardId
UNION ALL
SELECT f.Date, f.ClientId, 0, f.Money FROM PeriodReceivableFee f
UNION ALL
SELECT r.Date, r.ClientId, 0, r.Money FROM RecordFeeDetail r;

-- Every receivable line of a client: meter readings and periodic fees.
CREATE VIEW VW_ReceivableFeeDetail AS
SELECT r.ClientId, r.Date, c.ClientCode, ifnull(s.FeeCategoryId, 0) AS FeeCategoryId, r.FeeStandardId,
       fc.Title AS FeeCategoryTitle, r.StartNo, r.EndNo, r.Loss, r.Multiple, r.Amount, r.Price, r.Money,
       r.StartDate, r.EndDate
FROM RecordFeeDetail r
JOIN Client c ON c.Id = r.ClientId
LEFT JOIN FeeStandard s ON s.Id = r.FeeStandardId
LEFT JOIN FeeCategory fc ON fc.Id = s.FeeCategoryId
UNION ALL
SELECT f.ClientId, f.Date, c.ClientCode, ifnull(s.FeeCategoryId, 0), f.FeeStandardId,
       fc.Title, 0.0, 0.0, 0.0, 1.0, f.Amount, f.Price, f.Money,
       f.StartDate, f.EndDate
FROM PeriodReceivableFee f
JOIN Client c ON c.Id = f.ClientId
LEFT JOIN FeeStandard s ON s.Id = f.FeeStandardId
LEFT JOIN FeeCategory fc ON fc.Id = s.FeeCategoryId;

-- Receipts: one row per line of the bill; 金额 is the bill's amount.
CREATE VIEW VW_PeriodFeeIncomePrint AS
SELECT i.Id, i.Date AS 日期, c.ClientCode AS 业主编号, c.FullName AS 业主姓名, b.Title AS 楼宇,
       fc.Title AS 收费项目, r.StartDate AS 起始日期, r.EndDate AS 截止日期, r.StartNo AS 起码, r.EndNo AS 止码,
       r.Amount AS 数量, r.Price AS 单价, r.Money AS 应收金额, d.FineMoney AS 滞纳金, d.PrivilegeMoney AS 优惠金额,
       i.Money AS 金额, i.CreatedBy AS 收款人
FROM PeriodFeeIncome i
JOIN Client c ON c.Id = i.ClientId
LEFT JOIN Building b ON b.Id = c.BuildingId
JOIN PeriodFeeIncomeDetail d ON d.PeriodFeeIncomeId = i.Id
JOIN RecordFeeDetail r ON r.Id = d.RecordFeeDetailId
LEFT JOIN FeeStandard s ON s.Id = r.FeeStandardId
LEFT JOIN FeeCategory fc ON fc.Id = s.FeeCategoryId
UNION ALL
SELECT i.Id, i.Date, c.ClientCode, c.FullName, b.Title,
       fc.Title, f.StartDate, f.EndDate, 0.0, 0.0,
       f.Amount, f.Price, f.Money, d.FineMoney, d.PrivilegeMoney,
       i.Money, i.CreatedBy
FROM PeriodFeeIncome i
JOIN Client c ON c.Id = i.ClientId
LEFT JOIN Building b ON b.Id = c.BuildingId
JOIN PeriodFeeIncomeDetail d ON d.PeriodFeeIncomeId = i.Id
JOIN PeriodReceivableFee f ON f.Id = d.PeriodReceivableFeeId
LEFT JOIN FeeStandard s ON s.Id = f.FeeStandardId
LEFT JOIN FeeCategory fc ON fc.Id = s.FeeCategoryId;

CREATE VIEW VW_PrestorePrint AS
SELECT p.Id, p.Date AS 日期, c.ClientCode AS 业主编号, c.FullName AS 业主姓名, b.Title AS 楼宇,
       ifnull(fc.Title, '不指定') AS 收费项目, d.StartDate AS 起始日期, d.EndDate AS 截止日期, d.Price AS 单价,
       d.Money AS 预交金额, d.PrivilegeMoney AS 优惠金额, p.Money AS 金额, p.CreatedBy AS 收款人
FROM Prestore p
JOIN Client c ON c.Id = p.ClientId
LEFT JOIN Building b ON b.Id = c.BuildingId
LEFT JOIN PrestoreDetail d ON d.PrestoreId = p.Id
LEFT JOIN FeeCategory fc ON fc.Id = d.FeeCategoryId;

CREATE VIEW VW_BackPrestorePrint AS
SELECT p.Id, p.Date AS 日期, c.ClientCode AS 业主编号, c.FullName AS 业主姓名, b.Title AS 楼宇,
       ifnull(fc.Title, '不指定') AS 收费项目, d.Money AS 退款金额, p.Money AS 金额, p.CreatedBy AS 经办人
FROM BackPrestore p
JOIN Client c ON c.Id = p.ClientId
LEFT JOIN Building b ON b.Id = c.BuildingId
LEFT JOIN BackPrestoreDetail d ON d.BackPrestoreId = p.Id
LEFT JOIN FeeCategory fc ON fc.Id = d.FeeCategoryId;

-- First rows: the login user admin (password admin), the options, one payment type, one bill type.
INSERT INTO UserInfo (UserName, Password, FullName, CreatedBy, CreatedAt, UpdatedBy, UpdatedAt)
VALUES ('admin', 'admin', '系统管理员', 'admin', datetime('now','localtime'), 'admin', datetime('now','localtime'));

INSERT INTO SysOption (Code, Value, CreatedBy, UpdatedBy) VALUES ('EnabledBalance', 'true', 'admin', 'admin');
INSERT INTO SysOption (Code, Value, CreatedBy, UpdatedBy) VALUES ('EnabledPrestore', 'true', 'admin', 'admin');
INSERT INTO SysOption (Code, Value, CreatedBy, UpdatedBy) VALUES ('AutoFeeIncome', 'false', 'admin', 'admin');
INSERT INTO SysOption (Code, Value, CreatedBy, UpdatedBy) VALUES ('BalanceType', '1', 'admin', 'admin');
INSERT INTO SysOption (Code, Value, CreatedBy, UpdatedBy) VALUES ('PrintPage', 'A4', 'admin', 'admin');

INSERT INTO PaymentType (Title, CreatedBy, CreatedAt, UpdatedBy, UpdatedAt)
VALUES ('现金', 'admin', datetime('now','localtime'), 'admin', datetime('now','localtime'));
INSERT INTO BillType (Title, CreatedBy, CreatedAt, UpdatedBy, UpdatedAt)
VALUES ('收据', 'admin', datetime('now','localtime'), 'admin', datetime('now','localtime'));

COMMIT;
