// Namespaces that 058's files import but whose types are not in the repository (or are not needed by the files that build): declared so the imports resolve.
namespace Dorlevel.EFatura.Certificate { }
namespace Dorlevel.Framework.Data.Framework { }
namespace Dorlevel.EFatura.Gib11 { }
namespace Dorlevel.EFatura.Management.Rules { }
namespace Dorlevel.EFatura.Advice { }
namespace Dorlevel.EFatura.MainDetail.Eirsaliye { }
namespace ProjectCommon.Processes { }
