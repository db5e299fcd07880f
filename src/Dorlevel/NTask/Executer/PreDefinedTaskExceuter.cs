using Dorlevel.Common.Enum;
using Dorlevel.Common.Interface;
using Dorlevel.Utils;
using Dorlevel.Common.Templates;
using System;
using Dorlevel.Common.Models;

namespace Dorlevel.NTask.Executer
{
  #region PreDefinedTaskExceuter

  /// <summary>
  /// Runs a predefined task either by generating code from a template or by handing it to a
  /// dedicated executer.
  /// </summary>
  internal class PreDefinedTaskExceuter : ITaskExecuter
  {
    /// <summary>
    /// Holds the outcome of the last Run only, since each call overwrites it.
    /// </summary>
    public bool DoCodeGeneration { set; get; }

    public PreDefinedTaskExceuter()
    {
      this.DoCodeGeneration = false;
    }

    /// <summary>
    /// Maps a task type to a new template instance on every call. Any type not listed returns null,
    /// including the types that Run hands to dedicated executers.
    /// </summary>
    private BaseTemplate GetTemplate(PreDefinedTaskType pPreDefinedTaskType)
    {
      switch (pPreDefinedTaskType)
      {
        case PreDefinedTaskType.GenerateRequirementPlan:
          return new GenerateRequirementPlanTemplate();
        case PreDefinedTaskType.Mrp:
          return new MrpTemplate();
        case PreDefinedTaskType.ItemCostCalculation:
          return new ItemCostCalculationTemplate();
        case PreDefinedTaskType.CostAccounting:
          return new CostAccountingTemplate();
        case PreDefinedTaskType.ExchangeRateUpdating:
          return new ExchangeRateUpdatingTemplate();
        case PreDefinedTaskType.InventoryTransactionMaintenance:
          return new InventoryTransactionMaintenanceTemplate();
        case PreDefinedTaskType.CurAccTransactionMaintenance:
          return new CurAccTransactionMaintenanceTemplate();
        case PreDefinedTaskType.IUP:
          return new IUPTemplate();
        case PreDefinedTaskType.CheckEItemSlips:
          return new CheckEItemSlipsTemplate();
        case PreDefinedTaskType.SmsSender:
          return new SmsSenderTemplate();
        case PreDefinedTaskType.EMailSender:
          return new EmailSenderTemplate();
        case PreDefinedTaskType.AccountingTransactionMaintenance:
          return new AccountingTransactionMaintenanceTemplate();
        case PreDefinedTaskType.BankCodes:
          return new BankCodes();
        case PreDefinedTaskType.MailsInQueue:
          return new MailsInQueue();
        case PreDefinedTaskType.KVKKAnonymization:
          return new KVKKAnonymizationTemplate();
        case PreDefinedTaskType.StokDovCevrim:
          return new StokDovCevrim();
        case PreDefinedTaskType.SiparisDengele:
          return new SiparisDengele();
        case PreDefinedTaskType.IsEmriDengele:
          return new IsEmriDengele();
        case PreDefinedTaskType.DovKurDengele:
          return new AccountingCurrencyConversionTemplate();
        case PreDefinedTaskType.EDocumentCurrentAccountUpdate:
          return new EDocumentCurrentAccountUpdateTemplatte();
        case PreDefinedTaskType.OpenBOMAnalysis:
          return new OpenBOMAnalysisTemplate();
        case PreDefinedTaskType.CheckEArchive:
          return new CheckEArchiveTemplate();
        case PreDefinedTaskType.CheckEDispatch:
          return new CheckEDispatchTemplate();
        case PreDefinedTaskType.RecStokBag:
          return new RecStokBag();
        case PreDefinedTaskType.EInvoiceCreateDraft:
          return new EInvoiceCreateDraft();
        case PreDefinedTaskType.EInvoiceSendDraft:
          return new EInvoiceSendDraft();
        case PreDefinedTaskType.EArchiveCreateDraft:
          return new EArchiveCreateDraft();
        case PreDefinedTaskType.EArchiveSendDraft:
          return new EArchiveSendDraft();
        case PreDefinedTaskType.EDispatchCreateDraft:
          return new EDispatchCreateDraft();
        case PreDefinedTaskType.EDispatchSendDraft:
          return new EDispatchSendDraft();
        case PreDefinedTaskType.EProducerCreateDraft:
          return new EProducerCreateDraft();
        case PreDefinedTaskType.EProducerSendDraft:
          return new EProducerSendDraft();
        case PreDefinedTaskType.PlanBilDegRY:
          return new PlanBilDegRY();
        case PreDefinedTaskType.CostAccounting2:
          return new CostAccountingTemplate2();
        case PreDefinedTaskType.AmbarFisiMuh:
          return new AmbarFisiMuh();
        case PreDefinedTaskType.DepTransFisMuh:
          return new DepTransFisMuh();
        case PreDefinedTaskType.BankaHareketKontrol:
          return new BankaHareketKontrol();
        default:
          return null;
      }
    }

    public ITaskExecuteResult Run(ITaskSettings pTaskSettings)
    {
      // The result of isAssigned on this template picks the path. The switch below is reached only
      // when it is false.
      var mTemplate = GetTemplate(pTaskSettings.PREDEFINEDTASKTYPE);
      // This is stored on the instance before branching, so callers can read afterwards which path
      // was taken.
      this.DoCodeGeneration = mTemplate.isAssigned();
      if (this.DoCodeGeneration)
      {
        return DorlevelTaskExecuter.CodeGenerateAndExecute(mTemplate, pTaskSettings);
      }
      else
      {
        // Lists only types that have no template. A type that GetTemplate also maps is always sent
        // to code generation and never reaches its case here.
        switch (pTaskSettings.PREDEFINEDTASKTYPE)
        {
          case PreDefinedTaskType.DbIndexMantance:
            return new DbIndexMantanceExecuter().Run(pTaskSettings);
          case PreDefinedTaskType.YouTubeSearch:
            return new YoutubeSearchExecuter().Run(pTaskSettings);
          case PreDefinedTaskType.IntertechVersiyonKontrol:
            return new VersionCheckExecuter().Run(pTaskSettings);
          case PreDefinedTaskType.ClearOldExternalObjectData:
            return new ClearOldExternalObjectDataExecuter().Run(pTaskSettings);
          // An unknown task type yields an error result rather than an exception. Callers must
          // check Status to see the failure.
          default: 
            return new TaskExecuteResult() { Status = CodeExecuteStatus.Error, ExecuterEx = new Exception("Undefined Task Executer"), Result = "Undefined Task Executer" };
        }
      }
    }

  }
  #endregion
}
