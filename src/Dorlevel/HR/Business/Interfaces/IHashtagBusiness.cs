using System;
using System.Collections.Generic;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;

namespace Dorlevel.HR.Business.Interfaces
{
    public interface IHashtagBusiness
    {
        string GetTagsValue(int typeReferenceId);
        IPagedResult<HashtagContext> GetAll();
        IPagedResult<HashtagContext> Get(string text);
        HashtagContext Create(HashtagContext hashtagContext);
        void Remove(HashtagContext hashtagContext);
    }
}
