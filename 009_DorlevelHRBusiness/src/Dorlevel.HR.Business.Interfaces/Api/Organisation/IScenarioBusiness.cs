using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Interfaces.Api.Organisation
{
    public interface IScenarioBusiness
    {
    }
}
