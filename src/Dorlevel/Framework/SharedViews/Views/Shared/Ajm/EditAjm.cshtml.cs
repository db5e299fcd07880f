#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Ajm
{
    #line 1 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
    using Dorlevel.Framework.AJM.Contracts;
    
    #line default
    #line hidden
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.SharedViews.Model;
    using Dorlevel.Framework.Web.Extensions;
    using Dorlevel.Framework.Web.Layout;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
    using Dorlevel.Framework.Web.UI.Editors;
    
    #line 2 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
    using Dorlevel.Framework.Web;
    
    #line default
    #line hidden
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.UI;
    
    #line 3 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
    using Telerik.Web.Mvc;
    
    #line default
    #line hidden
    using Telerik.Web.Mvc.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Ajm/EditAjm.cshtml")]
    public class EditAjm : System.Web.Mvc.WebViewPage<AjmModel>
    {
        public EditAjm()
        {
        }
        public override void Execute()
        {
    
    #line 4 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
  
 
var ExecTypeSelectList = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day01).ToString(), Text = NLanguageResource.Translate(LangCommon.L100190) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day02).ToString(), Text = NLanguageResource.Translate(LangCommon.L100191) },        
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day03).ToString(), Text = NLanguageResource.Translate(LangCommon.L100192) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day04).ToString(), Text = NLanguageResource.Translate(LangCommon.L100193)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day05).ToString(), Text = NLanguageResource.Translate(LangCommon.L100194)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day06).ToString(), Text = NLanguageResource.Translate(LangCommon.L100195)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day07).ToString(), Text = NLanguageResource.Translate(LangCommon.L100196)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day08).ToString(), Text = NLanguageResource.Translate(LangCommon.L100197)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day09).ToString(), Text = NLanguageResource.Translate(LangCommon.L100198)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day10).ToString(), Text = NLanguageResource.Translate(LangCommon.L100199)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day11).ToString(), Text = NLanguageResource.Translate(LangCommon.L100200)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day12).ToString(), Text = NLanguageResource.Translate(LangCommon.L100201)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day13).ToString(), Text = NLanguageResource.Translate(LangCommon.L100202)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day14).ToString(), Text = NLanguageResource.Translate(LangCommon.L100203)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day15).ToString(), Text = NLanguageResource.Translate(LangCommon.L100204)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day16).ToString(), Text = NLanguageResource.Translate(LangCommon.L100205)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day17).ToString(), Text = NLanguageResource.Translate(LangCommon.L100206)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day18).ToString(), Text = NLanguageResource.Translate(LangCommon.L100207)}, 
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day19).ToString(), Text = NLanguageResource.Translate(LangCommon.L100208)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day20).ToString(), Text = NLanguageResource.Translate(LangCommon.L100209)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day21).ToString(), Text = NLanguageResource.Translate(LangCommon.L100210)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day22).ToString(), Text = NLanguageResource.Translate(LangCommon.L100211)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day23).ToString(), Text = NLanguageResource.Translate(LangCommon.L100212)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day24).ToString(), Text = NLanguageResource.Translate(LangCommon.L100213)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day25).ToString(), Text = NLanguageResource.Translate(LangCommon.L100214)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day26).ToString(), Text = NLanguageResource.Translate(LangCommon.L100215)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day27).ToString(), Text = NLanguageResource.Translate(LangCommon.L100216)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day28).ToString(), Text = NLanguageResource.Translate(LangCommon.L100217)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day29).ToString(), Text = NLanguageResource.Translate(LangCommon.L100218)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day30).ToString(), Text = NLanguageResource.Translate(LangCommon.L100219)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.Day31).ToString(), Text = NLanguageResource.Translate(LangCommon.L100220)}, 
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Day.DayLast).ToString(), Text = NLanguageResource.Translate(LangCommon.L100221)}, 
}, "Value", "Text");   
    
var ExecMonthSelectList = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month01).ToString(), Text = NLanguageResource.Translate(LangCommon.L4460) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month02).ToString(), Text = NLanguageResource.Translate(LangCommon.L4461) },        
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month03).ToString(), Text = NLanguageResource.Translate(LangCommon.L4462) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month04).ToString(), Text = NLanguageResource.Translate(LangCommon.L4463) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month05).ToString(), Text = NLanguageResource.Translate(LangCommon.L4464) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month06).ToString(), Text = NLanguageResource.Translate(LangCommon.L4465) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month07).ToString(), Text = NLanguageResource.Translate(LangCommon.L4466)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month08).ToString(), Text = NLanguageResource.Translate(LangCommon.L4467)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month09).ToString(), Text = NLanguageResource.Translate(LangCommon.L4468)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month10).ToString(), Text = NLanguageResource.Translate(LangCommon.L4469)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month11).ToString(), Text = NLanguageResource.Translate(LangCommon.L4470)},
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.Month.Month12).ToString(), Text = NLanguageResource.Translate(LangCommon.L4471)}
   
}, "Value", "Text");   

var ExecDayGroupSelectList = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.DayGroup.First).ToString(), Text = NLanguageResource.Translate(LangCommon.L100229) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.DayGroup.Second).ToString(), Text = NLanguageResource.Translate(LangCommon.L100230) },        
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.DayGroup.Third).ToString(), Text = NLanguageResource.Translate(LangCommon.L100231) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.DayGroup.Fourth).ToString(), Text = NLanguageResource.Translate(LangCommon.L100232) },
    new SelectListItem { Value = ((int)NAjmTaskSettingsMonthly.DayGroup.Last).ToString(), Text = NLanguageResource.Translate(LangCommon.L4375) },
}, "Value", "Text");   

var ExecWeekSelectList = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = DayOfWeek.Monday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100155) },
    new SelectListItem { Value = DayOfWeek.Tuesday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100156) },        
    new SelectListItem { Value = DayOfWeek.Wednesday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100157) },
    new SelectListItem { Value = DayOfWeek.Thursday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100158) },
    new SelectListItem { Value = DayOfWeek.Friday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100159) },
    new SelectListItem { Value = DayOfWeek.Saturday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100160) },
    new SelectListItem { Value = DayOfWeek.Sunday.ToString(), Text = NLanguageResource.Translate(LangCommon.L100154) }, 
}, "Value", "Text");   

var ExecType = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = "3", Text = NLanguageResource.Translate(LangCommon.L100235) },
    new SelectListItem { Value = "0", Text = NLanguageResource.Translate(LangCommon.L100236) },
    new SelectListItem { Value = "1", Text = NLanguageResource.Translate(LangCommon.L100237) },
    new SelectListItem { Value = "2", Text = NLanguageResource.Translate(LangCommon.L100247) },
}, "Value", "Text"); 

var MisFire = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = "0", Text = NLanguageResource.Translate(LangCommon.L100233) },
    new SelectListItem { Value = "1", Text = NLanguageResource.Translate(LangCommon.L100234) },
}, "Value", "Text"); 

var DateType = new SelectList(new List<SelectListItem>()
{
    new SelectListItem { Value = "0", Text = NLanguageResource.Translate(LangCommon.L100227) },
    new SelectListItem { Value = "1", Text = NLanguageResource.Translate(LangCommon.L100228) },
}, "Value", "Text");
    
    #line default
    #line hidden
    WriteLiteral("\r\n<script type=\"text/javascript\">\r\n   $(document).ready(function ($) { \r\n          ChangedTask" +
                 "Type();\r\n          $(\"#saveBtn\").click(function () {\r\n            Save();\r\n  " +
                 "      });\r\n        $(\"#Montly_SelectedDayGroup_CheckList\").click(function (){\r" +
                 "\n          getSelectedDayGroup();\r\n        });\r\n\r\n        $(\"#Montly_Selecte" +
                 "dDaysOfWeek\").click(function (){\r\n          getSelectedDaysofWeek();\r\n        })" +
                 ";\r\n\r\n        $(\"#Montly_SelectedMonths_CheckList\").click(function (){\r\n     " +
                 "     getSelectedMonths();\r\n        });\r\n         $(\"#Montly_SelectedDays_CheckL" +
                 "ist\").click(function (){\r\n          getSelectedDays();\r\n        });\r\n    });\r\n" +
                 "    \r\n     function ChangedTaskType() {\r\n         var type = $(\'input:radio[name=" +
                 "ExecType]:checked\').val();\r\n         if(type == ");
    
    #line 182 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                                               Write((int)NAjmTaskSettingsBase.ExecType.Daily);
    
    #line default
    #line hidden
    WriteLiteral(@")
         {
            $('label[for=""Biti__Tarihi:""]').closest('td.l').hide();
            $('#ExpireDateTime').closest('td.f').hide();           
            $('label[for=""Se_ilen_Aylar:""]').closest('td.l').hide();
            $('#Montly_SelectedMonths').closest('td.f').hide();
            $('label[for=""DateType""]').closest('td.l').hide();
            $('#DateType').closest('td.f').hide();
            $('label[for=""Se_ilen_Haftalar:""]').closest('td.l').hide();
            $('#Montly_SelectedDaysOfWeek').closest('td.f').hide();
            $('label[for=""Haftan_n_G_nleri:""]').closest('td.l').hide();
            $('#Montly_SelectedDays').closest('td.f').hide();
            $('label[for=""Se_ilen_G_n:""]').closest('td.l').hide();
            $('#Montly_SelectedDayGroup').closest('td.f').hide();
         }
         else if(type == ");
    
    #line 207 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                   Write((int)NAjmTaskSettingsBase.ExecType.Hourly);
    
    #line default
    #line hidden
    WriteLiteral(@")
         {
            $('label[for=""Biti__Tarihi:""]').closest('td.l').show();
            $('#ExpireDateTime').closest('td.f').show();           
            $('label[for=""Se_ilen_Aylar:""]').closest('td.l').hide();
            $('#Montly_SelectedMonths').closest('td.f').hide();
            $('label[for=""DateType""]').closest('td.l').hide();
            $('#DateType').closest('td.f').hide();
            $('label[for=""Se_ilen_Haftalar:""]').closest('td.l').hide();
            $('#Montly_SelectedDaysOfWeek').closest('td.f').hide();
            $('label[for=""Haftan_n_G_nleri:""]').closest('td.l').hide();
            $('#Montly_SelectedDays').closest('td.f').hide();
            $('label[for=""Se_ilen_G_n:""]').closest('td.l').hide();
            $('#Montly_SelectedDayGroup').closest('td.f').hide();
         }
         else if(type == ");
    
    #line 232 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                    Write((int)NAjmTaskSettingsBase.ExecType.Weekly);
    
    #line default
    #line hidden
    WriteLiteral(@")
         {
            $('label[for=""Biti__Tarihi:""]').closest('td.l').show();
            $('#ExpireDateTime').closest('td.f').show();           
            $('label[for=""Se_ilen_Aylar:""]').closest('td.l').hide();
            $('#Montly_SelectedMonths').closest('td.f').hide();           
            $('label[for=""DateType""]').closest('td.l').hide();                    
            $('#DateType').closest('td.f').hide();              
            $('label[for=""Se_ilen_Haftalar:""]').closest('td.l').hide();
            $('#Montly_SelectedDayGroup').closest('td.f').hide();
            $('label[for=""Haftan_n_G_nleri:""]').closest('td.l').show();
            $('#Montly_SelectedDaysOfWeek').closest('td.f').show();          
            $('label[for=""Se_ilen_G_n:""]').closest('td.l').hide();
            $('#Montly_SelectedDays').closest('td.f').hide();
         }
         else if(type == ");
    
    #line 257 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                   Write((int)NAjmTaskSettingsBase.ExecType.Monthly);
    
    #line default
    #line hidden
    WriteLiteral(@")
         {
             $('label[for=""Biti__Tarihi:""]').closest('td.l').show();
            $('#ExpireDateTime').closest('td.f').show();           
            $('label[for=""Se_ilen_Aylar:""]').closest('td.l').hide();
            $('#Montly_SelectedMonths').closest('td.f').hide();           
            $('label[for=""DateType""]').closest('td.l').show();                    
            $('#DateType').closest('td.f').show();              
            $('label[for=""Se_ilen_Haftalar:""]').closest('td.l').hide();
            $('#Montly_SelectedDayGroup').closest('td.f').hide();
            $('label[for=""Haftan_n_G_nleri:""]').closest('td.l').hide();
            $('#Montly_SelectedDaysOfWeek').closest('td.f').hide();          
            $('label[for=""Se_ilen_G_n:""]').closest('td.l').hide();
            $('#Montly_SelectedDays').closest('td.f').hide();
         }
       }
       
       function changedDateType()
       {
         var Datetype = $('input:radio[name=DateType]:checked').val();        
         if( Datetype == ");
    
    #line 283 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                   Write((int)NAjmTaskSettingsMonthly.DateType.DayOfWeek);
    
    #line default
    #line hidden
    WriteLiteral(@")
         {
            $('label[for=""Se_ilen_Aylar:""]').closest('td.l').show();
            $('#Montly_SelectedMonths').closest('td.f').show();        
            $('label[for=""Se_ilen_Haftalar:""]').closest('td.l').hide();
            $('#Montly_SelectedDayGroup').closest('td.f').hide();
            $('label[for=""Haftan_n_G_nleri:""]').closest('td.l').hide();
            $('#Montly_SelectedDaysOfWeek').closest('td.f').hide();          
            $('label[for=""Se_ilen_G_n:""]').closest('td.l').show();
            $('#Montly_SelectedDays').closest('td.f').show();
          }
          else 
          {
            $('label[for=""Se_ilen_Aylar:""]').closest('td.l').show();
            $('#Montly_SelectedMonths').closest('td.f').show();     
            $('label[for=""Se_ilen_Haftalar:""]').closest('td.l').show();
            $('#Montly_SelectedDayGroup').closest('td.f').show();
            $('label[for=""Haftan_n_G_nleri:""]').closest('td.l').show();
            $('#Montly_SelectedDaysOfWeek').closest('td.f').show();          
            $('label[for=""Se_ilen_G_n:""]').closest('td.l').hide();
            $('#Montly_SelectedDays').closest('td.f').hide();

          }
       }

     function getSelectedDayGroup(){ 
          var checkedDayGroup = new Array();
          $('#Montly_SelectedDayGroup:checked').each(function() {
               checkedDayGroup.push($(this).val());
         });
         return checkedDayGroup;
     }
     function getSelectedDaysofWeek(){ 
          var checkedDaysofWeek = new Array();
          $('#Montly_SelectedDaysOfWeek:checked').each(function() {
               checkedDaysofWeek.push($(this).val());
         });
         return checkedDaysofWeek;
     }
     function getSelectedMonths(){ 
          var checkedMonths = new Array();
          $('#Montly_SelectedMonths:checked').each(function() {
               checkedMonths.push($(this).val());
         });
         return checkedMonths;
     }
    function getSelectedDays(){ 
          var SelectedDays = new Array();
          $('#Montly_SelectedDays:checked').each(function() {
               SelectedDays.push($(this).val());
         });
         return SelectedDays;
     }
        function Save(){  
          var jsonParams = {
               eventName: '");
    
    #line 350 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                      Write(ViewBag.EventName.ToString());
    
    #line default
    #line hidden
    WriteLiteral("\',\r\n               StartDate:$(\'#StartDateTime\').val(),\r\n               ExpireDa" +
                 "te:$(\'#ExpireDateTime\').val(),\r\n               Interval:1,\r\n               Misf" +
                 "ire:$(\'input:radio[name=Misfire]:checked\').val(),\r\n               SelectedDayG" +
                 "roup:getSelectedDayGroup(),\r\n               SelectedDaysofWeek:getSelectedDaysof" +
                 "Week(),\r\n               SelectedMonths:getSelectedMonths(),\r\n               SelectedD" +
                 "ays:getSelectedDays(),\r\n               TaskType:$(\'input:radio[name=ExecType]:checke" +
                 "d\').val(),\r\n               DateType: $(\'input:radio[name=DateType]:checked\').val(" +
                 ")\r\n           };\r\n\r\n               $.ajax({\r\n                url: \'");
    
    #line 364 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                   Write(Url.Action("EditAjm", ViewBag.Controller));
    
    #line default
    #line hidden
    WriteLiteral(@"',
                type: 'POST', 
                data: JSON.stringify(jsonParams),                
                cache: false,
                dataType: 'json',
                contentType: 'application/json; charset=utf-8',
                success: function (_notifications) {
                   showNotification(_notifications[0].Message, _notifications[0].TypeDescription);
                   if( $('#TaskList').data('tGrid')){              
                     closeWindow();
                     GridRefresh();
                   }
                   
                },
                error: function (xhr, status, errorThrown) {
                   showNotification(errorThrown || status);
                }
            });

       function GridRefresh() {
         if ($('#TaskList').length > 0)
               var grid = $('#TaskList').data('tGrid');
           else
               var grid = $('#TaskList' + id).data('tGrid');
           if (grid)
               grid.ajaxRequest();
       }
       function closeWindow() {
           if ($('#nts-win').length > 0) {
               var win = jQuery.data($('#nts-win')[0], 'ntswinObj');
               win.close();
           } else {
               Dorlevel.Window.findWindow().close();
           }
       }

    }
</script>  

");
    
    #line 404 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
 using (Html.BeginAjaxForm<AjmModel>())
{
    
    #line default
    #line hidden
    
    #line 405 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
Write(Html.Dorlevel().FormLayout().EditorFor(model => model.StartDateTime,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.ReadyOnlyTextBox,null, null,true,true,null,null,null,null,"","",NLanguageResource.Translate(LangCommon.L2677)).
EditorFor(model => model.ExpireDateTime,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.ReadyOnlyTextBox,null, null,true,true,null,null,null,null,"","",NLanguageResource.Translate(LangCommon.L2208)).
EditorFor(model => model.Misfire,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.Radio,null, null,true,true,null,MisFire,null,null,"","",NLanguageResource.Translate(LangCommon.L100223)).
EditorFor(model => model.ExecType,false,false,false,1, 0 , "ChangedTaskType()",null, Dorlevel.Framework.Web.UI.Template.Radio,null, null,true,true,null,ExecType,null,null,"","",NLanguageResource.Translate(LangCommon.L100224)).
EditorFor(model => model.DateType,false,false,false,1, 0 , "changedDateType()",null, Dorlevel.Framework.Web.UI.Template.Radio,null, null,true,true,null,DateType,null,null,"","",null).
EditorFor(model => model.Montly.SelectedMonths,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.CheckboxList,null, null,true,true,null,ExecMonthSelectList,null,null,"","",NLanguageResource.Translate(LangCommon.L100226)).
EditorFor(model => model.Montly.SelectedDays,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.CheckboxList,null, null,true,true,null,ExecTypeSelectList,null,null,"","",NLanguageResource.Translate(LangCommon.L100227)).
EditorFor(model => model.Montly.SelectedDayGroup,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.Radio,null, null,true,true,null,ExecDayGroupSelectList,null,null,"","",NLanguageResource.Translate(LangCommon.L100228)).
EditorFor(model => model.Montly.SelectedDaysOfWeek,false,false,false,1, 0 , null,null,Dorlevel.Framework.Web.UI.Template.CheckboxList,null, null,true,true,null,ExecWeekSelectList,null,null,"","",NLanguageResource.Translate(LangCommon.L100225)).Render());

    
    #line default
    #line hidden
    WriteLiteral("  <div class=\"bt-positiner\">\r\n        <div class=\"big-button\" id=\"saveBtn\">\r\n  " +
                 "      <div class=\"big-button-img saveBtn\"></div>    \r\n        <div class=\"big-bu" +
                 "tton-txt\">");
    
    #line 409 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
                           Write(NLanguageResource.Translate(LangCommon.L36));
    
    #line default
    #line hidden
    WriteLiteral("</div>\r\n   </div>\r\n        ");
    
    #line 410 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
    Write(Html.Dorlevel().CloseButton());
    
    #line default
    #line hidden
    WriteLiteral("\r\n        <div class=\"clear\">\r\n        </div>\r\n    </div>\r\n");
    
    #line 414 "..\..\Views\Shared\Ajm\EditAjm.cshtml"
   }

    #line default
    #line hidden
    }
    }
}
#pragma warning restore 1591
