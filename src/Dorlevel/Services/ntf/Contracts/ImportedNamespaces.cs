// Namespaces that the setup steps import while none of the types they use from them has been kept; each is declared empty.
namespace dorlevel.services.ntf.Contracts
{
}
