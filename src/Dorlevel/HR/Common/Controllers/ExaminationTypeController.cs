/*
 * An MVC controller for examination definitions of the Health type only. It serves the list and
 * lookup views, a paged grid data endpoint, and the add, edit and delete forms. The grid endpoint
 * builds sort and filter descriptors and passes them to CommonDAO, while the form actions read and
 * write through BaseDAO. CodeNameSortingColumn sets both the default sort and the columns that the
 * keyword search covers. A general record is stored with EntityId -1 and is mapped to and from the
 * AsGeneral flag when it is saved or edited.
 */
using System;
using System.Linq;
using System.Web.Mvc;
using System.Web.Routing;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.Entity;
using Dorlevel.Framework.Resource;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Entity;
using Dorlevel.HR.Entity.Enums.SafetyAndHealth;
using Dorlevel.HR.Entity.SafetyAndHealth;
using Dorlevel.HR.Lib;
using Dorlevel.HR.Lib.Presentation;
using Dorlevel.HR.Resource;
using Dorlevel.Framework.DTO;
using Telerik.Web.Mvc;
using Telerik.Web.Mvc.Infrastructure.Implementation;

namespace Dorlevel.HR.Common.Controllers
{
  public class ExaminationTypeController : NHrController
  {
    protected override void Initialize(RequestContext requestContext)
    {
      base.Initialize(requestContext);

      this.ViewBag.SearchUrl = Url.Action("Search");
      this.ViewBag.Controller = "../HRCommon/ExaminationType";
      this.ViewBag.LookUpGridName = LookUpGridName;
      // Joins the strings "400" and "48" and parses the result, so MenuItemId becomes 40048.
      MenuItemId = Convert.ToInt32(400.ToString() + 48.ToString());
    }

    public override string PageTitle
    {
      get
      {
        return NLanguageResource.Translate(LangSafetyAndHealth.ExaminationDefinition);
      }
    }

    protected virtual string GetControllerName()
    {
      return "../HRCommon/ExaminationType";
    }

    protected virtual string LookUpGridName
    {
        get { return "ExaminationTypeGridLookUp"; }
    }

    public virtual ActionResult List()
    {
      return View();
    }

    public virtual ActionResult LookUp()
    {
      return View();
    }

    /// <summary>
    /// A subclass can return Name here. That changes the default sort in SortColumn and drops Code
    /// from the keyword search in AddFilterDescriptor.
    /// </summary>
    protected virtual CodeNameSortingColumn CodeNameSortingColumn
    {
      get
      {
        return CodeNameSortingColumn.Code;
      }
    }

    #region Grid Lookup

    protected string SortColumn
    {
      get
      {
        return (CodeNameSortingColumn == CodeNameSortingColumn.Code) ? "Code" : "Name";
      }
    }

    protected virtual void AddFilterDescriptor(FilterDescriptorCollection filters, string keyword)
    {
      // The keyword always matches against Name, and against Code only when Code is the sorting
      // column. The caller joins these filters with OR.
      if (CodeNameSortingColumn == CodeNameSortingColumn.Code)
        filters.Add(new FilterDescriptor("Code", FilterOperator.Contains, keyword));
      filters.Add(new FilterDescriptor("Name", FilterOperator.Contains, keyword));
    }


    [GridAction(EnableCustomBinding = true)]
    public ActionResult _GetExaminationDefinitionList(string keyword, GridCommand command)
    {
        System.Collections.Generic.IList<SortDescriptor> sortDescriptors = null;
        // The client's sort is used when it sends at least one descriptor. Otherwise the grid
        // falls back to an ascending sort on SortColumn, which is "Code" by default.
        if (command.SortDescriptors.Assigned() && command.SortDescriptors.Count() > 0) 
            sortDescriptors = command.SortDescriptors; 
        else 
            sortDescriptors = new System.Collections.Generic.List<SortDescriptor>() { new SortDescriptor { Member = SortColumn, SortDirection = System.ComponentModel.ListSortDirection.Ascending } };

        // A null keyword adds no search filter, so only the Health type filter below applies.
        if (keyword != null)
        {
            // OR lets a row match when the keyword appears in any one of the searched columns.
            CompositeFilterDescriptor cfd = new CompositeFilterDescriptor()
            { LogicalOperator = FilterCompositionLogicalOperator.Or };
            AddFilterDescriptor(cfd.FilterDescriptors, keyword);
            command.FilterDescriptors.Add(cfd);
        }

        // This filter is added on every request, so the grid returns only Health examination
        // definitions whatever filters the client sends.
        command.FilterDescriptors.Add(new FilterDescriptor("InternalExaminationType", FilterOperator.IsEqualTo, (char)ExaminationTypeEnum.Health)); //Nesne Tarafinda Sorgulama yerine dogrudan sorgulama yapıldı.

        var query = CommonDAO.GetEntitiesByFilterAlias<ExaminationDefinitionEntity>(command.FilterDescriptors, command.Page, command.PageSize, sortDescriptors);

      return GridViewModel(new NGridData<ExaminationDefinitionEntity>(LookUpGridName, query));
    }

    #endregion

    #region Add-Edit-Delete

    public ActionResult Add()
    {
      // Clears model state so the blank entity is shown without errors or bound values left over
      // from the request.
      ModelState.Clear();
      return View(new ExaminationDefinitionEntity());
    }

    [HttpPost]
    public ActionResult AddExaminationType(ExaminationDefinitionEntity entity)
    {
        if (string.IsNullOrWhiteSpace(entity.Code))
        {
            ModelState.AddModelError("Code", NLanguageResource.Translate(LangHRCommon.CodeCannotBeEmpty));
        }
        if (ModelState.IsValid)
        {
            // A code must be unique only among Health definitions, and a match counts whatever its
            // EntityId is.
            if (BaseDAO.Count<ExaminationDefinitionEntity>(e => e.Code == entity.Code && e.InternalExaminationType == (int)ExaminationTypeEnum.Health) > 0)
            {
                // The posted Code entry is removed first so that the form shows the cleared Code
                // set below instead of the submitted value, with only the duplicate message
                // attached.
                ModelState.Remove("Code");
                ModelState.AddModelError("Code", string.Format(NLanguageResource.Translate(LangHRCommon.CodeIsEarlierUsed), entity.Code));
                entity.Code = string.Empty;
                return View("Add", entity);
            }
            
            // The type is forced to Health whatever was posted, which matches the duplicate check
            // and the grid filter.
            entity.ExaminationType = ExaminationTypeEnum.Health; 
            if (entity.AsGeneral == YesNoEnum.Yes)
            {
                // A general definition is saved with EntityId -1 and NoAutoEntityId set. Otherwise
                // EntityId is left as posted. Edit uses -1 to restore AsGeneral.
                entity.EntityId = -1;
                entity.NoAutoEntityId = true;
            }
            
            BaseDAO.Save(entity);
            AddSuccessNotification();
            // On success the response is a script that calls TransactionCompleted with the lookup
            // grid name, not a view.
            return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
        }
        return View("Add", entity);
    }

    public ActionResult Edit(int id)
    {
      ExaminationDefinitionEntity entity = BaseDAO.Get<ExaminationDefinitionEntity>(id);
      // AsGeneral is derived from EntityId here: -1 shows as Yes and any other value as No.
      if(entity.EntityId == -1)
        entity.AsGeneral = YesNoEnum.Yes;
      else
        entity.AsGeneral = YesNoEnum.No;
      return View(entity);
    }

    [HttpPost]
    public ActionResult Edit(int id, ExaminationDefinitionEntity entity)
    {
        ViewBag.EducationCertificateId = id;

        if (ModelState.IsValid)
      {
          // Reverses the mapping from the GET action: Yes stores -1, and No assigns the company id
          // of the current logon.
          if(entity.AsGeneral == YesNoEnum.Yes)
            entity.EntityId = -1;
          else
            entity.EntityId = LogonDetail.Current.CompanyId;
          
          BaseDAO.Update(entity);
        AddSuccessNotification();
        return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
      }
      return View(entity);
    }

    public ActionResult Delete(int id)
    {
      // The confirmation view needs only the id, so nothing is loaded here.
      ExaminationDefinitionEntity entity = new ExaminationDefinitionEntity { Id = id };
      return View(entity);
    }

    [HttpPost]
    public ActionResult Delete(int id, FormCollection collection)
    {
      // The entity is loaded before deletion so that BaseDAO.Delete receives a full instance
      // rather than just the id.
      ExaminationDefinitionEntity entity = BaseDAO.Get<ExaminationDefinitionEntity>(id);

      BaseDAO.Delete(entity);

      AddSuccessNotification();
      return JavaScript(string.Format("TransactionCompleted('{0}');", LookUpGridName));
    }

    #endregion

  }

}
