namespace Dorlevel.HR.Business.YBI
{
}
