using System.Collections.Generic;
using Dorlevel.Framework.Entity;
using NDF.Service.Contracts.DTO;
using Telerik.Web.Mvc.UI;

namespace Dorlevel.HR.NDF.Models
{
    /// <summary>
    /// Both properties stay null until the caller assigns them.
    /// </summary>
    public class    NDFMenuModel : IModel
    {
        public MenuItemFactory MainMenu { get; set; }
        public IList<ProjectDTO> Items { get; set; }        
    }
}
