/*
 * Extension methods that fill a table SQL builder with one component's column values. They read
 * the component's schema table, bind each writable column's value with its .NET type, and then set
 * the ADDBY user name and an ADDDTTM current-date literal.
 */
#region Using directives

using System.Linq;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.StmtHandler.SqlBuilder;

#endregion


namespace Welririx.MeterManagement.Water
{
    public static class DataExtensions
    {
        public static void AddComponent(this ITableInfoSqlBuilder builder, IComponent comp)
        {
            // Passing null makes the component itself the builder's association.
            AddComponent(builder, comp, null);
        }

        public static void AddComponent(this ITableInfoSqlBuilder builder, IComponent comp, object association)
        {
            SchemaTable schemaDef = comp.GetTheSchemaTable();
            builder.AssociateWith(association ?? comp);
            foreach (SchemaColumn schemaColumn in schemaDef.Columns.Cast<SchemaColumn>())
            {
                // Self-incrementing keys and all four audit columns are skipped here. ADDBY and
                // ADDDTTM are set after the loop; MODBY and MODDTTM are not set at all.
                if (!schemaColumn.isSelfIncrementingKey && schemaColumn.Name != "ADDBY" &&
                    schemaColumn.Name != "ADDDTTM" && schemaColumn.Name != "MODBY" && schemaColumn.Name != "MODDTTM")
                {
                    object value = comp.GetDataValue(schemaColumn.Name);
                    if (schemaColumn.FKey != null)
                    {
                        // For foreign-key columns, a non-positive int becomes 1 (0 or -5 gives 1),
                        // and a blank or whitespace string becomes a single space. Other columns
                        // take the schema default when the component value is empty.
                        if (value is int && (int)value <= 0) value = 1;
                        else if (value is string && ((string)value).IsNullOrWhitespace()) value = " ";
                    }
                    else if (!string.IsNullOrEmpty(schemaColumn.DefaultValue) && Component.IsEmptyValue(value))
                        value = schemaColumn.DefaultValue;
                    builder.SetValueFor(schemaColumn.Name, value, TypeConverter.ToNetType(schemaColumn.DbType));
                }
            }
            builder.SetValueFor("ADDBY", comp.UserInfo.UserName, typeof(string));
            // This is set as a literal, so the dialect's date function is rendered into the SQL
            // rather than bound as a value.
            builder.SetLiteralValueFor("ADDDTTM", comp.UserInfo.UsersDefaultProvider.Dialect.RenderCurrentDateFunction());
        }
    }
}
