// Stand-in for the dashboard service: IService on PostgreSQL, one connection a session. Both tables'
// record operations run on one code path from their TableSchema and model properties.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.ServiceModel;
using Npgsql;
using SuperMap.RealEstate.Data;
using SuperMap.RealEstate.PlatForm.Dashboard.Model;
using IService = SuperMap.RealEstate.PlatForm.Dashboard.References.IService;
using SuperMap.RealEstate.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;

namespace Dashboard.Service
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
    public class DashboardService : IService, IDisposable
    {
        NpgsqlConnection connection;
        NpgsqlTransaction transaction;
        long logTransactionId;

        NpgsqlConnection Connection()
        {
            if (connection == null)
            {
                connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["Dashboard"].ConnectionString);
                connection.Open();
            }
            return connection;
        }

        NpgsqlCommand Command(string sql, IDictionary<string, object> parameters = null)
        {
            var command = new NpgsqlCommand(sql, Connection(), transaction);
            foreach (var parameter in parameters ?? new Dictionary<string, object>())
                command.Parameters.AddWithValue(parameter.Key, parameter.Value ?? DBNull.Value);
            return command;
        }

        DataSet Query(string sql, IDictionary<string, object> parameters, int startRecord = 0, int maxRecords = 0)
        {
            var dataSet = new DataSet();
            if (maxRecords > 0) new NpgsqlDataAdapter(Command(sql, parameters)).Fill(dataSet, startRecord, maxRecords, "Table");
            else new NpgsqlDataAdapter(Command(sql, parameters)).Fill(dataSet);
            return dataSet;
        }

        static T ToModel<T>(DataTable table) where T : class, new()
        {
            if (table.Rows.Count == 0) return null;
            var model = new T();
            ModelRow.Fill(table.Rows[0], model);
            return model;
        }

        static Dictionary<string, object> Values(object model) =>
            model.GetType().GetProperties().ToDictionary(p => p.Name, p => p.GetValue(model));

        T Insert<T, TSchema>(T model, ServiceLoggingInfo loggingInfo) where T : class, new() where TSchema : TableSchema, new()
        {
            var schema = new TSchema();
            var values = Values(model);
            values.Remove(schema.KeyField);
            var stored = ToModel<T>(Query($"INSERT INTO {schema.TableName} ({string.Join(", ", values.Keys)}) VALUES ("
                + string.Join(", ", values.Keys.Select(k => "@" + k)) + ") RETURNING *", values).Tables[0]);
            Log(loggingInfo, schema, Values(stored)[schema.KeyField], true);
            return stored;
        }

        bool Update<TSchema>(object model, ServiceLoggingInfo loggingInfo) where TSchema : TableSchema, new()
        {
            var schema = new TSchema();
            var values = Values(model);
            Log(loggingInfo, schema, values[schema.KeyField], false);
            return Command($"UPDATE {schema.TableName} SET "
                + string.Join(", ", values.Keys.Where(k => k != schema.KeyField).Select(k => k + " = @" + k))
                + $" WHERE {schema.KeyField} = @{schema.KeyField}", values).ExecuteNonQuery() > 0;
        }

        void Delete<TSchema>(int key, ServiceLoggingInfo loggingInfo) where TSchema : TableSchema, new()
        {
            var schema = new TSchema();
            Log(loggingInfo, schema, key, false);
            Command($"DELETE FROM {schema.TableName} WHERE {schema.KeyField} = @key", new Dictionary<string, object> { { "key", key } }).ExecuteNonQuery();
        }

        T Search<T, TSchema>(SearchParameter[] parameters) where T : class, new() where TSchema : TableSchema, new()
        {
            var values = parameters.Select((p, i) => new { Name = "p" + i, p.Value }).ToDictionary(p => p.Name, p => p.Value);
            var where = parameters.Length == 0 ? "" : " WHERE " + string.Join(" AND ", parameters.Select((p, i) => $"{p.FieldName} = @p{i}"));
            return ToModel<T>(Query($"SELECT * FROM {new TSchema().TableName}{where} LIMIT 1", values).Tables[0]);
        }

        /// <summary>Stores a row detail of a logged record write: the row as it was before, none for an insert.</summary>
        void Log(ServiceLoggingInfo loggingInfo, TableSchema schema, object key, bool inserted)
        {
            if (loggingInfo == null) return;
            UpdateLogTransaction(loggingInfo);
            Command("INSERT INTO LOGROWDETAIL (LOGTRANSACTION_ID, LOGACTION_ID, TABLE_NAME, KEY_FIELD, KEY_VALUE, ROW_DATA) "
                + "SELECT @transaction, nextval('LOGACTION_SEQ'), @table, @field, @key, "
                + (inserted ? "NULL" : $"(SELECT row_to_json(t) FROM {schema.TableName} t WHERE {schema.KeyField} = @key)"),
                new Dictionary<string, object> { { "transaction", logTransactionId }, { "table", schema.TableName }, { "field", schema.KeyField }, { "key", key } }).ExecuteNonQuery();
        }

        /// <summary>Puts back the rows that the matching details saved, newest first, and removes the details.</summary>
        void RollBack(string field, long id)
        {
            var details = Query($"SELECT * FROM LOGROWDETAIL WHERE {field} = @id ORDER BY LOGROWDETAIL_ID DESC", new Dictionary<string, object> { { "id", id } }).Tables[0];
            foreach (DataRow detail in details.Rows)
            {
                string table = (string)detail["table_name"];
                Command($"DELETE FROM {table} WHERE {detail["key_field"]} = @key; "
                    + (detail["row_data"] == DBNull.Value ? "" : $"INSERT INTO {table} SELECT * FROM json_populate_record(NULL::{table}, @row::json); ")
                    + "DELETE FROM LOGROWDETAIL WHERE LOGROWDETAIL_ID = @detail",
                    new Dictionary<string, object> { { "key", detail["key_value"] }, { "row", detail["row_data"] }, { "detail", detail["logrowdetail_id"] } }).ExecuteNonQuery();
            }
        }

        public void InitServiceLoggingInfo() =>
            logTransactionId = (long)Command("INSERT INTO LOGTRANSACTION DEFAULT VALUES RETURNING LOGTRANSACTION_ID").ExecuteScalar();

        public void UpdateLogTransaction(ServiceLoggingInfo loggingInfo)
        {
            if (logTransactionId == 0) InitServiceLoggingInfo();
            Command("UPDATE LOGTRANSACTION SET KEY_VALUE = @keyValue, MODEL = @model, STATE = @state WHERE LOGTRANSACTION_ID = @id",
                new Dictionary<string, object> { { "keyValue", loggingInfo.LogTransaction_KeyValue }, { "model", loggingInfo.LogTransaction_Model },
                    { "state", loggingInfo.LogTransaction_State }, { "id", logTransactionId } }).ExecuteNonQuery();
        }

        public long GetCurrLogTransactionID() => logTransactionId;

        public DataSet GetLogDataInfo(string LogTransaction_KeyValue, short LogTransaction_Model, short LogTransaction_State)
        {
            const string match = "FROM LOGTRANSACTION WHERE KEY_VALUE = @keyValue AND MODEL = @model AND STATE = @state";
            return Query($"SELECT * {match} ORDER BY LOGTRANSACTION_ID; SELECT * FROM LOGROWDETAIL WHERE LOGTRANSACTION_ID IN (SELECT LOGTRANSACTION_ID {match}) ORDER BY LOGROWDETAIL_ID",
                new Dictionary<string, object> { { "keyValue", LogTransaction_KeyValue }, { "model", LogTransaction_Model }, { "state", LogTransaction_State } });
        }

        public void RollBack_LogTransaction(long LogTransaction_ID) => RollBack("LOGTRANSACTION_ID", LogTransaction_ID);

        public void RollBack_LogAction(long LogAction_ID) => RollBack("LOGACTION_ID", LogAction_ID);

        public void RollBack_LogRowDetail(long LogRowDetail_ID) => RollBack("LOGROWDETAIL_ID", LogRowDetail_ID);

        public void BeginTransaction() => transaction = Connection().BeginTransaction();

        public void CommitTransaction()
        {
            transaction.Commit();
            transaction = null;
        }

        public void RollbackTransaction()
        {
            transaction.Rollback();
            transaction = null;
        }

        public int ExecuteNonQuery(string sqlString, Dictionary<string, object> parameters) => Command(sqlString, parameters).ExecuteNonQuery();

        public int ExecuteNonQuery1(string sqlString, Dictionary<string, object> parameters, CommandType commandtype)
        {
            var command = Command(sqlString, parameters);
            command.CommandType = commandtype;
            return command.ExecuteNonQuery();
        }

        /// <summary>Runs the SQL with each parameter's value and direction; returns the values that come back, by name.</summary>
        public Dictionary<string, object> ExecuteProcedure(string sqlString, Dictionary<string, DataParameterKey> parameters)
        {
            var command = Command(sqlString);
            foreach (var parameter in parameters)
                command.Parameters.Add(new NpgsqlParameter(parameter.Key, parameter.Value.Value ?? DBNull.Value) { Direction = parameter.Value.Direction });
            command.ExecuteNonQuery();
            return command.Parameters.Cast<NpgsqlParameter>().Where(p => p.Direction != ParameterDirection.Input)
                .ToDictionary(p => p.ParameterName, p => p.Value == DBNull.Value ? null : p.Value);
        }

        public DataSet ExecuteDataSet(string sqlString, Dictionary<string, object> parameters, int startRecord, int maxRecords) =>
            Query(sqlString, parameters, startRecord, maxRecords);

        /// <summary>Rolls back what is still open and closes the session's connection.</summary>
        public void ReleaseSession() => Dispose();

        public void Dispose()
        {
            transaction?.Dispose();
            transaction = null;
            connection?.Dispose();
            connection = null;
        }

        public CATERINGGROSSMARGIN CATERINGGROSSMARGIN_Insert(CATERINGGROSSMARGIN cATERINGGROSSMARGIN, ServiceLoggingInfo loggingInfo) =>
            Insert<CATERINGGROSSMARGIN, TableSchema_CATERINGGROSSMARGIN>(cATERINGGROSSMARGIN, loggingInfo);

        public bool CATERINGGROSSMARGIN_Update(CATERINGGROSSMARGIN cATERINGGROSSMARGIN, ServiceLoggingInfo loggingInfo) =>
            Update<TableSchema_CATERINGGROSSMARGIN>(cATERINGGROSSMARGIN, loggingInfo);

        public void CATERINGGROSSMARGIN_Delete(int cATERINGGROSSMARGIN_ID, ServiceLoggingInfo loggingInfo) =>
            Delete<TableSchema_CATERINGGROSSMARGIN>(cATERINGGROSSMARGIN_ID, loggingInfo);

        public CATERINGGROSSMARGIN CATERINGGROSSMARGIN_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) =>
            Search<CATERINGGROSSMARGIN, TableSchema_CATERINGGROSSMARGIN>(parameters);

        public RAWMATERIALRANK RAWMATERIALRANK_Insert(RAWMATERIALRANK rAWMATERIALRANK, ServiceLoggingInfo loggingInfo) =>
            Insert<RAWMATERIALRANK, TableSchema_RAWMATERIALRANK>(rAWMATERIALRANK, loggingInfo);

        public bool RAWMATERIALRANK_Update(RAWMATERIALRANK rAWMATERIALRANK, ServiceLoggingInfo loggingInfo) =>
            Update<TableSchema_RAWMATERIALRANK>(rAWMATERIALRANK, loggingInfo);

        public void RAWMATERIALRANK_Delete(int rAWMATERIALRANK_ID, ServiceLoggingInfo loggingInfo) =>
            Delete<TableSchema_RAWMATERIALRANK>(rAWMATERIALRANK_ID, loggingInfo);

        public RAWMATERIALRANK RAWMATERIALRANK_Search(SearchParameter[] parameters, ServiceLoggingInfo loggingInfo) =>
            Search<RAWMATERIALRANK, TableSchema_RAWMATERIALRANK>(parameters);
    }
}
