// Stand-in for the EntityFramework6.Npgsql package, which the registry does not serve: writes PostgreSQL
// SQL for the command trees that EF6 hands its provider. Every constant becomes a parameter.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace Npgsql
{
    internal class SqlGenerator
    {
        private readonly NpgsqlCommand command;
        private readonly DbProviderManifest manifest;
        /// <summary>
        /// A variable whose rows are those of another variable, as a Project's input is its Filter's.
        /// </summary>
        private readonly Dictionary<string, string> sameRows = new Dictionary<string, string>();
        /// <summary>
        /// Variables bound to a join: their members are the join's inputs, each under its own alias.
        /// </summary>
        private readonly HashSet<string> joins = new HashSet<string>();

        public SqlGenerator(NpgsqlCommand command, DbProviderManifest manifest)
        {
            this.command = command;
            this.manifest = manifest;
        }

        public static NpgsqlParameter CreateParameter(string name, TypeUsage type, object value)
        {
            NpgsqlParameter parameter = new NpgsqlParameter(name, value ?? DBNull.Value);
            DbType dbType;
            PrimitiveType primitive = type.EdmType as PrimitiveType;
            if (primitive != null && Enum.TryParse(primitive.PrimitiveTypeKind.ToString(), out dbType))
                parameter.DbType = dbType;
            return parameter;
        }

        public string Generate(DbCommandTree tree)
        {
            switch (tree)
            {
                case DbQueryCommandTree query:
                    return Select(query.Query);
                case DbInsertCommandTree insert:
                    return "INSERT INTO " + From(insert.Target.VariableName, insert.Target.Expression) +
                        " (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Column(c.Property))) +
                        ") VALUES (" + string.Join(", ", insert.SetClauses.Cast<DbSetClause>().Select(c => Scalar(c.Value))) + ")" +
                        " RETURNING " + Columns(insert.Returning);
                case DbUpdateCommandTree update:
                    return "UPDATE " + From(update.Target.VariableName, update.Target.Expression) + " SET " +
                        string.Join(", ", update.SetClauses.Cast<DbSetClause>().Select(c => Column(c.Property) + " = " + Scalar(c.Value))) +
                        " WHERE " + Scalar(update.Predicate);
                case DbDeleteCommandTree delete:
                    return "DELETE FROM " + From(delete.Target.VariableName, delete.Target.Expression) + " WHERE " + Scalar(delete.Predicate);
                default:
                    throw new NotSupportedException("Command tree " + tree.CommandTreeKind);
            }
        }

        /// <summary>
        /// One SELECT for a Project over a Limit over a Filter over its source, each part optional;
        /// any other shape below becomes a derived table.
        /// </summary>
        private string Select(DbExpression expression)
        {
            DbExpression projection = null, limit = null, predicate = null;
            string variable = null;
            // Sort, Skip, GroupBy and Distinct have no case here, unlike the package's generator,
            // which writes ORDER BY, OFFSET, GROUP BY and DISTINCT.
            if (expression is DbProjectExpression project)
            {
                projection = project.Projection;
                variable = project.Input.VariableName;
                expression = project.Input.Expression;
            }
            if (expression is DbLimitExpression limitExpression)
            {
                limit = limitExpression.Limit;
                expression = limitExpression.Argument;
            }
            if (expression is DbFilterExpression filter)
            {
                predicate = filter.Predicate;
                if (variable != null)
                    sameRows[variable] = filter.Input.VariableName;
                variable = filter.Input.VariableName;
                expression = filter.Input.Expression;
            }
            string from = From(variable ?? "t", expression);
            string sql = "SELECT " + (projection == null ? "*" : Columns(projection)) + " FROM " + from;
            if (predicate != null)
                sql += " WHERE " + Scalar(predicate);
            if (limit != null)
                sql += " LIMIT " + Scalar(limit);
            return sql;
        }

        private string From(string variable, DbExpression expression)
        {
            switch (expression)
            {
                case DbScanExpression scan:
                    return Table(scan.Target) + " AS " + Quote(variable);
                // Only inner joins are handled. Left, full outer and cross joins, which the
                // package translates, go to the derived-table case.
                case DbJoinExpression join when join.ExpressionKind == DbExpressionKind.InnerJoin:
                    joins.Add(variable);
                    return "(" + From(join.Left.VariableName, join.Left.Expression) + " INNER JOIN " +
                        From(join.Right.VariableName, join.Right.Expression) + " ON " + Scalar(join.JoinCondition) + ")";
                default:
                    return "(" + Select(expression) + ") AS " + Quote(variable);
            }
        }

        private static string Table(EntitySetBase set)
        {
            EntitySet table = (EntitySet)set;
            return Quote(table.Schema ?? "public") + "." + Quote(table.Table ?? table.Name);
        }

        private string Columns(DbExpression projection)
        {
            DbNewInstanceExpression row = (DbNewInstanceExpression)projection;
            RowType type = (RowType)row.ResultType.EdmType;
            return string.Join(", ", row.Arguments.Select((argument, i) => Scalar(argument) + " AS " + Quote(type.Properties[i].Name)));
        }

        private static string Column(DbExpression property)
        {
            return Quote(((DbPropertyExpression)property).Property.Name);
        }

        private string Scalar(DbExpression expression)
        {
            switch (expression)
            {
                case DbComparisonExpression comparison:
                    return "(" + Scalar(comparison.Left) + " " + Operator(comparison.ExpressionKind) + " " + Scalar(comparison.Right) + ")";
                case DbAndExpression and:
                    return "(" + Scalar(and.Left) + " AND " + Scalar(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Scalar(or.Left) + " OR " + Scalar(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Scalar(not.Argument) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Scalar(isNull.Argument) + " IS NULL)";
                case DbPropertyExpression property:
                    return Property(property);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    NpgsqlParameter added = CreateParameter("c" + command.Parameters.Count, constant.ResultType, constant.Value);
                    command.Parameters.Add(added);
                    return "@" + added.ParameterName;
                case DbNullExpression _:
                    return "NULL";
                case DbCastExpression cast:
                    return "CAST(" + Scalar(cast.Argument) + " AS " + StoreType(cast.ResultType) + ")";
                // Arithmetic, LIKE, CASE, function calls and other kinds throw
                // NotSupportedException in this stub, while the package translates them.
                default:
                    throw new NotSupportedException("Expression " + expression.ExpressionKind);
            }
        }

        /// <summary>
        /// Follows a chain such as Join1.Extent2.name down to the alias of the table that holds the column.
        /// </summary>
        private string Property(DbPropertyExpression property)
        {
            List<string> path = new List<string>();
            DbExpression instance = property;
            for (; instance is DbPropertyExpression member; instance = member.Instance)
                path.Insert(0, member.Property.Name);
            string variable = ((DbVariableReferenceExpression)instance).VariableName;
            while (true)
            {
                while (sameRows.ContainsKey(variable))
                    variable = sameRows[variable];
                if (!joins.Contains(variable))
                    break;
                variable = path[0];
                path.RemoveAt(0);
            }
            return Quote(variable) + "." + Quote(path.Single());
        }

        private string StoreType(TypeUsage type)
        {
            return (type.EdmType.NamespaceName == manifest.NamespaceName ? type : manifest.GetStoreType(type)).EdmType.Name;
        }

        private static string Operator(DbExpressionKind kind)
        {
            switch (kind)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                default: return ">=";
            }
        }

        private static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
