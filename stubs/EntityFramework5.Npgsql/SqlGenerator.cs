// Stand-in for the SQL generation of the EntityFramework5.Npgsql package: turns the command trees that
// Entity Framework 4 sends for this project's queries and inserts into PostgreSQL commands.
using System;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Data.Metadata.Edm;
using System.Linq;

namespace Npgsql
{
    class SqlGenerator
    {
        readonly DbCommand command = NpgsqlFactory.Instance.CreateCommand();

        internal static DbCommand Generate(DbCommandTree tree)
        {
            var generator = new SqlGenerator();
            if (tree is DbQueryCommandTree query)
            {
                foreach (var parameter in query.Parameters)
                {
                    generator.command.Parameters.Add(new NpgsqlParameter { ParameterName = parameter.Key });
                }
                generator.command.CommandText = generator.Sql(query.Query);
            }
            else if (tree is DbInsertCommandTree insert)
            {
                generator.command.CommandText = generator.Insert(insert);
            }
            else
            {
                // Update, delete and function command trees end here; the real provider generates
                // SQL for those too.
                throw new NotSupportedException(tree.GetType().Name);
            }
            return generator.command;
        }

        string Insert(DbInsertCommandTree insert)
        {
            var clauses = insert.SetClauses.Cast<DbSetClause>().ToList();
            var sql = "INSERT INTO " + Table(insert.Target.Expression) + " AS " + Quote(insert.Target.VariableName);
            sql += clauses.Count == 0 ? " DEFAULT VALUES"
                : " (" + string.Join(", ", clauses.Select(c => Quote(((DbPropertyExpression)c.Property).Property.Name)))
                + ") VALUES (" + string.Join(", ", clauses.Select(c => Sql(c.Value))) + ")";
            if (insert.Returning != null)
            {
                sql += " RETURNING " + Columns((DbNewInstanceExpression)insert.Returning);
            }
            return sql;
        }

        string Sql(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                    return "SELECT * FROM " + Table(e);
                case DbExpressionKind.Filter:
                    var filter = (DbFilterExpression)e;
                    return "SELECT * FROM " + From(filter.Input) + " WHERE " + Sql(filter.Predicate);
                case DbExpressionKind.Project:
                    var project = (DbProjectExpression)e;
                    return "SELECT " + Columns((DbNewInstanceExpression)project.Projection) + " FROM " + From(project.Input);
                case DbExpressionKind.Limit:
                    var limit = (DbLimitExpression)e;
                    return "SELECT * FROM (" + Sql(limit.Argument) + ") AS \"limit\" LIMIT " + Sql(limit.Limit);
                case DbExpressionKind.Property:
                    var property = (DbPropertyExpression)e;
                    return Sql(property.Instance) + "." + Quote(property.Property.Name);
                case DbExpressionKind.VariableReference:
                    return Quote(((DbVariableReferenceExpression)e).VariableName);
                case DbExpressionKind.ParameterReference:
                    return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Equals:
                    var equals = (DbComparisonExpression)e;
                    return "(" + Sql(equals.Left) + " = " + Sql(equals.Right) + ")";
                case DbExpressionKind.Constant:
                    var constant = new NpgsqlParameter("p" + command.Parameters.Count, ((DbConstantExpression)e).Value);
                    command.Parameters.Add(constant);
                    return "@" + constant.ParameterName;
                case DbExpressionKind.Null:
                    return "NULL";
                default:
                    // Any expression kind beyond the handful above throws, such as joins, sorting
                    // or other comparisons, which the real provider translates.
                    throw new NotSupportedException(e.ExpressionKind.ToString());
            }
        }

        string From(DbExpressionBinding input)
        {
            var source = input.Expression.ExpressionKind == DbExpressionKind.Scan ? Table(input.Expression) : "(" + Sql(input.Expression) + ")";
            return source + " AS " + Quote(input.VariableName);
        }

        string Columns(DbNewInstanceExpression row)
        {
            var names = ((RowType)row.ResultType.EdmType).Properties;
            return string.Join(", ", row.Arguments.Select((argument, i) => Sql(argument) + " AS " + Quote(names[i].Name)));
        }

        static string Table(DbExpression scan)
        {
            var set = ((DbScanExpression)scan).Target;
            return Quote((string)set.MetadataProperties["Schema"].Value) + "." + Quote((string)set.MetadataProperties["Table"].Value);
        }

        static string Quote(string name)
        {
            return "\"" + name + "\"";
        }
    }
}
