/*
 * Gives the RemObjects SDK a factory whose CreateInstance returns a new, default-constructed
 * TRoAcsQueryResult on every call.
 */
using System;
using System.Reflection;
using RemObjects.SDK;
using RemObjects.SDK.Types;

namespace Solterix.Api.Legacy {
  [RemObjects.SDK.Activator()]
  [Obfuscation(Exclude=true, ApplyToMembers=false)]
  public class TRoAcsQueryResult_Activator : TypeActivator {
    public TRoAcsQueryResult_Activator() {
    }
  
    public override object CreateInstance() {
      return new TRoAcsQueryResult();
    }
  }
}
