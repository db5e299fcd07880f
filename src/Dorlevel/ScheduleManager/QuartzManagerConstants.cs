namespace Dorlevel.ScheduleManager
{
    internal struct DorlevelSchedulerConstants
    {
        /// <summary>
        /// Const value is copied into each caller's compiled code at build time.
        /// </summary>
        public const string _DorlevelTaskItem = "DorlevelTaskItem";
    }
}
