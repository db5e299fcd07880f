namespace Dorlevel.HR.Lib.Authorization
{
    /// <summary>
    /// Values run 1 to 9, and the trailing comma adds no member.
    /// </summary>
    public enum SafetyAndHealthProgramItems
    {
        Examination=1,
        ExaminationFrequency,
        Constraint,
        ConstraintSection,
        WorkAccident,
        PeriodicExamination,
        MedicalExamination,
        SafetyAndHealthReports,
        AccidentDegree,
    }
}
