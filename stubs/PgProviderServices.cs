// Stand-in for an EF6 provider for PostgreSQL (none is served here): writes SQL for the command trees
// that the shop's queries and SaveChanges cause, every value a parameter, run through Npgsql.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.IO;
using System.Linq;
using System.Xml;
using Npgsql;

namespace Stubs
{
    public class PgProviderServices : DbProviderServices
    {
        public static readonly PgProviderServices Instance = new PgProviderServices();

        protected override string GetDbProviderManifestToken(DbConnection connection) => "pg";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => new Manifest();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest manifest, DbCommandTree tree)
        {
            var cmd = new NpgsqlCommand();
            foreach (var p in tree.Parameters)
                cmd.Parameters.Add(new NpgsqlParameter(p.Key, DbTypeOf(p.Value)));
            cmd.CommandText = Statement(cmd, tree);
            return CreateCommandDefinition(cmd);
        }

        static string Statement(NpgsqlCommand cmd, DbCommandTree tree)
        {
            if (tree is DbQueryCommandTree query)
                return Sql(cmd, query.Query);
            var target = ((DbModificationCommandTree)tree).Target;
            var table = Quote(((DbScanExpression)target.Expression).Target.Name) + " AS " + Quote(target.VariableName);
            if (tree is DbDeleteCommandTree delete)
                return "DELETE FROM " + table + " WHERE " + Sql(cmd, delete.Predicate);
            // Only query, insert and delete trees become SQL here; an update or function tree
            // throws, whereas a full EF6 provider writes SQL for those too.
            if (!(tree is DbInsertCommandTree insert))
                throw new NotSupportedException(tree.CommandTreeKind.ToString());
            var sets = insert.SetClauses.Cast<DbSetClause>();
            var sql = "INSERT INTO " + table + " (" + string.Join(", ", sets.Select(s => Quote(((DbPropertyExpression)s.Property).Property.Name)))
                + ") VALUES (" + string.Join(", ", sets.Select(s => Sql(cmd, s.Value))) + ")";
            return insert.Returning == null ? sql : sql + " RETURNING " + Columns(cmd, (DbNewInstanceExpression)insert.Returning);
        }

        static string Sql(NpgsqlCommand cmd, DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Quote(scan.Target.Name);
                case DbProjectExpression project:
                    return "SELECT " + Columns(cmd, (DbNewInstanceExpression)project.Projection) + From(cmd, project.Input);
                case DbFilterExpression filter:
                    return "SELECT *" + From(cmd, filter.Input) + " WHERE " + Sql(cmd, filter.Predicate);
                case DbLimitExpression limit:
                    return "SELECT * FROM (" + Sql(cmd, limit.Argument) + ") AS l LIMIT " + Sql(cmd, limit.Limit);
                case DbPropertyExpression property:
                    return Sql(cmd, property.Instance) + "." + Quote(property.Property.Name);
                case DbVariableReferenceExpression variable:
                    return Quote(variable.VariableName);
                case DbParameterReferenceExpression parameter:
                    return "@" + parameter.ParameterName;
                case DbConstantExpression constant:
                    var name = "c" + cmd.Parameters.Count;
                    cmd.Parameters.Add(new NpgsqlParameter(name, DbTypeOf(constant.ResultType)) { Value = constant.Value });
                    return "@" + name;
                case DbNullExpression _:
                    return "NULL";
                case DbComparisonExpression c when c.ExpressionKind == DbExpressionKind.Equals:
                    return "(" + Sql(cmd, c.Left) + " = " + Sql(cmd, c.Right) + ")";
                case DbAndExpression and:
                    return "(" + Sql(cmd, and.Left) + " AND " + Sql(cmd, and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(cmd, or.Left) + " OR " + Sql(cmd, or.Right) + ")";
                case DbIsNullExpression isNull:
                    return "(" + Sql(cmd, isNull.Argument) + " IS NULL)";
            }
            // Expressions other than the cases above, such as joins, sorts or non-equality
            // comparisons, throw here, while a full provider translates them.
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        static string From(NpgsqlCommand cmd, DbExpressionBinding input) =>
            " FROM (" + Sql(cmd, input.Expression) + ") AS " + Quote(input.VariableName);

        static string Columns(NpgsqlCommand cmd, DbNewInstanceExpression row) =>
            string.Join(", ", row.Arguments.Select((a, i) =>
                Sql(cmd, a) + " AS " + Quote(((RowType)row.ResultType.EdmType).Properties[i].Name)));

        static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

        /// <summary>
        /// Only Int32, Double and String map to a DbType here; every other primitive kind throws
        /// instead of getting its usual DbType.
        /// </summary>
        static DbType DbTypeOf(TypeUsage type)
        {
            switch (((PrimitiveType)type.EdmType).PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.String: return DbType.String;
            }
            throw new NotSupportedException(type.EdmType.Name);
        }

        class Manifest : DbXmlEnabledProviderManifest
        {
            const string Xml = @"<ProviderManifest Namespace=""pg"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest""><Types>
<Type Name=""int4"" PrimitiveTypeKind=""Int32"" /><Type Name=""float8"" PrimitiveTypeKind=""Double"" />
<Type Name=""text"" PrimitiveTypeKind=""String""><FacetDescriptions><MaxLength Constant=""true"" DefaultValue=""1073741823"" />
<Unicode Constant=""true"" DefaultValue=""true"" /><FixedLength Constant=""true"" DefaultValue=""false"" /></FacetDescriptions></Type>
</Types></ProviderManifest>";

            public Manifest() : base(XmlReader.Create(new StringReader(Xml))) { }

            public override TypeUsage GetEdmType(TypeUsage storeType) =>
                TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));

            /// <summary>
            /// Mapping an EDM type to a store type always throws in this stub, while a full
            /// provider returns a matching store type.
            /// </summary>
            public override TypeUsage GetStoreType(TypeUsage edmType) => throw new NotSupportedException();

            protected override XmlReader GetDbInformation(string informationType) => throw new NotSupportedException();
        }
    }
}
