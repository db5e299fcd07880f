namespace Dorlevel.HR.Business.YBI_DEMO
{
}
