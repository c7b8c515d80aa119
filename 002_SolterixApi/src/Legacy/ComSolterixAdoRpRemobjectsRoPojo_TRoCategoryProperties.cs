/*
 * Holds a category's name and its folder GUID (kept as text) for transfer through the RemObjects
 * SDK, along with the activator that creates empty instances. Both fields are UTF-8 strings, and
 * each is stored through a setter that raises a change notification. ReadComplex and WriteComplex
 * pick their field order from the Serializer's RecordStrictOrder flag. Each branch of one method
 * must match the same branch of the other.
 */
using System;
using System.Reflection;

using log4net;

using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy 
{
   [Remotable(ActivatorClass = typeof(TRoCategoryProperties_Activator))]
   [Obfuscation (Exclude=true)]
   public class TRoCategoryProperties : ComplexType
   {
    
      #region Properties
      private String __CategoryName;
	
      /// <summary>
      /// CategoryName of call TRoCategoryProperties
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String CategoryName {
         get { return __CategoryName; }
         set { __CategoryName = value; TriggerPropertyChanged("CategoryName"); }
      }
      /// <summary>
      /// The GUID is kept as a plain string, not a Guid, so nothing here checks its format. Any
      /// string, null included, is stored as given.
      /// </summary>
      private String __CategoryFolderGUID;
	
      /// <summary>
      /// CategoryFolderGUID of call TRoCategoryProperties
      /// </summary>		  
      [StreamAs(StreamingFormat.Utf8String)]
      public virtual String CategoryFolderGUID {
         get { return __CategoryFolderGUID; }
         set { __CategoryFolderGUID = value; TriggerPropertyChanged("CategoryFolderGUID"); }
      }
      #endregion

      #region Serialization
	
      public override void ReadComplex (Serializer aSerializer)
      {
         // Strict order is declaration order: CategoryName, then CategoryFolderGUID. The other
         // branch is name-sorted, so CategoryFolderGUID comes first. Reading a positional stream
         // in the wrong branch's sequence would put each value into the other property.
         if (aSerializer.RecordStrictOrder) {	
            CategoryName = (String)aSerializer.ReadUtf8String("CategoryName");
            CategoryFolderGUID = (String)aSerializer.ReadUtf8String("CategoryFolderGUID");
         } else {			  
            CategoryFolderGUID = (String)aSerializer.ReadUtf8String("CategoryFolderGUID");
            CategoryName = (String)aSerializer.ReadUtf8String("CategoryName");
         }
      }
	
      public override void WriteComplex (Serializer aSerializer)
      {
         if (aSerializer.RecordStrictOrder) {
            aSerializer.WriteUtf8String("CategoryName", CategoryName);
            aSerializer.WriteUtf8String("CategoryFolderGUID", CategoryFolderGUID);
         } else {			  
            aSerializer.WriteUtf8String("CategoryFolderGUID", CategoryFolderGUID);
            aSerializer.WriteUtf8String("CategoryName", CategoryName);
         }
      }
      #endregion
   }

   [Obfuscation (Exclude=true, ApplyToMembers=false)]
   [ActivatorAttribute]
   public class TRoCategoryProperties_Activator : TypeActivator
   {
      /// <summary>
      /// Returns an instance whose two strings are both null.
      /// </summary>
      public override object CreateInstance ()
      {
         return new TRoCategoryProperties();
      }
   }
}
