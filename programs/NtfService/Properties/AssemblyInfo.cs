using System.Reflection;
using System.Runtime.InteropServices;

// NWindowsService.InitializeForSingleInstance names its global mutex after this GUID and reports this title.
[assembly: AssemblyTitle("Dorlevel.Services.NtfService")]
[assembly: AssemblyProduct("Dorlevel Notification Service")]
[assembly: ComVisible(false)]
[assembly: Guid("4f0c2b1e-6a53-4c1d-9d7e-2b8f1c3a5e61")]
