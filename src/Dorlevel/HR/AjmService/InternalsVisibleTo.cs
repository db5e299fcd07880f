using System.Runtime.CompilerServices;

// The AJM service's Main (044 HRAjmService.cs) is compiled by programs/HRAjmService and starts the console mode (HrAjmConsoleMode, internal).
[assembly: InternalsVisibleTo("HRAjmService")]
