namespace Dorlevel.HR.Business.Printing
{
    using Base;
    using DTO.Common;
    using DTO.General;
    using DTO.Printing;
    using Entity.Design;
    using Entity.Common;
    using Framework.Core.DataAccess;
    using Framework.Core.DataAccess.Criteria;
    using Framework.Core.DataAccess.Result;
    using Lib;
    using Lib.Helpers.Company;
    using System;
    using System.Collections.Generic;
    using NetBasimX;

    public class CustomPrintDesignBusiness : HrBaseBusiness
    {

        /// <summary>
        /// Filters by the current company and design type "99". Returns null unless exactly one row
        /// matches, so both no match and duplicates give null.
        /// </summary>
        public CustomPrintDesignDTO GetHrDesignById(int id)
          {
            var filter = new FilterDTO()
            {
                Criteria = new NCriteria("Company", NCrType.Equal, CompanyHelper.GetCompanyName())
                & new NCriteria("DesignType", NCrType.Equal, "99")
            & new NCriteria("Id", NCrType.Equal, id)
            };
            List<CustomPrintDesignDTO> list = GetDesignList(filter);
            return list.Count == 1 ? list[0] : null;
        }

        /// <summary>
        /// Same filter as by id but on Code, and duplicate codes give null.
        /// </summary>
        public CustomPrintDesignDTO GetHrDesignByCode(string code)
        {
            var filter = new FilterDTO()
            {
                Criteria = new NCriteria("Company", NCrType.Equal, CompanyHelper.GetCompanyName())
            & new NCriteria("DesignType", NCrType.Equal, "99")
            & new NCriteria("Code", NCrType.Equal, code)
            };
            List<CustomPrintDesignDTO> list = GetDesignList(filter);
            return list.Count == 1 ? list[0] : null;
        }

        public List<CustomPrintDesignDTO> GetHrDesignList()
        {
            var filter = new FilterDTO()
            {
                Criteria = new NCriteria("Company", NCrType.Equal, CompanyHelper.GetCompanyName())
            & new NCriteria("DesignType", NCrType.Equal, "99")
            };
            return GetDesignList(filter);
        }

        public List<CustomPrintDesignDTO> GetDesignList(FilterDTO filterDTO)
        {
            return Get<CustomPrintDesignEntity, CustomPrintDesignDTO>(filterDTO);
        }

        public PageOf<CustomPrintDesignDTO> GetPageOfCustomPrintDesigns(string keyword = null)
        {
            var filter = new FilterDTO();
            return GetPageOfByKeyword<CustomPrintDesignEntity, CustomPrintDesignDTO>(filter, keyword);
        }

        /// <summary>
        /// Runs a print design through the COM print engine and returns the produced PDF file as
        /// bytes.
        /// </summary>
        public byte[] GetResult(CustomPrintProcessDTO dto)
        {
            String userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

            String clause = string.Empty;
            // A filter clause is built only when both name and value are non-blank. Otherwise an
            // empty clause is passed.
            if (!String.IsNullOrWhiteSpace(dto.Clause.Name) && !String.IsNullOrWhiteSpace(dto.Clause.Value))
            {
                clause = GetClause(dto.Clause);
            }

            NikOpenX50.Kernel _kernel = null;
            NikOpenX50.Isyeri _isyeri = null;
            DorlevelCOMLibrary50.ICore _core = null;

            // Each step appends to this trace, so the exception thrown below shows how far the run
            // got.
            string sTraceMessage = string.Empty;

            try
            {
                var name = BaseDAO.Get<GroupCompanyEntity>(LogonDetail.Current.CompanyId.ToString()).Name;

                
                sTraceMessage += "İşletme Adı :" + name + " // ";
        
                _kernel = new NikOpenX50.Kernel();
                _kernel.DorlevelAppEnv = NikOpenX50.TIntDorlevelAppEnv.intnaeWEB;
                sTraceMessage += "Kernel yaratıldı. // ";
        
                // The COM objects are created in the order kernel, workplace, core. The finally
                // block releases them in reverse.
                _isyeri = _kernel.yeniISYERI(name, CompanyHelper.GetCompanyName(), "ENETSISIK", "PASSWORD_PLACEHOLDER", false);
               
                sTraceMessage += string.Format("İşyeri : {0} // ", CompanyHelper.GetCompanyName());
        
                _core = _isyeri.DorlevelCore();
              
                sTraceMessage += string.Format("NikOpenX core alındı. // ", _core.GetType().ToString());

                NetBasimX.NetBasim basimX = new NetBasim();
                sTraceMessage += "NetBasımX yaratıldı. // ";
                basimX.Paket = NetBasimX.PaketType.Personel;
                sTraceMessage += "NetBasımX paket biglisi set edildi. // ";

                basimX.init(_core);

                sTraceMessage += string.Format("Dizayn Id : {0},, Clause : {1},, Path : {2} // ", dto.CustomPrintDesign.Id, clause, userProfile);

                // The engine writes the PDF under the user profile folder and returns its file
                // path, which is opened below.
                string result = basimX.PdfBasimYap(dto.CustomPrintDesign.Id, clause, userProfile);

                sTraceMessage += "NetBasımX sonuç döndü // sonuç : " + result + " // ";

                basimX.freeObject();

                sTraceMessage += "Dosya açılacak // ";

                using (var fileStream = System.IO.File.Open(result, System.IO.FileMode.Open))
                using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
                {
                    ms.Position = 0;
                    sTraceMessage += "Dosya memorye alınacak // ";
                    fileStream.CopyTo(ms);
                    sTraceMessage += "Dosya memorye alındı. // ";

                    return ms.ToArray();
                }
            }
            catch (Exception ex)
            {
                // Every failure is rethrown as a plain Exception holding the inner details and the
                // trace text.
                throw new Exception("Biz Exc : " + ex.ToString() + ",,, Trace Message : " + sTraceMessage + " ,,, ");
            }
            finally
            {
                if (_core != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(_core);
                if (_isyeri != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(_isyeri);
                if (_kernel != null) System.Runtime.InteropServices.Marshal.ReleaseComObject(_kernel);
            }
        }

        private string GetClause(ClauseDTO clause)
        {
            // The parts are joined with single spaces, e.g. Name "Code", Operand "=", Value "A1"
            // gives "Code = A1". The value goes in unquoted and unescaped.
            return String.Format("{0} {1} {2}", clause.Name, clause.Operand, clause.Value);
        }

    }
}
