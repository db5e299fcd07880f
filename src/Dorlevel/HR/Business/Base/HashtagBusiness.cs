/*
 * Manages hashtags of one type and the link entities that attach them to referenced items. A
 * hashtag is stored once per Type and Text. Each link takes the hashtag's Id as its own Id and
 * adds a TypeReferenceId. Create finds or inserts the hashtag before inserting a link. Remove
 * deletes a link first, then deletes the hashtag once no link with its Id remains.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Entity;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Lib;

namespace Dorlevel.HR.Business.Base
{
    public abstract class HashtagBusiness<THashtagObjectEntity> : IHashtagBusiness
        where THashtagObjectEntity : NEntity, IHashtagObject, new()
    {
        protected readonly IRepository<HashtagEntity> _hashtagRepository;
        protected readonly IRepository<THashtagObjectEntity, THashtagObjectEntity> _hashtagObjectRepository;
        /// <summary>
        /// Type number the read methods filter hashtags by; Create and Remove look up by the
        /// context's Type instead.
        /// </summary>
        protected readonly int _hashtagType;

        protected HashtagBusiness(IRepository<HashtagEntity> hashtagRepository, IRepository<THashtagObjectEntity, THashtagObjectEntity> hashtagObjectRepository, int hashtagType)
        {
            _hashtagRepository = hashtagRepository;
            _hashtagObjectRepository = hashtagObjectRepository;
            _hashtagType = hashtagType;
        }

        /// <summary>
        /// Joins the Ids of one referenced item's links, which are hashtag Ids: links to tags 3 and
        /// 7 give "3,7", and no links give an empty string.
        /// </summary>
        public string GetTagsValue(int typeReferenceId)
        {
            return
              string.Join(",",
              _hashtagObjectRepository.GetAll(x => x.TypeReferenceId == typeReferenceId).Select(x => x.Id));
        }

        /// <summary>
        /// Returns every hashtag of this type in one result with only Items set, so the paging
        /// fields keep their defaults.
        /// </summary>
        public IPagedResult<HashtagContext> GetAll()
        {
            var userList =
                _hashtagRepository.GetAll(x => x.Type == _hashtagType)
                .Select(e => new HashtagContext().InjectFrom(e))
                .ToList();

            return new PagedResultDto<HashtagContext>()
            {
                Items = userList
            };
        }

        public IPagedResult<HashtagContext> Get(string text)
        {
            // Filters by Type and matches Text from its start, so "dev" finds "devops" but not
            // "webdev".
            var hashtagsPaged = _hashtagRepository
                .GetPageOf(new FilterDTO
                {
                    Criteria = new NCriteria("Type", NCrType.Eq, _hashtagType, false),
                    Keyword = text,
                    KeywordSearchFields = new List<string>() { "Text" },
                    KeywordMatchMode = MatchMode.Start
                });

            var hashtags = hashtagsPaged.Items.Select(e => new HashtagContext().InjectFrom(e)).ToList();

            var pagedResult = new PagedResultDto<HashtagContext>
            {
                PageNo = hashtagsPaged.PageNo,
                PageSize = hashtagsPaged.PageSize,
                Items = hashtags
            };

            pagedResult.TotalCount = hashtagsPaged.TotalCount;

            return pagedResult;
        }

        public HashtagContext Create(HashtagContext hashtagContext)
        {
            // Reuses a hashtag with the same Type and Text, so a repeated tag shares one row and
            // one Id.
            var existingHashtag = _hashtagRepository.Get(x => x.Type == (int)hashtagContext.Type && x.Text == hashtagContext.Text);

            if (existingHashtag != null)
            {
                hashtagContext.Id = existingHashtag.Id;
            }
            else
            {
                var hashtag = hashtagContext.InjectFrom<HashtagEntity>();
                hashtagContext.Id = _hashtagRepository.CreateAndGetId(hashtag);
            }

            // The link copies Id and TypeReferenceId from the context, so the hashtag Id must be
            // set above first.
            var hashtagObject = _hashtagObjectRepository.CreateAndGetId(new THashtagObjectEntity().InjectFrom(hashtagContext));

            return hashtagContext.InjectFrom(hashtagObject);
        }

        public void Remove(HashtagContext hashtagContext)
        {
            var existingTag = _hashtagRepository.Get(
                x => x.Type == (int)hashtagContext.Type && x.Text == hashtagContext.Text);

            if (existingTag != null)
            {
                // Deletes only the link that matches both the hashtag Id and this referenced item.
                _hashtagObjectRepository.DeleteById(new THashtagObjectEntity
                {
                    Id = existingTag.Id,
                    TypeReferenceId = hashtagContext.TypeReferenceId
                });

                // Runs after the link delete, so the hashtag row is removed only when no other
                // item still links to it.
                if (_hashtagObjectRepository.Get(x => x.Id == existingTag.Id) == null)
                {
                    _hashtagRepository.DeleteById(existingTag.Id);
                }
            }
        }

    }
}
