// Namespaces the files import and use nothing from; declared so the imports resolve.
namespace EFMLogger { }
namespace BELLERIA.Data.BaseInfo { }
namespace BELLERIA.Data.Translation.TranslationActivity { }
