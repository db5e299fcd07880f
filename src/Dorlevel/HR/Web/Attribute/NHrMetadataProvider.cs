using System;
using System.ComponentModel;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;

namespace Dorlevel.HR.Web.Attribute
{
	/// <summary> DataAnnotationsModelMetadataProvider dan gelen ICustomTypeDescriptor Class
    /// Razor view parse işleminde dynamic type var ise GetProperties fonk çağrılıyordu 
    ///asıl dynamic type sorgusunda HttpContext var ancak GetProperties içeride çağrılan GetTypeDescriptor içinde
    ///TypeDescriptor.GetProvider gelmiyordu. HttpContext set ediliyor.
    ///<para> Workitem No: 3544, 09.02.2017 </para> </summary>
    public class NHrMetadataProvider : DataAnnotationsModelMetadataProvider
    {
        /// <summary>
        /// Every type's descriptor is wrapped, not only DTOs; the base descriptor is built first
        /// and passed on with the type.
        /// </summary>
        protected override ICustomTypeDescriptor GetTypeDescriptor(Type type)
        {
            var instanceTypeDescriptor = base.GetTypeDescriptor(type);

            return new HRDTOTypeDescriptor(instanceTypeDescriptor, type);
        }
    }
}
