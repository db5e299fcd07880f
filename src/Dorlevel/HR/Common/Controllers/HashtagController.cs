using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Business.Interfaces.Common;
using Dorlevel.HR.Business.Interfaces.Recruit;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.Web.Attribute;

namespace Dorlevel.HR.Common.Controllers
{
    [AllowFromRecruitAttribute]
    public class HashtagController : NHrController
    {
        #region Dependency Injection

        /// <summary>
        /// Resolved from DependencyResolver on every access, so each call may get a new instance.
        /// </summary>
        public IResumeHashtagBusiness _resumeHashtagBusiness
        {
            get
            {
                return DependencyResolver.Current.GetService<IResumeHashtagBusiness>();
            }
        }

        #endregion

        [HttpPost]
        public JsonResult GetValue(HashtagContext hashtag)
        {
            // Only Resume is handled here and in the other actions. Any other type throws
            // ArgumentOutOfRangeException instead of returning JSON.
            switch (hashtag.Type)
            {
                case HashtagType.Resume: return Json(_resumeHashtagBusiness.GetTagsValue(hashtag.TypeReferenceId));
              
                default:
                    throw new ArgumentOutOfRangeException("hashtag", hashtag.Type, null);
            }

        }

        [HttpPost]
        public JsonResult GetAll(HashtagContext hashtag)
        {
            switch (hashtag.Type)
            {
                case HashtagType.Resume: return Json(_resumeHashtagBusiness.GetAll());
                
                default:
                    throw new ArgumentOutOfRangeException("hashtag", hashtag.Type, null);
            }
        }

        [HttpPost]
        public JsonResult Create(HashtagContext hashtag)
        {
            switch (hashtag.Type)
            {
                case HashtagType.Resume:
                    HashtagContext _hashtagContext;
                    _hashtagContext = _resumeHashtagBusiness.Create(hashtag);
                    // Sends back the context returned by Create, not the posted one.
                    return Json(new { Success = true, Hashtag = _hashtagContext });
               
                default:
                    throw new ArgumentOutOfRangeException("hashtag", hashtag.Type, null);
            }
        }

        [HttpPost]
        public JsonResult Remove(HashtagContext hashtag)
        {
            switch (hashtag.Type)
            {
                case HashtagType.Resume:
                    _resumeHashtagBusiness.Remove(hashtag);
                    return Json(new { Success = true });
                    
                default:
                    throw new ArgumentOutOfRangeException("hashtag", hashtag.Type, null);
            }
        }

   }
}
