// Namespaces the files import and use nothing from; declared so the imports resolve.
namespace SAP.Infrastructure.Core { }
namespace SAP.Infrastructure.Core.Exception { }
namespace SAP.JalbeVio.Common { }
namespace SAP.JalbeVio.Foundation { }
namespace SAP.JalbeVio.DIAPI.BasicType { }
namespace SAP.JalbeVio.DIAPI.Client.CommunicationsManager.AuthenticationManager { }
namespace SAP.JalbeVio.DIAPI.Client.CommunicationsManager.ChannelManager { }
namespace SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Networking { }
namespace SAP.JalbeVio.DIAPI.Client.CommunicationsManager.Utility { }
namespace SAP.JalbeVio.DIAPI.Core { }
namespace SAP.JalbeVio.DIAPI.DataObject.Search { }
namespace SAP.JalbeVio.DIAPI.Enums { }
namespace SAP.JalbeVio.DIAPI.Exceptions { }
namespace SAP.JalbeVio.DIAPI.Proxies { }
namespace SAP.JalbeVio.DIAPI.Services { }
