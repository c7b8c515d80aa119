/*
 * Describes an archive audit session for the remoting layer. It holds text identifiers (GUID,
 * Title, Description), the containers and categories the session spans, and a filter given both as
 * a query string and as an embedded TRoSavedQuery. It also holds two principal lists, an enabled
 * flag and a validity window. The two serialization methods mirror each other field for field:
 * declaration order when the serializer asks for strict order, alphabetical order by field name
 * otherwise. Nested TRoSavedQuery and TRoAuthPrincipal values go to the serializer's generic
 * Read/Write with their types, so their own streaming code runs inside this one.
 */
using System.Reflection;
using RemObjects.SDK.Types;
using RemObjects.SDK;

namespace Solterix.Api.Legacy { 
  /// <summary>
  /// Class TRoArchiveAuditSession
  /// </summary>
  [Remotable(ActivatorClass=typeof(TRoArchiveAuditSession_Activator))]
  [Obfuscation(Exclude=true)]
  public class TRoArchiveAuditSession:ComplexType
  {
    #region Properties
    /// <summary>
    /// Kept as text rather than System.Guid and streamed as a UTF-8 string, so no format check
    /// happens on assignment or read.
    /// </summary>
    private string __GUID;
    private string __Title;
    private string[] __ContainerList;
    private string[] __Categories;
    private string __FilterQuery;
    /// <summary>
    /// A structured form of the filter kept next to the FilterQuery string. The two are stored and
    /// streamed independently, and nothing here keeps them in step.
    /// </summary>
    private TRoSavedQuery __FilterAsSavedQuery;
    private string __Description;
    /// <summary>
    /// ACL and ParticipantList share the TRoAuthPrincipal[] type but are separate arrays, each
    /// streamed under its own name.
    /// </summary>
    private TRoAuthPrincipal[] __ACL;
    private bool __Enabled;
    /// <summary>
    /// ValidFrom and ValidTo are plain DateTime values with no ordering check between them; until
    /// set, both hold default(DateTime).
    /// </summary>
    private System.DateTime __ValidFrom;
    private System.DateTime __ValidTo;
    private TRoAuthPrincipal[] __ParticipantList;
    /// <summary>
    /// Gets or sets GUID.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string GUID { 
      get { 
      return __GUID; }
      set { 
      __GUID = value; 
      TriggerPropertyChanged("GUID"); } }
    /// <summary>
    /// Gets or sets Title.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string Title { 
      get { 
      return __Title; }
      set { 
      __Title = value; 
      TriggerPropertyChanged("Title"); } }
    /// <summary>
    /// Gets or sets ContainerList.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string[] ContainerList { 
      get { 
      return __ContainerList; }
      // The array reference is stored as given, so later changes the caller makes to its elements
      // show up here without raising a change notification.
      set { 
      __ContainerList = value; 
      TriggerPropertyChanged("ContainerList"); } }
    /// <summary>
    /// Gets or sets Categories.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string[] Categories { 
      get { 
      return __Categories; }
      set { 
      __Categories = value; 
      TriggerPropertyChanged("Categories"); } }
    /// <summary>
    /// Gets or sets FilterQuery.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string FilterQuery { 
      get { 
      return __FilterQuery; }
      set { 
      __FilterQuery = value; 
      TriggerPropertyChanged("FilterQuery"); } }
    /// <summary>
    /// Gets or sets FilterAsSavedQuery.
    /// </summary>
    public virtual TRoSavedQuery FilterAsSavedQuery { 
      get { 
      return __FilterAsSavedQuery; }
      set { 
      __FilterAsSavedQuery = value; 
      TriggerPropertyChanged("FilterAsSavedQuery"); } }
    /// <summary>
    /// Gets or sets Description.
    /// </summary>
    [StreamAs(StreamingFormat.WideString)]
    public virtual string Description { 
      get { 
      return __Description; }
      set { 
      __Description = value; 
      TriggerPropertyChanged("Description"); } }
    /// <summary>
    /// Gets or sets ACL.
    /// </summary>
    public virtual TRoAuthPrincipal[] ACL { 
      get { 
      return __ACL; }
      set { 
      __ACL = value; 
      TriggerPropertyChanged("ACL"); } }
    /// <summary>
    /// Gets or sets Enabled.
    /// </summary>
    public virtual bool Enabled { 
      get { 
      return __Enabled; }
      set { 
      __Enabled = value; 
      TriggerPropertyChanged("Enabled"); } }
    /// <summary>
    /// Gets or sets ValidFrom.
    /// </summary>
    public virtual System.DateTime ValidFrom { 
      get { 
      return __ValidFrom; }
      set { 
      __ValidFrom = value; 
      TriggerPropertyChanged("ValidFrom"); } }
    /// <summary>
    /// Gets or sets ValidTo.
    /// </summary>
    public virtual System.DateTime ValidTo { 
      get { 
      return __ValidTo; }
      set { 
      __ValidTo = value; 
      TriggerPropertyChanged("ValidTo"); } }
    /// <summary>
    /// Gets or sets ParticipantList.
    /// </summary>
    public virtual TRoAuthPrincipal[] ParticipantList { 
      get { 
      return __ParticipantList; }
      set { 
      __ParticipantList = value; 
      TriggerPropertyChanged("ParticipantList"); } }
    #endregion
        public override void ReadComplex(Serializer aSerializer)
    {
                // Strict order follows declaration order, GUID and Title first through to
                // ParticipantList, matching the strict branch of WriteComplex.
                if (aSerializer.RecordStrictOrder)
        {
                    this.GUID = aSerializer.ReadUtf8String(@"GUID");
                    this.Title = aSerializer.ReadUtf8String(@"Title");
                    // String arrays go through the generic Read with StreamingFormat.WideString,
                    // while the single strings use ReadUtf8String.
                    this.ContainerList = (string[])aSerializer.Read(@"ContainerList", typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    this.Categories = (string[])aSerializer.Read(@"Categories", typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    this.FilterQuery = aSerializer.ReadUtf8String(@"FilterQuery");
                    // Reads a whole nested TRoSavedQuery, whose own streaming code handles its
                    // fields; the cast assumes the serializer hands back that type.
                    this.FilterAsSavedQuery = (TRoSavedQuery)aSerializer.Read(@"FilterAsSavedQuery", typeof(TRoSavedQuery), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Description = aSerializer.ReadUtf8String(@"Description");
                    this.ACL = (TRoAuthPrincipal[])aSerializer.Read(@"ACL", typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Enabled = aSerializer.ReadBoolean(@"Enabled");
                    // Dates go through the dedicated DateTime read and write methods rather than
                    // the generic Read.
                    this.ValidFrom = aSerializer.ReadDateTime(@"ValidFrom");
                    this.ValidTo = aSerializer.ReadDateTime(@"ValidTo");
                    this.ParticipantList = (TRoAuthPrincipal[])aSerializer.Read(@"ParticipantList", typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    // Non-strict order is alphabetical by field name, from ACL through ValidTo.
                    // For example, Categories precedes ContainerList and FilterAsSavedQuery
                    // precedes FilterQuery. A new field has to be inserted at its sorted position
                    // both here and in WriteComplex.
                    this.ACL = (TRoAuthPrincipal[])aSerializer.Read(@"ACL", typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Categories = (string[])aSerializer.Read(@"Categories", typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    this.ContainerList = (string[])aSerializer.Read(@"ContainerList", typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    this.Description = aSerializer.ReadUtf8String(@"Description");
                    this.Enabled = aSerializer.ReadBoolean(@"Enabled");
                    this.FilterAsSavedQuery = (TRoSavedQuery)aSerializer.Read(@"FilterAsSavedQuery", typeof(TRoSavedQuery), global::RemObjects.SDK.StreamingFormat.Default);
                    this.FilterQuery = aSerializer.ReadUtf8String(@"FilterQuery");
                    this.GUID = aSerializer.ReadUtf8String(@"GUID");
                    this.ParticipantList = (TRoAuthPrincipal[])aSerializer.Read(@"ParticipantList", typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                    this.Title = aSerializer.ReadUtf8String(@"Title");
                    this.ValidFrom = aSerializer.ReadDateTime(@"ValidFrom");
                    this.ValidTo = aSerializer.ReadDateTime(@"ValidTo");
        }    }
    
        public override void WriteComplex(Serializer aSerializer)
    {
                // Mirrors ReadComplex branch for branch: a field added or moved must change at the
                // same position in both methods, or the two sides stream different fields at the
                // same point.
                if (aSerializer.RecordStrictOrder)
        {
                    aSerializer.WriteUtf8String(@"GUID", this.GUID);
                    aSerializer.WriteUtf8String(@"Title", this.Title);
                    aSerializer.Write(@"ContainerList", this.ContainerList, typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    aSerializer.Write(@"Categories", this.Categories, typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    aSerializer.WriteUtf8String(@"FilterQuery", this.FilterQuery);
                    aSerializer.Write(@"FilterAsSavedQuery", this.FilterAsSavedQuery, typeof(TRoSavedQuery), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"Description", this.Description);
                    // Each principal array is written whole, each element through the serializer's
                    // handling for TRoAuthPrincipal.
                    aSerializer.Write(@"ACL", this.ACL, typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                    // Enabled is written as a boolean value even when it is false.
                    aSerializer.WriteBoolean(@"Enabled", this.Enabled);
                    aSerializer.WriteDateTime(@"ValidFrom", this.ValidFrom);
                    aSerializer.WriteDateTime(@"ValidTo", this.ValidTo);
                    aSerializer.Write(@"ParticipantList", this.ParticipantList, typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                }
        else
        {
                    // Starts the alphabetical sequence, since ACL sorts before Categories.
                    aSerializer.Write(@"ACL", this.ACL, typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.Write(@"Categories", this.Categories, typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    aSerializer.Write(@"ContainerList", this.ContainerList, typeof(string[]), global::RemObjects.SDK.StreamingFormat.WideString);
                    aSerializer.WriteUtf8String(@"Description", this.Description);
                    aSerializer.WriteBoolean(@"Enabled", this.Enabled);
                    aSerializer.Write(@"FilterAsSavedQuery", this.FilterAsSavedQuery, typeof(TRoSavedQuery), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"FilterQuery", this.FilterQuery);
                    aSerializer.WriteUtf8String(@"GUID", this.GUID);
                    aSerializer.Write(@"ParticipantList", this.ParticipantList, typeof(TRoAuthPrincipal[]), global::RemObjects.SDK.StreamingFormat.Default);
                    aSerializer.WriteUtf8String(@"Title", this.Title);
                    aSerializer.WriteDateTime(@"ValidFrom", this.ValidFrom);
                    aSerializer.WriteDateTime(@"ValidTo", this.ValidTo);
        }    }
    
  }
  
  /// <summary>
  /// Activator class for TRoArchiveAuditSession
  /// </summary>
  [Activator]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoArchiveAuditSession_Activator : TypeActivator
    {
    
    /// <summary>
    ///Creates an instance of the Type TRoArchiveAuditSession
    /// </summary>
    public override object CreateInstance() 
    {
      // A new session has null strings and arrays, Enabled false and both dates at
      // default(DateTime).
      return new TRoArchiveAuditSession();
    }
    
  }
}
