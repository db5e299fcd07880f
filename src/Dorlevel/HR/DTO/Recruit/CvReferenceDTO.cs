using System.ComponentModel.DataAnnotations;
using Dorlevel.Framework.Entity.Attributes;
using Dorlevel.HR.DTO.Organization;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;
using Dorlevel.HR.Entity.Utils;
using Dorlevel.Framework.DTO;


namespace Dorlevel.HR.DTO.Recruit
{
  public class CvReferenceDTO : IHRDTO
  {
    public int ReferenceId { get; set; }
    /// <summary>
    /// An int is never null, so Required cannot fail here; a CvId that was never set arrives as
    /// zero and passes.
    /// </summary>
    [Required]
    public int CvId { get; set; }
    [HRDisplayName(LangEmployee.cmBayan__Refer1_HR)]
    [StringLength(20)]
    [Required]
    public string Relation { get; set; }
    /// <summary>
    /// StringLength sets only a maximum of 100.
    /// </summary>
    [HRDisplayName(LangEmployee.cmBayan__Refer3_chkrfr_HR)]
    [Required]
    [StringLength(100)]
    public string Name { get; set; }
    [HRDisplayName(LangEmployee.cmBayan__Refer2_chkrfr_HR)]
    [StringLength(50)]
    public string Appellation { get; set; }
    [HRDisplayName(LangEmployee.cmBayan__Refer4_chkrfr_HR)]
    [StringLength(100)]
    public string Association { get; set; }
    [HRDisplayName(LangEmployee.cmBayan__SektKod_HR)]
    public int? SectorCode { get; set; }
    [SkipValidation]
    [HRDisplayName(LangEmployee.cmBayan__SektKod_HR)]
    [NLookup("_Sector_HR")]
    public SectorDTO Sector { get; set; }
    /// <summary>
    /// Both phone numbers are required, and Required rejects empty or whitespace-only strings as
    /// well as null.
    /// </summary>
    [DataType(DataType.PhoneNumber)]
    [HRDisplayName(LangEmployee.cmBayan__Refer6_chkrfr_HR)]
    [StringLength(30)]
    [Required]
    public string Phone { get; set; }
    [DataType(DataType.PhoneNumber)]
    [HRDisplayName(LangEmployee.cmBayan__Refer5_chkrfr_HR)]
    [StringLength(30)]
    [Required]
    public string GSM { get; set; }
    [DataType(DataType.EmailAddress)]
    [HRDisplayName(LangEmployee.cmBayan__Refer7_chkrfr_HR)]
    [StringLength(255)]
    public string Email { get; set; }
  }

}
