// Stand-in for the generator runtime's data layer (cursors, data stores), which cannot be had here.
// Each cursor's SQL, written for SQL Server, runs on SQLite through Mono.Data.Sqlite on the database
// file that the environment variable GX_DATABASE_FILE or else the setting DatabaseFile names (attached
// as "dbo", so dbo.Table resolves).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   /// <summary>
   /// Only GX_NOMASK exists in this stub, while the GeneXus runtime's GxErrorMask also has masks
   /// that tolerate errors such as a missing row or a duplicate key.
   /// </summary>
   public enum GxErrorMask { GX_NOMASK = 0 }
   public enum GxCacheFrequency { OFF = 0 }

   public interface IGxDataStore
   {
      string Name { get; }
      SqliteConnection Connection { get; }
      void Close();
   }

   public class GxDataStore : IGxDataStore
   {
      SqliteConnection conn;
      public GxDataStore(string name) { Name = name; }
      public string Name { get; private set; }

      /// The database file: the environment variable GX_DATABASE_FILE, else the setting DatabaseFile
      /// (relative to the application folder).
      public static string DatabaseFile
      {
         get { return Environment.GetEnvironmentVariable("GX_DATABASE_FILE") ?? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"]); }
      }

      public SqliteConnection Connection
      {
         get
         {
            if (conn == null)
            {
               conn = new SqliteConnection("Data Source=:memory:");
               conn.Open();
               using (SqliteCommand cmd = conn.CreateCommand())
               {
                  cmd.CommandText = "PRAGMA busy_timeout = 10000; ATTACH DATABASE ? AS dbo";
                  cmd.Parameters.Add(new SqliteParameter { Value = DatabaseFile });
                  cmd.ExecuteNonQuery();
               }
            }
            return conn;
         }
      }

      public void Close()
      {
         if (conn != null) conn.Dispose();
         conn = null;
      }
   }
}

namespace GeneXus.Data.NTier
{
   public enum GXType { Int16, Int64, Decimal, NChar, NVarChar, Date, DateTime, Boolean }

   public class ParDef
   {
      public ParDef(string name, GXType type, int length, int decimals) { Name = name; Type = type; Length = length; Decimals = decimals; }
      public string Name; public GXType Type; public int Length; public int Decimals;
   }

   public class CursorDef
   {
      public string Name, Sql; public Object[] Parms;
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask mask, bool forUpdate, IDataStoreHelper helper, Object[] parms, int blockSize, GxCacheFrequency cache, bool hold, bool inMemory)
      { Name = name; Sql = stmt; Parms = parms; }
      public CursorDef(string name, string stmt, GxErrorMask mask, Object[] parms)
      { Name = name; Sql = stmt; Parms = parms; }
   }

   public interface ICursor { }
   public abstract class Cursor : ICursor
   {
      public CursorDef Def;
      protected Cursor(CursorDef def) { Def = def; }
   }
   public class ForEachCursor : Cursor { public ForEachCursor(CursorDef def) : base(def) { } }
   public class UpdateCursor : Cursor { public UpdateCursor(CursorDef def) : base(def) { } }

   public interface IFieldGetter
   {
      string getString(int col, int len);
      string getVarchar(int col);
      short getShort(int col);
      long getLong(int col);
      decimal getDecimal(int col);
      bool getBool(int col);
      DateTime getGXDate(int col);
      DateTime getGXDateTime(int col);
      bool wasNull();
   }

   public interface IFieldSetter
   {
      void SetParameter(int idx, object value);
      void setNull(int idx, SqlDbType type);
   }

   public interface IDataStoreHelper
   {
      Object[][] getPrecmdLines();
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
   }

   public class DataStoreHelperBase
   {
      /// For a cursor whose conditions come through dynParam: returns { sql, parms } where parms is
      /// what setParameters takes for that cursor.
      public virtual Object[] getDynamicStatement(int cursor, IGxContext context, Object[] dynConstraints)
      {
         return null;
      }
   }

   public interface IDataStoreProvider
   {
      void execute(int cursor);
      void execute(int cursor, Object[] parms);
      void dynParam(int cursor, Object[] dynConstraints);
      int getStatus(int cursor);
      void readNext(int cursor);
      void close(int cursor);
   }

   /// Runs a helper's cursors. A select is read whole at execute, so that the caller's updates of the
   /// same rows inside its loop see no open reader.
   public class DataStoreProvider : IDataStoreProvider
   {
      IGxContext context; IDataStoreHelper helper; Object[][] buffers; ICursor[] cursors;
      List<object[]>[] rows; int[] position; int[] status; Object[][] dyn;
      static readonly Regex Hints = new Regex(@"\s+WITH\s*\(\s*(UPDLOCK|NOLOCK|ROWLOCK|HOLDLOCK|READPAST)(\s*,\s*\w+)*\s*\)", RegexOptions.IgnoreCase);

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context; this.helper = helper; this.buffers = buffers;
         cursors = helper.getCursors();
         rows = new List<object[]>[cursors.Length]; position = new int[cursors.Length];
         status = new int[cursors.Length]; dyn = new Object[cursors.Length][];
      }

      public void dynParam(int cursor, Object[] dynConstraints) { dyn[cursor] = dynConstraints; }

      public void execute(int cursor) { execute(cursor, new Object[0]); }

      public void execute(int cursor, Object[] parms)
      {
         string sql = ((Cursor)cursors[cursor]).Def.Sql;
         if (dyn[cursor] != null)
         {
            Object[] stmt = ((DataStoreHelperBase)helper).getDynamicStatement(cursor, context, dyn[cursor]);
            sql = (string)stmt[0]; parms = (Object[])stmt[1];
         }
         using (SqliteCommand cmd = context.GetDataStore("Default").Connection.CreateCommand())
         {
            cmd.CommandText = Hints.Replace(sql, "");
            helper.setParameters(cursor, new FieldSetter(cmd), parms);
            if (cursors[cursor] is UpdateCursor)
            {
               try { cmd.ExecuteNonQuery(); status[cursor] = 0; }
               catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint) { status[cursor] = 1; }
               rows[cursor] = null;
               return;
            }
            List<object[]> read = new List<object[]>();
            using (SqliteDataReader r = cmd.ExecuteReader())
            {
               while (r.Read())
               {
                  object[] row = new object[r.FieldCount];
                  r.GetValues(row);
                  read.Add(row);
               }
            }
            rows[cursor] = read; position[cursor] = -1;
         }
         readNext(cursor);
      }

      public int getStatus(int cursor) { return status[cursor]; }

      public void readNext(int cursor)
      {
         List<object[]> read = rows[cursor];
         if (read == null || ++position[cursor] >= read.Count) { status[cursor] = 101; return; }
         status[cursor] = 0;
         helper.getResults(cursor, new FieldGetter(read[position[cursor]]), buffers[cursor]);
      }

      public void close(int cursor) { rows[cursor] = null; }

      class FieldSetter : IFieldSetter
      {
         SqliteCommand cmd;
         public FieldSetter(SqliteCommand cmd) { this.cmd = cmd; }
         public void SetParameter(int idx, object value)
         {
            // Trailing blanks don't count in SQL Server's comparison of fixed-length text: none is stored.
            if (value is string) value = ((string)value).TrimEnd(' ');
            else if (value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            Set(idx, value);
         }
         public void setNull(int idx, SqlDbType type) { Set(idx, DBNull.Value); }
         void Set(int idx, object value)
         {
            while (cmd.Parameters.Count < idx) cmd.Parameters.Add(new SqliteParameter());
            cmd.Parameters[idx - 1].Value = value;
         }
      }

      class FieldGetter : IFieldGetter
      {
         object[] row; bool lastNull;
         public FieldGetter(object[] row) { this.row = row; }
         object Get(int col) { object v = row[col - 1]; lastNull = v == null || v is DBNull; return lastNull ? null : v; }
         public bool wasNull() { return lastNull; }
         public string getString(int col, int len) { object v = Get(col); return v == null ? "" : Convert.ToString(v); }
         public string getVarchar(int col) { return getString(col, 0); }
         public short getShort(int col) { object v = Get(col); return v == null ? (short)0 : Convert.ToInt16(v); }
         public long getLong(int col) { object v = Get(col); return v == null ? 0 : Convert.ToInt64(v); }
         public decimal getDecimal(int col) { object v = Get(col); return v == null ? 0 : Convert.ToDecimal(v); }
         public bool getBool(int col) { object v = Get(col); return v != null && Convert.ToInt64(v) != 0; }
         public DateTime getGXDate(int col) { return getGXDateTime(col).Date; }
         public DateTime getGXDateTime(int col)
         {
            object v = Get(col);
            if (v == null) return DateTime.MinValue;
            return v is DateTime ? (DateTime)v : DateTime.Parse(Convert.ToString(v), System.Globalization.CultureInfo.InvariantCulture);
         }
      }
   }

   public static class DataStoreUtil
   {
      /// <summary>
      /// Does nothing in this stub, whereas the GeneXus runtime's LoadDataStores sets up the
      /// context's data stores.
      /// </summary>
      public static void LoadDataStores(IGxContext context) { }
   }
}
