/*
 * Handles debit form items on top of the generic CRUD base, reading and writing through the
 * injected repository and the DebitForm, DebitMaterial, BaseDAO and DebitDAO helpers. Lookups
 * match an item code together with its form code, so an item is only found under the form it
 * belongs to. Creating an item builds it from a material template, copies feature definitions onto
 * its instance values by position, validates it and saves it. Updating reloads the stored feature
 * values and material, validates, and then writes the instances and the item, or the item alone
 * when no value is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Dorlevel.HR.Entity.Debit;
using Dorlevel.HR.DataAccess.Employee;
using Dorlevel.HR.Business.Base;
using Dorlevel.HR.DataAccess.Repository;
using Dorlevel.HR.DTO.Debit;
using Dorlevel.HR.Business.Interfaces.Debit;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.HR.DTO.General;
using Dorlevel.HR.Aspect.Business;
using Dorlevel.Framework.Core.DataAccess;

namespace Dorlevel.HR.Business.Debit
{
    [DebitLogAspect]
    public class DebitFormItemBusiness : GenericCrudBusiness<DebitFormItemEntity, DebitFormItemDTO>, IDebitFormItemBusiness
    {
        /// <summary>
        /// The repository is passed to the base class, which exposes it as Repository for the
        /// queries below.
        /// </summary>
        public DebitFormItemBusiness(IRepository<DebitFormItemEntity> repository) : base(repository)
        {
            ModuleNo = 401;
            ProgramNo = 38;
            
        }

        [TransactionControl]
        public DebitFormItemDTO GetByForm(int debitFormItemCode, int debitFormCode, ExpandableFilterDTO filter)
        {
            DebitFormItemDTO debitFormItemDTO = null;
            // Both conditions must hold, so an item code that belongs to a different form is not
            // matched.
            debitFormItemDTO = Map(Repository.Get(i => i.Code == debitFormItemCode && i.DebitFormCode == debitFormCode), filter);

            return debitFormItemDTO;
        }

        public bool IsExistsByForm(int debitFormItemCode, int debitFormCode)
        {
            // Uses the same two-key lookup as GetByForm and only reports whether a row was found.
            return Repository.Get(i => i.Code == debitFormItemCode && i.DebitFormCode == debitFormCode).Assigned();
        }

        [TransactionControl]
        public void TakeBack(int debitFormItemCode, DateTime takeBackDate)
        {
            // Taking an item back only sets EndDate. PartialUpdate writes the change while the row
            // itself stays in place.
            DebitFormItemEntity item= Repository.GetById(debitFormItemCode);
            item.EndDate = takeBackDate;
            Repository.PartialUpdate(debitFormItemCode, item);
        }

        [TransactionControl]
        public int CreateNewFormItemAndGetId(DebitNewFormItemDTO model)
        {
            int debitFormItemId = default(int);

            // The item starts from the template for this material and form, and the user's date,
            // quantity and name then overwrite it.
            DebitFormItemDTO item = DebitForm.AddMaterialItem(model.DebitMaterialCode, model.DebitFormCode);
            item.BeginDate = model.BeginDate;
            item.Quantity = model.Quantity;
            item.Name = model.Name;

            // Values are paired with features by index, so value i gets the definition of feature
            // i. ElementAt throws if the value list is shorter than the feature list.
            for (int i = 0; i < item.DebitMaterialInstance.Material.featureMaterialList.Count; i++)
            {
                DebitMaterialInstanceValueDTO fmi = item.DebitMaterialInstance.featureRealValueList.ElementAt(i);
                DebitMaterialValueDTO fm = item.DebitMaterialInstance.Material.featureMaterialList.ElementAt(i);
                fmi.DebitFeature = fm.DebitFeature;
                fmi.DebitFeatureCode = fm.DebitFeatureCode;
                fmi.Name = fmi.Name;
                fmi.Status = (int)DebitInstanceStatus.Passive;
            }

            string errorMessages = "";
            // ValidateItem returns the accumulated messages, and any non-empty result stops the
            // method before anything is saved.
            errorMessages = DebitForm.ValidateItem(errorMessages, item);

            if (errorMessages != "")
            {
                throw new Exception(errorMessages);
            }

            // The instance fields are set only after validation passes, and CreateInstanceDetails
            // runs before mapping so its changes reach the saved entity.
            item.DebitMaterialInstance.MaterialCode = model.DebitMaterialCode;
            item.DebitMaterialInstance.Status = (int)DebitInstanceStatus.Passive;
            DebitForm.CreateInstanceDetails(item);

            DebitFormItemEntity entity = DebitFormMapper.ItemDtoToEntity(item);
            BaseDAO.Save(entity);
            // The returned code is read from the entity after Save.
            debitFormItemId = entity.Code;

            return debitFormItemId;
        }

        [TransactionControl]
        public void SetInstanceValueStatus(int materialInstanceCode, int materialInstanceValueCode)
        {
        }

        public bool IsInstanceExistsByInstanceValue(int debitFormItemCode, int materialInstanceCode)
        {
            return Repository.Get(i => i.Code == debitFormItemCode && i.DebitMaterialInstanceCode == materialInstanceCode).Assigned();
        }

        [TransactionControl]
        public void SetInstanceValue(int materialInstanceCode, int materialInstanceValueCode, string value)
        {
            DebitMaterialInstanceValueEntity entity = BaseDAO.Get<DebitMaterialInstanceValueEntity>(materialInstanceValueCode);

            // A missing value raises an exception. Otherwise only its Name is replaced with the
            // given text.
            if (entity.NotAssigned())
            {
                throw new Exception("Özellik bulunamadı.");
            }

            entity.Name = value;
            BaseDAO.Update(entity);

        }

        [TransactionControl]
        public override void Update(DebitFormItemDTO model)
        {
            // The feature values and the material are reloaded from storage, replacing what the
            // caller sent, before they are paired by index as in creation.
            model.DebitMaterialInstance.featureRealValueList = DebitForm.GetRealFeatureValueList(model.DebitMaterialInstanceCode);
            model.DebitMaterialInstance.Material = DebitMaterial.GetDebitMaterialWithFeatures(model.DebitMaterialInstance.Material.Code);
            var fmis = new List<DebitMaterialInstanceValueDTO>();

            for (int i = 0; i < model.DebitMaterialInstance.Material.featureMaterialList.Count; i++)
            {
                DebitMaterialInstanceValueDTO fmi = model.DebitMaterialInstance.featureRealValueList.ElementAt(i);
                DebitMaterialValueDTO fm = model.DebitMaterialInstance.Material.featureMaterialList.ElementAt(i);
                fmi.DebitFeature = fm.DebitFeature;
                fmi.DebitFeatureCode = fm.DebitFeatureCode;
                // Only values with a non-null Name are collected. If none are, validation and the
                // instance update are skipped and only the item row is written.
                string value = fmi.Name;

                if (value != null)
                {
                    fmi.Name = value;
                    fmis.Add(fmi);
                }
            }

            if (fmis.Count > 0)
            {
                string errorMessages = "";
                errorMessages = DebitForm.ValidateItem(errorMessages, model);

                if (errorMessages != "")
                {
                    throw new Exception(errorMessages);
                }

                // An Empty instance becomes Passive once it has values.
                if (model.DebitMaterialInstance.Status == (int)DebitInstanceStatus.Empty)
                {
                    model.DebitMaterialInstance.Status = (int)DebitInstanceStatus.Passive;
                }

                // Copies the nullable key into a blank instance code so UpdateInstances gets the
                // real key. For example, Code 0 with DebitMaterialInstanceCode 17 becomes Code 17.
                if (model.DebitMaterialInstance.Code == 0 && model.DebitMaterialInstanceCode != null)
                {
                    model.DebitMaterialInstance.Code = (int)model.DebitMaterialInstanceCode;
                }

                DebitForm.UpdateInstances(model, fmis);
                DebitForm.UpdateOnlyItem(model);
            }
            else
            {
                DebitForm.UpdateOnlyItem(model);
            }
          
        }

        [TransactionControl]
        public override void DeleteById(int id)
        {
            // The entity is loaded first and deleted through DebitDAO.DeleteItem rather than the
            // base delete.
            DebitDAO.DeleteItem(Repository.GetById(id));
        }
    }
}
