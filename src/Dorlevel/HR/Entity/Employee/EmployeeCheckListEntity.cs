using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.Framework.Resource;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Entity.Enums.Employee;
using Dorlevel.HR.Resource;
using System;
using System.Collections.Generic;

namespace Dorlevel.HR.Entity.Employee
{

    /// <summary>
    /// A check list definition, identified by Code, with an item type and an optional debit
    /// template.
    /// </summary>
    public class CheckListEntity : CodeNameEntity, IHaveEntityId, IHaveStamp
    {
        #region Mapped Database Fields
        /// <summary>
        /// Unlike Name, Code carries no required or length attributes here, even though EID depends
        /// on it.
        /// </summary>
        public override string Code { get; set; }

        [HRDisplayName(LangEmployee.checkListName)]
        [NRequired]
        [NStringLength(100)]
        public override string Name { get; set; }

        /// <summary>
        /// Evrak, Demirbaş, Kurum İçi Borçlanma Formu
        /// </summary>
        [HRDisplayName(LangEmployee.itemType)]
        [NLookup("_CheckListItemType")]
        [SkipValidation]
        public virtual CheckListTypeEntity ItemType { get; set; }

        /// <summary>
        /// ItemType skips validation, so the Required rule on this code is what enforces that an
        /// item type is chosen, even though the property is nullable.
        /// </summary>
        [HRDisplayName(LangEmployee.itemType)]
        [NRequired]
        public virtual int? ItemTypeCode { get; set; }

        /// <summary>
        /// Genel Bilgiler
        /// </summary>
        [HRDisplayName(LangEmployee.generalDescription)]
        public virtual string GeneralDescription { get; set; }

        /// <summary>
        /// Borçlanma Şablon Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.debitTemplateCode)]
        [NLookup("_DebitTemplate")]
        [SkipValidation]
        public virtual DebitTemplateEntity DebitTemplate { get; set; }

        /// <summary>
        /// Borçlanma Şablon Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.itemType)]
        public virtual int? DebitTemplateCode { get; set; }                

        /// <summary>
        /// Entity Id
        /// </summary>
        public virtual int EntityId { get; set; } 
        #endregion Mapped Database Fields

        #region Entity Implementation
        public override string EID
        {
            // The entity identifier is the Code string, so a row with no Code yet has a null EID.
            get { return Code; }
        }

        /// <summary>
        /// Veritabanındaki kolonun identity olup olmadığının göstergesidir.             
        /// Eğer kolon identity değil ise Id nhibernate tarafından atanmalıdır.
        /// => NoAutoEntityId property'sinin true olması gerekir.
        /// Eğer sequence ise o zaman entity id veritabanı tarafından atanmalıdır.
        /// => NoAutoEntityId property'sinin false olması gerekir.
        /// Eğer atama nhibernate üzerinden yapiliyorsa <c>EntityRepository</c> tarafından otomatik olarak doldurulmalıdır.
        /// Ve istenirse bu değer geçici olarak <c>NoAutoEntityId</c> ile engellenebilir.
        /// </summary>
        public virtual bool NoAutoEntityId { get; set; }
        #endregion Entity Implementation

        #region Undefined Yet Existed Fields
        /// <summary>
        /// Genel Alan Mı?
        /// </summary>
        [HRDisplayName(LangEducation.asGeneral)]
        public virtual YesNoEnum? AsGeneral { get; set; }
        #endregion Undefined Yet Existed Fields

        #region IHaveStamp Implementation
        /// <summary>
        /// Insert eden kullanıcı null olmamalıdır. Eğer aşağıda IHaveStamp.NoAutoStamp true olarak vermezseniz 
        /// ve ekleme işlemini web(mvc) katmanından yapıyorsanız, InsertedBy'ı atamaya gerek kalmaz ve
        /// UAL(User Activity Logging)'da kendini atar.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// InserDate null olmamalıdır. Eğer aşağıda IHaveStamp.NoAutoStamp true olarak vermezseniz 
        /// ve ekleme işlemini web(mvc) katmanından yapıyorsanız, InsertDate'i atamaya gerek kalmaz ve
        /// UAL(User Activity Logging)'da kendini atar.
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// İlk update'te InsertedBy ile hemen hemen aynı kurallar uygulanır.
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// İlk update'te InsertDate ile hemen hemen aynı kurallar uygulanır.
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// InsertedBy, InsertDate, UpdateDate ve UpdateDate NHibernate dolduracaksa <c>true/>
        /// Bu değer default olarak false olmalıdır.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; }
        #endregion IHaveStamp

    }

    /// <summary>
    /// One check list row for one employee. It refers to a CheckListEntity through ItemCode and
    /// Item and records whether the item is present.
    /// </summary>
    public class EmployeeCheckListEntity : NEntity, IHaveStamp
    {
        #region Database Mapping
        public virtual int Id { get; set; }

        /// <summary>
        /// Personel Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.employeeCode)]
        public virtual int? EmployeeId { get; set; }

        /// <summary>
        /// Evrak,Demirbaş,Kurum Borçlanma Formu
        /// </summary>
        [HRDisplayName(LangEmployee.checkListName)]
        public virtual int? ItemCode { get; set; }

        /// <summary>
        /// Evrak,Demirbaş,Kurum Borçlanma Formu
        /// </summary>
        [NLookup("_CheckListItem")]
        [HRDisplayName(LangEmployee.checkListName)]
        public virtual CheckListEntity Item { get; set; }

        /// <summary>
        /// This is the stored form of ItemSituation. Filters on ItemSituation are pointed at this
        /// property through EnumFilterDescriptor, so renaming it breaks filtering.
        /// </summary>
        [HRDisplayName(LangEmployee.itemSituation)]
        public virtual char? InternalItemSituation { get; set; }

        /// <summary>
        /// Evrağın Durumu (Mevcut,Eksik)
        /// </summary>
        [HRDisplayName(LangEmployee.itemSituation)]
        [EnumFilterDescriptor("InternalItemSituation")]
        public virtual ExistOrNotExistEnum? ItemSituation
        {
            // Nullability passes straight through. Otherwise the stored char is read back as its
            // numeric code, so an enum member with value 65 is stored as 'A' and read back as 65.
            get { return InternalItemSituation == null ? null : (ExistOrNotExistEnum?)Enum.ToObject(typeof(ExistOrNotExistEnum), InternalItemSituation.Value); }
            // The enum is converted through int to char, so the column holds the member's numeric
            // value as a character code, not its name. A member's value must stay within the char
            // range to read back the same.
            set { this.InternalItemSituation = value == null ? null : (char?)(int?)value.Value; }
        }

        /// <summary>
        /// Evrağın Durumu (Mevcut,Eksik)
        /// </summary>
        [HRDisplayName(LangEmployee.itemSituation)]
        public virtual string ItemSituationDisplay { get { return ItemSituation.Translate(); } }

        /// <summary>
        /// Demirbaş Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.inventoryCode)]
        public virtual int? InventoryCode { get; set; }

        /// <summary>
        /// Kurum İçi Borçlanma Formu Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.debitFormCode)]
        public virtual int? DebitFormCode { get; set; }

        /// <summary>
        /// Borçlanma Şablon Kodu
        /// </summary>
        public virtual int? DebitTemplateCode { get; set; }

        /// <summary>
        /// Borçlanma Şablon Kodu
        /// </summary>
        [HRDisplayName(LangEmployee.debitTemplateCode)]
        [NLookup("_DebitTemplate")]
        [SkipValidation]
        public virtual DebitTemplateEntity DebitTemplate { get; set; } 
        #endregion Database Mapping

        #region EntityImplementation
        public override string EID
        {
            // The identifier comes from the numeric Id, so an entity that has not been saved
            // reports "0".
            get { return this.Id.ToString(); }
        } 
        #endregion Entity Implementation

        #region DataGridconrol Fields
        /// <summary>
        /// This list is for grid display only. SkipValidation keeps it out of entity validation.
        /// </summary>
        [HRDisplayName(LangEmployee.checkList)]
        [SkipValidation]
        public virtual IEnumerable<string> CheckListTypes { get; set; }
        #endregion

        #region IHaveStamp
        /// <summary>
        /// Insert eden kullanıcı null olmamalıdır. Eğer aşağıda IHaveStamp.NoAutoStamp true olarak vermezseniz 
        /// ve ekleme işlemini web(mvc) katmanından yapıyorsanız, InsertedBy'ı atamaya gerek kalmaz ve
        /// UAL(User Activity Logging)'da kendini atar.
        /// </summary>
        public virtual string InsertedBy { get; set; }

        /// <summary>
        /// InserDate null olmamalıdır. Eğer aşağıda IHaveStamp.NoAutoStamp true olarak vermezseniz 
        /// ve ekleme işlemini web(mvc) katmanından yapıyorsanız, InsertDate'i atamaya gerek kalmaz ve
        /// UAL(User Activity Logging)'da kendini atar.
        /// </summary>
        public virtual DateTime? InsertDate { get; set; }

        /// <summary>
        /// İlk update'te InsertedBy ile hemen hemen aynı kurallar uygulanır.
        /// </summary>
        public virtual string UpdatedBy { get; set; }

        /// <summary>
        /// İlk update'te InsertDate ile hemen hemen aynı kurallar uygulanır.
        /// </summary>
        public virtual DateTime? UpdateDate { get; set; }

        /// <summary>
        /// InsertedBy, InsertDate, UpdateDate ve UpdateDate NHibernate dolduracaksa <c>true/>
        /// Bu değer default olarak false olmalıdır.
        /// </summary>
        public virtual bool NoAutoStamp { get; set; } 
        #endregion
    }

}
