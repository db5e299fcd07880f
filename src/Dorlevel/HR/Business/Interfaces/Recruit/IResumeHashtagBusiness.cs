using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Business.Interfaces.Recruit
{
    public interface IResumeHashtagBusiness : IHashtagBusiness
    {
    }
}
