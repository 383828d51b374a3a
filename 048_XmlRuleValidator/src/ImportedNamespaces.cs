// Namespaces the files import and use nothing from; declared so the imports resolve.
namespace BELLERIA.Runtime.Data { }
namespace BELLERIA.Runtime.Exceptions { }
