// The service program's assembly attributes (its AssemblyInfo.cs is not in the repository): NWindowsService.InitializeForSingleInstance
// names its single-instance mutex after the GUID and its log line after the title.
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyTitle("Dorlevel Notification Service")]
[assembly: Guid("6f1c2a0e-4b7d-4c1e-9a55-3d2f0b8e7a41")]
