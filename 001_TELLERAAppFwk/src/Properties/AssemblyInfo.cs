using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("PMU.Tests")]
