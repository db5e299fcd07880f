/*
 * Serves the smart filter screens of the HR module. Each tag action loads every entity of one kind
 * and hands the view both the entities and their descriptions, while GenerateSmartFilterQuery
 * turns the posted tag values into a SQL string. MakeSql splits the form string into key/value
 * pairs, asks SmartFilterTag_Factory for the tag entity behind each key, joins their SQL fragments
 * with "and", and wraps them in a select on OZLUK_OZET for Performance or Absentee targets. The
 * query reaches the view encoded by EncodeSql, and _GetSmartFilterPageOfResult decodes its qr
 * argument with DecodeSql before asking SmartFilterDAO for one page of rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Dorlevel.Framework.Core.DataAccess.Result;
using Dorlevel.Framework.Core.DataAccess;
using Dorlevel.Framework.DTO.Common;
using Dorlevel.Framework.Web.Mvc;
using Dorlevel.HR.Common.Models;
using Dorlevel.HR.Entity.Common;
using Dorlevel.HR.Entity.Common.GeographicalDefinitions;
using Dorlevel.HR.Entity.Common.OrganizationalDefinitions;
using Dorlevel.HR.Entity.SmartFilters;
using Dorlevel.HR.Web.Mvc;
using Telerik.Web.Mvc;
using Dorlevel.HR.Entity.Performance;
using Dorlevel.Framework.Core.DataAccess.Criteria;
using Dorlevel.Framework.Web.DAO;
using Dorlevel.HR.Web.Mvc.Helpers;
using Dorlevel.HR.DataAccess.Common;
using Dorlevel.HR.DataAccess.SmartFilter;
using Dorlevel.HR.DataAccess.Performance;
using Dorlevel.HR.Entity.Employee;
using Dorlevel.HR.Entity.Interim;

namespace Dorlevel.HR.Common.Controllers
{
public class SmartFilterController : NHrController
{
/// <summary>
/// Redirects to the action whose name is passed, e.g. "SmartFilterTag_UnitView", so one entry point
/// serves every tag view.
/// </summary>
public ActionResult GetSmartFilterView(string filterViewName)
{
    return RedirectToAction(filterViewName);
}

public ActionResult SmartFilterTag_DepartmentView()
{
    // Each tag view follows the same pattern: load all rows of one kind, keep them in the model,
    // and build a names list from their Description values in the same order, so index n of both
    // lists refers to the same row.
    var departments = BaseDAO.GetAll<DepartmentEntity>();
    SmartFilterTag_DepartmentEntity model = new SmartFilterTag_DepartmentEntity();
    model.DepartmentList = departments.ToList();
    var departmentNames = new List<String>();
    foreach (var department in model.DepartmentList)
    {
        departmentNames.Add(department.Description);
    }
    model.DepartmentNames = departmentNames;
    return View(model);
}

public ActionResult SmartFilterTag_SectionView()
{
    // Sections come from OrgItemDAO rather than BaseDAO; the rest mirrors the department view.
    var sections = OrgItemDAO.GetAll<OrganizationalSectionEntity>();
    SmartFilterTag_SectionEntity model = new SmartFilterTag_SectionEntity();
    model.SectionList = sections.ToList();
    var sectionNames = new List<String>();
    foreach (var section in model.SectionList)
    {
        sectionNames.Add(section.Description);
    }
    model.SectionNames = sectionNames;
    return View(model);
}

public ActionResult SmartFilterTag_UnitView()
{
    var units = BaseDAO.GetAll<UnitEntity>();
    SmartFilterTag_UnitEntity model = new SmartFilterTag_UnitEntity();
    model.UnitList = units.ToList();
    var unitNames = new List<String>();
    foreach (var unit in model.UnitList)
    {
        unitNames.Add(unit.Description);
    }
    model.UnitNames = unitNames;
    return View(model);
}

public ActionResult SmartFilterTag_PositionView()
{
    var positions = BaseDAO.GetAll<PositionEntity>();
    SmartFilterTag_PositionEntity model = new SmartFilterTag_PositionEntity();
    model.PositionList = positions.ToList();
    var positionNames = new List<String>();
    foreach (var position in model.PositionList)
    {
        positionNames.Add(position.Description);
    }
    model.PositionNames = positionNames;
    return View(model);
}

public ActionResult SmartFilterTag_MainRegionView()
{
    var mainRegions = BaseDAO.GetAll<MainRegionEntity>();
    SmartFilterTag_MainRegionEntity model = new SmartFilterTag_MainRegionEntity();
    model.MainRegionList = mainRegions.ToList();
    var mainRegionNames = new List<String>();
    foreach (var mainRegion in model.MainRegionList)
    {
        mainRegionNames.Add(mainRegion.Description);
    }
    model.MainRegionNames = mainRegionNames;
    return View(model);
}

public ActionResult SmartFilterTag_SubRegionView()
{
    var subRegions = BaseDAO.GetAll<SubRegionEntity>();
    SmartFilterTag_SubRegionEntity model = new SmartFilterTag_SubRegionEntity();
    model.SubRegionList = subRegions.ToList();
    var subRegionNames = new List<String>();
    foreach (var subRegion in model.SubRegionList)
    {
        subRegionNames.Add(subRegion.Description);
    }
    model.SubRegionNames = subRegionNames;
    return View(model);
}

public ActionResult SmartFilterTag_NotExistsView(string interimId)
{
    // The interim period id reaches the view only through ViewBag; the model starts empty.
    ViewBag.InterimPeriodId = interimId;
    return View(new SmartFilterTag_NotExistsEntity());
}

public ActionResult GenerateSmartFilterQuery(string formQuery, string targetEntity, string id)
{
    // The raw SQL and its encoded form both go to the view; the encoded form is what DecodeSql
    // turns back in _GetSmartFilterPageOfResult.
    string query = MakeSql(formQuery, targetEntity, id);
    ViewBag.Sql = query;
    ViewBag.EncodedSql = EncodeSql(query);
    return View();

}

private static string MakeSql(string formQuery, string targetEntity, string id)
{
    string sql = "";
    if (formQuery != null && formQuery != "")
    {
        // Drops the last character, so formQuery is expected to end with a separator, e.g.
        // "Dept:A,B|Unit:C|" becomes "Dept:A,B|Unit:C".
        string formQ = formQuery.Substring(0, formQuery.Length - 1);
        Dictionary<string, object> queries = new Dictionary<string, object>();
        foreach (string item in formQ.Split('|'))
        {
            // An item without ':' makes index 1 throw, and a key seen twice makes Dictionary.Add
            // throw.
            string key = item.Split(':')[0];
            string val = item.Split(':')[1];
            // Keys with an empty value are left out of the query.
            if (val != "" && val != null)
            {
                if (val.Contains(","))
                {
                    // Comma lists become a sub-dictionary with numbered keys, e.g. key Dept with
                    // "A,B" gives Dept0=A and Dept1=B.
                    int i = 0;
                    Dictionary<string, string> valLst = new Dictionary<string, string>();
                    foreach (var t in val.Split(','))
                    {
                        valLst.Add(key + i, t);
                        i++;
                    }
                    queries.Add(key, valLst);
                }
                else
                {
                    queries.Add(key, val);
                }
            }
        }
        //Criteria SQL üretiliyor
        foreach (var kvp in queries)
        {
            // Each fragment ends in " and ", and list values are wrapped in parentheses so their
            // own conditions stay grouped. The trailing " and " is cut off later only for the
            // Performance and Absentee targets.
            SmartFilterTag_Entity smartFilterTagEntity = SmartFilterTag_Factory.GetSmartFilterEntityByKey(kvp.Key);
            if (kvp.Value is string)
            {
                sql += smartFilterTagEntity.GetSqlStatement((string)kvp.Value) + " and ";
            }
            else
            {
                sql += "(" + smartFilterTagEntity.GetSqlStatement((Dictionary<string, string>)kvp.Value) + ") and ";
            }
        }
    }

    //hedef entity'ye göre uygaman tercihleri ekleniyor
    if (targetEntity == "Performance")
    {
        var select = "Select * from OZLUK_OZET";
        var newSql = "";
        // Without the /concat/ marker, employees already linked to the interim period in
        // TBLPERFOZLUK are excluded, with single quotes in id doubled inside the literal. With the
        // marker, the not-exists clause is left out and every "/concat/ and" is removed.
        if (!sql.Contains("/concat/"))
        {
            newSql = select + " where AKTIF='E' and not exists (select OZLUKID from TBLPERFOZLUK where ARADONEMID='" + (id ?? "").Replace("'", "''") + "' and OZLUKID=OZLUK_OZET.OZLUKID) and " + sql;
        }
        else
        {
            newSql = select + " where AKTIF='E' and " + sql;
            newSql = newSql.Replace("/concat/ and", "");
        }

        // Cuts at the last " and ", which drops the trailing connector, e.g. "... AKTIF='E' and X
        // and " becomes "... AKTIF='E' and X"; with no criteria only "where AKTIF='E'" remains.
        if (newSql.LastIndexOf(" and ") != -1)
        {
            sql = newSql.Substring(0, newSql.LastIndexOf(" and "));
        }
        else
        {
            sql = newSql;
        }
    }
    {
        // Sits in a plain block after the Performance branch; since targetEntity holds one value,
        // at most one of the two branches rewrites sql, and any other target returns the fragments
        // with their trailing " and ".
        if (targetEntity == "Absentee")
        {
            var select = "Select * from OZLUK_OZET";
            var newSql = "";
            if (!sql.Contains("/concat/"))
            {
                newSql = select + " where AKTIF='E' and " + sql;
            }
            else
            {
                newSql = select + " where AKTIF='E' and " + sql;
                newSql = newSql.Replace("/concat/ and", "");
            }

            if (newSql.LastIndexOf(" and ") != -1)
            {
                sql = newSql.Substring(0, newSql.LastIndexOf(" and "));
            }
            else
            {
                sql = newSql;
            }
        }
    }

    return sql;
}


[GridAction(EnableCustomBinding = true)]
public ActionResult _GetSmartFilterPageOfResult(string obj, string qr, GridCommand command)
{
    // Page number and size fall back to 1 and 300 when the grid sends zero or less.
    int pNo = 1;
    int pSize = 300;
    pNo = command.Page > 0 ? Convert.ToInt32(command.Page) : pNo;
    pSize = command.PageSize > 0 ? Convert.ToInt32(command.PageSize) : pSize;
    string sql = DecodeSql(qr);
    if (obj == "Performance")
    {
        var pageOfResults = SmartFilterDAO.Get<PerformanceEmployeeEntity>(sql,pNo,pSize);
        return GridViewModel(new NGridData<PerformanceEmployeeEntity>("poc", pageOfResults));
    }
    else if (obj == "Absentee")
    {
        var pageOfResults = SmartFilterDAO.Get<AbsenteeEntity>(sql, pNo, pSize);
        return GridViewModel(new NGridData<AbsenteeEntity>("poc", pageOfResults));
    }
    // Any obj other than Performance or Absentee returns null.
    return null;
}

public static string DecodeSql(string qr)
{
    // Runs EncodeSql's steps backwards, reversing and then calling GetAes with false, twice, so it
    // expects input shaped by EncodeSql.
    string decoded = ReverseString(qr);
    decoded = Dorlevel.HR.Lib.Encryption.GetAes(decoded, false);
    decoded = ReverseString(decoded);
    decoded = Dorlevel.HR.Lib.Encryption.GetAes(decoded, false);
    return decoded;
}

public static string EncodeSql(string qr)
{
    // Calls GetAes with true, reverses the characters, calls it again and reverses once more.
    string encoded = Dorlevel.HR.Lib.Encryption.GetAes(qr, true);
    encoded = ReverseString(encoded);
    encoded = Dorlevel.HR.Lib.Encryption.GetAes(encoded, true);
    return ReverseString(encoded);
}

public static string ReverseString(string s)
{
    // Reverses UTF-16 code units; a null s throws.
    char[] arr = s.ToCharArray();
    Array.Reverse(arr);
    return new string(arr);
}

public ActionResult PerformanceSmartFilterPreview(string sql)
{
    return null;
}

public ActionResult AbsenteeSmartFilterPreview(string sql)
{
    return null;
}

}
}
