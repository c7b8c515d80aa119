/*
 * Represents one folder in a saved-query tree: a name, child folders of the same type and the
 * TRoSavedQuery items held directly in it. Because Folders has the element type
 * TRoSavedQueryFolder, streaming a folder recurses through every subfolder, and the depth of the
 * stream follows the depth of the tree. ReadComplex and WriteComplex use declaration order under
 * strict ordering and alphabetical order otherwise.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoSavedQueryFolder
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoSavedQueryFolder_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoSavedQueryFolder:ComplexType
  {
    #region Properties
    private string __Name;
    /// <summary>
    /// Child folders. Each element is a full folder with its own Folders and Queries, which is what
    /// gives the structure its tree shape.
    /// </summary>
    private TRoSavedQueryFolder[] __Folders;
    /// <summary>
    /// Queries stored directly in this folder; queries in subfolders live in those folders' own
    /// arrays.
    /// </summary>
    private TRoSavedQuery[] __Queries;
    /// <summary>
    /// Gets or sets Name.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string Name { 
      get { 
      return __Name; }
      set { 
      __Name = value; 
      TriggerPropertyChanged("Name"); } }
    /// <summary>
    /// Gets or sets Folders.
    /// </summary>
    public virtual TRoSavedQueryFolder[] Folders { 
      get { 
      return __Folders; }
      set { 
      __Folders = value; 
      TriggerPropertyChanged("Folders"); } }
    /// <summary>
    /// Gets or sets Queries.
    /// </summary>
    public virtual TRoSavedQuery[] Queries { 
      get { 
      return __Queries; }
      set { 
      __Queries = value; 
      TriggerPropertyChanged("Queries"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    // Strict order reads Name before the two arrays, matching the declaration
                    // order.
                    this.Name = aSerializer.ReadUtf8String(@"Name");
                    this.Folders = (TRoSavedQueryFolder[])aSerializer.Read(@"Folders", typeof(TRoSavedQueryFolder[]), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Queries = (TRoSavedQuery[])aSerializer.Read(@"Queries", typeof(TRoSavedQuery[]), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    // Folders, Name, Queries is the sorted sequence, and the non-strict write uses
                    // the same one.
                    this.Folders = (TRoSavedQueryFolder[])aSerializer.Read(@"Folders", typeof(TRoSavedQueryFolder[]), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Name = aSerializer.ReadUtf8String(@"Name");
                    this.Queries = (TRoSavedQuery[])aSerializer.Read(@"Queries", typeof(TRoSavedQuery[]), global::RemObjects.SDK.StreamingFormat.Default);
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                if (aSerializer.RecordStrictOrder)
        {
                    aSerializer.WriteUtf8String(@"Name", this.Name);
                    aSerializer.Write(@"Folders", this.Folders, typeof(TRoSavedQueryFolder[]), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.Write(@"Queries", this.Queries, typeof(TRoSavedQuery[]), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    // Writing Folders first streams every nested subfolder, down to the deepest
                    // level, before this folder's own Name.
                    aSerializer.Write(@"Folders", this.Folders, typeof(TRoSavedQueryFolder[]), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"Name", this.Name);
                    aSerializer.Write(@"Queries", this.Queries, typeof(TRoSavedQuery[]), global::RemObjects.SDK.StreamingFormat.Default);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoSavedQueryFolder
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoSavedQueryFolder_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoSavedQueryFolder
    /// </summary>
    public override object CreateInstance() 
    {
      // A new folder has a null name and null arrays rather than empty ones.
      return new TRoSavedQueryFolder();
    }
    
  }
}
