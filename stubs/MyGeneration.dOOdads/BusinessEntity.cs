// Stand-in for MyGeneration's dOOdads library (no registry serves it), with only the members the FenroDor entities and
// the service call: an entity holds the rows of one load in a DataTable and reads and writes its current row; its
// stored procedures run on PostgreSQL through the StoredProcedures stand-in.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using Npgsql;
using StoredProcedures;

namespace MyGeneration.dOOdads
{
    public abstract class BusinessEntity
    {
        private DataTable _dataTable;
        private DataRow _dataRow;
        private int _rowIndex;
        private DynamicQuery _query;

        public string ConnectionString { get; set; }
        public string QuerySource { get; set; }
        public string MappingName { get; set; }
        public string SchemaStoredProcedure { get; set; } = "";

        public DataView DefaultView
        {
            get { return _dataTable == null ? null : _dataTable.DefaultView; }
        }

        public DynamicQuery Query
        {
            get { return _query ?? (_query = new DynamicQuery(this)); }
        }

        protected abstract IDbCommand GetInsertCommand();
        protected abstract IDbCommand GetUpdateCommand();
        protected abstract IDbCommand GetDeleteCommand();

        protected bool LoadFromSql(string sp, ListDictionary parameters)
        {
            List<NpgsqlParameter> list = new List<NpgsqlParameter>();
            if (parameters != null)
                foreach (DictionaryEntry entry in parameters)
                    list.Add(new NpgsqlParameter(((IDataParameter)entry.Key).ParameterName, entry.Value ?? DBNull.Value));
            return Load(StoredProcedure.Load(ConnectionString, sp, list));
        }

        internal bool Load(DataTable table)
        {
            _dataTable = table;
            _rowIndex = 0;
            _dataRow = table.Rows.Count > 0 ? table.Rows[0] : null;
            return _dataRow != null;
        }

        public bool MoveNext()
        {
            if (_dataTable == null || _rowIndex + 1 >= _dataTable.Rows.Count)
                return false;
            _dataRow = _dataTable.Rows[++_rowIndex];
            return true;
        }

        public virtual void AddNew()
        {
            if (_dataTable == null)
                _dataTable = StoredProcedure.Select(ConnectionString, "SELECT * FROM \"" + QuerySource + "\" WHERE false", new NpgsqlParameter[0]);
            _dataRow = _dataTable.NewRow();
            _dataTable.Rows.Add(_dataRow);
            _rowIndex = _dataTable.Rows.Count - 1;
        }

        public void MarkAsDeleted()
        {
            _dataRow.Delete();
        }

        public void DeleteAll()
        {
            if (_dataTable != null)
                foreach (DataRow row in _dataTable.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).ToList())
                    row.Delete();
        }

        public virtual void FlushData()
        {
            _dataTable = null;
            _dataRow = null;
            _query = null;
        }

        // Runs the entity's Insert, Update or Delete procedure for each added, changed or deleted row.
        public void Save()
        {
            if (_dataTable == null)
                return;
            foreach (DataRow row in _dataTable.Rows.Cast<DataRow>().ToList())
            {
                IDbCommand cmd;
                if (row.RowState == DataRowState.Added)
                    cmd = GetInsertCommand();
                else if (row.RowState == DataRowState.Modified)
                    cmd = GetUpdateCommand();
                else if (row.RowState == DataRowState.Deleted)
                    cmd = GetDeleteCommand();
                else
                    continue;
                DataRowVersion version = row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current;
                List<IDataParameter> sources = cmd.Parameters.Cast<IDataParameter>().ToList();
                List<NpgsqlParameter> list = sources.Select(p => new NpgsqlParameter(p.ParameterName, row[p.SourceColumn, version])
                    { Direction = p.Direction }).ToList();
                StoredProcedure.Execute(ConnectionString, cmd.CommandText, list);
                for (int i = 0; i < list.Count; i++)
                    if (list[i].Direction != ParameterDirection.Input)
                        row[sources[i].SourceColumn] = list[i].Value;
            }
            _dataTable.AcceptChanges();
        }

        protected bool IsColumnNull(string columnName)
        {
            return _dataRow.IsNull(columnName);
        }

        protected void SetColumnNull(string columnName)
        {
            _dataRow[columnName] = DBNull.Value;
        }

        protected bool Getbool(string columnName) { return Convert.ToBoolean(_dataRow[columnName]); }
        protected byte[] GetByteArray(string columnName) { return _dataRow[columnName] as byte[]; }
        protected DateTime GetDateTime(string columnName) { return Convert.ToDateTime(_dataRow[columnName]); }
        protected decimal Getdecimal(string columnName) { return Convert.ToDecimal(_dataRow[columnName]); }
        protected double Getdouble(string columnName) { return Convert.ToDouble(_dataRow[columnName]); }
        protected int Getint(string columnName) { return Convert.ToInt32(_dataRow[columnName]); }
        protected long Getlong(string columnName) { return Convert.ToInt64(_dataRow[columnName]); }
        protected string Getstring(string columnName) { return _dataRow[columnName] as string; }

        protected void Setbool(string columnName, bool value) { _dataRow[columnName] = value; }
        protected void SetByteArray(string columnName, byte[] value) { _dataRow[columnName] = value; }
        protected void SetDateTime(string columnName, DateTime value) { _dataRow[columnName] = value; }
        protected void Setdecimal(string columnName, decimal value) { _dataRow[columnName] = value; }
        protected void Setdouble(string columnName, double value) { _dataRow[columnName] = value; }
        protected void Setint(string columnName, int value) { _dataRow[columnName] = value; }
        protected void Setlong(string columnName, long value) { _dataRow[columnName] = value; }
        protected void Setstring(string columnName, string value) { _dataRow[columnName] = value; }

        protected string GetboolAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }
        protected string GetDateTimeAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }
        protected string GetdecimalAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }
        protected string GetdoubleAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }
        protected string GetintAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }
        protected string GetlongAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }
        protected string GetstringAsString(string columnName) { return Convert.ToString(_dataRow[columnName]); }

        protected bool SetboolAsString(string columnName, string value) { return Convert.ToBoolean(value); }
        protected DateTime SetDateTimeAsString(string columnName, string value) { return Convert.ToDateTime(value); }
        protected decimal SetdecimalAsString(string columnName, string value) { return Convert.ToDecimal(value); }
        protected double SetdoubleAsString(string columnName, string value) { return Convert.ToDouble(value); }
        protected int SetintAsString(string columnName, string value) { return Convert.ToInt32(value); }
        protected long SetlongAsString(string columnName, string value) { return Convert.ToInt64(value); }
        protected string SetstringAsString(string columnName, string value) { return value; }
    }

    /// <summary>
    /// SqlClientEntity adds nothing to BusinessEntity in this stub, so its entities load and save
    /// through the same PostgreSQL calls; in dOOdads it is the SQL Server implementation.
    /// </summary>
    public abstract class SqlClientEntity : BusinessEntity
    {
    }
}
