/*
 * Represents a search request passed through the RemObjects SDK. It holds a query string, integer
 * limits on result count and response time, string arrays of storages, categories and ACL entries,
 * an array of TRoCategoryIdState, and a flag for searching deleted items. The activator creates
 * empty instances. Setters store their values and raise change notifications. ReadComplex and
 * WriteComplex stream all eight fields through those setters: in declaration order when the
 * serializer records strict order, and in name-sorted order otherwise.
 */
using System;
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoQuery_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoQuery : ComplexType
   {
    
      #region Properties
      private String __QueryString;
	
      /// <summary>
      /// QueryString of call TRoQuery
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String QueryString {
         get { return __QueryString; }
         set { __QueryString = value; TriggerPropertyChanged("QueryString"); }
      }
      private int __MaxResults;
	
      /// <summary>
      /// MaxResults of call TRoQuery
      /// </summary>		  
      public virtual int MaxResults {
         get { return __MaxResults; }
         set { __MaxResults = value; TriggerPropertyChanged("MaxResults"); }
      }
      private int __MaxResponseTime;
	
      /// <summary>
      /// MaxResponseTime of call TRoQuery
      /// </summary>		  
      public virtual int MaxResponseTime {
         get { return __MaxResponseTime; }
         set { __MaxResponseTime = value; TriggerPropertyChanged("MaxResponseTime"); }
      }
      /// <summary>
      /// The setter keeps the array reference it receives, not a copy. Changing elements later
      /// therefore changes this object's contents without raising any notification.
      /// </summary>
      private String[] __Storages;
	
      /// <summary>
      /// Storages of call TRoQuery
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String[] Storages {
         get { return __Storages; }
         set { __Storages = value; TriggerPropertyChanged("Storages"); }
      }
      private String[] __Categories;
	
      /// <summary>
      /// Categories of call TRoQuery
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String[] Categories {
         get { return __Categories; }
         set { __Categories = value; TriggerPropertyChanged("Categories"); }
      }
      private String[] __ACL;
	
      /// <summary>
      /// ACL of call TRoQuery
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String[] ACL {
         get { return __ACL; }
         set { __ACL = value; TriggerPropertyChanged("ACL"); }
      }
      /// <summary>
      /// These elements are streamed with StreamingFormat.Default. The three string arrays instead
      /// pass Utf8String, so their elements are written as UTF-8 strings.
      /// </summary>
      private TRoCategoryIdState[] __States;
	
      /// <summary>
      /// States of call TRoQuery
      /// </summary>		  
      public virtual TRoCategoryIdState[] States {
         get { return __States; }
         set { __States = value; TriggerPropertyChanged("States"); }
      }
      private bool __SearchOnDeleted;
	
      /// <summary>
      /// SearchOnDeleted of call TRoQuery
      /// </summary>		  
      public virtual bool SearchOnDeleted {
         get { return __SearchOnDeleted; }
         set { __SearchOnDeleted = value; TriggerPropertyChanged("SearchOnDeleted"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // Strict order runs from QueryString through SearchOnDeleted. It must match the strict
         // branch of WriteComplex entry for entry, or later values land on the wrong properties.
         if (aSerializer.RecordStrictOrder) {	
            QueryString = (String)aSerializer.ReadUtf8String("QueryString");
            MaxResults = (int)aSerializer.ReadInt32("MaxResults");
            MaxResponseTime = (int)aSerializer.ReadInt32("MaxResponseTime");
            // String arrays go through the general Read call with both the array type and
            // Utf8String. The format argument must equal the one that WriteComplex passes for the
            // same field.
            Storages = (String[])aSerializer.Read("Storages", typeof(String[]), StreamingFormat.Utf8String);
            Categories = (String[])aSerializer.Read("Categories", typeof(String[]), StreamingFormat.Utf8String);
            ACL = (String[])aSerializer.Read("ACL", typeof(String[]), StreamingFormat.Utf8String);
            States = (TRoCategoryIdState[])aSerializer.Read("States", typeof(TRoCategoryIdState[]), StreamingFormat.Default);
            SearchOnDeleted = (bool)aSerializer.ReadBoolean("SearchOnDeleted");
         } else {			  
            // The name-sorted order compares letter by letter. ACL precedes Categories.
            // MaxResponseTime precedes MaxResults because p sorts before u, and States precedes
            // Storages because a sorts before o.
            ACL = (String[])aSerializer.Read("ACL", typeof(String[]), StreamingFormat.Utf8String);
            Categories = (String[])aSerializer.Read("Categories", typeof(String[]), StreamingFormat.Utf8String);
            MaxResponseTime = (int)aSerializer.ReadInt32("MaxResponseTime");
            MaxResults = (int)aSerializer.ReadInt32("MaxResults");
            QueryString = (String)aSerializer.ReadUtf8String("QueryString");
            SearchOnDeleted = (bool)aSerializer.ReadBoolean("SearchOnDeleted");
            States = (TRoCategoryIdState[])aSerializer.Read("States", typeof(TRoCategoryIdState[]), StreamingFormat.Default);
            Storages = (String[])aSerializer.Read("Storages", typeof(String[]), StreamingFormat.Utf8String);
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            aSerializer.WriteUtf8String("QueryString", QueryString);
            aSerializer.WriteInt32("MaxResults", MaxResults);
            aSerializer.WriteInt32("MaxResponseTime", MaxResponseTime);
            aSerializer.Write("Storages", Storages, typeof(String[]), StreamingFormat.Utf8String);
            aSerializer.Write("Categories", Categories, typeof(String[]), StreamingFormat.Utf8String);
            aSerializer.Write("ACL", ACL, typeof(String[]), StreamingFormat.Utf8String);
            aSerializer.Write("States", States, typeof(TRoCategoryIdState[]), StreamingFormat.Default);
            aSerializer.WriteBoolean("SearchOnDeleted", SearchOnDeleted);
         } else {			  
            // This branch mirrors the name-sorted branch of ReadComplex. A new field must take the
            // same sorted slot in both methods.
            aSerializer.Write("ACL", ACL, typeof(String[]), StreamingFormat.Utf8String);
            aSerializer.Write("Categories", Categories, typeof(String[]), StreamingFormat.Utf8String);
            aSerializer.WriteInt32("MaxResponseTime", MaxResponseTime);
            aSerializer.WriteInt32("MaxResults", MaxResults);
            aSerializer.WriteUtf8String("QueryString", QueryString);
            aSerializer.WriteBoolean("SearchOnDeleted", SearchOnDeleted);
            aSerializer.Write("States", States, typeof(TRoCategoryIdState[]), StreamingFormat.Default);
            aSerializer.Write("Storages", Storages, typeof(String[]), StreamingFormat.Utf8String);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoQuery_Activator : TypeActivator
   {
      /// <summary>
      /// Returns an instance with a null query string, null arrays, zero limits and a false flag.
      /// </summary>
      public override object CreateInstance ()
      {
         return new TRoQuery();
      }
   }
}
