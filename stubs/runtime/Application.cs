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

      /// The runtime's own messages that the program asks for by id, in the page's language
      /// (Spanish); %1 is the field's name. The program's own texts are their own ids.
      static readonly Dictionary<string, string> RuntimeMessages = new Dictionary<string, string>
      {
         { "GXM_faildate", "%1 no es una fecha válida" },
         { "GXM_baddatetime", "%1 no es una fecha y hora válida" },
         { "GXM_badnum", "El número no es válido" },
         { "GXM_noupdate", "No se pudo guardar el registro" },
      };

      public string GetMessage(string id, string language)
      {
         string text;
         return RuntimeMessages.TryGetValue(id, out text) ? text : id;
      }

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
