/*
 * Loads a workflow library assembly from a path and describes it as NTypeData. The assembly must
 * carry an NProductType attribute, otherwise NWFNotAValidWorkflowLibrary is thrown. Each type
 * implementing INUrlList or INAjmTaskTypeList becomes one list cache entry. Each of that type's
 * public fields becomes one definition inside the entry: BuildCache fills it first, then the
 * matching customization delegate finishes it. Deriving from MarshalByRefObject lets the register
 * be called through a proxy from another application domain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Dorlevel.Framework.Utils.Extensions;
using Dorlevel.NetFlow.Service.Contracts.Attributes;
using Dorlevel.NetFlow.Service.Contracts.Types;
using Dorlevel.NetFlow.Service.Contracts.Types.Cache;
using Dorlevel.NetFlow.Service.Contracts.Exceptions;
using Dorlevel.NetFlow.Service.Contracts.Interfaces;

namespace Dorlevel.NetFlow.Service.Contracts.Extensions
{
    internal class NTypeDataRegister: MarshalByRefObject, INTypeDataRegister
    {
        /// <summary>
        /// Lets each cache kind finish a field's definition and add it to the list entry. The entry
        /// is passed by ref, so the delegate works on the same value that BuildCache adds to the
        /// result afterwards.
        /// </summary>
        private delegate void CacheCustomizationDelegate<T, U>(FieldInfo fld, ref T typDef, U def)
            where T : INCacheListBase, new()
            where U : NCacheTypeBase, new();
        private void BuildCache<T, U>(List<T> result, System.Type typ, CacheCustomizationDelegate<T, U> dlg)
            where T : INCacheListBase, new()
            where U : NCacheTypeBase, new()
        {

            NCategoryAttribute catAttr = (NCategoryAttribute)typ.GetCustomAttributes(typeof(NCategoryAttribute), true).FirstOrDefault();

            // Keeps only the first two comma parts of the assembly-qualified name, so "Ns.Urls,
            // MyAsm, Version=…, Culture=…" becomes "Ns.Urls, MyAsm", dropping version, culture and
            // key.
            String[] typAsmQualNm = typ.AssemblyQualifiedName.Split(',');
            T typDef = new T()
            {
                Category = catAttr.Assigned() ? catAttr.Value : typ.Name,
                TypeName = String.Concat(typAsmQualNm[0], ",", typAsmQualNm[1])
            };

            // GetFields with no flags returns public fields only. Each one yields a definition
            // keyed by the field name, whose caption is the NCaption value or, without one, the
            // field name.
            typ.GetFields().ToList().ForEach(fld =>
            {

                NCaptionAttribute atCaption = fld.GetCustomAttributes(typeof(NCaptionAttribute), true).OfType<NCaptionAttribute>().FirstOrDefault();
                U def = new U()
                {
                    Key = fld.Name,
                    Caption = (!atCaption.Assigned()) ? fld.Name : atCaption.Value
                };

                dlg(fld, ref typDef, def);
            });

            result.Add(typDef);
        }

        private void UrlCacheCustDlg(FieldInfo fld, ref NUrlListCache typDef, NUrlDefCache def)
        {
            // The path is the field's value as text; reading with a null target works for static
            // fields.
            def.Path = Convert.ToString(fld.GetValue(null));

            // Approvable is true only when the field carries an NApprovableAttribute.
            def.Approvable = fld.GetCustomAttributes(typeof(NApprovableAttribute), true).OfType<NApprovableAttribute>().FirstOrDefault().Assigned();

            fld.GetCustomAttributes(typeof(NQSBaseAttribute), true).OfType<NQSBaseAttribute>().ToList().ForEach(qsAttr =>
            {
                def.QueryStrParams.Add(new NQSDef
                {
                    Direction = qsAttr.Direction,
                    Name = qsAttr.QSName,
                    ProjectString = qsAttr.ProjectString,
                    AcceptedBasicType = qsAttr.DataType,
                    IsRequired = qsAttr.IsRequired
                });
            });

            typDef.AddUrlDef(def);
        }

        private void AjmCacheCustDlg(FieldInfo fld, ref NAjmListCache typDef, NAjmDefCache def)
        {
            def.TypeName = Convert.ToString(fld.GetValue(null));
            typDef.AddAjmDef(def);
        }


        public NTypeData DoRegisterAssembly(String asmPathAndName)
        {
            List<NUrlListCache> urlResult = new List<NUrlListCache>();
            List<NAjmListCache> ajmResult = new List<NAjmListCache>();

            Assembly asm = Assembly.LoadFrom(asmPathAndName);
            NProductType pt = (NProductType)asm.GetCustomAttributes(typeof(NProductType), true).FirstOrDefault();

            if(pt.NotAssigned())
            {
                throw new NWFNotAValidWorkflowLibrary(asmPathAndName);
            }

            asm.GetTypesSafe().Where(t => ((t.IsInterfaceSupported(typeof(INUrlList))) || (t.IsInterfaceSupported(typeof(INAjmTaskTypeList))))).ToList().ForEach(typ =>
            {
                // A type implementing both interfaces is handled only as a URL list, because the
                // URL check comes first.
                if (typ.IsInterfaceSupported(typeof(INUrlList)))
                    BuildCache<NUrlListCache, NUrlDefCache>(urlResult, typ, UrlCacheCustDlg);
                else if (typ.IsInterfaceSupported(typeof(INAjmTaskTypeList)))
                    BuildCache<NAjmListCache, NAjmDefCache>(ajmResult, typ, AjmCacheCustDlg);
            });

            // wfType is always FlowChart. Product and project details come from the NProductType
            // attribute, and the name and full name come from the loaded assembly.
            return new NTypeData()
            {
                productType = pt.ProductType,
                productSubType = pt.ProductSubType,
                projectID = pt.ProjectID,
                projectName = pt.ProjectName,
                wfType = NWorkFlowType.FlowChart,
                Data = new NTypeDataContent()
                {
                    Name = asm.GetName().Name,
                    AsmFullName = asm.FullName,
                    UrlData = urlResult,
                    AjmData = ajmResult
                }
            };
        }
    }
}
