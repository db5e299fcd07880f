/*
 * Holds the current NxmFile format version and a set of fixed string names used across the
 * workflow code. The static constructor assigns all of them once, before any field is first read.
 * NxmFileVersion is the only readonly field, and NxmFile compares each file's Version against it
 * to decide whether the versions match or an upgrade is due. The remaining fields are plain public
 * static strings, so any caller can reassign them, and every later reader sees the new value.
 */
namespace Dorlevel.NetFlow.Service.Contracts.Types
{
    using System;
    using System.Runtime.CompilerServices;
    using Dorlevel.Framework.Utils.Extensions;

    public static class WFConstants
    {
        /// <summary>
        /// Only this version counts as current. NxmFile treats a lower or missing Version as
        /// upgradable, an equal one as matching, and a higher one as neither.
        /// </summary>
        internal static readonly Version NxmFileVersion;
        public static string NextBookmark;
        public static string CurrentBookmark;
        public static string IsUpToDate;
        public static string Const_ActFullName;
        public static string Const_AsmName;
        public static string Const_AsmVersion;
        public static string Const_CategoryText;
        public static string Const_AutoCreateID;
        public static string Const_OwnerAutoCreateID;
        public static string Const_AutoCreateEditAllowed;
        public static string Const_ApprovedVarName;
        public static string Const_ApprovalCancelled;
        public static string Const_ApprovalCancelRejectReason;
        public static string Const_StateBag;
        public static string Const_ApprovalSSOId;
        public static string WFRedirectHandler;
        public static string Const_SSOServiceAddr;
        public static string Const_WFServiceAddr;
        public static string Const_AJMServiceAddr;
        public static string Const_NTFServiceAddr;
        public static string Const_AjmMaxResumeRetry;
        public static string Const_BaseURL;
        public static string WF_SqlContent;
        public static string WF_SqlParams;
        public static string WF_SqlUsedVars;
        public static string WF_Settings;
        public static string WF_QueryString;
        public static string WF_AjmResumeCount;
        public static string WF_ExtendedInfo;
        public static string WF_ApprovalCancellationReason;
        public static string WF_ApprovalAutoExpireTime;
        public static string WF_ApprovalAutoExpireTimeUnit;

        static WFConstants()
        {
            // This is a two-part version whose Build is undefined (-1). It compares lower than
            // 1.0.0, whose Build is 0, so a file stored as 1.0.0 neither matches nor gets updated.
            NxmFileVersion = new Version(1, 0);
            // the hash codes that .NET Framework (64-bit) gives "nextBookmarkGuid" and "currentBookmarkGuid", fixed: string hash
            // codes differ between runtimes, and a stored workflow is resumed by these names
            NextBookmark = "-1684298650";
            CurrentBookmark = "-1955277942";
            IsUpToDate = "IsUpToDate";
            Const_ActFullName = "actFullName";
            Const_AsmName = "asmName";
            Const_AsmVersion = "asmVersion";
            Const_CategoryText = "categoryText";
            Const_AutoCreateID = "AutoCreateID";
            Const_OwnerAutoCreateID = "OwnerAutoCreateID";
            Const_AutoCreateEditAllowed = "AutoCreateEditAllowed";
            Const_ApprovedVarName = "IsApproved";
            Const_ApprovalCancelled = "IsCancelled";
            Const_ApprovalCancelRejectReason = "CRReason";
            Const_StateBag = "STBag";
            Const_ApprovalSSOId = "AppSSOId";
            // Unlike the names around it, this value is a file name with the ASP.NET handler
            // extension .ashx.
            WFRedirectHandler = "WFRedirect.ashx";
            // These four names share the ServiceAddr suffix but differ in prefix. The workflow one
            // is "NWFServiceAddr", not "WFServiceAddr" as its field name suggests.
            Const_SSOServiceAddr = "SsoServiceAddr";
            Const_WFServiceAddr = "NWFServiceAddr";
            Const_AJMServiceAddr = "AJMServiceAddr";
            Const_NTFServiceAddr = "NTFServiceAddr";
            Const_AjmMaxResumeRetry = "AjmMaxResumeRetry";
            Const_BaseURL = "BaseURL";
            // The WF_ values are short strings that differ from their field names; for example,
            // WF_AjmResumeCount holds "AjmResumeCnt". Any lookup by string must therefore use the
            // value, not the field name.
            WF_SqlContent = "SQL";
            WF_SqlParams = "SQLParams";
            WF_SqlUsedVars = "SQLUsedVars";
            WF_Settings = "WFSettings";
            WF_QueryString = "QueryString";
            WF_AjmResumeCount = "AjmResumeCnt";
            WF_ExtendedInfo = "ExtInfo";
            WF_ApprovalCancellationReason = "AprCancelReason";
            WF_ApprovalAutoExpireTime = "AutoExpTime";
            WF_ApprovalAutoExpireTimeUnit = "AutoExpTimeUnit";
        }
    }
}
