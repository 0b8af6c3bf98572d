// Stand-in: turns EF4 command trees into PostgreSQL SQL on an NpgsqlCommand (see PgProviderFactory.cs).
// Only the tree shapes of the site's own reads and saves are written; any other node throws.
namespace PgEntityProvider
{
    using System;
    using System.Collections.Generic;
    using System.Data.Common.CommandTrees;
    using System.Data.Metadata.Edm;
    using System.Linq;
    using Npgsql;

    public sealed class SqlWriter
    {
        readonly NpgsqlCommand command = new NpgsqlCommand();

        /// <summary>
        /// EF sets its parameters' values by name; every constant becomes a parameter of its own.
        /// </summary>
        public NpgsqlCommand Write(DbCommandTree tree)
        {
            foreach (var parameter in tree.Parameters)
            {
                command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
            }
            var query = tree as DbQueryCommandTree;
            var insert = tree as DbInsertCommandTree;
            // Only query and insert trees are written; update, delete and function trees throw.
            if (query != null)
            {
                command.CommandText = Select(query.Query);
            }
            else if (insert != null)
            {
                command.CommandText = Insert(insert);
            }
            else
            {
                throw new NotSupportedException(tree.GetType().Name);
            }
            return command;
        }

        string Insert(DbInsertCommandTree tree)
        {
            var sets = tree.SetClauses.Cast<DbSetClause>().ToList();
            var sql = "INSERT INTO " + Name(((DbScanExpression)tree.Target.Expression).Target.Name) +
                " (" + string.Join(", ", sets.Select(set => Name(((DbPropertyExpression)set.Property).Property.Name))) +
                ") VALUES (" + string.Join(", ", sets.Select(set => Scalar(set.Value))) + ")";
            if (tree.Returning != null)
            {
                sql += " RETURNING " + string.Join(", ", ((DbNewInstanceExpression)tree.Returning).Arguments.Select(column => Name(((DbPropertyExpression)column).Property.Name)));
            }
            return sql;
        }

        /// <summary>
        /// Only scans, projections, filters and limits are written as selects; joins, sorts,
        /// grouping and any other kind throw.
        /// </summary>
        string Select(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Name(((DbScanExpression)expression).Target.Name);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)expression;
                    var row = (DbNewInstanceExpression)project.Projection;
                    var columns = ((RowType)row.ResultType.EdmType).Properties;
                    return "SELECT " + string.Join(", ", row.Arguments.Select((value, i) => Scalar(value) + " AS " + Name(columns[i].Name))) + From(project.Input);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)expression;
                    return "SELECT *" + From(filter.Input) + " WHERE " + Scalar(filter.Predicate);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)expression;
                    return Select(limit.Argument) + " LIMIT " + Scalar(limit.Limit);
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        string From(DbExpressionBinding input)
        {
            return " FROM (" + Select(input.Expression) + ") AS " + Name(input.VariableName);
        }

        string Scalar(DbExpression expression)
        {
            switch (expression.ExpressionKind)
            {
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)expression;
                    return Scalar(property.Instance) + "." + Name(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Name(((DbVariableReferenceExpression)expression).VariableName);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)expression).ParameterName;
                case DbExpressionKind.Constant:
                    var constant = command.Parameters.AddWithValue("c" + command.Parameters.Count, ((DbConstantExpression)expression).Value);
                    return "@" + constant.ParameterName;
                // Equality is the only comparison or operator written; other comparisons, logical
                // operators and functions throw.
                case DbExpressionKind.Equals:
                    var comparison = (DbComparisonExpression)expression;
                    return "(" + Scalar(comparison.Left) + " = " + Scalar(comparison.Right) + ")";
                default:
                    throw new NotSupportedException(expression.ExpressionKind.ToString());
            }
        }

        static string Name(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }
    }
}
