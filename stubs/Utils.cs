/* Stand-in for the GeneXus .NET runtime (GeneXus.Classes): the utilities, collections and SDT base that the
   project's code calls. */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      /* The number right-aligned in a field of that length with that many decimals; '*' when it does not fit. */
      public static string Str( decimal value, int length, int decimals )
      {
         string text = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return text.Length > length ? new string('*', length) : text.PadLeft(length);
      }

      public static string Trim( string s ) => s == null ? "" : s.Trim(' ');
      public static string RTrim( string s ) => s == null ? "" : s.TrimEnd(' ');
      public static string NewLine( ) => "\r\n";
      public static string PadL( string s, int length, string fill ) => (s ?? "").PadLeft(length, fill[0]);
      public static int Len( string s ) => s == null ? 0 : s.Length;
      public static int StrCmp( string a, string b ) => String.CompareOrdinal(RTrim(a), RTrim(b));

      public static string StringReplace( string s, string oldValue, string newValue )
      {
         return String.IsNullOrEmpty(oldValue) ? s : s.Replace(oldValue, newValue);
      }

      /* 1-based; what lies outside the string is left out. */
      public static string Substring( string s, int start, int length )
      {
         int from = Math.Max(start - 1, 0);
         if ( s == null || from >= s.Length || length <= 0 )
            return "";
         return s.Substring(from, Math.Min(length, s.Length - from));
      }
   }

   public static class DateTimeUtil
   {
      /// <summary>
      /// Uses the local machine's clock cut to whole seconds and ignores the context and data
      /// store, unlike GeneXus ServerNow, which takes the time from the database server of that
      /// data store.
      /// </summary>
      public static DateTime ServerNow( IGxContext context, string dataStore )
      {
         DateTime now = DateTime.Now;
         return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second);
      }

      public static DateTime Today( IGxContext context ) => DateTime.Today;
      public static DateTime TAdd( DateTime value, int seconds ) => value == DateTime.MinValue ? value : value.AddSeconds(seconds);
      public static DateTime ResetTime( DateTime value ) => value.Date;
      public static int Year( DateTime value ) => value == DateTime.MinValue ? 0 : value.Year;
      public static int Month( DateTime value ) => value == DateTime.MinValue ? 0 : value.Month;
      public static int Day( DateTime value ) => value == DateTime.MinValue ? 0 : value.Day;
   }

   public static class NumberUtil
   {
      public static decimal Val( string text, string decimalPoint )
      {
         decimal value;
         string s = (text ?? "").Trim().Replace(decimalPoint, ".");
         return Decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
      }
   }

   public static class GXUtil
   {
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   public static class FileUtil
   {
      public static string GetFileName( string path ) => String.IsNullOrEmpty(path) ? "" : Path.GetFileNameWithoutExtension(path);
      public static string GetFileType( string path ) => String.IsNullOrEmpty(path) ? "" : Path.GetExtension(path).TrimStart('.');
   }

   [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }

   public interface IGxCollection : IEnumerable
   {
      int Count { get; }
      void Add( object item );
      double GetNumeric( int index );
   }

   /* A collection of simple values; GeneXus indexes it from 1. */
   public class GxSimpleCollection : List<object>, IGxCollection
   {
      void IGxCollection.Add( object item ) => Add(item);
      public double GetNumeric( int index ) => Convert.ToDouble(this[index - 1], CultureInfo.InvariantCulture);
   }

   /* The base of SDTs: ToXml writes the members that carry an XmlElement or XmlAttribute name, in declaration order. */
   public abstract class GxUserType
   {
      protected IGxContext context;

      protected GxUserType( IGxContext context )
      {
         this.context = context;
      }

      public string ToXml( bool includeHeader, bool includeState, string name, string sNameSpace )
      {
         StringBuilder sb = new StringBuilder();
         XmlWriterSettings settings = new XmlWriterSettings { OmitXmlDeclaration = !includeHeader };
         using ( XmlWriter writer = XmlWriter.Create(sb, settings) )
         {
            WriteElement(writer, this, name, sNameSpace);
         }
         return sb.ToString();
      }

      static void WriteElement( XmlWriter writer, GxUserType sdt, string name, string ns )
      {
         writer.WriteStartElement(name, ns);
         IEnumerable<PropertyInfo> members = sdt.GetType().GetProperties().OrderBy(p => p.MetadataToken);
         foreach ( PropertyInfo member in members )
         {
            XmlAttributeAttribute attribute = member.GetCustomAttribute<XmlAttributeAttribute>();
            if ( attribute != null )
               writer.WriteAttributeString(attribute.AttributeName, XmlText(member.GetValue(sdt)));
         }
         foreach ( PropertyInfo member in members )
         {
            XmlElementAttribute element = member.GetCustomAttribute<XmlElementAttribute>();
            if ( element == null )
               continue;
            object value = member.GetValue(sdt);
            if ( value is GxUserType )
               WriteElement(writer, (GxUserType)value, element.ElementName, ns);
            else
               writer.WriteElementString(element.ElementName, ns, XmlText(value));
         }
         writer.WriteFullEndElement();
      }

      static string XmlText( object value )
      {
         if ( value is DateTime )
         {
            DateTime date = (DateTime)value;
            if ( date == DateTime.MinValue )
               return "";
            return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture);
         }
         if ( value is bool )
            return (bool)value ? "true" : "false";
         return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
      }
   }

   /* A business component as its SDT reaches it. */
   public interface IGxSilentTrn
   {
      void SetSDT( GxUserType sdt, short mode );
      void LoadKey( Object[] key );
      void Save( );
      void Delete( );
      int Errors( );
      msglist GetMessages( );
   }
}
