using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.Business.Interfaces;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO;
using Dorlevel.HR.DTO.Common;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.DTO;
using Dorlevel.HR.DTO.Enums;
namespace Dorlevel.HR.Business.Base
{
    /// <summary>
    /// Tanımsal 2.seviye veriler için iş kurallarının bulunduğu sınıflardır.
    /// Temelinden CrudBusiness'a dayandığı için genel işlemler için herhangi bir geliştirme yapmaya gerek kalmaz
    /// </summary>
    /// <typeparam name="TEntity">Business'a karşılık gelecek olan Entity</typeparam>
    /// <typeparam name="TMultiLanguageEntity">TEntity'ye karşılık gelecek olan Multi Language</typeparam>
    /// <typeparam name="TDto">Business'ın beklediği Dto</typeparam>
    public abstract class GenericLanguageCrudBusiness<TEntity, TMultiLanguageEntity, TDto> :
        HrBaseBusiness,
        IMultiLanguageBusiness<TDto>,
        ISsoLicenseParams
        where TEntity : NEntity, new()
        where TMultiLanguageEntity : MultiLanguageEntity, new()
        where TDto : class, IHRDTO, new()

    {
        public short ModuleNo { get; set; }
        public int ProgramNo { get; set; }
        /// <summary>
        /// Genel 2. seviye işlemlerinde kullanılan temel repository
        /// </summary>
        protected readonly IMultiLanguageRepository<TEntity, TMultiLanguageEntity> Repository;

        /// <summary>
        /// Service'te kullanılacak businessları hazırlar
        /// </summary>
        /// <param name="repository">Service'te kullanılacak olan Repository sınıfı</param>
        protected GenericLanguageCrudBusiness(IMultiLanguageRepository<TEntity, TMultiLanguageEntity> repository)
        {
            Repository = repository;
        }

        private  static TEntity CheckGeneralValueAndGetNewEntity(TDto dto)
        {
            var newGeneral = dto as ICompanyAwareDTO;
            if (newGeneral == null) return new TEntity();

            if (newGeneral.AsGeneral != null)
                if (newGeneral.AsGeneral.Value == YesNoEnum.Yes)
                {
                    var c = new TEntity() as Dorlevel.Framework.Entity.IHaveEntityId;
                    if (c != null)
                    {
                        c.EntityId = -1;
                        c.NoAutoEntityId = true;
                        var d = (Dorlevel.HR.DTO.IHaveEntityId)dto;
                        d.NoAutoEntityId = true;
                        d.EntityId = -1;
                        return (TEntity)c;
                    }
                }
            return new TEntity();
        }

        private static TDto CheckEntityValueAndGetNewDto(TEntity entity)
        {
           
            var newGeneral = entity as Dorlevel.Framework.Entity.IHaveEntityId;
            if (newGeneral != null)
            {
                var dto = new TDto() as ICompanyAwareDTO;
                dto.AsGeneral = newGeneral.EntityId == -1 ? YesNoEnum.Yes : YesNoEnum.No;
                return (TDto)dto;
            }
            return  new TDto();
        }

        /// <summary>
        /// Dto'dan HR Standartlarına uygun olarak Entity'ye dönüşüm yapar
        /// </summary>
        /// <param name="dto">Dönüşüm yapılacak olan Dto</param>
        /// <returns>Elle Injector'a girilmediği sürece AutoMap'e uğrar</returns>
        protected virtual TEntity Map(TDto dto)
        {
            
            return Injector.InjectFrom<TEntity>(CheckGeneralValueAndGetNewEntity(dto), dto, false);
        }

        /// <summary>
        /// Entity'den HR Standartlarına uygun olarak Dto'ya dönüşüm yapar
        /// </summary>
        /// <param name="entity">Dönüşüm yapılacak olan Entity</param>
        /// <returns>Elle Injector'a girilmediği sürece AutoMap'e uğrar</returns>
        protected virtual TDto Map(TEntity entity)
        {
            return Injector.InjectFrom<TDto>(CheckEntityValueAndGetNewDto(entity), entity, false);
        }

        /// <summary>
        /// Entity'den HR Standartlarına uygun olarak Dto'ya dönüşüm yapar
        /// </summary>
        /// <param name="entity">Dönüşüm yapılacak olan Entity</param>
        /// <param name="filter">Haber Veri Tabanındaki metodlarda kullanılan filtre</param>
        /// <returns>Elle Injector'a girilmediği sürece AutoMap'e uğrar</returns>
        protected virtual TDto Map(TEntity entity, IExpandable filter)
        {
            
            return Injector.InjectFrom<TDto>(CheckEntityValueAndGetNewDto(entity), entity, filter);
        }

        /// <summary>
        /// Primary anahtar alanını baz alarak kayıt seçer
        /// </summary>
        /// <param name="id">Primary anahtar alan</param>
        /// <returns>Geriye DTO'nun kendisi döndürülür</returns>
        public virtual TDto GetById(string id)
        {
            var e = Repository.GetById(id);
            if (!e.Assigned())
                return default(TDto);

            return Map(e);
        }

        /// <summary>
        /// Primary anahtar alanını baz alarak kayıt seçer
        /// </summary>
        /// <param name="id">Primary anahtar alan</param>
        /// <param name="filter">Haber veri tabanındaki filtre</param>
        /// <returns>Geriye DTO'nun kendisi döndürülür</returns>
        public TDto GetById(string id, ExpandableFilterDTO filter)
        {
            var e = Repository.GetById(id);
            if (!e.Assigned())
                return default(TDto);

            return Map(e, filter);
        }

        /// <summary>
        /// Haber veri tabanındaki sayfalama ve kırpma işlemlerini yapar
        /// </summary>
        /// <param name="filter">Sayfalama ve kırpma için standart filtre</param>
        /// <returns>Geriye sayfalama ve data kırpma uygulanmış list yapısı döner</returns>
        public virtual IPagedResult<TDto> GetPageOf(FilterDTO filter)
        {
            
            var list = Repository.GetPageOf(filter);
            var mapped = list.Items.Select(e => Map(e, filter)).ToList();
            return new PagedResultDto<TDto>
            {
                PageNo = list.PageNo,
                PageSize = list.PageSize,
                Items = mapped,
                TotalCount = list.TotalCount
            };
        }

        /// <summary>
        /// Eğer ana anahtar alan -1 ise BusinessException fırlatır.
        /// Eğer ana anahtar alan 0 ise otomatik yeni anahtar alan oluşturarak kayıt eklenir.
        /// Eğer ana anahtar alan pozitif rakam ise belirtilen anahtar alana uygun kayıt aranır, varsa update edilir, yoksa insert edilir.
        /// </summary>
        /// <param name="dto">Kaydedilecek Dto</param>
        /// <returns>Ana anahtar alanı geriye döndürür.</returns>
        public virtual string CreateOrUpdateAndGetId(TDto dto)
        {
            return Repository.CreateOrUpdateAndGetId(Map(dto));
        }

        /// <summary>
        /// Primary anahtar alanını baz alarak kaydı siler
        /// </summary>
        /// <param name="id">Primary anahtar alan</param>
        public virtual void DeleteById(string id)
        {
            Repository.DeleteById(id);
        }

        /// <summary>
        /// Yeni bir kayıt ekler. Ana anahtar alan otomatik olarak oluşturulur.
        /// Eğer, ana anahtar alan pozitif rakam ise aynı ana anahtar alana ait kayıt BusinessException fırlatır.
        /// </summary>
        /// <param name="dto">Eklenecek Dto</param>
        /// <returns>Ana anahtar alanını geriye döndürür.</returns>
        public virtual string CreateAndGetId(TDto dto)
        {
            return Repository.CreateAndGetId(Map(dto));
        }

        /// <summary>
        /// Kayıt olup olmadığı bilgisini döndürür
        /// </summary>
        /// <param name="id">Primary anahtar alan</param>
        /// <returns>Var mı yok mu bilgisi</returns>
        public virtual bool IsExists(string id)
        {
            return Repository.IsExists(id);
        }

        /// <summary>
        /// Var olan bir kaydı gerektiğinde de update eder.
        /// </summary>
        /// <param name="dto">Güncellenecek Dto</param>
        public virtual void Update(TDto dto)
        {
            Repository.Update(Map(dto));
        }

        /// <summary>
        /// Bir kaydı sadece Dto'da NULL olmayan alanları için günceller.
        /// Dashboard gibi nesneleri basit güncellemek için hazırlanmıştır.
        /// </summary>
        /// <param name="id">id alanı</param>
        /// <param name="dto">Güncellenecek Dto</param>
        public virtual void PartialUpdate(string id, TDto dto)
        {
            Repository.PartialUpdate(id, Map(dto));
        }

        /// <summary>
        /// Bir dto'ya dil eşleşmelerini de ekleyip olmayanı da ekler.
        /// </summary>
        /// <param name="dto">Eklenecek entity'e ait dto</param>
        /// <param name="languages">dil eşleştirmeleri</param>
        public virtual void CreateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages)
        {
            Repository.CreateWithLanguage(Map(dto),
                languages.Select(l => Injector.InjectFrom<TMultiLanguageEntity>(new TMultiLanguageEntity(), l, false)).ToList());
        }

        /// <summary>
        /// Bir dto'ya dil eşleştirmeleri ile birlikte update eder.
        /// </summary>
        /// <param name="dto">update edilecek entity'e ait dto</param>
        /// <param name="languages">dil eşleştirmeleri</param>
        public virtual void UpdateWithLanguage(TDto dto, IList<MultiLanguageDTO> languages)
        {
            Repository.UpdateWithLanguage(Map(dto),
                languages.Select(l => Injector.InjectFrom<TMultiLanguageEntity>(new TMultiLanguageEntity(), l, false)).ToList());
        }

        /// <summary>
        /// Bir Dto'ya ait dil tanımlarını getirir.
        /// </summary>
        /// <param name="id">Primary anahtar alan</param>
        /// <returns>Dil Açıklamalarından oluşan dto listesi - MultiLanguageDTO</returns>
        public virtual IList<MultiLanguageDTO> GetLanguageDefinitions(string id)
        {
           
            var list = Repository.GetLanguageDefinitions(id);
            var returnList = new List<MultiLanguageDTO>();
            foreach (var pair in list)
            {
                var d = Injector.InjectFrom<MultiLanguageDTO>(new MultiLanguageDTO(), pair.Key, false);
                d.LanguageDescription = pair.Value;
                returnList.Add(d);
            }
           
            return returnList;
        }
    }
}
