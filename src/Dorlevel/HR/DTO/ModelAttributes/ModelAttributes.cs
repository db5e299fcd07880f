// The namespace that the DTO files import; none of the types they use from it has been kept, so it is declared empty.
namespace Dorlevel.HR.DTO.ModelAttributes
{
}
