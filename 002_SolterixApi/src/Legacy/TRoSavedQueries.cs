/*
 * Wraps the root of a saved-query tree so the whole tree passes through the remoting layer as one
 * value. Streaming RootFolder hands it to TRoSavedQueryFolder's own streaming, which recurses into
 * subfolders and queries, so one Read or Write here covers every level.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoSavedQueries
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoSavedQueries_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoSavedQueries:ComplexType
  {
    #region Properties
    /// <summary>
    /// Null until assigned or read.
    /// </summary>
    private TRoSavedQueryFolder __RootFolder;
    /// <summary>
    /// Gets or sets RootFolder.
    /// </summary>
    public virtual TRoSavedQueryFolder RootFolder { 
      get { 
      return __RootFolder; }
      set { 
      __RootFolder = value; 
      TriggerPropertyChanged("RootFolder"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                // With a single field, the strict and non-strict branches cannot differ in order,
                // so both do the same read.
                if (aSerializer.RecordStrictOrder)
        {
                    this.RootFolder = (TRoSavedQueryFolder)aSerializer.Read(@"RootFolder", typeof(TRoSavedQueryFolder), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    this.RootFolder = (TRoSavedQueryFolder)aSerializer.Read(@"RootFolder", typeof(TRoSavedQueryFolder), global::RemObjects.SDK.StreamingFormat.Default);
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    aSerializer.Write(@"RootFolder", this.RootFolder, typeof(TRoSavedQueryFolder), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    aSerializer.Write(@"RootFolder", this.RootFolder, typeof(TRoSavedQueryFolder), global::RemObjects.SDK.StreamingFormat.Default);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoSavedQueries
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoSavedQueries_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoSavedQueries
    /// </summary>
    public override object CreateInstance() 
    {
      // A new instance has no root folder until one is assigned or read.
      return new TRoSavedQueries();
    }
    
  }
}
