// Namespaces that 037's files import but whose types are not in the repository: declared so the imports resolve.
namespace Dorlevel.EFatura.DataObjects.Sql { }
