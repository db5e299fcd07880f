/*
 * Maps a grid tab and a user role to a new fetcher instance, using nested switches so that each
 * tab has its own set of per-role fetcher types. Any combination outside the six listed ends in an
 * exception.
 */
using Dorlevel.HR.DTO.Enums.Api;
using System;

namespace Dorlevel.HR.Business.Api.Performance.PerformanceGridFetcher
{
    public static class PerformanceGridFetcherFactory
    {     
        /// <summary>
        /// Each call builds a fresh object, and no instance is cached or shared between calls.
        /// </summary>
        public static PerformanceGridFetcher Create(PerformanceTabEnum performanceTab, PerformanceRoleEnum performanceRole)
        {
            switch (performanceTab)
            {
                case PerformanceTabEnum.WaitingEvaluationOperations:
                    // A role with no matching case falls out of this inner switch to the break,
                    // leaving the outer switch and reaching the throw below.
                    switch (performanceRole)
                    {
                        case PerformanceRoleEnum.Myself:
                            return new MyWaitingEvaluationOperationsPerformanceGridFetcher();
                        case PerformanceRoleEnum.MyTeam:
                            return new MyTeamWaitingEvaluationOperationsPerformanceGridFetcher();
                        case PerformanceRoleEnum.MyCollegues:
                            return new MyColleguesWaitingEvaluationOperationsPerformanceGridFetcher();
                    }
                    break;
                case PerformanceTabEnum.DefineTargetOperations:
                    switch (performanceRole)
                    {
                        case PerformanceRoleEnum.Myself:
                            return new MyDefineTargetOperationsPerformanceGridFetcher();
                        case PerformanceRoleEnum.MyTeam:
                            return new MyTeamDefineTargetOperationsPerformanceGridFetcher();
                        case PerformanceRoleEnum.MyCollegues:
                            return new MyColleguesDefineTargetOperationsPerformanceGridFetcher();
                    }
                    break;
            }

            // Raised both for an unmatched tab and for a tab whose role has no case; the message
            // names only the tab.
            throw new Exception("Invalid PerformanceTabEnum value");
        }

    }
}
