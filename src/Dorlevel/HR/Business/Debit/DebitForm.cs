/*
 * Manages forms that hand materials from a deliverer employee to a receiver employee, and the form
 * items that link each form to a stored material instance. A material instance is identified by a
 * key made from its material name and its feature values. An item with a null EndDate counts as
 * still handed out. New forms are built from templates, either as unsaved DTOs or saved together
 * with fresh instances at status 0; SetInstancesAsApproved later moves the instances, their values
 * and the form to status 1. Before an item is saved, CreateInstanceDetails resolves its instance
 * through the key, and ValidateItem can reject a key already held by another receiver. The listing
 * methods load whole result sets and page them in memory; GetTrackingList can also filter items by
 * feature values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.Business.Employee;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Authorization.Entity;
using Dorlevel.HR.Resource;
using Dorlevel.HR.DTO.Employee;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.DTO;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.DTO.Printing;
using Dorlevel.HR.Entity.Calendar;

namespace Dorlevel.HR.Business.Debit
{
    /// <summary>
    /// Static methods build, save, list and validate forms, items and instances through BaseDAO and
    /// DebitDAO. GetFormItem, GetTrackingList, FetchDebitForPrint and FetchItem are instance
    /// methods, so calling them needs an object of this class.
    /// </summary>
    public class DebitForm : HrBaseBusiness
    {
        /// <summary>
        /// Zimmet formunun headerini getirir.
        /// </summary>
        /// <param name="formCode"></param>
        /// <returns></returns>
        public static DebitFormDTO GetFormById(int formCode)
        {
            // Loads only the form header. Its items and the employee DTOs stay empty; GetForm
            // fills those in.
            var debitFormEntity = BaseDAO.Get<DebitFormEntity>(formCode);
            return DebitFormMapper.EntityToDto(debitFormEntity);
        }

        /// <summary>
        /// Zimmet formunun header + itemlarini getirir.
        /// </summary>
        /// <param name="formCode"></param>
        /// <returns></returns>
        public static DebitFormDTO GetForm(int formCode)
        {
            

            // The header comes from GetFormById, so the items and both employees are added
            // afterwards to the same DTO.
            DebitFormDTO debitFormDto = GetFormById(formCode);
            debitFormDto.formItems = new List<DebitFormItemDTO>();


            var items = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitFormCode == formCode);
            foreach (var itemEntity in items)
            {
                debitFormDto.formItems.Add(DebitFormMapper.ItemEntityToDto(itemEntity));
            }
            // Both properties point to the same list object, so a change made through one is seen
            // through the other.
            debitFormDto.formItemsEnum = debitFormDto.formItems;

            // The employee codes are nullable and Convert.ToInt32 turns null into 0, so a form
            // with no deliverer still calls GetById, with 0.
            debitFormDto.DelivererEmployee = EmployeeBusiness.GetById(Convert.ToInt32(debitFormDto.DelivererEmployeeCode), false);
            debitFormDto.ReceiverEmployee = EmployeeBusiness.GetById(Convert.ToInt32(debitFormDto.ReceiverEmployeeCode), false);

            return debitFormDto;
        }

        /// <summary>
        /// Zimmet formunun itemlarini page olarak getirir.
        /// </summary>
        /// <param name="nCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <returns></returns>
        public static PageOf<DebitFormItemDTO> GetFormItems(NCriteria nCriteria, int page, int pageSize,
            IList<NOrder> list)
        {
            // The filter, page and ordering are applied in the data layer, so only one page of
            // entities comes back here.
            List<DebitFormItemEntity> debitFormItems = BaseDAO.GetEntitiesByFilterAlias<DebitFormItemEntity>(nCriteria, page, pageSize, list);
            return setPageOfEntity(debitFormItems, page, pageSize);
        }

        /// <summary>
        /// Maps one page of item entities to DTOs, each with its instance and material, and wraps
        /// them in a PageOf. The DAO does not return a total, so one is estimated from the page
        /// size. A short page is taken as the last one: page 3 of size 10 with 4 rows gives 2*10+4
        /// = 24. A full page reports one more than it has seen: page 3 with 10 rows gives 31, so a
        /// pager can show that another page exists.
        /// </summary>
        private static PageOf<DebitFormItemDTO> setPageOfEntity(List<DebitFormItemEntity> pageOf, int page, int pageSize)
        {
            List<DebitFormItemDTO> debitFormItems = new List<DebitFormItemDTO>();

            DebitFormItemDTO item;
            foreach (var itemEntity in pageOf)
            {
                item = DebitFormMapper.ItemEntityToDto(itemEntity);
                // Value throws if the item has no instance code, so every item on the page must
                // already point to an instance.
                item.DebitMaterialInstance = getMaterailInstance(itemEntity.DebitMaterialInstanceCode.Value);

                debitFormItems.Add(item);
            }

            var pageOfResult = new PageOf<DebitFormItemDTO>
            {
                Total = pageOf.Count < pageSize ? (page - 1) * pageSize + pageOf.Count : page * pageSize + 1,
                PageNumber = page,
                PageOfResults = debitFormItems,
                PageSize = pageSize
            };

            return pageOfResult;
        }

        /// <summary>
        /// Builds the fullest item view: the item, its instance, the stored feature values of that
        /// instance, and the material with its feature list. GetTrackingList and FetchItem rely on
        /// all of these being filled.
        /// </summary>
        public DebitFormItemDTO GetFormItem(int itemCode)
        {
            var item = BaseDAO.Get<DebitFormItemEntity>(itemCode);
            var itemDTO = DebitFormMapper.ItemEntityToDto(item);
            itemDTO.DebitMaterialInstance = getMaterailInstance(item.DebitMaterialInstanceCode.Value);
            itemDTO.DebitMaterialInstance.featureRealValueList = GetRealFeatureValueList(itemDTO.DebitMaterialInstanceCode);

            // This replaces the plain material set by getMaterailInstance with one that also
            // carries the feature list.
            itemDTO.DebitMaterialInstance.Material = DebitMaterial.GetDebitMaterialWithFeatures(itemDTO.DebitMaterialInstance.MaterialCode);

            return itemDTO;
        }

        /// <summary>
        /// Loads an instance by code and attaches its material DTO without the feature list. The
        /// stored feature values are not loaded here.
        /// </summary>
        private static DebitMaterialInstanceDTO getMaterailInstance(int instanceCode)
        {
            var instance = BaseDAO.Get<DebitMaterialInstanceEntity>(instanceCode);
            DebitMaterialInstanceDTO instanceDTO = DebitMaterialInstanceMapper.EntityToDto(instance);
            instanceDTO.Material = DebitMaterial.GetDto(instanceDTO.MaterialCode);
            return instanceDTO;
        }

        /// <summary>
        /// Zimmet form tasarımından yeni bir DebitFormDTO dönüştürür.
        /// </summary>
        /// <param name="debitTemplateCode"></param>
        /// <param name="receiverEmpId"></param>
        /// <returns></returns>
        public static DebitFormDTO CreateDebitFormFromTemplate(int debitTemplateCode, int receiverEmpId)
        {
            // Nothing is saved here. The result is an unsaved form for the given receiver, with no
            // deliverer, prefilled from the template.
            var template = BaseDAO.Get<DebitTemplateEntity>(debitTemplateCode);
            var employee = EmployeeBusiness.GetById(receiverEmpId, false);
            var items = GetFormsItems(debitTemplateCode);
            // Both form properties get the same list object, as in GetForm.
            var itemsEnumarable = items;
            DebitFormDTO model = new DebitFormDTO
            {
                FormTitle = template.Name,
                FormDescription = template.TemplateDescription,

                ReceiverEmployeeCode = receiverEmpId,
                ReceiverEmployee = employee,

                formItems = items,
                formItemsEnum = itemsEnumarable,
                DesignId = template.DesignCode,
            };
            return model;
        }
        /// <summary>
        /// Zimmet form tasarımından çekilen bilgilerle DebitFormItemDTO oluşturur.
        /// </summary>
        /// <param name="debitTemplateCode"></param>
        /// <returns></returns>
        private static IList<DebitFormItemDTO> GetFormsItems(int debitTemplateCode)
        {
            // Builds one unsaved item for each template line. Each item gets a new instance whose
            // feature values start from the values set on the material's features.
            IList<DebitFormItemDTO> Items = new List<DebitFormItemDTO>();

            var items = BaseDAO.GetByExpression<DebitTemplateItemEntity>(i => i.DebitTemplateCode == debitTemplateCode);
            // Item codes here are positions 1, 2, 3 … in template order, not database keys. The
            // same numbering restarts at 1 for every form built this way.
            int code = 0;
            foreach (DebitTemplateItemEntity itemEntity in items)
            {
                var material = DebitMaterial.GetDebitMaterialWithFeatures(itemEntity.DebitMaterialCode);
                var materialInstance = new DebitMaterialInstanceDTO
                {
                    MaterialCode = itemEntity.DebitMaterialCode,
                    Material = material,
                };
                materialInstance.featureRealValueList = new List<DebitMaterialInstanceValueDTO>();
                // One instance value is made for each feature on the material, in the order of the
                // material's feature list. CreateInstanceKey later uses that same order.
                foreach (var featureValue in material.featureMaterialList)
                {
                    DebitMaterialInstanceValueDTO instanceValue = new DebitMaterialInstanceValueDTO
                    {
                        DebitFeatureCode = featureValue.DebitFeatureCode,
                        Name = featureValue.DebitFeatureValue.Name
                    };
                    materialInstance.featureRealValueList.Add(instanceValue);
                }

                // Every prefilled item starts today with quantity 1 and no end date, so once saved
                // it counts as handed out.
                DebitFormItemDTO item = new DebitFormItemDTO
                {
                    Code = ++code,
                    BeginDate = DateTime.Today,
                    DebitMaterialInstance = materialInstance,
                    Quantity = 1
                };
                Items.Add(item);
            }

            return Items;
        }

        /// <summary>
        /// Zimmet formunu ve checklistte gözükmesi için bilgileri kaydeder.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="checkListId"></param>
        public static void SaveDebitFormAndAddToCheckList(DebitFormDTO model, int checkListId)
        {
            // Each item's instance must be found or created before the item is mapped to an
            // entity, because CreateInstanceDetails sets the DebitMaterialInstanceCode that the
            // entity carries.
            IList<DebitFormItemEntity> itemEntities = new List<DebitFormItemEntity>();
            foreach (var itemDTO in model.formItems)
            {
                CreateInstanceDetails(itemDTO);
                itemEntities.Add(DebitFormMapper.ItemDtoToEntity(itemDTO));
            }

            // The form, its items and the checklist link are handed to DebitDAO in one call, after
            // every instance code is known.
            DebitDAO.SaveFormAndAddToCheckList(DebitFormMapper.DtoToEntity(model), checkListId, itemEntities);
        }

        /// <summary>
        /// Debit formuyla beraber gönderilen debitmaterialInstance dto'sunu entitye çevirip ve db ye kaydeder.
        /// Değer, özellik değer bilgileri dtoda olduğu için onlarda debit formla beraber kaydediliyor.
        /// </summary>
        /// <param name="item"></param>
        public static void CreateInstanceDetails(DebitFormItemDTO item)
        {
            // Finds or creates the stored instance for an item by key and writes its code back
            // onto the DTO. The computed key also stays on the DTO and is saved with a new
            // instance.
            item.DebitMaterialInstance.UniqueKey = CreateInstanceKey(item.DebitMaterialInstance);
            // The number of instances with this key decides the path. None means a new instance
            // and its values are saved; otherwise the first match is reused.
            var countItemWithSameUniquKey = BaseDAO.GetByExpression<DebitMaterialInstanceEntity>(i => i.UniqueKey == item.DebitMaterialInstance.UniqueKey).Count;
            if (countItemWithSameUniquKey == 0)
            {
                var materialInstanceEntity = DebitMaterialInstanceMapper.DtoToEntity(item.DebitMaterialInstance);
                IList<DebitMaterialInstanceValueEntity> materialInstanceValueEntityList = new List<DebitMaterialInstanceValueEntity>();
                foreach (DebitMaterialInstanceValueDTO materialInstanceValueDTO in item.DebitMaterialInstance.featureRealValueList)
                {
                    var materialInstanceValueEntity = DebitMaterialInstanceMapper.ValueDtotoEntity(materialInstanceValueDTO);
                    materialInstanceValueEntityList.Add(materialInstanceValueEntity);
                }
                // The instance and its feature values are saved together. Reading
                // materialInstanceEntity.Code right after this relies on the DAO having set the
                // new key on that entity.
                DebitDAO.SaveMaterialInstanceAndDetails(materialInstanceEntity, materialInstanceValueEntityList);
                item.DebitMaterialInstance.Code = materialInstanceEntity.Code;
                item.DebitMaterialInstanceCode = materialInstanceEntity.Code;
            }
            else
            {
                var foundedItem = BaseDAO.GetByExpression<DebitMaterialInstanceEntity>(i => i.UniqueKey == item.DebitMaterialInstance.UniqueKey).First();
                // Items that point to the found instance and have no EndDate mean the instance is
                // still handed out somewhere.
                var checkMaterialInsActiveOrNot = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitMaterialInstanceCode == foundedItem.Code && i.EndDate == null);
                if (checkMaterialInsActiveOrNot.Count == 0)
                {
                    // An instance that is not handed out is reused as is, so a returned material
                    // can be assigned again without creating a duplicate record.
                    item.DebitMaterialInstanceCode = foundedItem.Code;
                }
                else
                {
                    // When the instance is handed out, the item gets its code only if the material
                    // has no primary feature. With a primary feature the item's instance code is
                    // left unchanged here; ValidateItem handles that case before saving.
                    if (!HasItemPrimaryValue(item))
                    {
                        item.DebitMaterialInstanceCode = checkMaterialInsActiveOrNot.First().DebitMaterialInstanceCode;
                    }
                }
            }
        }
        /// <summary>
        /// İlgili instance id'sine göre envanterlerin özelliklerini (nin real değerlerini [varchar]) getiren metot.
        /// </summary>
        /// <param name="instanceCode"></param>
        /// <returns></returns>
        public static IList<DebitMaterialInstanceValueDTO> GetRealFeatureValueList(int? instanceCode)
        {
            // Loads the stored feature values of one instance. A null instanceCode is passed as is
            // into the query expression.
            var DebitMaterialInstanceValueEntityList =
                    BaseDAO.GetByExpression<DebitMaterialInstanceValueEntity>(i => i.InstanceCode == instanceCode);

            IList<DebitMaterialInstanceValueDTO> DebitMaterialInstanceValueDTOList = new List<DebitMaterialInstanceValueDTO>();
            foreach (var DebitMaterialInstanceValueEntity in DebitMaterialInstanceValueEntityList)
            {
                var DebitMaterialInstanceValueDTO = DebitMaterialInstanceMapper.ValueEntityToDto(DebitMaterialInstanceValueEntity);
                // The cast throws if a stored value has no feature code, so every value row must
                // name its feature.
                DebitMaterialInstanceValueDTO.DebitFeature = DebitFeature.GetDto((int)DebitMaterialInstanceValueDTO.DebitFeatureCode);
                DebitMaterialInstanceValueDTOList.Add(DebitMaterialInstanceValueDTO);
            }
            return DebitMaterialInstanceValueDTOList;
        }

        public static void DeleteItem(DebitFormItemDTO dto)
        {
            // The DTO is mapped to an entity and handed to DebitDAO, so the DTO's Code must
            // identify the stored item.
            DebitDAO.DeleteItem(DebitFormMapper.ItemDtoToEntity(dto));
        }

        public static void UpdateItem(DebitFormItemDTO model)
        {
            // Overwrites the stored item with every field mapped from the DTO. UpdateOnlyItem
            // copies just four fields instead.
            BaseDAO.Update(DebitFormMapper.ItemDtoToEntity(model));
        }

        /// <summary>
        /// Zimmet formunda yer alan zimmetleri teslimden alır.
        /// </summary>
        /// <param name="endDate"></param>
        /// <param name="debitFormCode"></param>
        public static void TakeAllBack(DateTime? endDate, int debitFormCode)
        {
            // Only items still out (EndDate null) are selected. Items already taken back keep
            // their earlier end date, and endDate may be null.
            var items = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitFormCode == debitFormCode && i.EndDate == null);
            DebitDAO.TakeBackAllItems(items, endDate);
        }

        /// <summary>
        /// Zimmet iteminin uniqueKey alanını belirler. instance related alanlar aynı olsa bile uniquekey farklı oluşuyor.
        /// Envanter bilgisi altındaki özelliklerin(real değerin  varchar) dtostringleri birleşiyor DebitMaterialDTO
        /// örnek(telefon_Sedef_apple_6s plus_64 GB)
        /// </summary>
        /// <param name="debitMaterialInstanceDTO"></param>
        /// <returns></returns>
        private static string CreateInstanceKey(DebitMaterialInstanceDTO debitMaterialInstanceDTO)
        {
            // Joins the material name and each feature value with underscores, each piece followed
            // by one, in list order. For a material "Laptop" with values "Grey" and "16 GB" the
            // key is "Laptop_Grey_16 GB_". The same values in another order give another key.
            string key = debitMaterialInstanceDTO.Material.Name + "_";
            foreach (var member in debitMaterialInstanceDTO.featureRealValueList)
            {
                key += member.Name + "_";
            }
            return key;
        }

        /// <summary>
        /// Stok güncelleme sayfasındaki değerler değişiklik yapılmadan tekrar modele post edilince session ile değişiklik olmamış instance dto ile 
        /// karşılaştırıp ona göre işlem yapıyor eğer envanterde değişiklik yapılmadıysa session daki modeli döndürüyor yada listToBeChange boş da gelebiliyor
        /// değiştirdiği özellik boş olarak dönüyor oda session içindeki dto'yu dönüyor.
        /// </summary>
        /// <param name="instance"></param>
        /// <param name="listToBeChange"></param>
        public static void UpdateInstances(DebitFormItemDTO instance, IList<DebitMaterialInstanceValueDTO> listToBeChange)
        {
            // The key is rebuilt from the instance's own feature list, while the values written
            // come from listToBeChange. An empty listToBeChange still updates the instance row.
            instance.DebitMaterialInstance.UniqueKey = CreateInstanceKey(instance.DebitMaterialInstance);
            IList<DebitMaterialInstanceValueEntity> DebitMaterialInstanceValueEntityList = new List<DebitMaterialInstanceValueEntity>();
            foreach (var DebitMaterialInstanceValueDTO in listToBeChange)
            {
                DebitMaterialInstanceValueEntityList.Add(DebitMaterialInstanceMapper.ValueDtotoEntity(DebitMaterialInstanceValueDTO));
            }
            // DebitDAO gets the instance entity and the changed value entities in one call.
            DebitDAO.UpdateInstance(DebitMaterialInstanceMapper.DtoToEntity(instance.DebitMaterialInstance), DebitMaterialInstanceValueEntityList);
        }

        public static string ValidateForm(DebitFormDTO model)
        {
            // Starts as null and is passed through each item, so the result is null when no item
            // conflicts. Otherwise it is the message of the last conflicting item. For items A
            // (conflict), B (none), C (conflict), the message is C's.
            string validation = null;
            foreach (var item in model.formItems)
            {
                validation = ValidateItem(validation, item);
            }
            return validation;
        }

        /// <summary>
        /// Zimmet malzemesinin zimmetli olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="validation"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static string ValidateItem(string validation, DebitFormItemDTO item)
        {
            // Only materials with a primary feature are checked. Without one, a matching key is
            // never reported here.
            if (HasItemPrimaryValue(item))
            {
                // As a side effect the item keeps the computed key on its DTO.
                item.DebitMaterialInstance.UniqueKey = CreateInstanceKey(item.DebitMaterialInstance);

                var instanceCount =
                    BaseDAO.GetByExpression<DebitMaterialInstanceEntity>(i => i.UniqueKey == item.DebitMaterialInstance.UniqueKey)
                        .Count;
                if (instanceCount > 0)
                {
                    var foundedItem =
                        BaseDAO.GetByExpression<DebitMaterialInstanceEntity>(
                            i => i.UniqueKey == item.DebitMaterialInstance.UniqueKey).First();
                    var items =
                        BaseDAO.GetByExpression<DebitFormItemEntity>(
                            i => i.DebitMaterialInstanceCode == foundedItem.Code && i.EndDate == null);
                    // An item with no EndDate means this instance is still handed out on some
                    // form.
                    if (items.Count > 0)
                    {
                        var activeItem = items.First();
                        var activeForm = GetFormById(activeItem.DebitFormCode);
                        // The current form is read back from the database by item.DebitFormCode,
                        // so the item must belong to a saved form.
                        var currentForm = GetFormById(item.DebitFormCode);
                        // Holding the same instance again on a form for the same receiver is
                        // allowed. Only a different receiver produces the message, which names the
                        // current holder and the material.
                        if (activeForm.ReceiverEmployeeCode != currentForm.ReceiverEmployeeCode)
                        {
                            activeForm.ReceiverEmployee = EmployeeBusiness.GetById((int)activeForm.ReceiverEmployeeCode, false);
                            validation = "Eklemek istediğiniz özellikteki envanter '" + activeForm.ReceiverEmployee.Name
                            + " " + activeForm.ReceiverEmployee.Surname + "' üzerine zimmetlidir. Lütfen, '" + item.DebitMaterialInstance.Material.Name +
                                         "' envanterinin özelliklerini değiştiriniz veya malzemenin zimmetini kaldırınız.";
                        }
                    }
                }
            }
            return validation;
        }
        
        /// <summary>
        /// Zimmet malzemesi için girilen özelliklerden primary alanına göre bilgilerin gerekli olup olmadığını kontrol eder.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        private static bool HasItemPrimaryValue(DebitFormItemDTO item)
        {
            // Returns true as soon as any feature of the material is flagged primary, and false
            // for an empty feature list.
            bool flag = false;
            foreach (var memberOfMaterial in item.DebitMaterialInstance.Material.featureMaterialList)
                if (memberOfMaterial.IsPrimary)
                    flag = true;
            return flag;
        }

        /// <summary>
        /// Personele ait zimmet malzemelerinin sayfalı getirildiği metot.
        /// </summary>
        /// <param name="nCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="list"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static PageOf<DebitFormItemDTO> GetDebitsOfEmployee(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, int id)
        {
            
            // Every form received by the employee, and every item on those forms, is loaded and
            // mapped before paging. The cost grows with the employee's full history.
            var forms = BaseDAO.GetByExpression<DebitFormEntity>(i => i.ReceiverEmployeeCode == id);
            IList<DebitFormItemDTO> items = new List<DebitFormItemDTO>();
            foreach (var form in forms)
            {
                var formItems = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitFormCode == form.Code);

                foreach (var entity in formItems)
                {
                    DebitFormItemDTO item = DebitFormMapper.ItemEntityToDto(entity);
                    item.DebitMaterialInstance = getMaterailInstance(entity.DebitMaterialInstanceCode.Value);
                    items.Add(item);
                }
            }



            // Paging is done in memory. Page 2 of size 10 skips 10 and takes 10, and Total is the
            // full item count.
            var pageOfResult = new PageOf<DebitFormItemDTO>
            {
                Total = items.Count,
                PageNumber = page,
                PageOfResults = items.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                PageSize = pageSize
            };

            return pageOfResult;
        }

        /// <summary>
        /// Lists the items on forms received by each employee under the given supervisor, each
        /// paired with that employee. Items are grouped by employee in the order getSubEmployeeList
        /// returns.
        /// </summary>
        public static PageOf<DebitItemOfEmployeeDTO> GetDebitsOfSubEmployee(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, int id)
        {
            IList<DebitItemOfEmployeeDTO> items = new List<DebitItemOfEmployeeDTO>();

            var subEmployees = getSubEmployeeList(id);

            DebitItemOfEmployeeDTO itemOfEmployee;


            foreach (var subemployee in subEmployees)
            {
                var debitForms = BaseDAO.GetByExpression<DebitFormEntity>(i => i.ReceiverEmployeeCode == subemployee.Code);
                foreach (var form in debitForms)
                {
                    var formItems = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitFormCode == form.Code);
                    foreach (var itemEntity in formItems)
                    {
                        itemOfEmployee = new DebitItemOfEmployeeDTO
                        {
                            EmployeeDto = subemployee,
                            ItemDto = GetFormItemForList(itemEntity.Code)
                        };
                        items.Add(itemOfEmployee);
                    }
                }
            }

            // As in GetDebitsOfEmployee, Total counts everything collected and only one page is
            // cut out in memory.
            var pageOfResult = new PageOf<DebitItemOfEmployeeDTO>
            {
                Total = items.Count,
                PageNumber = page,
                PageOfResults = items.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                PageSize = pageSize
            };

            return pageOfResult;
        }

        /// <summary>
        /// Zimmet item ını malzeme bilgisiyle birlikte listeleme için getirir.
        /// </summary>
        /// <param name="itemCode"></param>
        /// <returns></returns>
        private static DebitFormItemDTO GetFormItemForList(int itemCode)
        {
            // Lighter than GetFormItem: it loads the instance and plain material but not the
            // stored feature values or the feature list.
            var item = BaseDAO.Get<DebitFormItemEntity>(itemCode);
            var itemDTO = DebitFormMapper.ItemEntityToDto(item);
            itemDTO.DebitMaterialInstance = getMaterailInstance(item.DebitMaterialInstanceCode.Value);
            return itemDTO;
        }
        /// <summary>
        /// Id'si belli personele bağlı alt personelleri getiren metot.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private static IList<EmployeeLookUpDTO> getSubEmployeeList(int id)
        {
            IList<OrgHistoryDTO> employeeOrgHistoryDTO = null;
            // The EmployeeBusiness object is disposed before any employee entity is loaded below.
            using (EmployeeBusiness business = new EmployeeBusiness())
            {
                employeeOrgHistoryDTO = business.GetEmpOrgHistoryBySupervisorId(id);
            }

            var subEmployeeIds = new List<int>();
            IList<EmployeeLookUpDTO> subEmployeeDTOList = new List<EmployeeLookUpDTO>();
            IList<EmployeeEntity> subEmployees = new List<EmployeeEntity>();

            if (employeeOrgHistoryDTO != null && employeeOrgHistoryDTO.Count > 0)
            {
                foreach (OrgHistoryDTO item in employeeOrgHistoryDTO)
                {
                    // A supervisor history can list the same employee more than once. Each
                    // employee is loaded once, kept in first-seen order.
                    if (!subEmployeeIds.Contains(item.EmployeeId))
                    {
                        subEmployees.Add(BaseDAO.Get<EmployeeEntity>(item.EmployeeId));
                        subEmployeeIds.Add(item.EmployeeId);
                    }
                }
            }



            foreach (var emp in subEmployees)
            {
                subEmployeeDTOList.Add(EmployeeMapper.EntityToDto(emp));
            }

            return subEmployeeDTOList;
        }


        /// <summary>
        /// Zimmet malzemelerini filtreleme yapmaya yarayan metot.
        /// Seçilen malzemenin instancelarının, malzeme özelliklerine göre filtreleme yapar.
        /// Filtreleme parametreleriyle, instancelardaki özellik değerleri eşleşiyorsa bu instance töpladaki itemlarını listjeye ekler.
        /// </summary>
        /// <param name="nCriteria"></param>
        /// <param name="page"></param>
        /// <param name="pageSize"></param>
        /// <param name="list"></param>
        /// <param name="filterValueList"></param>
        /// <param name="materialCode"></param>
        /// <returns></returns>
        public PageOf<DebitItemOfEmployeeDTO> GetTrackingList(NCriteria nCriteria, int page, int pageSize,
            IList<NOrder> list, IList<DebitFeatureValueDTO> filterValueList,int? materialCode = 0)
        {
            // Collects every item of every instance of the material, then keeps those whose stored
            // feature values match all non-empty filters, then pages the result in memory.
            IList<DebitItemOfEmployeeDTO> items = new List<DebitItemOfEmployeeDTO>();
            // With the default materialCode 0 no items are collected, so the result is an empty
            // page whatever the filters are.
            if (materialCode != 0 || materialCode==null)
            {
                var instances = BaseDAO.GetByExpression<DebitMaterialInstanceEntity>(i => i.MaterialCode == materialCode);
                foreach (var instance in instances)
                {
                    var formItems = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitMaterialInstanceCode == instance.Code);
                    foreach (var itemEntity in formItems)
                    {
                        DebitItemOfEmployeeDTO item = new DebitItemOfEmployeeDTO
                        {
                            EmployeeDto = getReceiverOfForm(itemEntity.DebitFormCode),
                            ItemDto = GetFormItem(itemEntity.Code)
                        };
                        // GetFormItem has already loaded the stored feature values, so the display
                        // string is built from those.
                        item.ItemDto.featuresString = DebitMaterial.SetFeatureString(item.ItemDto.DebitMaterialInstance.featureRealValueList);
                        items.Add(item);
                    }
                }
            }


            IList < DebitFeatureValueDTO > last = new List<DebitFeatureValueDTO>();
            //FilterValueList içinde editTemplate sırasında kayıtlı templateler hazır boş veriler veriyor boş dataları temizliyorum.
            for (int i = 0; i < filterValueList.Count; i++)
            {
                if (filterValueList.ElementAt(i).Name != "")
                {
                    last.Add(filterValueList.ElementAt(i));
                }
            }

            // Clear empties the list object the caller passed in. Only after that is the parameter
            // rebound to the filtered copy.
            filterValueList.Clear();
            filterValueList = last;

            // With no non-empty filter, every collected item is kept.
            if (filterValueList.Count > 0)
            {
                IList<DebitItemOfEmployeeDTO> itemnew = new List<DebitItemOfEmployeeDTO>();
                // temp holds one match result per item, in the same order as items, so the second
                // loop can pick the matches by index.
                bool[] temp = new bool[items.Count];
                int z = 0;
                foreach (var item in items)
                {
                    temp[z] = CompareItemAndFilter(item.ItemDto.DebitMaterialInstance.featureRealValueList, filterValueList);
                    z++;
                }
                for (int i = 0; i < items.Count; i++)
                {
                    if (temp[i] == true)
                    {
                        itemnew.Add(items.ElementAt(i));
                    }
                }
                items.Clear();
                items = itemnew;
            }


            var pageOfResult = new PageOf<DebitItemOfEmployeeDTO>
            {
                Total = items.Count,
                PageNumber = page,
                PageOfResults = items.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                PageSize = pageSize
            };

            return pageOfResult;
        }

        /// <summary>
        /// İlgili zimmet formunu teslim alan personeli getirir.
        /// </summary>
        /// <param name="formCode"></param>
        /// <returns></returns>
        private static EmployeeLookUpDTO getReceiverOfForm(int formCode)
        {
            var form = BaseDAO.Get<DebitFormEntity>(formCode);
            return EmployeeMapper.EntityToDto(BaseDAO.Get<EmployeeEntity>(form.ReceiverEmployeeCode));
        }

        /// <summary>
        /// DebitMaterialFilteringPage sayfasında yapılan filtreleme sonrası gelen özellik değerlerini malzemenin instance özellik değerleriyle
        /// eşleşiyor mu kontrol ediyor eşleşiyorsa ilgili item true dönüyor.
        /// </summary>
        /// <param name="list"></param>
        /// <param name="filterValueList"></param>
        /// <returns></returns>
        private static bool CompareItemAndFilter(IList<DebitMaterialInstanceValueDTO> list,
            IList<DebitFeatureValueDTO> filterValueList)
        {
            // A filter fails only when the instance has a value for the same feature code with a
            // different name. A filter whose feature the instance does not have passes. Example:
            // the filter "Colour=Grey" against values Colour=Grey, Size=16 GB passes, against
            // Colour=Black fails, and against only Size=16 GB passes. The item matches when every
            // filter passes, and an empty filter list gives true.
            var flag = true;
            bool[] sortFlag = new bool[filterValueList.Count];
            int k = 0;
            foreach (var filter in filterValueList)
            {
                sortFlag[k] = true;
                foreach (var instancevalue in list)
                {
                    if (filter.FeatureCode == instancevalue.DebitFeatureCode)
                    {
                        if (filter.Name == instancevalue.Name)
                        {
                            sortFlag[k] = sortFlag[k];
                        }
                        else
                        {
                            sortFlag[k] = false;

                        }
                    }
                }
                k++;
            }
            for (int i = 0; i < filterValueList.Count; i++)
            {
                // Combines the per-filter results with AND, so one failed filter makes the item
                // fail.
                flag = flag && sortFlag[i];
            }
            return flag;

            
        }
        /// <summary>
        /// Zimmet formu üzerindeki maddelerin baskı için düzenlenerek getirilmesini sağlıyor.
        /// </summary>
        /// <param name="debitFormId"></param>
        /// <returns></returns>
        public DebitFormPrintDTO FetchDebitForPrint(int debitFormId)
        {
            DebitFormPrintDTO DebitFormPrintDTO = new DebitFormPrintDTO();
            // GetForm fills the header, both employees and the list of item entities mapped to
            // DTOs.
            DebitFormPrintDTO.DebitForm = GetForm(debitFormId);

            // Each listed item is loaded again in full, because GetForm's items carry no instance
            // or material.
            DebitFormPrintDTO.DebitFormItemList = FetchItem(DebitFormPrintDTO.DebitForm.formItems);

            return DebitFormPrintDTO;
        }

        private IList<DebitFormItemDTO> FetchItem(IList<DebitFormItemDTO> list)
        {
            IList<DebitFormItemDTO> debitFormItemList = new List<DebitFormItemDTO>();
            DebitFormItemDTO itemDTOFetched;
            foreach (var item in list)
            {
                itemDTOFetched = GetFormItem(item.Code);
                // The material name and code value are copied to flat fields on the item for the
                // print layout.
                itemDTOFetched.MaterialName = itemDTOFetched.DebitMaterialInstance.Material.Name;
                itemDTOFetched.CodeValue = itemDTOFetched.DebitMaterialInstance.Material.CodeValue;
                debitFormItemList.Add(itemDTOFetched);
            }
            return debitFormItemList;
        }
        #region Ynr
        /// <summary>
        /// Dışarıdan debitformuna malzeme ekliyor bu metotla ve ilgili malzemenin detaylarını yazıyor. Eklenecek olan malzemenin yerleri uygun olup olmadığını
        /// kontrol ediyor.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="status"></param>
        public static void AddItem(DebitFormItemDTO model, int? status = 0)
        {
            // The validator runs before anything is changed or saved.
            DebitFormValidator validator = new DebitFormValidator();
            validator.Validate(model);
            // When the instance has no material code yet, it is taken from the attached material,
            // and the instance status is set from status (default 0). An instance that already has
            // a material code keeps its status.
            if (model.DebitMaterialInstance.MaterialCode == 0)
            {
                model.DebitMaterialInstance.MaterialCode = model.DebitMaterialInstance.Material.Code;
                model.DebitMaterialInstance.Status = status;
            }
            // Finds or creates the instance first, so the item entity saved next carries its
            // instance code.
            CreateInstanceDetails(model);
            DebitFormItemEntity entity = DebitFormMapper.ItemDtoToEntity(model);
            BaseDAO.Save(entity);
        }

        /// <summary>
        /// Builds an unsaved item for the form, with a new instance whose feature values start from
        /// the material's feature values, as in GetFormsItems. The item gets no code, dates or
        /// quantity here.
        /// </summary>
        public static DebitFormItemDTO AddMaterialItem(int materailCode, int formCode)
        {
            DebitFormItemDTO model = new DebitFormItemDTO
            {
                DebitFormCode = formCode
            };
            model.DebitMaterialInstance = new DebitMaterialInstanceDTO
            {
                Material = DebitMaterial.GetDebitMaterialWithFeatures(materailCode)
            };

            model.DebitMaterialInstance.featureRealValueList = new List<DebitMaterialInstanceValueDTO>();

            DebitMaterialInstanceValueDTO instanceValueDto;
            foreach (var feature in model.DebitMaterialInstance.Material.featureMaterialList)
            {
                instanceValueDto = new DebitMaterialInstanceValueDTO
                {
                    DebitFeatureCode = feature.DebitFeatureCode,
                    Name = feature.DebitFeatureValue.Name
                };
                model.DebitMaterialInstance.featureRealValueList.Add(instanceValueDto);
            }
            return model;
        }

        public static void UpdateOnlyItem(DebitFormItemDTO model)
        {
            // Loads the stored item and copies only the begin date, name, quantity and end date.
            // Form and instance links keep their stored values. Setting an EndDate marks the item
            // as taken back.
            var item = BaseDAO.Get<DebitFormItemEntity>(model.Code);
            item.BeginDate = model.BeginDate;
            item.Name = model.Name;
            item.Quantity = model.Quantity;
            item.EndDate = model.EndDate;
            BaseDAO.Update(item);
        }
        #endregion

        //Checklist için debit
        public static DebitFormDTO CreateDebitFormFromTemplateWithInstance(int debitTemplateCode, int receiverEmpId, int checkListId)
        {
            // Unlike CreateDebitFormFromTemplate, this saves everything: the instances at status
            // 0, then the form at status 0 with its items and checklist link.
            var template = BaseDAO.Get<DebitTemplateEntity>(debitTemplateCode);
            var employee = EmployeeBusiness.GetById(receiverEmpId, false);
            // CreateNewFormItems saves the instances before returning, so each item already has
            // its instance code when mapped below.
            var items = CreateNewFormItems(debitTemplateCode);
            var itemsEnumarable = items;
            int? userEmployeeId = null;
            EmployeeLookUpDTO deliverUserEmp = new EmployeeLookUpDTO();
            // The deliverer is the employee linked to the logged-on user. With no user or no
            // linked employee, the deliverer code stays null and the deliverer DTO stays empty.
            var user = (HRUserPEntity)LogonDetail.Current.UserInfo;
            if (user != null)
                if (user.EmployeeId != null)
                {
                    userEmployeeId = user.EmployeeId;
                    deliverUserEmp = EmployeeBusiness.GetById((int)userEmployeeId, false);
                }

            DebitFormDTO model = new DebitFormDTO
            {
                FormTitle = template.Name,
                FormDescription = template.TemplateDescription,

                ReceiverEmployeeCode = receiverEmpId,
                ReceiverEmployee = employee,

                DelivererEmployeeCode = userEmployeeId,
                DelivererEmployee = deliverUserEmp,

                formItems = items,
                formItemsEnum = itemsEnumarable,
                DesignId = template.DesignCode,
                Status = 0,
            };

            IList<DebitFormItemEntity> debitFormEntities = new List<DebitFormItemEntity>();

            foreach (var debitFormItemDTO in items)
            {
                debitFormEntities.Add(GenericMapper<DebitFormItemEntity, DebitFormItemDTO>.GetEntity(debitFormItemDTO));
            }
            var debitForm = DebitFormMapper.DtoToEntity(model);
            DebitDAO.SaveFormAndAddToCheckList(debitForm, checkListId, debitFormEntities);
            // The code set on the entity by the DAO save is copied back, so the caller gets the
            // saved form's key.
            model.Code = debitForm.Code;

            return model;
        }
        /// <summary>
        /// Zimmet formundaki malzemelerin ItemDtoları oluşturuluyor.
        /// </summary>
        /// <param name="debitTemplateCode"></param>
        /// <returns></returns>
        private static IList<DebitFormItemDTO> CreateNewFormItems(int debitTemplateCode)
        {
            // Builds the same prefilled items as GetFormsItems, with codes 1 to n, then saves
            // their instances before returning.
            IList<DebitFormItemDTO> Items = new List<DebitFormItemDTO>();

            var items = BaseDAO.GetByExpression<DebitTemplateItemEntity>(i => i.DebitTemplateCode == debitTemplateCode);
            int code = 0;
            foreach (DebitTemplateItemEntity itemEntity in items)
            {
                var material = DebitMaterial.GetDebitMaterialWithFeatures(itemEntity.DebitMaterialCode);
                var materialInstance = new DebitMaterialInstanceDTO
                {
                    MaterialCode = itemEntity.DebitMaterialCode,
                    Material = material,
                };
                materialInstance.featureRealValueList = new List<DebitMaterialInstanceValueDTO>();
                foreach (var featureValue in material.featureMaterialList)
                {
                    DebitMaterialInstanceValueDTO instanceValue = new DebitMaterialInstanceValueDTO
                    {
                        DebitFeatureCode = featureValue.DebitFeatureCode,
                        Name = featureValue.DebitFeatureValue.Name
                    };
                    materialInstance.featureRealValueList.Add(instanceValue);
                }

                DebitFormItemDTO item = new DebitFormItemDTO
                {
                    Code = ++code,
                    BeginDate = DateTime.Today,
                    DebitMaterialInstance = materialInstance,
                    Quantity = 1
                };
                Items.Add(item);
            }
            SaveInstancesForCreateForm(Items);
            return Items;
        }
        /// <summary>
        /// Zimmet formundaki malzemelerin instancelarını kaydediyor.
        /// </summary>
        /// <param name="formItems"></param>
        private static void SaveInstancesForCreateForm(IList<DebitFormItemDTO> formItems)
        {
            // Each instance is saved with status 0, meaning its details are not yet entered, and
            // CheckInstanceAreReady reports it. The instance must be saved first, because its new
            // code is written onto every feature value before that value is saved.
            foreach (var formItem in formItems)
            {
                // instance
                var instanceEntity = GenericMapper<DebitMaterialInstanceEntity, DebitMaterialInstanceDTO>.GetEntity(formItem.DebitMaterialInstance);
                instanceEntity.Status = 0;
                BaseDAO.Save(instanceEntity);
                formItem.DebitMaterialInstanceCode = instanceEntity.Code;
                formItem.DebitMaterialInstance.Code = instanceEntity.Code;
                // value
                foreach (var instanceValue in formItem.DebitMaterialInstance.featureRealValueList)
                {
                    instanceValue.Status = 0;
                    instanceValue.InstanceCode = instanceEntity.Code;
                    var instanceValueEntity = GenericMapper<DebitMaterialInstanceValueEntity, DebitMaterialInstanceValueDTO>.GetEntity(instanceValue);
                    BaseDAO.Save(instanceValueEntity);
                    // The saved value keys are written back so that SetInstancesAsApproved can
                    // later update the same rows.
                    instanceValue.Code = instanceValueEntity.Code;
                }
            }
        }
        /// <summary>
        /// Zimmet Formundaki Envanterlerin durumunu Onaylandı olarak günceller.
        /// </summary>
        /// <param name="model"></param>
        public static void SetInstancesAsApproved(DebitFormDTO model)
        {
            // Sets every instance and feature value on the form to status 1, then the form itself.
            // The updates rely on the codes already on the DTOs, so the model must come from saved
            // data.
            foreach (var formItem in model.formItems)
            {
                // instance
                formItem.DebitMaterialInstance.Status = 1;
                var instanceEntity = GenericMapper<DebitMaterialInstanceEntity, DebitMaterialInstanceDTO>.GetEntity(formItem.DebitMaterialInstance);
                BaseDAO.Update(instanceEntity);
                // value
                foreach (var instanceValue in formItem.DebitMaterialInstance.featureRealValueList)
                {
                    instanceValue.Status = 1;
                    var instanceEntityValue = GenericMapper<DebitMaterialInstanceValueEntity, DebitMaterialInstanceValueDTO>.GetEntity(instanceValue);
                    BaseDAO.Update(instanceEntityValue);
                }
            }
            model.Status = 1;
            var formEntity = GenericMapper<DebitFormEntity, DebitFormDTO>.GetEntity(model);
            BaseDAO.Update(formEntity);
        }

        public static void UpdateForm(DebitFormDTO model)
        {
            // Overwrites the stored form with every field mapped from the DTO.
            var form = GenericMapper<DebitFormEntity, DebitFormDTO>.GetEntity(model);
            BaseDAO.Update(form);
        }
        /// <summary>
        /// Zimmet formundaki Envanterlerin durumunu kullanıcı ile onaylaşma işlemi için kontrol ediyor status 1 olmayan envanterler için uyarı veriyor.
        /// </summary>
        /// <param name="debitformcode"></param>
        /// <returns></returns>
        public static string CheckInstanceAreReady(int debitformcode)
        {
            // Stays empty when every instance on the form has left status 0. Otherwise it holds
            // one message for each item whose instance is still at 0, joined without a separator.
            string result = "";
            var formItems = BaseDAO.GetByExpression<DebitFormItemEntity>(i => i.DebitFormCode == debitformcode);
            foreach (var formItem in formItems)
            {
                var instance = BaseDAO.Get<DebitMaterialInstanceEntity>(formItem.DebitMaterialInstanceCode);
                if (instance.Status == 0)
                {
                    result += formItem.Name + " malzemesinin bilgileri henüz girilmemiştir.";
                }
            }
            return result;
        }

        public static PageOf<DebitFormDTO> GetDebitFormsOfEmployee(NCriteria nCriteria, int page, int pageSize, IList<NOrder> list, int id)
        {

            var forms = BaseDAO.GetByExpression<DebitFormEntity>(i => i.ReceiverEmployeeCode == id);
            IList<DebitFormDTO> items = new List<DebitFormDTO>();
            foreach (var form in forms)
            {
                var dto = DebitFormMapper.EntityToDto(form);
                // A deliverer is looked up only for a non-null, non-zero code. Other forms are
                // listed without a deliverer DTO.
                if (form.DelivererEmployeeCode != null && form.DelivererEmployeeCode !=0)
                {
                    dto.DelivererEmployee = EmployeeBusiness.GetById((int)form.DelivererEmployeeCode, false);
                }
                items.Add(dto);
            }
            // Paging is done in memory over all of the employee's forms, as in
            // GetDebitsOfEmployee.
            var pageOfResult = new PageOf<DebitFormDTO>
            {
                Total = items.Count,
                PageNumber = page,
                PageOfResults = items.Skip((page - 1) * pageSize).Take(pageSize).ToList(),
                PageSize = pageSize
            };

            return pageOfResult;
        }




        public static void CreateNewDebitForm(DebitNewFormDTO model)
        {
            // The new form is created directly at status 1, with no items and no template design.
            var formDto =
                DebitFormMapper.DtoToEntity(new DebitFormDTO
                {
                    DelivererEmployeeCode = model.DelivererEmployeeCode,
                    FormDescription = model.FormDescription,
                    FormTitle = model.FormTitle,
                    ReceiverEmployeeCode = model.ReceiverEmployeeCode,
                    Status = 1
                });

            BaseDAO.Save(formDto);
            // The generated form code is written back onto the input model, so the caller can add
            // items to the new form.
            model.Code = formDto.Code;
        }

        public static void UpdateInstance(DebitMaterialInstanceDTO debitMaterialInstanceDTO)
        {                        
           // Overwrites the stored instance with the DTO as mapped. Its feature values are not
           // touched here.
           BaseDAO.Update(DebitMaterialInstanceMapper.DtoToEntity(debitMaterialInstanceDTO));     
        }
    }
}
