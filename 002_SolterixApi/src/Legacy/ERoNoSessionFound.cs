/*
 * Remotable server exception type that the SDK can recognize by type; both constructors only pass
 * the message, and optionally the FromServer flag, to ServerException.
 */
namespace Solterix.Api.Legacy {
  using RemObjects.SDK;
  using RemObjects.SDK.Types;
  
  
  [RemotableAttribute()]
  [System.Reflection.Obfuscation(Exclude=true)]
  public class ERoNoSessionFound : RemObjects.SDK.Types.ServerException {
    
    public ERoNoSessionFound(string Message) : 
            base(Message) {
    }
    
    public ERoNoSessionFound(string Message, bool FromServer) : 
            base(Message, FromServer) {
    }
  }
}
