/*
 * Creates ADO.NET connections for SQL Server, Oracle or Sybase, chosen by the database major name,
 * or for any connection class named by an assembly and type name. GetConnection builds the
 * connection through CreateConnection, sets the connection string and opens it, while
 * CreateConnection returns it unopened. Oracle and Sybase drivers are found on the machine by
 * helper classes and loaded by reflection, and CloseAndClearConnection closes a connection and
 * empties its provider's pools.
 */
using System;
using System.Data;
using System.Reflection;

namespace ZenreTix.CD.DSL.PhysicalDatabase
{
    public static class DbConnectionProvider
    {
        public static IDbConnection GetConnection(string connectionString, string databaseMajor, string databaseMinor, string driverAssemblyName = null, string driverTypeName = null)
        {
            var con = CreateConnection(databaseMajor, databaseMinor, driverAssemblyName, driverTypeName);
            // The connection string must be set before Open; the returned connection is already
            // open and the caller must close it, for example through CloseAndClearConnection.
            con.ConnectionString = connectionString;

            con.Open();
            return con;
        }

        public static IDbConnection CreateConnection(string databaseMajor, string databaseMinor, string driverAssemblyName = null, string driverTypeName = null)
        {
            // The explicit driver is used only when both names are non-blank; if just one is
            // given, it is ignored and the major name decides.
            if (!string.IsNullOrWhiteSpace(driverAssemblyName) && !string.IsNullOrWhiteSpace(driverTypeName))
            {
                return LoadDynamicDriver(driverAssemblyName, driverTypeName);
            }

            IDbConnection con;
            // Checked in the order SQL Server, Oracle, Sybase; databaseMinor is used only in the
            // unsupported-type error message.
            if (DatabaseManagement.IsMsSql(databaseMajor))
            {
                con = new System.Data.SqlClient.SqlConnection();
            }
            else if (DatabaseManagement.IsOracle(databaseMajor))
            {
                // A null result from the helper means no driver was found; any other value is
                // handed to Assembly.LoadFrom as the assembly location.
                var driver = OracleDriverHelper.LocateDriver();
                if (driver == null) throw new SoDbException("Unable to locate Oracle 12 database drivers on this machine. Oracle drivers must be 32- OR 64-bit; and the usual configuration is to have the 32-bit driver (due to Reporter being a 32-bit C++ application). This would also require the IIS AppPool / enclosing process to be 32-bit");
                con = LoadDynamicDriver(driver, OracleDriverHelper.DriverClass);
            }
            else if (DatabaseManagement.IsSybase(databaseMajor))
            {
                var driver = SybaseDriverHelper.LocateDriver();
                if (driver == null) throw new SoDbException("Unable to locate Sybase 12 database drivers on this machine");
                con = LoadDynamicDriver(driver, SybaseDriverHelper.DriverClass);
            }
            else throw new SoDbException("Unsupported database type: {0}.{1}", new object[] { databaseMajor, databaseMinor });

            return con;
        }

        public static bool MachineHasDrivers(string databaseMajor, string databaseMinor)
        {
            // Follows the same branches as CreateConnection without loading anything; an
            // unrecognised major name gives false instead of throwing.
            if (DatabaseManagement.IsMsSql(databaseMajor)) return true; //can run locally, and therefore has drivers
            if (DatabaseManagement.IsOracle(databaseMajor)) return OracleDriverHelper.LocateDriver() != null;
            if (DatabaseManagement.IsSybase(databaseMajor)) return SybaseDriverHelper.LocateDriver() != null;
            return false;
        }

        public static void CloseAndClearConnection(IDbConnection con)
        {
            if (con == null) return; //can happen if a user hasn't actually loaded a connection string or db type

            if (con.State == ConnectionState.Open)
                con.Close();

            //ADO .NET has the concept of a connection pool. This causes us noticeable problems, since the server application
            //will repeatedly open/close connections (due to statelessness), affecting performance dramatically.
            //However, keeping connections open causes other problems, such as failing to rename databases
            //Use the connection type's static ClearAllPools method if it's present
            var clearAllPools = con.GetType().GetMethod("ClearAllPools");
            // Only a parameterless ClearAllPools is invoked, with no target object; a connection
            // type that has no such method is closed but its pools are left alone.
            if (clearAllPools != null && clearAllPools.GetParameters().Length == 0)
                clearAllPools.Invoke(null, new object[0]);
        }

        private static IDbConnection LoadDynamicDriver(string connectionAssemblyName, string connectionClassName)
        {
            // Assembly.LoadFrom loads the assembly from a file path, and GetType needs the
            // namespace-qualified class name and returns null when the class is not found.
            var driverAssembly = Assembly.LoadFrom(connectionAssemblyName);
            var driverType = driverAssembly.GetType(connectionClassName);
            if (driverType == null) throw new SoDbException("Database connection class {0} could not be found in assembly {1}", new object[] { connectionClassName, connectionAssemblyName });

            // Type.EmptyTypes asks for a public parameterless constructor; a class that has only
            // constructors with parameters is rejected here.
            var ctor = driverType.GetConstructor(Type.EmptyTypes);
            if (ctor == null) throw new SoDbException("Explicitly specified database connection class {0} does not have a public default constructor", new object[] { connectionClassName });

            // The cast throws InvalidCastException if the loaded class does not implement
            // IDbConnection.
            return (IDbConnection)ctor.Invoke(null);
        }
    }
}
