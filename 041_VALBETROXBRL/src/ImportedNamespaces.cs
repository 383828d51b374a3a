// A namespace the files import and use nothing from; declared so the imports resolve.
namespace VALBETRO.Log { }
