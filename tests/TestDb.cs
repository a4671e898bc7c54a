/*
 * Creates a database file with a unique name from db/schema.sql and points GX_DATABASE_FILE at it;
 * Dispose deletes the file. Every statement opens its own connection through Run. Parallel tests
 * are off because the environment variable is shared by the whole process.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
   /// A fresh database file made from db/schema.sql, which the runtime then uses (GX_DATABASE_FILE).
   public class TestDb : IDisposable
   {
      /// <summary>
      /// The "N" format gives 32 hex digits without hyphens.
      /// </summary>
      public readonly string File = Path.Combine(Path.GetTempPath(), "encuestas-test-" + Guid.NewGuid().ToString("N") + ".db");

      public static string Root
      {
         get
         {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!System.IO.File.Exists(Path.Combine(dir, "db", "schema.sql"))) dir = Path.GetDirectoryName(dir);
            return dir;
         }
      }

      public TestDb()
      {
         Exec(System.IO.File.ReadAllText(Path.Combine(Root, "db", "schema.sql")));
         // The schema is applied before the variable is set.
         Environment.SetEnvironmentVariable("GX_DATABASE_FILE", File);
      }

      /// Runs sql on a database file, values bound in order to its ? parameters; a scalar query
      /// returns its first value.
      public static object Run(string file, bool scalar, string sql, object[] values)
      {
         using (SqliteConnection c = new SqliteConnection("Data Source=" + file))
         {
            c.Open();
            using (SqliteCommand cmd = c.CreateCommand())
            {
               cmd.CommandText = sql;
               // The parameters have no names, so values bind to ? in order.
               foreach (object v in values) cmd.Parameters.Add(new SqliteParameter { Value = v });
               // Non-scalar calls return the affected row count.
               return scalar ? cmd.ExecuteScalar() : cmd.ExecuteNonQuery();
            }
         }
      }

      public void Exec(string sql, params object[] values) { Run(File, false, sql, values); }

      public object Scalar(string sql, params object[] values) { return Run(File, true, sql, values); }

      /// <summary>
      /// Convert.ToInt64 turns a null scalar into 0.
      /// </summary>
      public long Count(string sql, params object[] values) { return Convert.ToInt64(Scalar(sql, values)); }

      public void Dispose() { System.IO.File.Delete(File); }
   }
}
