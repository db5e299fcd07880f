// Namespaces that files of the code import and that no file declares; the types that callers name from them stand in files of their own.
namespace Dorlevel.Infrastructure.Contracts.Service.Session
{
}
