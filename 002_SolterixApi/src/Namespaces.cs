// Namespaces the service wrappers import; nothing of the library lives in them.
namespace Solterix.Api.Interface { }
namespace Solterix.Api.Configuration { }
namespace Solterix.Api.CoreServices { }
