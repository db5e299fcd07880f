using Dorlevel.Common.Enum;
using System;
using System.Collections.Generic;
using Dorlevel.Utils;

namespace Dorlevel.Common.Interface
{
    public class DefaultParamValue
    {
        public string DESCRIPTION { get; set; }
        public string VALUE { get; set; }
        public DefaultParamValue() { }
    }

    public class TaskParam
    {
        private string fVALUE { get; set; }

        private TaskParamValueType fVALUETYPE { get; set; }
        public string KEY { get; set; }

        /// <summary>
        /// Boolean values read back in lower case, so "True" is returned as "true"; a null value
        /// stays null.
        /// </summary>
        public string VALUE { 
            get 
            {
                return (VALUETYPE == TaskParamValueType.valBoolean)? fVALUE?.ToLower(): fVALUE;  
            }
            set { SetValue(value); }
        }

        void SetValue(string pValue)
        {
            // Date values are re-emitted in UtiliyExtentions.DateFormatString. Text that fails to
            // parse, including null, is stored unchanged.
            if (VALUETYPE == TaskParamValueType.valdatetime)
            {
                try
                {
                    fVALUE = DateTime.Parse(pValue).ToString(UtiliyExtentions.DateFormatString);
                }
                catch
                {
                    fVALUE =  pValue;
                }
            }
            else
                fVALUE = pValue;
        }

        public string VCLCONTROLNAME { get; set; }
        public string VCLCONTROLPROPNAME { get; set; } 
        public bool ENABLED { get; set; }
        public TaskParamValueType VALUETYPE { 
            get => fVALUETYPE;  
            set { SetValueType(value); }
        }

        /// <summary>
        /// The type is set before SetValue runs, because SetValue branches on VALUETYPE. This lets
        /// a value assigned before its type still get normalised.
        /// </summary>
        void SetValueType(TaskParamValueType pValue)
        {
            // Only a change into valdatetime reformats the value; re-setting the same type leaves
            // it untouched.
            if(fVALUETYPE != pValue && pValue == TaskParamValueType.valdatetime)
            {
                fVALUETYPE = pValue;
                SetValue(fVALUE);
            }
            else
                fVALUETYPE = pValue;
        }
        public string DESCRIPTION { get; set; }
        public List<DefaultParamValue> DEFFAULTVALUELIST { get; set; }
        public bool IsDefaultParam { get; set; }

        public TaskParam() { }
    }
}
