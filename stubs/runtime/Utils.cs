// Stand-in for the generator runtime's utility classes, which cannot be had here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace GeneXus.Utils
{
   public static partial class StringUtil
   {
      public static string Trim(string s) { return s == null ? "" : s.Trim(' '); }
      public static string LTrim(string s) { return s == null ? "" : s.TrimStart(' '); }
      public static string RTrim(string s) { return s == null ? "" : s.TrimEnd(' '); }

      /// Compares as the database does: trailing blanks don't count.
      public static int StrCmp(string a, string b) { return string.CompareOrdinal(RTrim(a), RTrim(b)); }

      public static string StringReplace(string s, string from, string to) { return from.Length == 0 ? s : s.Replace(from, to); }

      /// The number right-aligned in a field of len characters, with dec decimals.
      public static string Str(decimal value, int len, int dec)
      {
         return Math.Round(value, dec, MidpointRounding.AwayFromZero).ToString("F" + dec, CultureInfo.InvariantCulture).PadLeft(len);
      }
   }

   public static partial class DateTimeUtil
   {
      public static DateTime ServerNow(object context, object dataStore) { DateTime n = DateTime.Now; return n.AddTicks(-(n.Ticks % TimeSpan.TicksPerSecond)); }
      public static DateTime ServerDate(object context, object dataStore) { return DateTime.Today; }
      public static DateTime ResetTime(DateTime d) { return d.Date; }
   }

   public static partial class GXUtil
   {
      public static void SaveToEventLog(string source, Exception e) { Console.Error.WriteLine(source + ": " + e); }
   }

   public partial class msglist
   {
      class Message { public string Text, Att; public int Type; }
      List<Message> items = new List<Message>();
      public void addItem(string text) { addItem(text, 0, ""); }

      /// A message of a type (0 information, 1 error) about the control att.
      public void addItem(string text, int type, string att) { items.Add(new Message { Text = text, Type = type, Att = att }); }

      public int ItemCount { get { return items.Count; } }
      public string getItemText(int i) { return items[i - 1].Text; }
   }

   public interface IGxCollection : IList
   {
      void Add(object item, int index);
   }

   /// A collection of the program's structured items; Add(item, 0) appends.
   public partial class GxObjectCollection : ArrayList, IGxCollection
   {
      public void Add(object item, int index)
      {
         if (index == 0) base.Add(item); else Insert(index - 1, item);
      }
   }

   [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }
}
