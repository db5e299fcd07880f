namespace Dorlevel.HR.Business.Integration.Yenibiris
{
}
