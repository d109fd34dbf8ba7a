/*
 * Declares a callback that receives a table model, field names, CLR types and one row's values,
 * and returns a bool.
 */
using System;
using ZenreTix.CD.DSL.V1.DatabaseModel;

namespace ZenreTix.CD.DSL.ImportExport
{
    public delegate bool TableModifier(TableModel tableModel, string[] fieldNames, Type[] clrTypes, object[] row);
}
