// Stand-in for the dynamic query of MyGeneration's dOOdads library (no registry serves it): Load builds a SELECT on the
// entity's QuerySource from its where parameters, result columns, Distinct, group by and order by, and runs it on
// PostgreSQL.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Npgsql;
using StoredProcedures;

namespace MyGeneration.dOOdads
{
    public class DynamicQuery
    {
        private readonly BusinessEntity _entity;
        private readonly List<WhereParameter> _where = new List<WhereParameter>();
        private readonly List<AggregateParameter> _aggregates = new List<AggregateParameter>();
        private readonly List<string> _resultColumns = new List<string>();
        private readonly List<string> _groupBy = new List<string>();
        private readonly List<string> _orderBy = new List<string>();

        public DynamicQuery(BusinessEntity entity)
        {
            _entity = entity;
        }

        public bool Distinct { get; set; }

        public void AddWhereParameter(WhereParameter wItem) { _where.Add(wItem); }
        public void AddAggregateParameter(AggregateParameter aItem) { _aggregates.Add(aItem); }
        public void FlushWhereParameters() { _where.Clear(); }
        public void FlushAggregateParameters() { _aggregates.Clear(); }
        public void AddResultColumn(string columnName) { _resultColumns.Add(Quote(columnName)); }
        public void AddGroupBy(string column) { _groupBy.Add(Quote(column)); }
        public void AddOrderBy(string column, WhereParameter.Dir direction) { _orderBy.Add(Quote(column) + " " + direction); }

        public bool Load()
        {
            List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
            StringBuilder sql = new StringBuilder("SELECT ");
            if (Distinct)
                sql.Append("DISTINCT ");
            sql.Append(_resultColumns.Count > 0 ? string.Join(", ", _resultColumns) : "*");
            sql.Append(" FROM ").Append(Quote(_entity.QuerySource));
            for (int i = 0; i < _where.Count; i++)
            {
                WhereParameter w = _where[i];
                sql.Append(i == 0 ? " WHERE " : " " + w.Conjuction.ToString().ToUpper() + " ").Append(Quote(w.Column));
                switch (w.Operator)
                {
                    case WhereParameter.Operand.Between:
                        sql.Append(" BETWEEN ").Append(Add(parameters, w, w.BetweenBeginValue))
                            .Append(" AND ").Append(Add(parameters, w, w.BetweenEndValue));
                        break;
                    case WhereParameter.Operand.In:
                        sql.Append(" IN (").Append(w.Value).Append(")");
                        break;
                    default:
                        sql.Append(" ").Append(Operators[w.Operator]).Append(" ").Append(Add(parameters, w, w.Value));
                        break;
                }
            }
            if (_groupBy.Count > 0)
                sql.Append(" GROUP BY ").Append(string.Join(", ", _groupBy));
            if (_orderBy.Count > 0)
                sql.Append(" ORDER BY ").Append(string.Join(", ", _orderBy));
            return _entity.Load(StoredProcedure.Select(_entity.ConnectionString, sql.ToString(), parameters));
        }

        private static readonly Dictionary<WhereParameter.Operand, string> Operators = new Dictionary<WhereParameter.Operand, string>
        {
            { WhereParameter.Operand.Equal, "=" }, { WhereParameter.Operand.NotEqual, "<>" },
            { WhereParameter.Operand.GreaterThan, ">" }, { WhereParameter.Operand.GreaterThanOrEqual, ">=" },
            { WhereParameter.Operand.LessThanOrEqual, "<=" }
        };

        // The value goes to PostgreSQL in the column's own type, as SQL Server converted it to the SqlParameter's type.
        private static string Add(List<NpgsqlParameter> parameters, WhereParameter w, object value)
        {
            string name = "w" + parameters.Count;
            Type type = ClrTypes.ContainsKey(w.Parameter.SqlDbType) ? ClrTypes[w.Parameter.SqlDbType] : typeof(string);
            parameters.Add(new NpgsqlParameter(name, value == null ? DBNull.Value : Convert.ChangeType(value, type)));
            return "@" + name;
        }

        private static readonly Dictionary<SqlDbType, Type> ClrTypes = new Dictionary<SqlDbType, Type>
        {
            { SqlDbType.BigInt, typeof(long) }, { SqlDbType.Int, typeof(int) }, { SqlDbType.SmallInt, typeof(short) },
            { SqlDbType.TinyInt, typeof(byte) }, { SqlDbType.Bit, typeof(bool) }, { SqlDbType.Decimal, typeof(decimal) },
            { SqlDbType.Money, typeof(decimal) }, { SqlDbType.Float, typeof(double) }, { SqlDbType.DateTime, typeof(DateTime) },
            { SqlDbType.SmallDateTime, typeof(DateTime) }, { SqlDbType.Date, typeof(DateTime) }
        };

        private static string Quote(string identifier)
        {
            return "\"" + identifier + "\"";
        }
    }

    public class WhereParameter
    {
        /// <summary>
        /// The enums here are cut down: Operand has no LessThan, Like, NotLike, IsNull, IsNotNull
        /// or NotIn, Dir has no DESC and Conj has no Or. dOOdads offers all of these.
        /// </summary>
        public enum Operand { Equal, NotEqual, GreaterThan, GreaterThanOrEqual, LessThanOrEqual, Between, In }
        public enum Dir { ASC }
        public enum Conj { And }

        public WhereParameter(string column, SqlParameter param)
        {
            Column = column;
            Parameter = param;
        }

        internal string Column { get; private set; }
        internal SqlParameter Parameter { get; private set; }
        public object Value { get; set; }
        public Operand Operator { get; set; }
        public Conj Conjuction { get; set; }
        public object BetweenBeginValue { get; set; }
        public object BetweenEndValue { get; set; }
    }

    public class AggregateParameter
    {
        /// <summary>
        /// The column and parameter are ignored, and Load never reads the aggregate list, so no
        /// aggregate reaches the SELECT in this stub. dOOdads adds the aggregate to the query's
        /// result columns.
        /// </summary>
        public AggregateParameter(string column, SqlParameter param)
        {
        }
    }
}
