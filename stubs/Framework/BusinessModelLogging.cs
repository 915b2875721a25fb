// Stand-in for the framework's record base class and its unit of work: a record's calls go by name to
// its service client's {TableName}_Insert, _Update, _Delete and _Search operations.
using System;
using System.Data;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.ServiceModel;
using SuperMap.RealEstate.ServiceModel.Logging;

namespace SuperMap.RealEstate.ServiceModel
{
    public interface IBusinessModel
    {
        Transaction Transaction { get; }
    }

    public abstract class BusinessModelLogging<TModel, TClient, TSchema> : IBusinessModel
        where TModel : class, new() where TClient : class where TSchema : TableSchema, new()
    {
        static readonly TSchema Schema = new TSchema();

        protected BusinessModelLogging() { }
        protected BusinessModelLogging(IBusinessModel outer) : this(outer.Transaction) { }
        protected BusinessModelLogging(Transaction transaction) { Transaction = transaction; }
        protected BusinessModelLogging(DataRow dataRow) : this(dataRow, (Transaction)null) { }
        protected BusinessModelLogging(DataRow dataRow, IBusinessModel outer) : this(dataRow, outer.Transaction) { }
        protected BusinessModelLogging(DataRow dataRow, Transaction transaction) : this(transaction)
        {
            ModelRow.Fill(dataRow, PropertyObject);
        }

        public TModel PropertyObject { get; set; } = new TModel();
        /// <summary>Passed on every call; null: the call is not logged.</summary>
        public ServiceLoggingInfo LoggingInfo { get; set; }
        public Transaction Transaction { get; }

        public abstract string KeyID { get; }
        public abstract bool Select();
        public abstract void Delete();
        protected abstract TClient CreateServerClientWithCertficate();

        public bool Exists(object key) => Search(key) != null;

        /// <summary>Fills PropertyObject with the stored row; false, and PropertyObject kept, when there is none.</summary>
        public bool Select(object key)
        {
            TModel found = Search(key);
            if (found == null) return false;
            PropertyObject = found;
            return true;
        }

        public void Delete(object key) => Call("_Delete", key, LoggingInfo);

        /// <summary>PropertyObject becomes the stored row, so the key that the service assigned is set.</summary>
        public void Insert() => PropertyObject = (TModel)Call("_Insert", PropertyObject, LoggingInfo);

        public bool Update() => (bool)Call("_Update", PropertyObject, LoggingInfo);

        TModel Search(object key) =>
            (TModel)Call("_Search", new[] { new SearchParameter(Schema.KeyField, key) }, LoggingInfo);

        object Call(string operation, params object[] args)
        {
            if (Transaction != null)
                return Transaction.Invoke(Transaction.Client(CreateServerClientWithCertficate), Schema.TableName + operation, args);
            TClient client = CreateServerClientWithCertficate();
            try { return Transaction.Invoke(client, Schema.TableName + operation, args); }
            finally { Transaction.Close(client); }
        }
    }

    /// <summary>One service session whose writes commit or roll back together.</summary>
    public class Transaction
    {
        object client;

        /// <summary>The session's client: the first record to ask creates it and begins the transaction.</summary>
        internal object Client(Func<object> create)
        {
            if (client == null)
            {
                client = create();
                Invoke(client, "BeginTransaction");
            }
            return client;
        }

        public void Commit() => End("CommitTransaction");

        public void Rollback() => End("RollbackTransaction");

        void End(string operation)
        {
            if (client == null) return;
            try
            {
                Invoke(client, operation);
                Invoke(client, "ReleaseSession");
            }
            finally
            {
                Close(client);
                client = null;
            }
        }

        /// <summary>Calls the client's operation by name; the service's fault comes out unwrapped.</summary>
        internal static object Invoke(object client, string operation, params object[] args)
        {
            try { return client.GetType().GetMethod(operation).Invoke(client, args); }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        internal static void Close(object client)
        {
            var channel = (ICommunicationObject)client;
            if (channel.State == CommunicationState.Faulted) channel.Abort();
            else channel.Close();
        }
    }

    /// <summary>A table's name and its key field.</summary>
    public abstract class TableSchema
    {
        protected TableSchema(string tableName, string keyField)
        {
            TableName = tableName;
            KeyField = keyField;
        }

        public string TableName { get; }
        public string KeyField { get; }
    }

    /// <summary>A field that a search matches by equality.</summary>
    [System.Runtime.Serialization.DataContract]
    public class SearchParameter
    {
        public SearchParameter(string fieldName, object value)
        {
            FieldName = fieldName;
            Value = value;
        }

        [System.Runtime.Serialization.DataMember] public string FieldName { get; set; }
        [System.Runtime.Serialization.DataMember] public object Value { get; set; }
    }

    public static class ModelRow
    {
        /// <summary>Copies the row's columns onto the model's properties of the same name, in any case; DBNull gives null.</summary>
        public static void Fill(DataRow row, object model)
        {
            foreach (DataColumn column in row.Table.Columns)
            {
                PropertyInfo property = model.GetType().GetProperty(column.ColumnName,
                    BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null) continue;
                object value = row[column];
                property.SetValue(model, value == DBNull.Value ? null
                    : Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType));
            }
        }
    }
}
