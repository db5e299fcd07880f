#pragma warning disable 1591

namespace Dorlevel.Framework.SharedViews.Views.Shared.Ajm
{
    #line hidden

    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Async;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using Dorlevel.Framework.Entity.NLG;
    using Dorlevel.Framework.Entity.NLOG;
    using Dorlevel.Framework.AJM.Contracts;
    using Dorlevel.Framework.Resource;
    using Dorlevel.Framework.SharedViews.Method;
    using Dorlevel.Framework.SharedViews.Model;
    using Dorlevel.Framework.SharedViews.Views.Shared.Util;
    using Dorlevel.Framework.Web.Mvc;
    using Dorlevel.Framework.Web.UI;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "1.5.0.0")]
    #line 14 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Shared/Ajm/AddAjm.cshtml")]
    public class AddAjm : System.Web.Mvc.WebViewPage<Dorlevel.Framework.SharedViews.Model.AjmModel>
    {
        public AddAjm()
        {
        }
        public override void Execute()
        {
            
            #line 16 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
  
    SelectList MonthDay = new SelectList(new List<SelectListItem>{
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day01.ToString(), Text = NLanguageResource.Translate(LangCommon.Birinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day02.ToString(), Text = NLanguageResource.Translate(LangCommon.Ikinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day03.ToString(), Text = NLanguageResource.Translate(LangCommon.Ucuncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day04.ToString(), Text = NLanguageResource.Translate(LangCommon.Dorduncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day05.ToString(), Text = NLanguageResource.Translate(LangCommon.Besinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day06.ToString(), Text = NLanguageResource.Translate(LangCommon.Altinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day07.ToString(), Text = NLanguageResource.Translate(LangCommon.Yedinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day08.ToString(), Text = NLanguageResource.Translate(LangCommon.Sekizinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day09.ToString(), Text = NLanguageResource.Translate(LangCommon.Dokuzuncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day10.ToString(), Text = NLanguageResource.Translate(LangCommon.Onuncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day11.ToString(), Text = NLanguageResource.Translate(LangCommon.Onbirinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day12.ToString(), Text = NLanguageResource.Translate(LangCommon.Onikinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day13.ToString(), Text = NLanguageResource.Translate(LangCommon.Onucunci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day14.ToString(), Text = NLanguageResource.Translate(LangCommon.Ondorduncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day15.ToString(), Text = NLanguageResource.Translate(LangCommon.Onbesinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day16.ToString(), Text = NLanguageResource.Translate(LangCommon.Onaltinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day17.ToString(), Text = NLanguageResource.Translate(LangCommon.Onyedinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day18.ToString(), Text = NLanguageResource.Translate(LangCommon.Onsekizinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day19.ToString(), Text = NLanguageResource.Translate(LangCommon.L100208) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day20.ToString(), Text = NLanguageResource.Translate(LangCommon.Yirminci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day21.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiBirinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day22.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiIkinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day23.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiUcuncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day24.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiDorduncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day25.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiBesinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day26.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiAltinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day27.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiYedinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day28.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiSekizinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day29.ToString(), Text = NLanguageResource.Translate(LangCommon.YirmiDokuzuncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day30.ToString(), Text = NLanguageResource.Translate(LangCommon.Otuzuncu) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Day31.ToString(), Text = NLanguageResource.Translate(LangCommon.OtuzBirinci) },
            new SelectListItem { Value = NAjmTaskSettingsMonthly.Day.Other.ToString(), Text = NLanguageResource.Translate(LangCommon.DigerGun) }
        }, "Value", "Text");
    SelectList MonthName = new SelectList(new List<SelectListItem>{
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month01.ToString(), Text = NLanguageResource.Translate(LangCommon.ocak) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month02.ToString(), Text = NLanguageResource.Translate(LangCommon.subat) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month03.ToString(), Text = NLanguageResource.Translate(LangCommon.mart) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month04.ToString(), Text = NLanguageResource.Translate(LangCommon.nisan) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month05.ToString(), Text = NLanguageResource.Translate(LangCommon.mayis) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month06.ToString(), Text = NLanguageResource.Translate(LangCommon.haziran) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month07.ToString(), Text = NLanguageResource.Translate(LangCommon.temmuz) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month08.ToString(), Text = NLanguageResource.Translate(LangCommon.agustos) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month09.ToString(), Text = NLanguageResource.Translate(LangCommon.eylul) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month10.ToString(), Text = NLanguageResource.Translate(LangCommon.ekim) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month11.ToString(), Text = NLanguageResource.Translate(LangCommon.kasim) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.Month.Month12.ToString(), Text = NLanguageResource.Translate(LangCommon.aralik) }

        }, "Value", "Text");
    SelectList DayGroup = new SelectList(new List<SelectListItem>{
                new SelectListItem { Value = NAjmTaskSettingsMonthly.DayGroup.WeekDay.ToString(), Text = NLanguageResource.Translate(LangCommon.Haftaici) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.DayGroup.WeekEnd.ToString(), Text = NLanguageResource.Translate(LangCommon.HaftaSonu) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.DayGroup.Regular.ToString(), Text = NLanguageResource.Translate(LangCommon.Resmi) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.DayGroup.Religion.ToString(), Text = NLanguageResource.Translate(LangCommon.DiniResmi) },
                new SelectListItem { Value = NAjmTaskSettingsMonthly.DayGroup.Other.ToString(), Text = NLanguageResource.Translate(LangCommon.Diger) }
        }, "Value", "Text");

    SelectList DayWeek = new SelectList(new List<SelectListItem>{
                      new SelectListItem { Value = System.DayOfWeek.Monday.ToString(), Text = NLanguageResource.Translate(LangCommon.Pazartesi) },
                new SelectListItem { Value = System.DayOfWeek.Tuesday.ToString(), Text = NLanguageResource.Translate(LangCommon.Sali) },
                new SelectListItem { Value = System.DayOfWeek.Wednesday.ToString(), Text = NLanguageResource.Translate(LangCommon.Carsamba) },
                new SelectListItem { Value = System.DayOfWeek.Thursday.ToString(), Text = NLanguageResource.Translate(LangCommon.Persembe) },
                new SelectListItem { Value = System.DayOfWeek.Friday.ToString(), Text = NLanguageResource.Translate(LangCommon.Cuma) },
                new SelectListItem { Value = System.DayOfWeek.Saturday.ToString(), Text = NLanguageResource.Translate(LangCommon.Cumartesi) },
                new SelectListItem { Value = System.DayOfWeek.Sunday.ToString(), Text = NLanguageResource.Translate(LangCommon.Pazar) }
        }, "Value", "Text");
    SelectList TaskType = new SelectList(new List<SelectListItem>{
                       new SelectListItem { Value = "3", Text = NLanguageResource.Translate(LangCommon.Aylik) },
                       new SelectListItem { Value = "0", Text = NLanguageResource.Translate(LangCommon.Saatlik) },
                       new SelectListItem { Value = "1", Text = NLanguageResource.Translate(LangCommon.Gunluk) },
                       new SelectListItem { Value = "2", Text = NLanguageResource.Translate(LangCommon.Grup) },

        }, "Value", "Text");

     SelectList Misfire = new SelectList(new List<SelectListItem> {
         new SelectListItem { Value = "0", Text = NLanguageResource.Translate(LangCommon.HicBirSeyYapma) },
         new SelectListItem { Value = "1", Text = NLanguageResource.Translate(LangCommon.ZamaninBittigiAninIlkEtkinlegini) }
         }, "Value", "Text");

    SelectList DateTypeList = new SelectList(new List<SelectListItem>{
                       new SelectListItem { Value = "0", Text = NLanguageResource.Translate(LangCommon.Se_ilen_G_n)},
                       new SelectListItem { Value = "1", Text = NLanguageResource.Translate(LangCommon.Se_ilen_Haftalar)},

        }, "Value", "Text");

#line default
#line hidden
WriteLiteral("\r\n<script type=\"text/javascript\">\r\n   $(document).ready(function ($) { \r\n          ChangedTaskType();\r\n          $(\"#saveBtn\").click(function () {\r\n            Save();\r\n        });\r\n        $(\"#Montly_SelectedDayGroup_CheckList\").click(function (){\r\n          getSelectedDayGroup();\r\n        });\r\n\r\n        $(\"#Montly_SelectedDaysOfWeek\").click(function (){\r\n          getSelectedDaysofWeek();\r\n        });\r\n\r\n        $(\"#Montly_SelectedMonths_CheckList\").click(function (){\r\n          getSelectedMonths();\r\n        });\r\n         $(\"#Montly_SelectedDays_CheckList\").click(function (){\r\n          getSelectedDays();\r\n        });\r\n    });\r\n    \r\n     function ChangedTaskType() {\r\n         var type = $(\'input:radio[name=ExecType]:checked\').val();\r\n         if(type == ");


            
            #line 115 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
              Write(((int)NAjmTaskSettingsBase.ExecType.Monthly));

#line default
#line hidden
WriteLiteral(")\r\n         {\r\n            $(\'label[for=\"Biti__Tarihi:\"]\').closest(\'td.l\').hide();\r\n            $(\'#ExpireDateTime\').closest(\'td.f\').hide();           \r\n            $(\'label[for=\"Se_ilen_Aylar:\"]\').closest(\'td.l\').hide();\r\n            $(\'#Montly_SelectedMonths\').closest(\'td.f\').hide();\r\n            $(\'label[for=\"DateType\"]\').closest(\'td.l\').hide();\r\n            $(\'#DateType\').closest(\'td.f\').hide();\r\n            $(\'label[for=\"Se_ilen_Haftalar:\"]\').closest(\'td.l\').hide();\r\n            $(\'#Montly_SelectedDaysOfWeek\').closest(\'td.f\').hide();\r\n            $(\'label[for=\"Haftan_n_G_nleri:\"]\').closest(\'td.l\').hide();\r\n            $(\'#Montly_SelectedDays\').closest(\'td.f\').hide();\r\n            $(\'label[for=\"Se_ilen_G_n:\"]\').closest(\'td.l\').hide();\r\n            $(\'#Montly_SelectedDayGroup\').closest(\'td.f\').hide();\r\n         }\r\n         else if(type == ");


            
            #line 129 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
              Write(((int)NAjmTaskSettingsBase.ExecType.Hourly));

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


            
            #line 143 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
              Write(((int)NAjmTaskSettingsBase.ExecType.Daily));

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


            
            #line 157 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
              Write(((int)NAjmTaskSettingsBase.ExecType.Group));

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


            
            #line 181 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
              Write(((int)NAjmTaskSettingsMonthly.DateType.Day));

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


            
            #line 238 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
                      Write(ViewBag.EventName.ToString());

#line default
#line hidden
WriteLiteral(@"',
               StartDate:$('#StartDateTime').val(),
               ExpireDate:$('#ExpireDateTime').val(),
               Interval:1,
               Misfire:$('input:radio[name=Misfire]:checked').val(),
               SelectedDayGroup:getSelectedDayGroup(),
               SelectedDaysofWeek:getSelectedDaysofWeek(),
               SelectedMonths:getSelectedMonths(),
               SelectedDays:getSelectedDays(),
               TaskType:$('input:radio[name=ExecType]:checked').val(),
               DateType: $('input:radio[name=DateType]:checked').val()
           };

               $.ajax({
                url: '");


            
            #line 256 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
                   Write(Url.Action("AddAjm",ViewBag.Controller));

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


            
            #line 297 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
 using (Html.BeginAjaxForm<Dorlevel.Framework.SharedViews.Model.AjmModel>())
{

#line default
#line hidden
            
            #line 299 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
Write(Html.Dorlevel<Dorlevel.Framework.SharedViews.Model.AjmModel>().FormLayout(columnCount: 1)
                    .EditorFor(model => model.StartDateTime, colSpan: 1, text:NLanguageResource.Translate(LangCommon.Tiket__Tarihi)  )
                    .EditorFor(model => model.ExpireDateTime,  colSpan: 1, text:NLanguageResource.Translate(LangCommon.Biti__Tarihi)  )
                    .EditorFor(model => model.Misfire, colSpan: 1,  template: Template.Radio , selectList: Misfire, text:NLanguageResource.Translate(LangCommon.Zamanlanan__Gorev_Tamamlaninca) )
                    .EditorFor(model => model.ExecType, colSpan: 1,  template: Template.Radio , selectList: TaskType, text:NLanguageResource.Translate(LangCommon.Tekrarlanma__Tipi) , onChange: "ChangedTaskType()" )
                    .EditorFor(model => model.DateType, colSpan: 1,  template: Template.Radio , selectList: DateTypeList, onChange: "changedDateType()")
                    .EditorFor(model => model.Montly.SelectedMonths, colSpan: 1,  template: Template.CheckboxList , selectList: MonthName, text:NLanguageResource.Translate(LangCommon.Se_ilen_Aylar) )
                    .EditorFor(model => model.Montly.SelectedDays, colSpan: 1,  template: Template.CheckboxList , selectList: MonthDay, text:NLanguageResource.Translate(LangCommon.Se_ilen_G_n) )
                    .EditorFor(model => model.Montly.SelectedDayGroup, colSpan: 1,  template: Template.Radio , selectList: DayGroup, text:NLanguageResource.Translate(LangCommon.Se_ilen_Haftalar) )
                    .EditorFor(model => model.Montly.SelectedDaysOfWeek, colSpan: 1,  template: Template.CheckboxList , selectList:DayWeek, text:NLanguageResource.Translate(LangCommon.Haftanin_Gunleri)  )
                    .Render()
    );

#line default
#line hidden
WriteLiteral("  <div class=\"bt-positiner\">\r\n        <div class=\"big-button\" id=\"saveBtn\">\r\n        <div class=\"big-button-img saveBtn\"></div>    \r\n        <div class=\"big-button-txt\">");


            
            #line 336 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
                                Write(NLanguageResource.Translate(LangCommon.Kaydet));

#line default
#line hidden
WriteLiteral("</div>\r\n   </div>\r\n        ");


            
            #line 338 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
   Write(Html.Dorlevel<Dorlevel.Framework.SharedViews.Model.AjmModel>().CloseButton());

#line default
#line hidden
WriteLiteral("\r\n        <div class=\"clear\">\r\n        </div>\r\n    </div>\r\n");


            
            #line 342 "..\..\Views\Shared\Ajm\AddAjm.cshtml"
}

#line default
#line hidden
        }
    }
}
