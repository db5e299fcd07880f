/*
 * Conditions a target group can set, grouped in regions for education, certificate, exam, language
 * and competence, then level comparisons, condition categories and education and exam conditions.
 * Regions only fold the editor view and do not affect numbering. Values 1 to 14 are mostly
 * implicit, while 15 to 33 are explicit. Every NDBValueAttribute byte matches its enum number, and
 * members 28 to 33 carry that byte but no display-name key.
 */
using Dorlevel.Framework.Entity.Attributes.EnumAnnotations;
using Dorlevel.HR.Entity.Attributes;
using Dorlevel.HR.Resource;

namespace Dorlevel.HR.Entity.Enums.Performance
{
    public enum TargetGroupCondEnum
    {
        #region Education
        /// <summary>
        /// Explicit 1 starts the first implicit run, so the next two members take 2 and 3, matching
        /// their byte tags.
        /// </summary>
        [HRDisplayName(LangPerformance.Attend), NDBValueAttribute((byte)1)]
        AttendEducation = 1,

        /// <summary>
        /// Takes 2 implicitly; its display key Get is shared with TakeAScoreCertificate and
        /// TakeAScoreExam, so all three show the same text.
        /// </summary>
        [HRDisplayName(LangPerformance.Get), NDBValueAttribute((byte)2)]
        TakeAScoreEducation,

        /// <summary>
        /// Takes 3; inserting a member above it would shift this value away from its byte tag of 3.
        /// </summary>
        [HRDisplayName(LangPerformance.ScoreRange), NDBValueAttribute((byte)3)]
        ScoreRangeEducation,
        #endregion

        #region Certificate
        /// <summary>
        /// The explicit 4 equals what counting on from 3 would give, and it restarts the run, so
        /// later members keep their values even if members above change.
        /// </summary>
        [HRDisplayName(LangPerformance.ObtainCertificate), NDBValueAttribute((byte)4)]
        ObtainCertificate = 4,

        /// <summary>
        /// Takes 5 implicitly from ObtainCertificate = 4.
        /// </summary>
        [HRDisplayName(LangPerformance.Get), NDBValueAttribute((byte)5)]
        TakeAScoreCertificate,
        #endregion

        #region Exam
        /// <summary>
        /// Counting continues across the region boundary, so AttendExam takes 6 after
        /// TakeAScoreCertificate.
        /// </summary>
        [HRDisplayName(LangPerformance.AttendExam), NDBValueAttribute((byte)6)]
        AttendExam,

        /// <summary>
        /// Takes 7 and shares the Get display key with the other score members.
        /// </summary>
        [HRDisplayName(LangPerformance.Get), NDBValueAttribute((byte)7)]
        TakeAScoreExam,

        /// <summary>
        /// Takes 8; ScoreRange is also the display key of ScoreRangeEducation.
        /// </summary>
        [HRDisplayName(LangPerformance.ScoreRange), NDBValueAttribute((byte)8)]
        ScoreRangeExam,
        #endregion

        #region Language
        [NDBValueAttribute((byte)9), HRDisplayName(LangPerformance.SpeakLanguage)]
        SpeakLanguage,

        /// <summary>
        /// Takes 10; SpeakLanguage and LanguageSpeaking are separate members with separate values
        /// and display keys.
        /// </summary>
        [NDBValueAttribute((byte)10), HRDisplayName(LangPerformance.LanguageSpeaking)]
        LanguageSpeaking,

        [HRDisplayName(LangPerformance.ReadLanguage), NDBValueAttribute((byte)11)]
        LanguageReading,

        [HRDisplayName(LangPerformance.WriteLanguage), NDBValueAttribute((byte)12)]
        LanguageWriting,
        #endregion

        #region Competence
        /// <summary>
        /// Takes 13; the alias Equals shares value 13 and byte 13, so converting 13 to a name can
        /// yield either member.
        /// </summary>
        [HRDisplayName(LangPerformance.ObtainCompetence), NDBValueAttribute((byte)13)]
        ObtainCompetence,

        /// <summary>
        /// Takes 14; NotPossesses needs its explicit 15, because a member placed after the alias
        /// Equals = 13 would otherwise count on from 13 and also take 14.
        /// </summary>
        [HRDisplayName(LangPerformance.CompetenceScoreEvaluation), NDBValueAttribute((byte)14)]
        QualityRangeCompentence,
        /// <summary>the older name of ObtainCompetence: to have the competence's degree (EvaluationDAO)</summary>
        [HRDisplayName(LangPerformance.ObtainCompetence), NDBValueAttribute((byte)13)]
        Equals = ObtainCompetence,
        #endregion
        #region Competence and language levels
        /// <summary>yetkinliğe sahip olmamak</summary>
        [HRDisplayName(LangPerformance.NotPossesses), NDBValueAttribute((byte)15)]
        NotPossesses = 15,
        /// <summary>dil seviyesi hedef seviyeden büyük</summary>
        [HRDisplayName(LangPerformance.Bigger), NDBValueAttribute((byte)16)]
        Bigger = 16,
        /// <summary>dil seviyesi hedef seviyeden küçük</summary>
        [HRDisplayName(LangPerformance.Smaller), NDBValueAttribute((byte)17)]
        Smaller = 17,
        /// <summary>dil seviyesi iki seviye arasında</summary>
        [HRDisplayName(LangPerformance.Between), NDBValueAttribute((byte)18)]
        Between = 18,
        #endregion
        /// <summary>personel koşulu</summary>
        [NDBValueAttribute((byte)19), HRDisplayName(LangPerformance.PersonnelCondition)]
        Personelx = 19,
        /// <summary>performans koşulu</summary>
        [NDBValueAttribute((byte)20), HRDisplayName(LangPerformance.PerformanceCondition)]
        Performans = 20,
        /// <summary>formasyon (eğitim) koşulu</summary>
        [NDBValueAttribute((byte)21), HRDisplayName(LangPerformance.FormationCondition)]
        Formasyon = 21,
        /// <summary>performans değerlendirme koşulu</summary>
        [NDBValueAttribute((byte)22), HRDisplayName(LangPerformance.PerformanceEvaluationCondition)]
        PerformansDegerlendirme = 22,
        /// <summary>hedef gerçekleştirme koşulu</summary>
        [NDBValueAttribute((byte)23), HRDisplayName(LangPerformance.TargetRealizationCondition)]
        HedefGerceklestirme = 23,
        /// <summary>sertifika kayıt sayısı X'e ulaşır</summary>
        [NDBValueAttribute((byte)24), HRDisplayName(LangPerformance.NumberOfCertificatesCond)]
        NumberOfCertificatesCond = 24,
        /// <summary>sınav detaylarının ortalaması X'e ulaşır</summary>
        [NDBValueAttribute((byte)25), HRDisplayName(LangPerformance.ExamAverageCond)]
        ExamAverageCond = 25,
        /// <summary>yetkinlik düzeyi en az X</summary>
        [NDBValueAttribute((byte)26), HRDisplayName(LangPerformance.MinQualityCond)]
        MinQualityCond = 26,
        /// <summary>yetkinlik düzeyi en çok X</summary>
        [NDBValueAttribute((byte)27), HRDisplayName(LangPerformance.MaxQualityCond)]
        MaxQualityCond = 27,
        /// <summary>eğitim koşulu: eğitime katılmak (katılım değerlendirmesi gerekmeyen eğitim)</summary>
        [NDBValueAttribute((byte)28)]
        FirstForcedFollow = 28,
        /// <summary>eğitim koşulu: yönetici görüşü (değerlendirme zorunlu eğitim)</summary>
        [NDBValueAttribute((byte)29)]
        FirstControlOpinion = 29,
        /// <summary>eğitim koşulu: sınav puanı</summary>
        [NDBValueAttribute((byte)30)]
        FirstExamScore = 30,
        /// <summary>sınav koşulu: eğitim süresine katılım oranı</summary>
        [NDBValueAttribute((byte)31)]
        EducationTimeRate = 31,
        /// <summary>sınav koşulu: sınav başarı oranı</summary>
        [NDBValueAttribute((byte)32)]
        ExamSuccessRate = 32,
        /// <summary>sınav koşulu: sınav puanı</summary>
        [NDBValueAttribute((byte)33)]
        ExamScore = 33
    }
}
