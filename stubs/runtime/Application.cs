// Stand-in for the generator runtime's application layer (context, procedures), which cannot be had here.
using System;
using System.Collections.Generic;
using System.Configuration;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      short Gx_err { get; set; }
      IGxDataStore GetDataStore(string name);
      void SetTheme(string theme);
      string GetMessage(string id, string language);
      string GetLanguage();
      int SetLanguage(string language);
      void CommitDataStores(string name);
      void CloseConnections();
   }

   public partial class GxContext : IGxContext
   {
      static readonly string[] Languages = { "Spanish", "English", "Portuguese" };
      Dictionary<string, IGxDataStore> stores = new Dictionary<string, IGxDataStore>();
      string language = ConfigurationManager.AppSettings["Language"] ?? "Spanish";

      public short Gx_err { get; set; }

      public IGxDataStore GetDataStore(string name)
      {
         IGxDataStore ds;
         if (!stores.TryGetValue(name, out ds)) stores[name] = ds = new GxDataStore(name);
         return ds;
      }

      public void SetTheme(string theme) { }

      /// Messages are not translated: the id is the text.
      public string GetMessage(string id, string language) { return id; }

      public string GetLanguage() { return language; }

      /// Returns 0 when the language is not one the application has.
      public int SetLanguage(string language)
      {
         if (Array.IndexOf(Languages, language) < 0) return 0;
         this.language = language;
         return 1;
      }

      /// Each statement commits as it runs (SQLite autocommit): nothing is left to commit.
      public void CommitDataStores(string name) { }

      public void CloseConnections()
      {
         foreach (IGxDataStore ds in stores.Values) ds.Close();
         stores.Clear();
      }
   }
}

namespace GeneXus.Procedure
{
   using GeneXus.Application;

   public abstract class GXProcedure
   {
      protected IGxContext context;
      protected bool IsMain;
      public msglist GX_msglist = new msglist();
      public abstract void initialize();
      protected void exitApplication() { }
   }
}
