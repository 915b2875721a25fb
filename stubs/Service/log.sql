-- The stand-in service's operation log: log transactions and the row details of their record writes.
CREATE TABLE IF NOT EXISTS LOGTRANSACTION (
    LOGTRANSACTION_ID bigserial primary key,
    KEY_VALUE varchar(100),
    MODEL smallint,
    STATE smallint
);
CREATE SEQUENCE IF NOT EXISTS LOGACTION_SEQ;
CREATE TABLE IF NOT EXISTS LOGROWDETAIL (
    LOGROWDETAIL_ID bigserial primary key,
    LOGTRANSACTION_ID bigint,
    LOGACTION_ID bigint,
    TABLE_NAME varchar(100),
    KEY_FIELD varchar(100),
    KEY_VALUE integer,
    ROW_DATA json
);
