using System.Runtime.CompilerServices;

// The settings service's Main (068 Program.cs) is compiled by programs/SettingsService and uses the service's internal classes.
[assembly: InternalsVisibleTo("SettingsService")]
[assembly: InternalsVisibleTo("Dorlevel.Tests")]
