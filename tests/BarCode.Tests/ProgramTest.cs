/*
 * Gives every test a fresh settings file and database, plus helpers that reach the program's
 * private members by reflection. Parallel tests are turned off for the whole assembly, because all
 * tests share one BarCode.ini, one db.dat and the static settings object.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BarCode.Tests
{
    /// <summary>
    /// Before each test, lays the shipped settings file and a new db.dat made from the shipped
    /// schema where the program looks for them, and reads the settings as the main window does.
    /// </summary>
    public abstract class ProgramTest
    {
        /// <summary>
        /// The shipped BarCode.ini and db.sql are read from the test assembly's base directory and
        /// copied to the startup path, where the program reads them.
        /// </summary>
        static readonly string Shipped = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Database = Path.Combine(Application.StartupPath, "db.dat");

        protected ProgramTest()
        {
            File.Copy(Path.Combine(Shipped, "BarCode.ini"), Path.Combine(Application.StartupPath, "BarCode.ini"), true);
            // Deleting first makes the schema script build db.dat from nothing. File.Delete does
            // not throw when the file is absent.
            File.Delete(Database);
            Execute(File.ReadAllText(Path.Combine(Shipped, "db.sql")));
            // The static settings are reloaded because an earlier test may have changed the file
            // or the fields.
            Form_Main.ReadIniInfo();
        }

        protected static void Execute(string sql)
        {
            // SQLite creates the file on first open when it is missing, which the constructor
            // relies on after deleting db.dat.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            {
                connection.Open();
                new SqliteCommand(sql, connection).ExecuteNonQuery();
            }
        }

        protected static DataTable Query(string sql)
        {
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Database))
            {
                connection.Open();
                DataTable table = new DataTable();
                // table.Load reads every row before the connection is disposed, so the returned
                // table stays usable.
                table.Load(new SqliteCommand(sql, connection).ExecuteReader());
                return table;
            }
        }

        protected static string Setting(string section, string key)
        {
            return IniFile.GetInstance.ReadString(section, key);
        }

        protected static object Call(object target, string method, params object[] args)
        {
            // Finds an instance method by name, private ones included. An unknown name makes
            // GetMethod return null and the Invoke call throw NullReferenceException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        protected static T Field<T>(object target, string name)
        {
            // Reads a private instance field by name, which is how the tests reach a screen's
            // controls.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
