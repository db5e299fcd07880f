/*
 * Kinds of objects a target group works with, from education, certificates and exams to free text,
 * SQL text and performance definitions. Each member carries a display-name key and an
 * NDBValueAttribute byte equal to its enum number. Members 1 to 8 are mostly implicit, and 9 to 15
 * are explicit.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum TargetGroupObjectTypeEnum
    {
        [NDBValueAttribute((byte)1), HRDisplayName(LangPerformance.Education)]
        Education = 1,

        /// <summary>
        /// Takes 2 from Education = 1; Exam, Competence, Language and Performance continue as 3 to
        /// 6.
        /// </summary>
        [HRDisplayName(LangPerformance.Certificate), NDBValueAttribute((byte)2)]
        Certificate,

        [NDBValueAttribute((byte)3), HRDisplayName(LangPerformance.Exam)]
        Exam,

        [NDBValueAttribute((byte)4), HRDisplayName(LangPerformance.Competence)]
        Competence,

        [NDBValueAttribute((byte)5), HRDisplayName(LangPerformance.Language)]
        Language,
        /// <summary>
        /// Takes 6; any member inserted above would push it off its byte tag of 6.
        /// </summary>
        [NDBValueAttribute((byte)6), HRDisplayName(LangPerformance.Performance)]
        Performance,

        /// <summary>
        /// The explicit 7 restarts counting, so SqlText stays 8 whatever changes above.
        /// </summary>
        [NDBValueAttribute((byte)7), HRDisplayName(LangPerformance.FreeText)]
        FreeText = 7,

        /// <summary>
        /// Takes 8 implicitly, the last implicit value; the explicit TargetGroup = 9 follows.
        /// </summary>
        [NDBValueAttribute((byte)8), HRDisplayName(LangPerformance.SqlText)]
        SqlText,
        /// <summary>HRMGRP001 - Hedef Grup Tanımları</summary>
        [NDBValueAttribute((byte)9), HRDisplayName(LangPerformance.TargetGroup)]
        TargetGroup = 9,
        /// <summary>HRMGRP002 - Hedef Grup Detay Tanımları</summary>
        [NDBValueAttribute((byte)10), HRDisplayName(LangPerformance.TargetGroupDetailDefinitions)]
        TargetGroupDetail = 10,
        /// <summary>HRMPRI002 - Hedef Oluşturma</summary>
        [NDBValueAttribute((byte)11), HRDisplayName(LangPerformance.TargetCreation)]
        TargetTarget = 11,
        /// <summary>HRMSCO001 - Performans Değerlendirme Dönemi</summary>
        [NDBValueAttribute((byte)12), HRDisplayName(LangPerformance.PerformanceAssessmentPeriod)]
        PerformanceAssessment = 12,
        /// <summary>HRMTRE004 - Hedef Gerçekleştirim Değerlendirme</summary>
        [NDBValueAttribute((byte)13), HRDisplayName(LangPerformance.TargetRealizationEvaluation)]
        TargetEvaluation = 13,
        /// <summary>HRMPRI003 - Hedef Dağıtım</summary>
        [NDBValueAttribute((byte)14), HRDisplayName(LangPerformance.TargetDistribution)]
        TargetDistribution = 14,
        /// <summary>HRMPRI005 - Hedef Departman Dağıtım</summary>
        [NDBValueAttribute((byte)15), HRDisplayName(LangPerformance.TargetDepartmentDistribution)]
        TargetDepartmentDistribution = 15
    }
}
